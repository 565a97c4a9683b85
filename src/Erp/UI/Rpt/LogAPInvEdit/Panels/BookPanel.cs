/*
 * Lays out a report panel: a grid showing BookID and Description from its own GLBookListDataSet's
 * GLBookList table, with the other columns hidden, beside a button bound to ReportParam.BookList.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Ice.Lib.Framework;
using Erp.BO;

namespace Erp.UI.Rpt.LogAPInvEdit.Panels
{
    public class BookPanel : EpiBasePanel
    {
        private IContainer components;
        /// <summary>
        /// Local data source for grdBook; the grid reads its GLBookList table through DataMember.
        /// </summary>
        private GLBookListDataSet glBookListDataSet1;
        public EpiUltraGrid grdBook;
        EpiButton btnBookList;

        public BookPanel()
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
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLBookList", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalendarID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdBook = new Ice.Lib.Framework.EpiUltraGrid();
            this.glBookListDataSet1 = new Erp.BO.GLBookListDataSet();
            this.btnBookList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdBook
            // 
            this.grdBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdBook.BaseCurrencyCols = new string[0];
            this.grdBook.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdBook.DataMember = "GLBookList";
            this.grdBook.DataSource = this.glBookListDataSet1;
            this.grdBook.DisabledColumns = new string[0];
            this.grdBook.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 211;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 294;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.grdBook.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdBook.DisplayLayout.MaxBandDepth = 1;
            this.grdBook.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdBook.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdBook.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdBook.DocCurrencyCols = new string[0];
            this.grdBook.EpiBinding = "bookList";
            this.grdBook.EpiGuid = "556f8538-15c0-4112-886d-7ab3b44d9a1d";
            this.grdBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBook.Location = new System.Drawing.Point(8, 32);
            this.grdBook.Name = "grdBook";
            this.grdBook.PreserveColSettings = new string[0];
            this.grdBook.Size = new System.Drawing.Size(526, 256);
            this.grdBook.TabIndex = 16;
            resources.ApplyResources(this.grdBook, "grdBook");
            // 
            // glBookListDataSet1
            // 
            this.glBookListDataSet1.DataSetName = "GLBookListDataSet";
            this.glBookListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnBookList
            // 
            this.btnBookList.DBColumn = "BookList";
            this.btnBookList.EpiBinding = "ReportParam.BookList";
            this.btnBookList.EpiGuid = "98446d0a-ca92-49b3-99a1-44ffb01ec46c";
            this.btnBookList.Location = new System.Drawing.Point(8, 7);
            this.btnBookList.Name = "btnBookList";
            this.btnBookList.Size = new System.Drawing.Size(96, 22);
            this.btnBookList.TabIndex = 17;
            resources.ApplyResources(this.btnBookList, "btnBookList");
            this.btnBookList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // BookPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBookList);
            this.Controls.Add(this.grdBook);
            this.Name = "BookPanel";
            this.Size = new System.Drawing.Size(544, 296);
            this.Controls.SetChildIndex(this.grdBook, 0);
            this.Controls.SetChildIndex(this.btnBookList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    } // BookPanel
}
