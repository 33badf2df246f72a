// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.Reports, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.Reports
{
    /// <summary>
    /// Declares a typed DataSet that holds one table, V_RptCustGoodsInStockFee_Dorsalix. The
    /// constructor creates the table with its ColumnSpecs column list, and the property fetches it
    /// by the same name string. The table's NewRowFromBuilder override makes every row it creates a
    /// V_RptCustGoodsInStockFee_DorsalixRow, which adds no typed columns.
    /// </summary>
    public class DataSetV_Rpts : TypedDataSet
    {
        public DataSetV_Rpts() : base("DataSetV_Rpts", new V_RptCustGoodsInStockFee_DorsalixDataTable()) { }
        public V_RptCustGoodsInStockFee_DorsalixDataTable V_RptCustGoodsInStockFee_Dorsalix { get { return Table<V_RptCustGoodsInStockFee_DorsalixDataTable>("V_RptCustGoodsInStockFee_Dorsalix"); } }

        public class V_RptCustGoodsInStockFee_DorsalixDataTable : TypedTable<V_RptCustGoodsInStockFee_DorsalixRow>
        {
            public V_RptCustGoodsInStockFee_DorsalixDataTable() : base("V_RptCustGoodsInStockFee_Dorsalix", ColumnSpecs.V_RptCustGoodsInStockFee_Dorsalix) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_RptCustGoodsInStockFee_DorsalixRow(rb); }
        }

        public class V_RptCustGoodsInStockFee_DorsalixRow : TypedRow
        {
            internal V_RptCustGoodsInStockFee_DorsalixRow(DataRowBuilder rb) : base(rb) { }
        }
    }

}
