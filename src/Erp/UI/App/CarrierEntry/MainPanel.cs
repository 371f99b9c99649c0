/*
 * Builds a panel that shows the carrier list and carrier detail panels as two tabs in one tab
 * group, docked at the bottom of baseDockManager, with the list tab selected first. The
 * constructor runs InitializeComponent, which attaches both panels to baseDockManager as their
 * TabDockManager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Tx = Erp.UI.App.CarrierEntry.Transaction;
using MT = Erp.UI.App.CarrierEntry;
using Erp.Contracts.BO.Carrier;
using Ice.Lib.Searches;
using Ice.Lib.Exceptions;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice;
using Ice.Contracts;
using Ice.Core;
using Ice.BO;
using Ice.Common;
using Ice.Proxy.BO;
using Ice.BL;
using Infragistics.Win.UltraWinDock;

namespace Erp.UI.App.CarrierEntry
{
	/// <summary>
	/// Desc: MainPanel for Carrier
	/// ERP: appEnt
	/// Load Params: 
	/// </summary>
	public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>	
		private System.ComponentModel.Container components = null;
		
				private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

		/// <summary>
		/// Both panels are public so outside code can reach them directly; InitializeComponent
		/// creates them.
		/// </summary>
		public CarrierListPanel listPanel1;
		public CarrierDetailPanel detailPanel1; 
		
		public MainPanel()
		{		
			InitializeComponent();		
			
		}
        
        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on explicit disposal and only when components is not
			// null; base.Dispose runs in every case.
			if( disposing )
				if(components != null)
				components.Dispose();
			base.Dispose( disposing );
		}
		//****End of Dispose

		
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.listPanel1 = new Erp.UI.App.CarrierEntry.CarrierListPanel();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.detailPanel1 = new Erp.UI.App.CarrierEntry.CarrierDetailPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			// 
			// DockAreaPane basedockareapane1 - CarrierEntry.MainPanel.DockAreaPane1
			// 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("784f4115-8542-47b9-b2ab-9edeb36be633"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7b1ab721-ffd2-4cda-b103-1f18d748b064"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"));
			// 
			// detailPanel1
			// 
			this.detailPanel1.EpiGuid = "81f63481-ed59-4b8d-ad5c-d83041a9d62f";
			this.detailPanel1.Location = new System.Drawing.Point(0, 2);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(552, 286);
			this.detailPanel1.TabDockManager = this.baseDockManager;
			this.detailPanel1.TabIndex = 1;
			// 
			// dockableControlPane1
			// 
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "detail";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(288, 144, 488, 192);
			dockableControlPane1.Size = new System.Drawing.Size(552, 293);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			// 
			// listPanel1
			// 
			this.listPanel1.EpiGuid = "4e13803c-917e-42eb-811f-999607d26fe2";
			this.listPanel1.Location = new System.Drawing.Point(0, 2);
			this.listPanel1.Name = "listPanel1";
			this.listPanel1.Size = new System.Drawing.Size(552, 286);
			this.listPanel1.TabDockManager = this.baseDockManager;
			this.listPanel1.TabIndex = 0;
			// 
			// dockableControlPane2
			// 
			dockableControlPane2.Control = this.listPanel1;
			dockableControlPane2.Key = "list";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(368, 24, 520, 352);
			dockableControlPane2.Size = new System.Drawing.Size(552, 293);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			// 
			// dockAreaPane1
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.SelectedTabIndex = 1;
			dockAreaPane1.Size = new System.Drawing.Size(552, 317);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.listPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(552, 288);
			this.dockableWindow1.TabIndex = 10012;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.detailPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(552, 288);
			this.dockableWindow2.TabIndex = 10011;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(552, 312);
			this.windowDockingArea1.TabIndex = 10010;
			// 
			// MainPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(552, 312);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion	
    }
}
