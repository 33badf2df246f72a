// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.Balance.Pay, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.Balance.Pay
{
    /// <summary>
    /// Bundles three typed tables, V_TransTruckInfo_PayForFee, TB_TruckManageFee and
    /// T_AttemBlanceBill_ST, under the DataSet name DataSetTB_TransTruckInfo rather than the class
    /// name. Each table takes its columns from the matching ColumnSpecs entry and builds rows of
    /// its own row class, so rows it creates can be cast to that class. The properties fetch tables
    /// by name through Table&lt;T&gt;, so those names must equal the ones given to the table
    /// constructors. Only T_AttemBlanceBill_ST offers typed row creation and column accessors; the
    /// other row classes add nothing beyond their constructor.
    /// </summary>
    public class DataSetTransTruckInfo_PayForFee : TypedDataSet
    {
        /// <summary>
        /// The tables are added in this order, and the string passed first becomes the DataSet
        /// name.
        /// </summary>
        public DataSetTransTruckInfo_PayForFee() : base("DataSetTB_TransTruckInfo", new V_TransTruckInfo_PayForFeeDataTable(), new TB_TruckManageFeeDataTable(), new T_AttemBlanceBill_STDataTable()) { }
        /// <summary>
        /// Each access looks the table up by name; the name must match the one the table
        /// constructor passes.
        /// </summary>
        public V_TransTruckInfo_PayForFeeDataTable V_TransTruckInfo_PayForFee { get { return Table<V_TransTruckInfo_PayForFeeDataTable>("V_TransTruckInfo_PayForFee"); } }
        public TB_TruckManageFeeDataTable TB_TruckManageFee { get { return Table<TB_TruckManageFeeDataTable>("TB_TruckManageFee"); } }
        public T_AttemBlanceBill_STDataTable T_AttemBlanceBill_ST { get { return Table<T_AttemBlanceBill_STDataTable>("T_AttemBlanceBill_ST"); } }

        public class V_TransTruckInfo_PayForFeeDataTable : TypedTable<V_TransTruckInfo_PayForFeeRow>
        {
            public V_TransTruckInfo_PayForFeeDataTable() : base("V_TransTruckInfo_PayForFee", ColumnSpecs.V_TransTruckInfo_PayForFee) { }
            /// <summary>
            /// DataTable calls this whenever it makes a row, so every row of this table is a
            /// V_TransTruckInfo_PayForFeeRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_TransTruckInfo_PayForFeeRow(rb); }
        }

        public class V_TransTruckInfo_PayForFeeRow : TypedRow
        {
            /// <summary>
            /// The internal constructor leaves row creation to the table.
            /// </summary>
            internal V_TransTruckInfo_PayForFeeRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_TruckManageFeeDataTable : TypedTable<TB_TruckManageFeeRow>
        {
            public TB_TruckManageFeeDataTable() : base("TB_TruckManageFee", ColumnSpecs.TB_TruckManageFee) { }
            /// <summary>
            /// As for the view table above, every TB_TruckManageFee row is created as a
            /// TB_TruckManageFeeRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_TruckManageFeeRow(rb); }
        }

        public class TB_TruckManageFeeRow : TypedRow
        {
            internal TB_TruckManageFeeRow(DataRowBuilder rb) : base(rb) { }
        }

        public class T_AttemBlanceBill_STDataTable : TypedTable<T_AttemBlanceBill_STRow>
        {
            public T_AttemBlanceBill_STDataTable() : base("T_AttemBlanceBill_ST", ColumnSpecs.T_AttemBlanceBill_ST) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new T_AttemBlanceBill_STRow(rb); }
            /// <summary>
            /// The cast holds because NewRowFromBuilder returns T_AttemBlanceBill_STRow. The new
            /// row stays detached from the table until it is passed to the add method below.
            /// </summary>
            public T_AttemBlanceBill_STRow NewT_AttemBlanceBill_STRow() { return (T_AttemBlanceBill_STRow)NewRow(); }
            /// <summary>
            /// Attaches a row made by NewT_AttemBlanceBill_STRow; a row belonging to another table
            /// is refused by Rows.Add.
            /// </summary>
            public void AddT_AttemBlanceBill_STRow(T_AttemBlanceBill_STRow row) { Rows.Add(row); }
        }

        public class T_AttemBlanceBill_STRow : TypedRow
        {
            internal T_AttemBlanceBill_STRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each accessor reads and writes the column of the same name through Get and Set, so
            /// the string must match the column defined in ColumnSpecs.T_AttemBlanceBill_ST.
            /// </summary>
            public string Bill_BalanceCustCode { get { return Get<string>("Bill_BalanceCustCode"); } set { Set("Bill_BalanceCustCode", value); } }
            public string Bill_BalanceCust { get { return Get<string>("Bill_BalanceCust"); } set { Set("Bill_BalanceCust", value); } }
            public string Bill_Settlement { get { return Get<string>("Bill_Settlement"); } set { Set("Bill_Settlement", value); } }
            public string Bill_Currency { get { return Get<string>("Bill_Currency"); } set { Set("Bill_Currency", value); } }
            public string Recorder { get { return Get<string>("Recorder"); } set { Set("Recorder", value); } }
            public string Bill_Type { get { return Get<string>("Bill_Type"); } set { Set("Bill_Type", value); } }
            public string Bill_Year { get { return Get<string>("Bill_Year"); } set { Set("Bill_Year", value); } }
            public string Bill_Month { get { return Get<string>("Bill_Month"); } set { Set("Bill_Month", value); } }
            public string FirstCarNumber { get { return Get<string>("FirstCarNumber"); } set { Set("FirstCarNumber", value); } }
            public string TranOwner { get { return Get<string>("TranOwner"); } set { Set("TranOwner", value); } }
            /// <summary>
            /// Charge and money columns are exposed as decimal, and the remark and code columns as
            /// string.
            /// </summary>
            public decimal Bill_TransCharge { get { return Get<decimal>("Bill_TransCharge"); } set { Set("Bill_TransCharge", value); } }
            public decimal Bill_DriverAnotherCharge { get { return Get<decimal>("Bill_DriverAnotherCharge"); } set { Set("Bill_DriverAnotherCharge", value); } }
            public decimal Bill_TransUnusualCharge { get { return Get<decimal>("Bill_TransUnusualCharge"); } set { Set("Bill_TransUnusualCharge", value); } }
            public decimal Bill_TransAdditiveCharge { get { return Get<decimal>("Bill_TransAdditiveCharge"); } set { Set("Bill_TransAdditiveCharge", value); } }
            public decimal Bill_DriverLoanCharge { get { return Get<decimal>("Bill_DriverLoanCharge"); } set { Set("Bill_DriverLoanCharge", value); } }
            public decimal ValueSum { get { return Get<decimal>("ValueSum"); } set { Set("ValueSum", value); } }
            public decimal AmerceMoney { get { return Get<decimal>("AmerceMoney"); } set { Set("AmerceMoney", value); } }
            public string RecMoneyRemark { get { return Get<string>("RecMoneyRemark"); } set { Set("RecMoneyRemark", value); } }
            public decimal OilCardMony { get { return Get<decimal>("OilCardMony"); } set { Set("OilCardMony", value); } }
            public decimal OilCardConsume { get { return Get<decimal>("OilCardConsume"); } set { Set("OilCardConsume", value); } }
            public decimal OilCardAward { get { return Get<decimal>("OilCardAward"); } set { Set("OilCardAward", value); } }
            public string OilCardAwardRemark { get { return Get<string>("OilCardAwardRemark"); } set { Set("OilCardAwardRemark", value); } }
            public decimal Bill_ManagerCharge { get { return Get<decimal>("Bill_ManagerCharge"); } set { Set("Bill_ManagerCharge", value); } }
            public decimal Bill_Money { get { return Get<decimal>("Bill_Money"); } set { Set("Bill_Money", value); } }
            public decimal AppWriteoffMoney { get { return Get<decimal>("AppWriteoffMoney"); } set { Set("AppWriteoffMoney", value); } }
            public string AppWriteoffRemark { get { return Get<string>("AppWriteoffRemark"); } set { Set("AppWriteoffRemark", value); } }
            public decimal AppCheckMoney { get { return Get<decimal>("AppCheckMoney"); } set { Set("AppCheckMoney", value); } }
        }
    }

}
