/*
 * A Windows Forms report-parameter screen that binds the layout built in InitializeComponent to a
 * Transaction object, which holds all of the form's shared state. The transaction constructor
 * wires the book grid so that row inserts and deletes are cancelled in the grid and done through
 * the transaction instead. On load, parameters are read from whichever launch-option shape is
 * supplied, and then the project description is set. SetDisplay fills the combos, and a view
 * notification keeps the book summary text current. Toolbar clicks are passed on to trans as
 * print, preview, generate, defaults or process-task calls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.UI.FormFunctions;
using Ice.Lib.Searches;

#pragma warning disable 1591

namespace Erp.UI.Rpt.RevenueRecognitionEditList
{
  /// <summary>
  /// Report form whose every handler reads or changes the single Transaction in trans.
  /// </summary>
  public class RevenueRecognitionEditListReportForm : Ice.Lib.Framework.EpiBaseForm
  {
      private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		  private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		  private System.ComponentModel.IContainer components;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
      private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
      private MainPanel mainPanel1;
      /// <summary>
      /// Set only by the EpiTransaction constructor; every handler and override below dereferences
      /// it.
      /// </summary>
      private Transaction trans;
      private System.Data.DataTable dtSortBy;
      private System.Data.DataTable dtTokenDate;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RevenueRecognitionEditListReportFormUnpinnedTabAreaRight;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RevenueRecognitionEditListReportFormUnpinnedTabAreaTop;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom;
      private Infragistics.Win.UltraWinDock.AutoHideControl _RevenueRecognitionEditListReportFormAutoHideControl;
      /// <summary>
      /// Filled by FormFunctions.ComboFillDescrp in SetupCombos and used as the archive combo's
      /// backing table.
      /// </summary>
      private System.Data.DataTable dtArchiveList;

      /// <summary>
      /// Only builds the layout; trans, the status panel binding, the grid handlers and the view
      /// notification set up by the other constructor are not done here.
      /// </summary>
      public RevenueRecognitionEditListReportForm(Ice.Lib.Framework.Win2WebArgs args)
      {
          InitializeComponent();
      }

      public RevenueRecognitionEditListReportForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
      {
          //
          // Required for Windows Form Designer support
          //
          InitializeComponent();

          // The cast needs iTrans to be this module's Transaction type, or an InvalidCastException
          // is thrown before any wiring takes place.
          trans = (Transaction)iTrans;
          // The "sbpStatus" panel is created inside InitializeComponent, so this line must come
          // after that call.
          trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
          Ice.Lib.Framework.EpiUltraGrid grdBook = mainPanel1.filterPanel1.Book.grdBook;
          // All four handlers take the grid's own row editing away and send it through trans.
          grdBook.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
          grdBook.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
          grdBook.AfterRowsDeleted += new EventHandler(this.grid_AfterRowsDeleted);
          grdBook.KeyDown += new KeyEventHandler(this.grid_KeyDown);

          // Setup toolbar images
          base.SetupToolbarImages(baseToolbarsManager);

          //setup grid retrieval sequencing
          retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);

		  // Instanciate Datatables used for Combos
		  dtSortBy = new DataTable();
		  dtTokenDate = new DataTable();
          dtArchiveList = new DataTable();

          //wire up event notifier
          trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);
      }

      /// <summary>
      /// Loads report parameters from the launch options before the base load runs.
      /// </summary>
      protected override void OnFormLoaded()
      {
          //get reporting input from runtime tasks
          if(LaunchFormOpts != null && (LaunchFormOpts.ValueIn is Hashtable))
          {
              Hashtable htInput = (Hashtable)LaunchFormOpts.ValueIn;
              // Hashtable returns null for a missing key, so a ValueIn without "ProjectID" or
              // "Description" throws NullReferenceException on ToString.
              trans.projectID = htInput["ProjectID"].ToString();
              trans.description = htInput["Description"].ToString();
          }
          else if(LaunchFormOpts != null && (LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs))
          {
               Ice.UI.FormFunctions.ReportArgs aOpts = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
               trans.GetParamsFromAgent(aOpts.agentID, aOpts.angetSchedNum, aOpts.agentTaskNum);
          }

          // Checked apart from the two branches above, so it runs whatever they did whenever the
          // options are ProcessArgs.
          if(LaunchFormOpts != null && (LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs))
          {
               Ice.UI.FormFunctions.ProcessArgs prs = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
               trans.GetParamTaskDef(prs.processCompany, prs.processSystemCode, prs.processID, prs.taskNum);
          }

          // setProjectDescription is called only when a parameter row exists; on an empty view it
          // is skipped.
          if(trans.ReportParmsView.dataView.Count > 0)
          {
              trans.setProjectDescription();
          }

          // The base load runs last, so it sees the parameters loaded above.
          base.OnFormLoaded();
      }

	  protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
                    //Unwire events
                    this.Load -= new EventHandler(this.ReportForm_Load);
                    // Removes the handler added in the transaction constructor so the view stops
                    // calling back into a disposed form.
                    trans.ReportParmsView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(this.ReportParmsView_EpiViewNotification);
				}
				catch
				{
					// A failed unhook only shows a message with the form name; disposal of
					// components still goes on.
					Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
      
	#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevenueRecognitionEditListReportForm));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinDock.DockAreaPane DockAreaPane_Left = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane DockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			this.mainPanel1 = new MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RevenueRecognitionEditListReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(542, 314);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 380);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(542, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
			ultraToolbar3.DockedColumn = 1;
			ultraToolbar3.DockedRow = 1;
			ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool1.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
			popupMenuTool1.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool2.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
			buttonTool15.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
			popupMenuTool2.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool3.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
			popupMenuTool3.ForceApplyResources = "SharedPropsInternal";
			appearance1.Image = 0;
			buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
			appearance2.Image = 0;
			buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
			buttonTool19.ForceApplyResources = "SharedPropsInternal";
			appearance3.Image = 2;
			buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = 2;
			buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
			buttonTool20.ForceApplyResources = "SharedPropsInternal";
			appearance5.Image = 3;
			buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = 3;
			buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
			buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			buttonTool21.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
			buttonTool22.ForceApplyResources = "SharedPropsInternal";
			appearance7.Image = 4;
			buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
			appearance8.Image = 4;
			buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
			buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			buttonTool23.ForceApplyResources = "SharedPropsInternal";
			appearance9.Image = 5;
			buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
			appearance10.Image = 5;
			buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
			buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool24.ForceApplyResources = "SharedPropsInternal";
			appearance11.Image = 6;
			buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
			appearance12.Image = 6;
			buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
			buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			buttonTool25.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
			buttonTool26.ForceApplyResources = "SharedPropsInternal";
			appearance13.Image = 8;
			buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
			appearance14.Image = 8;
			buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
			buttonTool27.ForceApplyResources = "SharedPropsInternal";
			appearance15.Image = 7;
			buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = 7;
			buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
			buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			buttonTool28.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool4.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Standard;
			popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34});
			popupMenuTool4.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
			buttonTool35.ForceApplyResources = "SharedPropsInternal";
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Standard;
			resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
			stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
			buttonTool36.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
			buttonTool37.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
			buttonTool38.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
			buttonTool39.ForceApplyResources = "SharedPropsInternal";
			appearance18.Image = resources.GetObject("appearance17.Image");
			buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
			buttonTool40.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
			resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
			buttonTool41.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.ToolsOnlyNoMouse;
			resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
			controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool6.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			popupMenuTool6.SharedPropsInternal.Visible = false;
			popupMenuTool6.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool7.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
			popupMenuTool7.SharedPropsInternal.Visible = false;
			popupMenuTool7.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
			popupMenuTool15.SharedPropsInternal.Visible = false;
			popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.ToolsOnlyNoMouse;
			popupMenuTool16.SharedPropsInternal.Visible = false;
			resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
			buttonTool42.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool42.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
			buttonTool43.ForceApplyResources = "SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool4,
            buttonTool35,
            stateButtonTool2,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            popupMenuTool5,
            controlContainerTool1,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool42,
            buttonTool43});
			// 
			// _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left
			// 
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.Name = "_RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left";
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 332);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right
			// 
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(542, 48);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.Name = "_RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right";
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 332);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top
			// 
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.Name = "_RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top";
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(542, 48);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom
			// 
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 380);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.Name = "_RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom";
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(542, 0);
			this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			DockAreaPane_Left.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			DockableControlPane1.Control = this.mainPanel1;
			DockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			DockableControlPane1.Size = new System.Drawing.Size(536, 364);
			resources.ApplyResources(DockableControlPane1, "dockableControlPane1");
			DockAreaPane_Left.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            DockableControlPane1});
			DockAreaPane_Left.Size = new System.Drawing.Size(542, 332);
			DockAreaPane_Left.UnfilledSize = new System.Drawing.Size(536, 429);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            DockAreaPane_Left});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft
			// 
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Name = "_RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft";
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 332);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _RevenueRecognitionEditListReportFormUnpinnedTabAreaRight
			// 
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(542, 48);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Name = "_RevenueRecognitionEditListReportFormUnpinnedTabAreaRight";
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 332);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _RevenueRecognitionEditListReportFormUnpinnedTabAreaTop
			// 
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Name = "_RevenueRecognitionEditListReportFormUnpinnedTabAreaTop";
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(542, 0);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom
			// 
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 380);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Name = "_RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom";
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(542, 0);
			this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _RevenueRecognitionEditListReportFormAutoHideControl
			// 
			this._RevenueRecognitionEditListReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RevenueRecognitionEditListReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._RevenueRecognitionEditListReportFormAutoHideControl.Name = "_RevenueRecognitionEditListReportFormAutoHideControl";
			this._RevenueRecognitionEditListReportFormAutoHideControl.Owner = this.baseDockManager;
			this._RevenueRecognitionEditListReportFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(542, 332);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.mainPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(542, 332);
			this.dockableWindow3.TabIndex = 36;
			// 
			// RevenueRecognitionEditListReportForm
			// 
			this.ClientSize = new System.Drawing.Size(542, 400);
			this.Controls.Add(this._RevenueRecognitionEditListReportFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._RevenueRecognitionEditListReportFormUnpinnedTabAreaTop);
			this.Controls.Add(this._RevenueRecognitionEditListReportFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._RevenueRecognitionEditListReportFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._RevenueRecognitionEditListReportFormUnpinnedTabAreaRight);
			this.Controls.Add(this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.Controls.Add(this._RevenueRecognitionEditListReportForm_Toolbars_Dock_Area_Top);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "RevenueRecognitionEditListReportForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	#endregion


		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main()
		{
		}

		#region override handlers

        /// <summary>
        /// This fires when the General Toolbars' New button is clicked
        /// </summary>
        protected override void OnClickNew(String newButtonText)
        {
         
        }
        /// <summary>
        /// This fires when the General Toolbars' New button is clicked
        /// </summary>
        protected override void OnClickNew()
        {
            // Any exception from GetActiveSheetKey or GetNewRecord is shown in an ExceptionBox
            // rather than thrown.
            try
            {
                //Get the key of the currently selected sheet and move to it
                String pKeyName = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(mainPanel1);
                // Only the "Book" sheet adds a record; New on any other sheet does nothing.
                if(pKeyName == "Book")
                {
                    trans.GetNewRecord("bookList");
                }
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Hook to BeforeRowInsert event in the Progress Dynamic Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {

            // Cancelling stops the grid from adding its own row; the new row comes from
            // trans.GetNewRecord.
            e.Cancel = true;
            String origBinding = "";

            // The NewRow event is set before the record is requested, so the transaction handles
            // the add as a new-row event.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NewRow);
            origBinding = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;
            // A grid with an empty EpiBinding gets no new record, and the insert stays cancelled.
            if (origBinding.Length > 0)
            {
                trans.GetNewRecord(origBinding);
            }
        }

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // The grid delete is cancelled and trans.Delete removes the current record instead;
            // AfterRowsDeleted then refreshes the views.
            e.Cancel = true;
            trans.Delete();
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Re-notifies the parameter view at its current row and column, which runs
            // ReportParmsView_EpiViewNotification and updates the book summary text.
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this,trans.ReportParmsView.Row,trans.ReportParmsView.Column));
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the book grid goes to the same Undo as the toolbar button.
            if (e.KeyCode == Keys.Escape)   //check for undo
            {
                Undo();
            }
        }

        /// <summary>
        /// This method handles the Undo.
        /// </summary>
        private void Undo()
        {


        }
        /// <summary>
        /// This fires when the General Toolbars' Undo button is clicked
        /// </summary>
        protected override void OnClickUndo()
        {
            Undo();
        }

		
        /// <summary>
        /// This fires when the General Toolbars' Save button is clicked
        /// </summary>
        protected override void OnClickSave()
        {			
        }

        /// <summary>
        /// This fires when the General Toolbars' Delete button is clicked
        /// </summary>
        protected override void OnClickDelete()
        {
            // Errors from the delete are shown to the user and not rethrown.
            try
            {
                trans.Delete();
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// This fires when the General Toolbars' Search button is clicked
        /// </summary>
        protected override void OnClickSearch(SearchOptions options)
        {
            try
            {
                // Asks the search for a rows dataset; any exception here is caught and dropped.
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            }
            catch
            {
            }
        }
         /// <summary>
        /// This fires when the General Toolbars' Clear button is clicked
        /// </summary>
        protected override void OnClickClear()
        {
            try
            {
               // New parameters come first so that the application defaults loaded next fill the
               // fresh row.
               trans.GetNewParameters();
               trans.adapter.GetApplicationDefaults();
               if(trans.ReportParmsView.dataView.Count > 0)
               {
                   trans.setProjectDescription();
               }
			   // The Initialize notification at row 0 makes bound controls rebind to the reset
			   // parameters.
			   trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        /// <summary>
        /// This method sets up the data sources of the combos
        /// </summary>      
        private void SetupCombos()
        {
			// Setup StyleNum Combo Display
			mainPanel1.detailPanel1.cboStyle.DataSource = trans.StyleList;
			// Shows StyleDescription in the combo and stores StyleNum as its value.
			mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
			mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
			mainPanel1.detailPanel1.cboStyle.SetColumnFilter(new string[] {"StyleDescription"});
			
			// Setup Schedule Combo Display
			mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
			// Shows SchedDesc in the combo and stores AgentSchedNum as its value.
			mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
			mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
			mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[] {"SchedDesc"});

            // Setup Archive Combo Display
            String sArchiveList = trans.GetRptArchiveList();
            // Turns the archive list string from trans into rows of dtArchiveList and binds them
            // to cboArchive.
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(sArchiveList, dtArchiveList, mainPanel1.detailPanel1.cboArchive, true);
			
			// Loads the "date" token list before the notification below refreshes the bound
			// controls.
			trans.GetTokenList("date");			
			trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this,trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        /// <summary>
        /// This method is called to refresh the display
        /// </summary>

        protected override void SetDisplay()
        {
            // The base display runs first; the combos are then rebuilt on every SetDisplay call.
            base.SetDisplay();
            
            SetupCombos();
        }
		
        /// <summary>
        /// Sets the book summary text from the bookList view: "SomeSelected" when it has rows,
        /// "AllSelected" when it is empty.
        /// </summary>
        private void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view,Ice.Lib.Framework.EpiNotifyArgs args)
        {
            // A hard cast; it needs a "bookList" entry in EpiDataViews that is an EpiDataView.
            if(((Ice.Lib.Framework.EpiDataView)trans.EpiDataViews["bookList"]).dataView.Count > 0)
            {
                mainPanel1.detailPanel1.txtBooks.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                mainPanel1.detailPanel1.txtBooks.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }
        }


        /// <summary>
        /// Marks the transaction as closing before the base close logic runs.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.ClosingEvent);
            try
            {
                base.OnClosing(e);
            }
             catch(Ice.Common.BusinessObjectException)
            {
                // A BusinessObjectException keeps the form open; any other exception is not caught
                // here.
                e.Cancel = true;
            }
        }

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // Sets up the print tools from trans.SsrsPrintOpt once the form loads.
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager, trans.SsrsPrintOpt, trans);
        }

        #endregion
        /// <summary>
        /// Maps misc toolbar keys to transaction calls; keys not listed fall through to the base
        /// handler only.
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "PrintTool":
                    // An exact string compare: only "Client" prints on the client, and any other
                    // value prints through the default path.
                    if (trans.SsrsPrintOpt == "Client")
                        trans.RunDirect("Print", "Client");
                    else
                        trans.RunDirect("Print");
                    break;
                case "PrintServerTool":
                    trans.RunDirect("Print");
                    break;
                case "PrintClientTool":
                    trans.RunDirect("Print", "Client");
                    break;
                case "PrintPreviewTool":
                    trans.RunDirect("Preview");
                    break;
                case "GenerateTool":
                    trans.RunDirect("Generate");
                    break;
                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;
                case "DefGetTool":
                    trans.GetDefaults();
                    break;
                case "DefRemoveTool":
                    // Removes defaults with an empty string argument.
                    trans.RemoveDefaults("");
                    break;
                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
            }

            // Runs for every key, including the ones handled above.
            base.OnClickMiscTool(ToolKey);
        }
    }
}
