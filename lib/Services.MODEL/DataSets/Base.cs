// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.Base, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.Base
{
    /// <summary>
    /// DataSetApproveProcess builds one TypedDataSet named "DataSetApproveProcess" that holds a
    /// main table and a detail table. Each typed accessor looks its table up by a name string, so
    /// that string must equal the name the table passed to its own base constructor,
    /// "TB_ApproveMain" or "TB_ApproveDetail".
    /// </summary>
    public class DataSetApproveProcess : TypedDataSet
    {
        public DataSetApproveProcess() : base("DataSetApproveProcess", new TB_ApproveMainDataTable(), new TB_ApproveDetailDataTable()) { }
        public TB_ApproveMainDataTable TB_ApproveMain { get { return Table<TB_ApproveMainDataTable>("TB_ApproveMain"); } }
        public TB_ApproveDetailDataTable TB_ApproveDetail { get { return Table<TB_ApproveDetailDataTable>("TB_ApproveDetail"); } }

        public class TB_ApproveMainDataTable : TypedTable<TB_ApproveMainRow>
        {
            public TB_ApproveMainDataTable() : base("TB_ApproveMain", ColumnSpecs.TB_ApproveMain) { }
            /// <summary>
            /// DataTable.NewRow builds every row through this override, so it always returns a
            /// TB_ApproveMainRow. That is why the cast in NewTB_ApproveMainRow cannot fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_ApproveMainRow(rb); }
            public TB_ApproveMainRow NewTB_ApproveMainRow() { return (TB_ApproveMainRow)NewRow(); }
        }

        public class TB_ApproveMainRow : TypedRow
        {
            internal TB_ApproveMainRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each property passes a column name from ColumnSpecs.TB_ApproveMain to Get or Set,
            /// and its CLR type follows the letter after the colon there. For example,
            /// "ApproveDate:d" is read as DateTime below, and unmarked names such as ApproveType
            /// are strings.
            /// </summary>
            public string ApproveType { get { return Get<string>("ApproveType"); } set { Set("ApproveType", value); } }
            public string ApproveCode { get { return Get<string>("ApproveCode"); } set { Set("ApproveCode", value); } }
            public string ApproveTitle { get { return Get<string>("ApproveTitle"); } set { Set("ApproveTitle", value); } }
            public string ApproveDescript { get { return Get<string>("ApproveDescript"); } set { Set("ApproveDescript", value); } }
            public string ApproveStatus { get { return Get<string>("ApproveStatus"); } set { Set("ApproveStatus", value); } }
            public System.DateTime ApproveDate { get { return Get<System.DateTime>("ApproveDate"); } set { Set("ApproveDate", value); } }
            public string ApproveInitiator { get { return Get<string>("ApproveInitiator"); } set { Set("ApproveInitiator", value); } }
            public string AN_Code { get { return Get<string>("AN_Code"); } set { Set("AN_Code", value); } }
            public string KeyWords { get { return Get<string>("KeyWords"); } set { Set("KeyWords", value); } }
            public string ApproveTarget { get { return Get<string>("ApproveTarget"); } set { Set("ApproveTarget", value); } }
            public string ApproveFinal { get { return Get<string>("ApproveFinal"); } set { Set("ApproveFinal", value); } }
        }

        public class TB_ApproveDetailDataTable : TypedTable<TB_ApproveDetailRow>
        {
            public TB_ApproveDetailDataTable() : base("TB_ApproveDetail", ColumnSpecs.TB_ApproveDetail) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_ApproveDetailRow(rb); }
            public TB_ApproveDetailRow NewTB_ApproveDetailRow() { return (TB_ApproveDetailRow)NewRow(); }
            /// <summary>
            /// Build the row with NewTB_ApproveDetailRow, fill it, then pass it here.
            /// DataRowCollection.Add throws for a row that belongs to another table or is already
            /// in this one.
            /// </summary>
            public void AddTB_ApproveDetailRow(TB_ApproveDetailRow row) { Rows.Add(row); }
        }

        public class TB_ApproveDetailRow : TypedRow
        {
            internal TB_ApproveDetailRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// ID and AN_Sn are int because their specs are "ID:i" and "AN_Sn:i". The other
            /// properties are unmarked strings.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public int AN_Sn { get { return Get<int>("AN_Sn"); } set { Set("AN_Sn", value); } }
            public string AN_NodeDescript { get { return Get<string>("AN_NodeDescript"); } set { Set("AN_NodeDescript", value); } }
            public string AN_Operators { get { return Get<string>("AN_Operators"); } set { Set("AN_Operators", value); } }
            public string ApproveResult { get { return Get<string>("ApproveResult"); } set { Set("ApproveResult", value); } }
            public string ApproveDescript { get { return Get<string>("ApproveDescript"); } set { Set("ApproveDescript", value); } }
        }
    }

    public class DataSetBaseRecords : TypedDataSet
    {
        /// <summary>
        /// The DataSet is named "DataSetTransVehicle_Info", not after this class. Its one table is
        /// registered as "T_TransVehicle_Info", with a capital T after the underscore. The accessor
        /// looks up that registered name, not the ColumnSpecs member name T_transVehicle_Info.
        /// </summary>
        public DataSetBaseRecords() : base("DataSetTransVehicle_Info", new T_transVehicle_InfoDataTable()) { }
        public T_transVehicle_InfoDataTable T_TransVehicle_Info { get { return Table<T_transVehicle_InfoDataTable>("T_TransVehicle_Info"); } }

        public class T_transVehicle_InfoDataTable : TypedTable<T_transVehicle_InfoRow>
        {
            public T_transVehicle_InfoDataTable() : base("T_TransVehicle_Info", ColumnSpecs.T_transVehicle_Info) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new T_transVehicle_InfoRow(rb); }
        }

        public class T_transVehicle_InfoRow : TypedRow
        {
            /// <summary>
            /// The row has no typed properties, so the eleven columns of
            /// ColumnSpecs.T_transVehicle_Info are read through the DataRow members it inherits.
            /// </summary>
            internal T_transVehicle_InfoRow(DataRowBuilder rb) : base(rb) { }
        }
    }

}
