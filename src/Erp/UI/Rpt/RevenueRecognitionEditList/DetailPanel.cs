/*
 * Lays out the report's option panel. grbSched holds editors whose EpiBinding ties each one to a
 * ReportParam column: project, description, style, schedule, recurring flag, archive code and task
 * note. grpFilter holds a read-only books box that has no binding. InitializeComponent builds the
 * controls, nests them in the two group boxes, and suspends layout until every property is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Bpm;
using Ice.Common;
using Ice.UI.FormFunctions;
using Ice;
using Erp.BO;
namespace Erp.UI.Rpt.RevenueRecognitionEditList
{
    public class DetailPanel : EpiBasePanel
    {
        private EpiGroupBox grpFilter;
        private EpiLabel lblReportStyle;
        /// <summary>
        /// Public so other code can reach it. As a DropDownList it accepts only listed values, and
        /// with RetrieveOnActivate false its list is not fetched when it is activated.
        /// </summary>
        public EpiUltraCombo cboStyle;
        private EpiLabel lblRecurring;
        public EpiUltraCombo cboSchedule;
        private EpiLabel lblShedule;
        private EpiCheckBox chkRecurring;
        private EpiLabel lblUserDesc;
        private EpiLabel lblArchive;
        public EpiUltraCombo cboArchive;
        public EpiTextBox txtUserDesc;
        private EpiGroupBox grbSched;
        private EpiLabel lblBooks;
        public EpiTextBox txtBooks;
        private EpiLabel lblProjectID;
        public EpiTextBox txtProjectID;
        public EpiTextBox txtDescriptionProject;
        private System.ComponentModel.IContainer components;

        public DetailPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.lblBooks = new Ice.Lib.Framework.EpiLabel();
            this.txtBooks = new Ice.Lib.Framework.EpiTextBox();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.txtProjectID = new Ice.Lib.Framework.EpiTextBox();
            this.txtDescriptionProject = new Ice.Lib.Framework.EpiTextBox();
            this.lblProjectID = new Ice.Lib.Framework.EpiLabel();
            this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.lblBooks);
            this.grpFilter.Controls.Add(this.txtBooks);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 182);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(507, 89);
            this.grpFilter.TabIndex = 21;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // lblBooks
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblBooks.Appearance = appearance1;
            this.lblBooks.EpiGuid = "08d5a237-5430-40be-8c0c-5fe60dac9eb5";
            this.lblBooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBooks.Location = new System.Drawing.Point(80, 33);
            this.lblBooks.Name = "lblBooks";
            this.lblBooks.Size = new System.Drawing.Size(88, 20);
            this.lblBooks.TabIndex = 27;
            resources.ApplyResources(this.lblBooks, "lblBooks");
            // 
            // txtBooks
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtBooks.Appearance = appearance2;
            this.txtBooks.AutoSize = false;
            this.txtBooks.EpiGuid = "d9c37392-f4d8-4bf6-bd8f-e501e7bf4ff3";
            this.txtBooks.EpiLabel = "lblBooks";
            this.txtBooks.Location = new System.Drawing.Point(175, 33);
            this.txtBooks.Name = "txtBooks";
            this.txtBooks.ReadOnly = true;
            this.txtBooks.Size = new System.Drawing.Size(175, 20);
            this.txtBooks.TabIndex = 0;
            resources.ApplyResources(this.txtBooks, "txtBooks");
            // 
            // grbSched
            // 
            this.grbSched.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbSched.Controls.Add(this.txtProjectID);
            this.grbSched.Controls.Add(this.txtDescriptionProject);
            this.grbSched.Controls.Add(this.lblProjectID);
            this.grbSched.Controls.Add(this.lblUserDesc);
            this.grbSched.Controls.Add(this.lblArchive);
            this.grbSched.Controls.Add(this.cboArchive);
            this.grbSched.Controls.Add(this.txtUserDesc);
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.Controls.Add(this.lblReportStyle);
            this.grbSched.Controls.Add(this.cboStyle);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(6, 2);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(507, 171);
            this.grbSched.TabIndex = 22;
            // 
            // txtProjectID
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtProjectID.Appearance = appearance3;
            this.txtProjectID.AutoSize = false;
            this.txtProjectID.DBColumn = "ProjectID";
            this.txtProjectID.EpiBinding = "ReportParam.ProjectID";
            this.txtProjectID.EpiGuid = "6a26cc50-954b-47ed-ab32-a87dc3c496dc";
            this.txtProjectID.EpiLabel = "lblProjectID";
            this.txtProjectID.Location = new System.Drawing.Point(174, 13);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(208, 20);
            this.txtProjectID.TabIndex = 0;
            // 
            // txtDescriptionProject
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtDescriptionProject.Appearance = appearance4;
            this.txtDescriptionProject.AutoSize = false;
            this.txtDescriptionProject.DBColumn = "Description";
            this.txtDescriptionProject.EpiBinding = "ReportParam.Description";
            this.txtDescriptionProject.EpiGuid = "f747cb73-474a-4b33-aaa9-3252da8c89fe";
            this.txtDescriptionProject.Location = new System.Drawing.Point(174, 35);
            this.txtDescriptionProject.Name = "txtDescriptionProject";
            this.txtDescriptionProject.Size = new System.Drawing.Size(300, 20);
            this.txtDescriptionProject.TabIndex = 1;
            // 
            // lblProjectID
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblProjectID.Appearance = appearance5;
            this.lblProjectID.EpiGuid = "419c9a2d-e61c-481d-89d0-a6ca1fb0e217";
            this.lblProjectID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblProjectID.Location = new System.Drawing.Point(52, 13);
            this.lblProjectID.Name = "lblProjectID";
            this.lblProjectID.Size = new System.Drawing.Size(120, 20);
            this.lblProjectID.TabIndex = 12;
            resources.ApplyResources(this.lblProjectID, "lblProjectID");
            // 
            // lblUserDesc
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblUserDesc.Appearance = appearance6;
            this.lblUserDesc.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUserDesc.Location = new System.Drawing.Point(43, 130);
            this.lblUserDesc.Name = "lblUserDesc";
            this.lblUserDesc.Size = new System.Drawing.Size(129, 20);
            this.lblUserDesc.TabIndex = 10;
            resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblArchive.Appearance = appearance7;
            this.lblArchive.EpiGuid = "1b6312cb-3800-4341-95a6-0c9dd5586315";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(57, 106);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(115, 20);
            this.lblArchive.TabIndex = 8;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(174, 106);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(208, 22);
            this.cboArchive.TabIndex = 6;
            // 
            // txtUserDesc
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtUserDesc.Appearance = appearance8;
            this.txtUserDesc.AutoSize = false;
            this.txtUserDesc.DBColumn = "TaskNote";
            this.txtUserDesc.EpiBinding = "ReportParam.TaskNote";
            this.txtUserDesc.EpiGuid = "2bf3e2ef-683f-4345-a688-74feb9223065";
            this.txtUserDesc.EpiLabel = "lblUserDesc";
            this.txtUserDesc.Location = new System.Drawing.Point(174, 130);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(300, 20);
            this.txtUserDesc.TabIndex = 7;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblRecurring.Appearance = appearance9;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(408, 82);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(80, 16);
            this.lblRecurring.TabIndex = 5;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblShedule.Appearance = appearance10;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(84, 82);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(88, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 82);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 3;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(390, 82);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 4;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblReportStyle.Appearance = appearance11;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(74, 58);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(98, 20);
            this.lblReportStyle.TabIndex = 2;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(174, 58);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(208, 22);
            this.cboStyle.TabIndex = 2;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpFilter);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(519, 286);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
