// Stand-in for the Carrier business object's data sets (Erp.BO): table Carrier of CarrierDataSet
// and table CarrierList of CarrierListDataSet, each with the columns Carrier (the key),
// Description, SCAC and Active.
using System.Data;

namespace Erp.BO
{
	public class CarrierDataSet : DataSet
	{
		public CarrierDataSet()
		{
			DataSetName = "CarrierDataSet";
			Carrier = CarrierColumns.AddTo(Tables.Add("Carrier"));
		}

		public DataTable Carrier { get; }
	}

	public class CarrierListDataSet : DataSet
	{
		public CarrierListDataSet()
		{
			DataSetName = "CarrierListDataSet";
			CarrierList = CarrierColumns.AddTo(Tables.Add("CarrierList"));
		}

		public DataTable CarrierList { get; }
	}

	internal static class CarrierColumns
	{
		/// <summary>Adds a carrier's columns, kept as XML attributes, to the table.</summary>
		internal static DataTable AddTo(DataTable table)
		{
			table.Columns.Add("Carrier", typeof(string));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("SCAC", typeof(string));
			table.Columns.Add("Active", typeof(bool));
			foreach (DataColumn column in table.Columns)
				column.ColumnMapping = MappingType.Attribute;
			return table;
		}

		/// <summary>The row of the table, not deleted, with this key; or null.</summary>
		internal static DataRow Find(DataTable table, string key)
		{
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState != DataRowState.Deleted && (string)row["Carrier"] == key)
					return row;
			}
			return null;
		}
	}
}
