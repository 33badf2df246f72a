// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.Balance.Receivable, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.Balance.Receivable
{
    /// <summary>
    /// Bundles three typed tables, V_TB_AR_Info_Base, V_TB_AR_Info_B0809 and
    /// TB_BillReceiptForDetailAll, under the DataSet name DataSet_TB_AR_Info, each with columns
    /// from its ColumnSpecs entry. None of the row classes declares accessors, so columns are
    /// reached by name through the DataRow indexer that TypedRow inherits.
    /// </summary>
    public class DataSet_TB_AR_Info : TypedDataSet
    {
        /// <summary>
        /// The tables are added in this order, and the properties below fetch them by the same
        /// names.
        /// </summary>
        public DataSet_TB_AR_Info() : base("DataSet_TB_AR_Info", new V_TB_AR_Info_BaseDataTable(), new V_TB_AR_Info_B0809DataTable(), new TB_BillReceiptForDetailAllDataTable()) { }
        public V_TB_AR_Info_BaseDataTable V_TB_AR_Info_Base { get { return Table<V_TB_AR_Info_BaseDataTable>("V_TB_AR_Info_Base"); } }
        public V_TB_AR_Info_B0809DataTable V_TB_AR_Info_B0809 { get { return Table<V_TB_AR_Info_B0809DataTable>("V_TB_AR_Info_B0809"); } }
        public TB_BillReceiptForDetailAllDataTable TB_BillReceiptForDetailAll { get { return Table<TB_BillReceiptForDetailAllDataTable>("TB_BillReceiptForDetailAll"); } }

        public class V_TB_AR_Info_BaseDataTable : TypedTable<V_TB_AR_Info_BaseRow>
        {
            public V_TB_AR_Info_BaseDataTable() : base("V_TB_AR_Info_Base", ColumnSpecs.V_TB_AR_Info_Base) { }
            /// <summary>
            /// Every row this table creates comes from here, so rows can be cast to
            /// V_TB_AR_Info_BaseRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_TB_AR_Info_BaseRow(rb); }
        }

        public class V_TB_AR_Info_BaseRow : TypedRow
        {
            /// <summary>
            /// The internal constructor leaves row creation to the table.
            /// </summary>
            internal V_TB_AR_Info_BaseRow(DataRowBuilder rb) : base(rb) { }
        }

        public class V_TB_AR_Info_B0809DataTable : TypedTable<V_TB_AR_Info_B0809Row>
        {
            public V_TB_AR_Info_B0809DataTable() : base("V_TB_AR_Info_B0809", ColumnSpecs.V_TB_AR_Info_B0809) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_TB_AR_Info_B0809Row(rb); }
        }

        public class V_TB_AR_Info_B0809Row : TypedRow
        {
            internal V_TB_AR_Info_B0809Row(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_BillReceiptForDetailAllDataTable : TypedTable<TB_BillReceiptForDetailAllRow>
        {
            public TB_BillReceiptForDetailAllDataTable() : base("TB_BillReceiptForDetailAll", ColumnSpecs.TB_BillReceiptForDetailAll) { }
            /// <summary>
            /// As with the other tables, rows created here are always
            /// TB_BillReceiptForDetailAllRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_BillReceiptForDetailAllRow(rb); }
        }

        public class TB_BillReceiptForDetailAllRow : TypedRow
        {
            internal TB_BillReceiptForDetailAllRow(DataRowBuilder rb) : base(rb) { }
        }
    }

}
