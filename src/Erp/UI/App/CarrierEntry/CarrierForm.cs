/*
 * Hosts the Carrier maintenance screen: the transaction-taking constructor builds the docked
 * layout, binds the tree to Carrier.Carrier and attaches grid and key-field handlers, and every
 * toolbar and grid action is then passed to the shared Transaction held in trans. Grid inserts and
 * deletes are cancelled and rerouted through the toolbar paths, so defaults and deletes stay in
 * one place. Dispose detaches the same handlers the constructor attached, and closing the form
 * first tries to save pending edits, staying open if the save fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Erp.Contracts.BO.Carrier;
using Erp.Adapters.Carrier;
using Ice.Lib.Searches;
using Ice.Lib.Framework;
using Ice.Lib;
using Ice;
using System.Collections.Generic;
using System.Linq;

namespace Erp.UI.App.CarrierEntry
{
	/// <summary>
	/// Entry point for BrironixWin Applications
	/// </summary>
	public class CarrierForm : Ice.Lib.Framework.EpiBaseForm
	{
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// XMLDoc: Define the instance of UltraStatusBar - baseStatusBar
		/// </summary>		
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
			
		/// <summary>
		/// Toolbars manager for toolbars and menus
		/// </summary>                		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		
		/// <summary>
		/// XMLDoc: Define the instance of UltraToolbarsDockArea - _VelvoraForm_Toolbars_Dock_Area_Left
		/// </summary>		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Left;
		
		/// <summary>
		/// XMLDoc: Define the instance of UltraToolbarsDockArea - _VelvoraForm_Toolbars_Dock_Area_Right
		/// </summary>		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Right;
		
		/// <summary>
		/// XMLDoc: Define the instance of UltraToolbarsDockArea - _VelvoraForm_Toolbars_Dock_Area_Top
		/// </summary>		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Top;
		
		/// <summary>
		/// XMLDoc: Define the instance of UltraToolbarsDockArea - _VelvoraForm_Toolbars_Dock_Area_Bottom
		/// </summary>		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Tree of Carrier records, placed in the left dockable pane keyed "TreeView"; its bindings
		/// are set in the transaction constructor, not in InitializeComponent.
		/// </summary>
		private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
		
		/// <summary>
		/// Dock container for dockable controls
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		
		/// <summary>
		/// Docking area
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaLeft;
		
		/// <summary>
		/// Docking area
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaRight;
		
		/// <summary>
		/// Docking area
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaTop;
		
		/// <summary>
		/// Docking area
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaBottom;
		
		/// <summary>
		/// Auto hide control
		/// </summary>                		
		private Infragistics.Win.UltraWinDock.AutoHideControl _VelvoraFormAutoHideControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;		

        /// <summary> 
        /// Infragistics requires this call in the constructor
        /// </summary>
        public CarrierForm(Win2WebArgs args) : base() 
        {            	
        	// Required by the WinForms designer
			InitializeComponent();
		}
		
		#endregion

        /// <summary>
        /// Define global variables
        /// </summary>
        private Transaction trans;
        /// <summary>
        /// Left docking area holding dockableWindow4, which wraps the tree panel.
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        DataTable dtWorkflowType;
        /// <summary>
        /// Hidden at -10000,-10000 on the form itself and shown inside the navigation toolbar,
        /// because the toolbar's "NavigationTool" container finds it by its Name "navControl";
        /// renaming the control breaks that link.
        /// </summary>
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        /// <summary>
        /// Carrier list grid and detail panel, docked in the fill area through dockableWindow3 and
        /// windowDockingArea2.
        /// </summary>
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;

        /// <summary>
        /// Instaniates the logic for the Carrier Entry maintenace app
        /// </summary>
        /// <param name="iTrans">Transaction object</param>		
        public CarrierForm(EpiTransaction iTrans) : base(iTrans)
        {				
	        // Must run first: the status bar, toolbars, tree and grid used below are created here.
	        InitializeComponent();
	        // The cast throws if the framework passes a transaction of another type, and every
	        // later handler relies on trans being set here.
	        trans = (Transaction) iTrans;	        
	        if(trans.PrimaryAdapter!=null){	
                // The primary search is named only when an adapter exists; otherwise SearchName
                // keeps its base value.
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }
            //Set the status bar panel
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];		
            //Initialize image management for the menu and toolbars
            SetupToolbarImages(this.baseToolbarsManager);            

            //Hook up the panel for the tree to our treeview
            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new EpiTreeBinding[] {new EpiTreeBinding("Carrier.Carrier", EpiUIImages.IndexOf("TreeViewNode"))};
            // Image indexes in the tree binding above refer to this image list.
            epiTreeViewPanel1.TreeImages=EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;            


            //Setup the filters for the "Nav" combo.
            navControl.EpiCombo.SetColumnFilter(new string[] { "Description" });
            //Registering all the events on the BeforeRowInsert of the list/edit grid.
           mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);

            //Registering all the events on the KeyDown of the list/edit grid.
           mainPanel1.listPanel1.GrdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);

            //Registering all the events on the BeforeRowsDeleted of the list/edit grid.
           mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

           // Lets the transaction reject a bad key before focus leaves the field (see
           // keyFieldValidating).
           mainPanel1.detailPanel1.txtKeyField.Validating += new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);


            dtWorkflowType = new DataTable();
        }

        /// <summary>
        /// Detaches the constructor's handlers; a new delegate with the same target and method
        /// removes the original one.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
				try
				{
					//Dereference the events on the DetailPanel fields.
					this.mainPanel1.detailPanel1.txtKeyField.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
					//Dereference the events on the BeforeRowsDeleted of the list/edit grid.
					this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
					//Dereference the events on the KeyDown of the list/edit grid.
					this.mainPanel1.listPanel1.GrdList.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
					//Dereference the events on the BeforeRowInsert of the list/edit grid.
					this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
				}
				catch
				{
					// A failure while detaching only shows a message, so component cleanup and
					// base disposal still run.
					EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}



                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            // Runs on both the disposing and finalizer paths.
            base.Dispose( disposing );
        }

		/// <summary>
		/// Add designer supported code here
		/// </summary>
		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarrierForm));
				Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
				Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
				Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
				Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
				Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
				Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
				Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
				Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
				Infragistics.Win.UltraWinToolbars.ControlContainerTool ccNavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
				Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
				Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
				Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
				Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
				Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
				Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
				Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
				Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
				Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
				Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool newMenu_NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
				Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
				Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
				Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
				Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
				Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
				Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"));
				Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b375a9b-b4ba-4b67-b83b-7018f3e0ac1a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"), -1);
				this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
				this.mainPanel1 = new MainPanel();
				this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
				this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
				this._VelvoraForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
				this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
				this._VelvoraForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
				this._VelvoraForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
				this._VelvoraForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
				this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
				this._VelvoraFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
				this._VelvoraFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
				this._VelvoraFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
				this._VelvoraFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
				this._VelvoraFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
				this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
				this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
				this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
				this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
				this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
				((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
				this.windowDockingArea1.SuspendLayout();
				this.dockableWindow4.SuspendLayout();
				this.dockableWindow3.SuspendLayout();
				this.windowDockingArea2.SuspendLayout();
				this.SuspendLayout();
				// 
				// epiTreeViewPanel1
				// 
				this.epiTreeViewPanel1.EpiGuid = "4ab72b4b-88d2-4565-ad70-8e65c513bb5c";
				this.epiTreeViewPanel1.EpiTreeBindings = null;
				this.epiTreeViewPanel1.HasSingleAttachNode = false;
				this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
				this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
				resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
				this.epiTreeViewPanel1.Size = new System.Drawing.Size(227, 358);
				this.epiTreeViewPanel1.TabIndex = 0;
				this.epiTreeViewPanel1.TabStop = false;
				// 
				// mainPanel1
				// 
				this.mainPanel1.AutoScroll = true;
				this.mainPanel1.EpiGuid = "65ad0f2d-e5e4-4f95-b7cf-52342f6058f6";
				this.mainPanel1.EpiSelectedSheet = null;
				this.mainPanel1.Location = new System.Drawing.Point(0, 18);
				this.mainPanel1.Name = "mainPanel1";
				this.mainPanel1.Size = new System.Drawing.Size(535, 358);
				this.mainPanel1.TabIndex = 1;
				// 
				// navControl
				// 
				this.navControl.ChangesRows = true;
				this.navControl.EpiBinding = "Carrier.Carrier";
				this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
				epiStyleSettings1.ApplyToChildren = true;
				epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
				this.navControl.EpiStyleSettings = epiStyleSettings1;
				this.navControl.Location = new System.Drawing.Point(-10000, -10000);
				this.navControl.Name = "navControl";
				this.navControl.Size = new System.Drawing.Size(304, 24);
				this.navControl.TabIndex = 37;
				this.navControl.TabStop = false;
				this.navControl.Visible = false;
				// 
				// baseStatusBar
				// 
				this.baseStatusBar.Location = new System.Drawing.Point(0, 426);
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
				this.baseStatusBar.Size = new System.Drawing.Size(767, 20);
				this.baseStatusBar.TabIndex = 0;
				// 
				// _VelvoraForm_Toolbars_Dock_Area_Left
				// 
				this._VelvoraForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
				this._VelvoraForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
				this._VelvoraForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
				this._VelvoraForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
				this._VelvoraForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
				this._VelvoraForm_Toolbars_Dock_Area_Left.Name = "_VelvoraForm_Toolbars_Dock_Area_Left";
				this._VelvoraForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 376);
				this._VelvoraForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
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
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16});
				resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
				ultraToolbar2.DockedColumn = 0;
				ultraToolbar2.DockedRow = 1;
				ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
				buttonTool25.InstanceProps.IsFirstInGroup = true;
				buttonTool27.InstanceProps.IsFirstInGroup = true;
				ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            popupMenuTool17,
            buttonTool23,
            popupMenuTool18,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30});
				resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
				ultraToolbar3.DockedColumn = 1;
				ultraToolbar3.DockedRow = 1;
				ccNavigationTool.ControlName = "navControl";
				ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool31,
            ccNavigationTool});
				resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
				this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
				popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool1.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
				popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6});
				popupMenuTool1.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool2.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
				buttonTool8.InstanceProps.IsFirstInGroup = true;
				popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
				popupMenuTool2.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool3.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
				popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11});
				popupMenuTool3.ForceApplyResources = "SharedPropsInternal";
				appearance17.Image = 0;
				resources.ApplyResources(appearance17.FontData, "appearance1.FontData");
				resources.ApplyResources(appearance17, "appearance1");
				appearance17.ForceApplyResources = "FontData|";
				buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
				appearance18.Image = 0;
				resources.ApplyResources(appearance18.FontData, "appearance2.FontData");
				resources.ApplyResources(appearance18, "appearance2");
				appearance18.ForceApplyResources = "FontData|";
				buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
				resources.ApplyResources(buttonTool12.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
				buttonTool12.ForceApplyResources = "SharedPropsInternal";
				appearance19.Image = 2;
				resources.ApplyResources(appearance19.FontData, "appearance3.FontData");
				resources.ApplyResources(appearance19, "appearance3");
				appearance19.ForceApplyResources = "FontData|";
				buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
				appearance20.Image = 2;
				resources.ApplyResources(appearance20.FontData, "appearance4.FontData");
				resources.ApplyResources(appearance20, "appearance4");
				appearance20.ForceApplyResources = "FontData|";
				buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
				resources.ApplyResources(buttonTool13.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
				buttonTool13.ForceApplyResources = "SharedPropsInternal";
				appearance21.Image = 3;
				resources.ApplyResources(appearance21.FontData, "appearance5.FontData");
				resources.ApplyResources(appearance21, "appearance5");
				appearance21.ForceApplyResources = "FontData|";
				buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
				appearance22.Image = 3;
				resources.ApplyResources(appearance22.FontData, "appearance6.FontData");
				resources.ApplyResources(appearance22, "appearance6");
				appearance22.ForceApplyResources = "FontData|";
				buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
				resources.ApplyResources(buttonTool14.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
				buttonTool14.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
				buttonTool14.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool15.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
				buttonTool15.ForceApplyResources = "SharedPropsInternal";
				appearance23.Image = 4;
				resources.ApplyResources(appearance23.FontData, "appearance7.FontData");
				resources.ApplyResources(appearance23, "appearance7");
				appearance23.ForceApplyResources = "FontData|";
				buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
				appearance24.Image = 4;
				resources.ApplyResources(appearance24.FontData, "appearance8.FontData");
				resources.ApplyResources(appearance24, "appearance8");
				appearance24.ForceApplyResources = "FontData|";
				buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
				resources.ApplyResources(buttonTool16.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
				buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
				buttonTool16.ForceApplyResources = "SharedPropsInternal";
				appearance25.Image = 5;
				resources.ApplyResources(appearance25.FontData, "appearance9.FontData");
				resources.ApplyResources(appearance25, "appearance9");
				appearance25.ForceApplyResources = "FontData|";
				buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
				appearance26.Image = 5;
				resources.ApplyResources(appearance26.FontData, "appearance10.FontData");
				resources.ApplyResources(appearance26, "appearance10");
				appearance26.ForceApplyResources = "FontData|";
				buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
				resources.ApplyResources(buttonTool17.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
				buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
				buttonTool17.ForceApplyResources = "SharedPropsInternal";
				appearance27.Image = 6;
				resources.ApplyResources(appearance27.FontData, "appearance11.FontData");
				resources.ApplyResources(appearance27, "appearance11");
				appearance27.ForceApplyResources = "FontData|";
				buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
				appearance28.Image = 6;
				resources.ApplyResources(appearance28.FontData, "appearance12.FontData");
				resources.ApplyResources(appearance28, "appearance12");
				appearance28.ForceApplyResources = "FontData|";
				buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
				resources.ApplyResources(buttonTool18.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
				buttonTool18.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
				buttonTool18.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
				buttonTool19.ForceApplyResources = "SharedPropsInternal";
				appearance29.Image = 8;
				resources.ApplyResources(appearance29.FontData, "appearance13.FontData");
				resources.ApplyResources(appearance29, "appearance13");
				appearance29.ForceApplyResources = "FontData|";
				buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
				appearance30.Image = 8;
				resources.ApplyResources(appearance30.FontData, "appearance14.FontData");
				resources.ApplyResources(appearance30, "appearance14");
				appearance30.ForceApplyResources = "FontData|";
				buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
				resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
				buttonTool20.ForceApplyResources = "SharedPropsInternal";
				appearance31.Image = 7;
				resources.ApplyResources(appearance31.FontData, "appearance15.FontData");
				resources.ApplyResources(appearance31, "appearance15");
				appearance31.ForceApplyResources = "FontData|";
				buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
				appearance32.Image = 7;
				resources.ApplyResources(appearance32.FontData, "appearance16.FontData");
				resources.ApplyResources(appearance32, "appearance16");
				appearance32.ForceApplyResources = "FontData|";
				buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
				resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
				buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
				buttonTool21.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool4.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
				stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.NeverShowMenu;
				popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
				popupMenuTool4.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
				buttonTool37.ForceApplyResources = "SharedPropsInternal";
				stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.NeverShowMenu;
				resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
				stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
				buttonTool38.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
				buttonTool39.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
				buttonTool40.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
				buttonTool41.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
				buttonTool42.ForceApplyResources = "SharedPropsInternal";
				resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
				buttonTool43.ForceApplyResources = "SharedPropsInternal";
				newMenu_NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Custom;
				controlContainerTool1.ControlName = "navControl";
				resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
				controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
				popupMenuTool5.SharedPropsInternal.Visible = false;
				popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool6.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
				popupMenuTool6.SharedPropsInternal.Visible = false;
				popupMenuTool6.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
				resources.ApplyResources(popupMenuTool7.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
				popupMenuTool7.SharedPropsInternal.Visible = false;
				popupMenuTool7.ForceApplyResources = "SharedPropsInternal";
				popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Custom;
				popupMenuTool8.SharedPropsInternal.Visible = false;
				resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
				buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
				buttonTool44.ForceApplyResources = "SharedPropsInternal";
				this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            popupMenuTool4,
            buttonTool37,
            stateButtonTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            newMenu_NewMenuTool,
            controlContainerTool1,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            buttonTool44});
				// 
				// _VelvoraForm_Toolbars_Dock_Area_Right
				// 
				this._VelvoraForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
				this._VelvoraForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
				this._VelvoraForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
				this._VelvoraForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
				this._VelvoraForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 50);
				this._VelvoraForm_Toolbars_Dock_Area_Right.Name = "_VelvoraForm_Toolbars_Dock_Area_Right";
				this._VelvoraForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 376);
				this._VelvoraForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
				// 
				// _VelvoraForm_Toolbars_Dock_Area_Top
				// 
				this._VelvoraForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
				this._VelvoraForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
				this._VelvoraForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
				this._VelvoraForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
				this._VelvoraForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
				this._VelvoraForm_Toolbars_Dock_Area_Top.Name = "_VelvoraForm_Toolbars_Dock_Area_Top";
				this._VelvoraForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 50);
				this._VelvoraForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
				// 
				// _VelvoraForm_Toolbars_Dock_Area_Bottom
				// 
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 426);
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.Name = "_VelvoraForm_Toolbars_Dock_Area_Bottom";
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
				this._VelvoraForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
				// 
				// baseDockManager
				// 
				dockAreaPane1.DockedBefore = new System.Guid("c0742d08-5664-4b80-b450-b4574f087704");
				dockableControlPane1.Control = this.epiTreeViewPanel1;
				dockableControlPane1.Key = "TreeView";
				dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
				dockableControlPane1.Size = new System.Drawing.Size(100, 100);
				resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
				dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
				dockAreaPane1.Size = new System.Drawing.Size(227, 376);
				dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
				dockableControlPane2.Control = this.mainPanel1;
				dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(72, 40, 552, 312);
				dockableControlPane2.Size = new System.Drawing.Size(560, 486);
				resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
				dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
				dockAreaPane2.Size = new System.Drawing.Size(535, 376);
				dockAreaPane2.UnfilledSize = new System.Drawing.Size(560, 497);
				this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
				this.baseDockManager.HostControl = this;
				this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
				this.baseDockManager.ShowCloseButton = false;
				// 
				// _VelvoraFormUnpinnedTabAreaLeft
				// 
				this._VelvoraFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
				this._VelvoraFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this._VelvoraFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
				this._VelvoraFormUnpinnedTabAreaLeft.Name = "_VelvoraFormUnpinnedTabAreaLeft";
				this._VelvoraFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
				this._VelvoraFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 376);
				this._VelvoraFormUnpinnedTabAreaLeft.TabIndex = 6;
				// 
				// _VelvoraFormUnpinnedTabAreaRight
				// 
				this._VelvoraFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
				this._VelvoraFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this._VelvoraFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(767, 50);
				this._VelvoraFormUnpinnedTabAreaRight.Name = "_VelvoraFormUnpinnedTabAreaRight";
				this._VelvoraFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
				this._VelvoraFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 376);
				this._VelvoraFormUnpinnedTabAreaRight.TabIndex = 7;
				// 
				// _VelvoraFormUnpinnedTabAreaTop
				// 
				this._VelvoraFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
				this._VelvoraFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this._VelvoraFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
				this._VelvoraFormUnpinnedTabAreaTop.Name = "_VelvoraFormUnpinnedTabAreaTop";
				this._VelvoraFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
				this._VelvoraFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(767, 0);
				this._VelvoraFormUnpinnedTabAreaTop.TabIndex = 8;
				// 
				// _VelvoraFormUnpinnedTabAreaBottom
				// 
				this._VelvoraFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
				this._VelvoraFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this._VelvoraFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 426);
				this._VelvoraFormUnpinnedTabAreaBottom.Name = "_VelvoraFormUnpinnedTabAreaBottom";
				this._VelvoraFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
				this._VelvoraFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(767, 0);
				this._VelvoraFormUnpinnedTabAreaBottom.TabIndex = 9;
				// 
				// _VelvoraFormAutoHideControl
				// 
				this._VelvoraFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this._VelvoraFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
				this._VelvoraFormAutoHideControl.Name = "_VelvoraFormAutoHideControl";
				this._VelvoraFormAutoHideControl.Owner = this.baseDockManager;
				this._VelvoraFormAutoHideControl.TabIndex = 10;
				// 
				// dockableWindow1
				// 
				this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
				this.dockableWindow1.Name = "dockableWindow1";
				this.dockableWindow1.TabIndex = 0;
				// 
				// windowDockingArea1
				// 
				this.windowDockingArea1.Controls.Add(this.dockableWindow4);
				this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
				this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
				this.windowDockingArea1.Name = "windowDockingArea1";
				this.windowDockingArea1.Owner = this.baseDockManager;
				this.windowDockingArea1.Size = new System.Drawing.Size(232, 376);
				this.windowDockingArea1.TabIndex = 31;
				// 
				// dockableWindow4
				// 
				this.dockableWindow4.Controls.Add(this.epiTreeViewPanel1);
				this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
				this.dockableWindow4.Name = "dockableWindow4";
				this.dockableWindow4.Owner = this.baseDockManager;
				this.dockableWindow4.Size = new System.Drawing.Size(227, 376);
				this.dockableWindow4.TabIndex = 42;
				// 
				// dockableWindow3
				// 
				this.dockableWindow3.Controls.Add(this.mainPanel1);
				this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
				this.dockableWindow3.Name = "dockableWindow3";
				this.dockableWindow3.Owner = this.baseDockManager;
				this.dockableWindow3.Size = new System.Drawing.Size(535, 376);
				this.dockableWindow3.TabIndex = 43;
				// 
				// windowDockingArea2
				// 
				this.windowDockingArea2.Controls.Add(this.dockableWindow3);
				this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.windowDockingArea2.Location = new System.Drawing.Point(232, 50);
				this.windowDockingArea2.Name = "windowDockingArea2";
				this.windowDockingArea2.Owner = this.baseDockManager;
				this.windowDockingArea2.Size = new System.Drawing.Size(535, 376);
				this.windowDockingArea2.TabIndex = 36;
				// 
				// CarrierForm
				// 
				this.ClientSize = new System.Drawing.Size(767, 446);
				this.Controls.Add(this._VelvoraFormAutoHideControl);
				this.Controls.Add(this.navControl);
				this.Controls.Add(this.dockableWindow1);
				this.Controls.Add(this.windowDockingArea2);
				this.Controls.Add(this.windowDockingArea1);
				this.Controls.Add(this._VelvoraFormUnpinnedTabAreaTop);
				this.Controls.Add(this._VelvoraFormUnpinnedTabAreaBottom);
				this.Controls.Add(this._VelvoraFormUnpinnedTabAreaLeft);
				this.Controls.Add(this._VelvoraFormUnpinnedTabAreaRight);
				this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Left);
				this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Right);
				this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Top);
				this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Bottom);
				this.Controls.Add(this.baseStatusBar);
				this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
				this.Name = "CarrierForm";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				resources.ApplyResources(this, "$this");
				((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
				this.windowDockingArea1.ResumeLayout(false);
				this.dockableWindow4.ResumeLayout(false);
				this.dockableWindow3.ResumeLayout(false);
				this.windowDockingArea2.ResumeLayout(false);
				this.ResumeLayout(false);

		}
		/// <summary>
		/// The main entry point for the application.
		/// </summary>

		[STAThread()]
        static void Main() 
        {
            // STAThread is needed because WinForms controls and the clipboard tools require a
            // single-threaded apartment.
            new Ice.Lib.App.Launch().Run();
        }
        
        /// <summary>
        /// Both the toolbar New button and grid inserts end here, so exceptions from GetNew are
        /// shown in a box instead of escaping the event.
        /// </summary>
        protected override void OnClickNew()
        {
            try
            {
                //creates a new Carrier record in the Transaction dataset.
                trans.GetNew();
			}
            catch (Exception ex)
            {
				ExceptionBox.Show(ex);
            }
        }
        /// <summary>
        /// The button text is ignored; every New variant creates the same record.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
            OnClickNew();
        }
        /// <summary>
        /// Instructs the Transaction class to clear out its disconnected DataSet
        /// </summary>
        protected override void OnClickClear()
        {
            trans.ClearDataSets();
        }
        /// <summary>
        /// Instructs the Transaction class to persist changes to the database
        /// </summary>
        private void UpdateData()
        {
   			// The success flag returned by Update is dropped here; OnClosing calls Update itself
   			// so it can use that flag.
   			trans.Update();
        }

		/// <summary>
		/// For example, starting a new row in the grid sets the event to AddNewFromGrid and then
		/// runs the same GetNew call as the toolbar, so defaults are applied once by the
		/// transaction, not by the grid.
		/// </summary>
		private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e) 
        {
           //Always cancel a insert from the grid.
           e.Cancel = true;

		   //Call the New button on the toolbar, because it knows how to insert as
		   //well as how the set defaults and most importantly - it knows which event
		   //you are on depending on if it is invoke from the grid or from the toolbar start working on a new record.
           trans.SetCurrentEvent(TransactionEvent.AddNewFromGrid);

           //Launches the New Toolbar button.  Avoids recoding all the New button logic'
           this.OnClickNew("");
        }
        // add a handler to handle the Esc key
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			// Escape in the grid matches the toolbar Undo and goes to the same trans.Undo call.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Undo();
            }
        }
        private void Undo()
        {
            trans.Undo();
        }
        protected override void OnClickUndo()
        {
            Undo();
        }
        protected override void OnClickSave()
        {
            try
            {
                // All exceptions are swallowed, so a failed save leaves the form open with its
                // pending changes and no exception box.
                this.UpdateData();
            }
            catch
            {
                //Do nothing and continue any errors that need to be handled will be
                //displayed using AlertPopUps
            }
        }
        protected override void OnClickRefresh()
        {
            // Reloads through the transaction; the grid and tree follow through their bindings.
            trans.Refresh();
        }
        protected override void OnClickDelete()
        {
            // Toolbar delete and grid delete both end in this one transaction call.
            trans.Delete();
        }
        protected override void OnClickSearch(SearchOptions options)
        {
            // Forces NewRowSet mode so each search result replaces the loaded rows whatever mode
            // the caller passed.
            options.DataSetMode = DataSetMode.NewRowSet;
            trans.InvokeSearch(options);
        }

		private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
           // A false result cancels validation, which keeps focus in the key field until the value
           // is accepted.
           e.Cancel = !trans.ValidateKeyField(mainPanel1.detailPanel1.txtKeyField);
        }
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
           //Cancel the grid delete and let the transaction perform it.
           e.Cancel = true;
		   // The grid's list of selected rows is not read; the transaction decides what is
		   // deleted.
		   trans.Delete();
        }
        private void SetupCombos()
        {
        }

        /// <summary>
        /// Base display setup runs before the combo hook, so the hook sees the base state.
        /// </summary>
        protected override void SetDisplay() {
            base.SetDisplay();
            this.SetupCombos();
        }

        //Events that trigger on the form itself
        protected override void OnClosing(CancelEventArgs e)
        {
            // The event is set before Update so the transaction knows the save comes from closing;
            // if Update returns false, the close is cancelled and the edits stay on screen.
            trans.SetCurrentEvent(TransactionEvent.Close);
            //Persist any pending edits.
            if (trans.Update())
               base.OnClosing(e);
            else
               e.Cancel = true;
        }
        protected override void OnFormLoad()
        {
            // No form-specific load work; the base load runs unchanged.
            base.OnFormLoad();
        }

    }
}
