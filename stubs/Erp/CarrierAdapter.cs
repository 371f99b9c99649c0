// Stand-in for the Carrier business object's client adapter (Erp.Adapters): it holds the loaded
// carriers in CarrierData and calls the server stand-in.
using System.Data;
using Erp.BO;
using Erp.Contracts.BO.Carrier;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
	public class CarrierAdapter : EpiAdapter
	{
		private readonly CarrierListDataSet list = new CarrierListDataSet();
		private CarrierServer server;

		public CarrierAdapter(EpiTransaction trans) : base(trans)
		{
			PrimarySearchForm = "Carrier Search";
		}

		/// <summary>The loaded carriers.</summary>
		public CarrierDataSet CarrierData { get; } = new CarrierDataSet();

		public bool BOConnect()
		{
			server = new CarrierServer();
			return true;
		}

		/// <summary>Adds a new carrier row.</summary>
		public bool GetNewCarrier()
		{
			server.GetNewCarrier(CarrierData.Carrier);
			return true;
		}

		/// <summary>Loads the carrier of this key, or reads it again when loaded; false when not on file.</summary>
		public bool GetByID(string id)
		{
			object[] values = server.GetByID(id);
			if (values == null)
				return false;
			DataRow row = CarrierColumns.Find(CarrierData.Carrier, id);
			if (row == null)
				row = CarrierData.Carrier.Rows.Add(values);
			else
				row.ItemArray = values;
			row.AcceptChanges();
			return true;
		}

		/// <summary>Loads the carriers whose keys the options carry.</summary>
		public void GetRows(SearchOptions opts, ref bool morePages)
		{
			foreach (string key in opts.Keys)
				GetByID(key);
			morePages = false;
		}

		/// <summary>The list of all carriers.</summary>
		public CarrierListDataSet InvokeSearch(SearchOptions opts)
		{
			list.Clear();
			server.GetList(list.CarrierList);
			return list;
		}

		/// <summary>Sends the added, changed and deleted carriers; throws with the server's message on a rejection.</summary>
		public bool Update()
		{
			server.Update(CarrierData.Carrier);
			CarrierData.AcceptChanges();
			return true;
		}

		/// <summary>Deletes the carrier on the server and here.</summary>
		public bool Delete(DataRow row)
		{
			if (row.RowState != DataRowState.Added)
				server.Delete((string)row["Carrier", DataRowVersion.Original]);
			row.Delete();
			if (row.RowState == DataRowState.Deleted)
				row.AcceptChanges();
			return true;
		}

		public void ClearData()
		{
			CarrierData.Clear();
		}

		public void ClearList()
		{
			list.Clear();
		}
	}
}
