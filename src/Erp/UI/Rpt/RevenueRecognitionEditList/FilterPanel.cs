/*
 * Hosts a single BookPanel inside the inherited baseDockManager. InitializeComponent creates a
 * left-docked tab-group area whose one pane shows Book, hides the captions and puts tabs at the
 * bottom. It then places the pane's window in a docking area that fills the panel.
 */
using System;
using System.Collections.Generic;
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
using Erp.UI.Rpt.LogAPInvEdit.Panels;
namespace Erp.UI.Rpt.RevenueRecognitionEditList
{
    /// <summary>
    /// Filter pane Panel
    /// </summary>
    public class FilterPanel : EpiDockManagerPanel
    {
        /// <summary>
        /// Public so code outside this panel can reach it; it is the Control of the only dockable
        /// pane.
        /// </summary>
        public BookPanel Book;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FilterPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// This is a required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("703589d4-264b-4b03-9384-71e7251abf24"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9d4992fb-4b2a-43f6-9fdf-6a418f1d314a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("703589d4-264b-4b03-9384-71e7251abf24"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            this.Book = new Erp.UI.Rpt.LogAPInvEdit.Panels.BookPanel();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Excel;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.Book;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(456, 6, 526, 302);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(505, 328);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 328);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // Book
            // 
            this.Book.EpiGuid = "2ca77eb6-11ea-4857-be10-eeb84cb7f893";
            this.Book.Location = new System.Drawing.Point(0, 0);
            this.Book.Name = "Book";
            this.Book.Size = new System.Drawing.Size(505, 328);
            this.Book.TabIndex = 19;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.Book);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(505, 328);
            this.dockableWindow3.TabIndex = 16;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(505, 328);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // FilterPanel
            // 
            this.Controls.Add(this.windowDockingArea2);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(505, 328);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
