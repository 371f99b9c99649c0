using System;
using System.Data;
using System.Windows.Forms;
using Erp.Contracts.BO.Carrier;
using Erp.Adapters;
using Ice.Lib.Searches;
using Ice.Lib.Exceptions;
using Ice.Lib;
using Ice.Lib.BusinessFormatters;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice;
using Ice.Contracts;
using Ice.Core;
using Ice.BO;
using Ice.Common;
using Ice.Proxy.BO;
using Ice.BL;
using Erp.BO;

namespace Erp.UI.App.CarrierEntry
{
	/// <summary>
	/// Desc: Transaction for Carrier
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiMultiViewTransaction
	{		
		Erp.Adapters.CarrierAdapter adapter;
		public Ice.Lib.Framework.EpiDataView CarrierView = new Ice.Lib.Framework.EpiDataView(true, "NewCarrier", "New");
		
		public Transaction(object Sender)			: 
				base(Sender)		
		{			
		}
		
		
		public override void TransactionLoad()
		{
			// The adapter is connected before its CarrierData table is bound to CarrierView below.
			adapter = new Erp.Adapters.CarrierAdapter(this);
			adapter.BOConnect();
			KeyFieldName = "Carrier";
			
			this.MainDataView = CarrierView;
			this.loadEpiDataView(CarrierView, "Carrier", adapter.CarrierData.Carrier, true);
			// View changes are not treated as row changes here; trans_ViewChanged raises the
			// row-change event and saves instead.
			ViewChangeAsRowChange = false;
			this.EpiViewChanged += new Ice.Lib.Framework.EpiViewChanged(this.trans_ViewChanged);
			setupRowRules();
		}
		
		private void setupRowRules()
		{
			// Restyle the active indicator when "Carrier.Active" is unchecked.
			Ice.Lib.ExtendedProps.RowRule newRule1 = new Ice.Lib.ExtendedProps.RowRule("Active", Ice.Lib.ExtendedProps.RuleCondition.Equals, false);
			newRule1.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "Carrier.ActiveShape", Ice.Lib.ExtendedProps.SettingStyle.Warning));
			CarrierView.AddRowRule(newRule1);
		}
		
		
		#region Code to Support the UI
		
		protected override bool adapterUpdate()
		{
			return adapter.Update();
		}
		
		
		protected override bool adapterGetByID(string id)
		{
			return adapter.GetByID(id);			
		}
		//**** End of adapter GetByID()

		
		protected override bool adapterGetNew()
		{
			return adapter.GetNewCarrier();
		}
		//**** End of adapter GetNew()

				
		// The popups provide this method with the epibinding value
		protected override void OnButtonClick(string EpiBinding)
		{
			SearchOptions opts;
			
			// Only the Carrier.SearchScreen binding opens a search; other bindings fall through
			// and do nothing.
			switch(EpiBinding)
			{				
				case "Carrier.SearchScreen":
					opts = new SearchOptions((Ice.Lib.Searches.SearchMode.ShowDialog));
					opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
				    InvokeSearch(opts);
					break;
			}
			
		}
		//****End of OnButtonClick

		/// <summary>
		/// Reimplementation of the adapterGetRows() allows us to perform a 
		/// query based upon the search data on the client.  
		/// </summary>
		protected override void adapterGetRows(Ice.Lib.Searches.SearchOptions o, ref bool morePages)
		{
			adapter.GetRows(o, ref morePages);
			
		}
		//****End of AdapterGetRows
				
		protected override bool adapterDelete(System.Data.DataRow dr)
		{
			return adapter.Delete(dr);
		}		
		//****End of adapter Delete()

		/// <summary>
		/// This method is called when the user invokes certain popup searches.
		/// The override is created to point to the Adapter's corresponding method.  
		/// </summary>
		protected override void adapterInvokeSearch(Ice.Lib.Searches.SearchOptions o)
		{
			// Submit Search
			SearchResult = adapter.InvokeSearch(o);
		}
		//****End of adapterInvokeSearch

		protected override void adapterClearDataSets()
		{
			// Both the loaded carrier data and the search list are emptied.
			adapter.ClearData();
			adapter.ClearList();
		}
		//**End of adapterClearDataSets()
		
		private void trans_ViewChanged(Ice.Lib.Framework.EpiViewChangedArgs ea)
		{
			// The event is marked as a row change before saving pending edits; a false return from
			// Update becomes an exception thrown out of the view-change handler.
			SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.RowChange);
			if (!this.Update()) throw new Exception("");
		}

		#endregion
		
		#region IDispose Implementation

		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Unhooks the handler added in TransactionLoad; a failure is shown to the user
					// rather than rethrown, so base.Dispose still runs.
					this.EpiViewChanged -= new Ice.Lib.Framework.EpiViewChanged(this.trans_ViewChanged);
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);	
				}
				
			}
			base.Dispose(disposing);		
		}
				
		#endregion
    }
}
