// Stand-in for the Carrier business object's server (Erp.Contracts.BO.Carrier). It keeps the
// carriers in an XML file at the path in CARRIER_STORE (default: carriers.xml in the user's
// application-data folder), read at connect and written after each change. A carrier's key is
// required and unique; a new carrier is Active.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Erp.BO;

namespace Erp.Contracts.BO.Carrier
{
	public class CarrierServer
	{
		private readonly string path;
		private readonly CarrierDataSet store = new CarrierDataSet();

		public CarrierServer()
		{
			path = Environment.GetEnvironmentVariable("CARRIER_STORE");
			if (string.IsNullOrEmpty(path))
				path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "carriers.xml");
			if (File.Exists(path))
				store.ReadXml(path);
		}

		/// <summary>Adds a new, empty, active carrier to the table.</summary>
		public void GetNewCarrier(DataTable carriers)
		{
			carriers.Rows.Add("", "", "", true);
		}

		/// <summary>The values of the carrier with this key, or null.</summary>
		public object[] GetByID(string key)
		{
			DataRow row = Find(key);
			return row == null ? null : row.ItemArray;
		}

		/// <summary>Adds every carrier, by key, to the list.</summary>
		public void GetList(DataTable list)
		{
			foreach (DataRow row in store.Carrier.Select("", "Carrier"))
				list.Rows.Add(row.ItemArray);
		}

		/// <summary>
		/// Stores the table's added, changed and deleted carriers, all or none.
		/// </summary>
		public void Update(DataTable carriers)
		{
			HashSet<string> keys = new HashSet<string>();
			foreach (DataRow row in store.Carrier.Rows)
				keys.Add((string)row["Carrier"]);
			foreach (DataRow row in carriers.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					keys.Remove((string)row["Carrier", DataRowVersion.Original]);
			}
			foreach (DataRow row in carriers.Rows)
			{
				string key = row.RowState == DataRowState.Deleted ? null : row["Carrier"] as string;
				if (row.RowState == DataRowState.Added && string.IsNullOrWhiteSpace(key))
					throw new InvalidOperationException("A carrier needs an ID.");
				if (row.RowState == DataRowState.Added && !keys.Add(key))
					throw new InvalidOperationException("Carrier " + key + " already exists.");
				if (row.RowState == DataRowState.Modified && !keys.Contains(key))
					throw new InvalidOperationException("Carrier " + key + " is no longer on file.");
			}
			foreach (DataRow row in carriers.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					Find((string)row["Carrier", DataRowVersion.Original]).Delete();
				else if (row.RowState == DataRowState.Modified)
					Find((string)row["Carrier"]).ItemArray = row.ItemArray;
				else if (row.RowState == DataRowState.Added)
					store.Carrier.Rows.Add(row.ItemArray);
			}
			Save();
		}

		public void Delete(string key)
		{
			DataRow row = Find(key);
			if (row != null)
				row.Delete();
			Save();
		}

		private DataRow Find(string key)
		{
			return CarrierColumns.Find(store.Carrier, key);
		}

		private void Save()
		{
			store.AcceptChanges();
			store.WriteXml(path);
		}
	}
}
