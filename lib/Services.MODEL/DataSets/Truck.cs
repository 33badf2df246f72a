// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.Truck, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.Truck
{
    /// <summary>
    /// Declares four typed DataSets for truck dispatch, pricing and vehicle repair data, all built
    /// the same way. Each constructor creates a fresh instance of every nested table class and
    /// hands them to TypedDataSet, and each table passes its name and a ColumnSpecs entry to
    /// TypedTable. Each property fetches a table by that same name through Table&lt;T&gt;. Rows are
    /// made only by the tables, through the NewRowFromBuilder override, so a table always yields
    /// its own row class. Tables with the same name in different DataSets are separate nested
    /// types, and only DataSetTB_TransTruckInfo's TB_TransTruckInfoRow exposes typed columns.
    /// </summary>
    public class DataSetTB_TransTruckInfo : TypedDataSet
    {
        /// <summary>
        /// The tables are registered in this order: TB_TransTruckInfo, TB_TransTruck_Cost,
        /// TB_CustBookingInfo, TB_CustPlan_TruckDetail and TV_DC_Summary. Every DataSet instance
        /// gets its own new table objects, so two instances share no rows.
        /// </summary>
        public DataSetTB_TransTruckInfo() : base("DataSetTB_TransTruckInfo", new TB_TransTruckInfoDataTable(), new TB_TransTruck_CostDataTable(), new TB_CustBookingInfoDataTable(), new TB_CustPlan_TruckDetailDataTable(), new TV_DC_SummaryDataTable()) { }
        /// <summary>
        /// The string here is the same one the table passes to its base constructor, and this
        /// getter finds the table by that name, so keep the two identical when renaming.
        /// </summary>
        public TB_TransTruckInfoDataTable TB_TransTruckInfo { get { return Table<TB_TransTruckInfoDataTable>("TB_TransTruckInfo"); } }
        public TB_TransTruck_CostDataTable TB_TransTruck_Cost { get { return Table<TB_TransTruck_CostDataTable>("TB_TransTruck_Cost"); } }
        public TB_CustBookingInfoDataTable TB_CustBookingInfo { get { return Table<TB_CustBookingInfoDataTable>("TB_CustBookingInfo"); } }
        public TB_CustPlan_TruckDetailDataTable TB_CustPlan_TruckDetail { get { return Table<TB_CustPlan_TruckDetailDataTable>("TB_CustPlan_TruckDetail"); } }
        public TV_DC_SummaryDataTable TV_DC_Summary { get { return Table<TV_DC_SummaryDataTable>("TV_DC_Summary"); } }

        public class TB_TransTruckInfoDataTable : TypedTable<TB_TransTruckInfoRow>
        {
            /// <summary>
            /// The column layout comes from ColumnSpecs.TB_TransTruckInfo, the same entry that
            /// DataSet_TransTruckInfo's table of this name uses, although the two tables are
            /// different types.
            /// </summary>
            public TB_TransTruckInfoDataTable() : base("TB_TransTruckInfo", ColumnSpecs.TB_TransTruckInfo) { }
            /// <summary>
            /// DataTable calls NewRowFromBuilder whenever it creates a row, through NewRow or while
            /// loading, so every row of this table is a TB_TransTruckInfoRow and can be cast to it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_TransTruckInfoRow(rb); }
        }

        /// <summary>
        /// This is the only row class in these DataSets that declares typed accessors; the others
        /// declare none of their own.
        /// </summary>
        public class TB_TransTruckInfoRow : TypedRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this library cannot construct rows and
            /// has to ask the table for a new one.
            /// </summary>
            internal TB_TransTruckInfoRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Reads and writes the AP_SIGN_STATUS column through TypedRow's Get and Set by column
            /// name, so the string must match the column in ColumnSpecs.TB_TransTruckInfo.
            /// </summary>
            public string AP_SIGN_STATUS { get { return Get<string>("AP_SIGN_STATUS"); } set { Set("AP_SIGN_STATUS", value); } }
            /// <summary>
            /// This accessor uses a non-nullable DateTime, while Mdl_TransTruckInfo declares
            /// PC_DATE as DateTime?, so code moving the value between the two has to decide what an
            /// empty date becomes.
            /// </summary>
            public System.DateTime PC_DATE { get { return Get<System.DateTime>("PC_DATE"); } set { Set("PC_DATE", value); } }
        }

        public class TB_TransTruck_CostDataTable : TypedTable<TB_TransTruck_CostRow>
        {
            /// <summary>
            /// Columns come from ColumnSpecs.TB_TransTruck_Cost. The row class declares no typed
            /// columns, so values are reached by column name.
            /// </summary>
            public TB_TransTruck_CostDataTable() : base("TB_TransTruck_Cost", ColumnSpecs.TB_TransTruck_Cost) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_TransTruck_CostRow(rb); }
        }

        public class TB_TransTruck_CostRow : TypedRow
        {
            internal TB_TransTruck_CostRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_CustBookingInfoDataTable : TypedTable<TB_CustBookingInfoRow>
        {
            /// <summary>
            /// This TB_CustBookingInfo table is a different type from the one nested in
            /// DataSet_TB_VenPriceMain, though both use ColumnSpecs.TB_CustBookingInfo. A row of
            /// one cannot be cast to the other's row class, so moving data across needs ImportRow
            /// or a copy by column.
            /// </summary>
            public TB_CustBookingInfoDataTable() : base("TB_CustBookingInfo", ColumnSpecs.TB_CustBookingInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingInfoRow(rb); }
        }

        public class TB_CustBookingInfoRow : TypedRow
        {
            internal TB_CustBookingInfoRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_CustPlan_TruckDetailDataTable : TypedTable<TB_CustPlan_TruckDetailRow>
        {
            public TB_CustPlan_TruckDetailDataTable() : base("TB_CustPlan_TruckDetail", ColumnSpecs.TB_CustPlan_TruckDetail) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustPlan_TruckDetailRow(rb); }
        }

        public class TB_CustPlan_TruckDetailRow : TypedRow
        {
            internal TB_CustPlan_TruckDetailRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TV_DC_SummaryDataTable : TypedTable<TV_DC_SummaryRow>
        {
            public TV_DC_SummaryDataTable() : base("TV_DC_Summary", ColumnSpecs.TV_DC_Summary) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TV_DC_SummaryRow(rb); }
        }

        public class TV_DC_SummaryRow : TypedRow
        {
            internal TV_DC_SummaryRow(DataRowBuilder rb) : base(rb) { }
        }
    }

    public class DataSet_TransTruckInfo : TypedDataSet
    {
        /// <summary>
        /// Registers five tables in order: TB_TransTruckInfo, TB_InvitTruckInfo,
        /// TB_InvitTruck_Quote, V_TransTruckDet_RPT and TB_TransTruckDet, each created anew for
        /// every instance.
        /// </summary>
        public DataSet_TransTruckInfo() : base("DataSet_TransTruckInfo", new TB_TransTruckInfoDataTable(), new TB_InvitTruckInfoDataTable(), new TB_InvitTruck_QuoteDataTable(), new V_TransTruckDet_RPTDataTable(), new TB_TransTruckDetDataTable()) { }
        public TB_TransTruckInfoDataTable TB_TransTruckInfo { get { return Table<TB_TransTruckInfoDataTable>("TB_TransTruckInfo"); } }
        public TB_InvitTruckInfoDataTable TB_InvitTruckInfo { get { return Table<TB_InvitTruckInfoDataTable>("TB_InvitTruckInfo"); } }
        public TB_InvitTruck_QuoteDataTable TB_InvitTruck_Quote { get { return Table<TB_InvitTruck_QuoteDataTable>("TB_InvitTruck_Quote"); } }
        public V_TransTruckDet_RPTDataTable V_TransTruckDet_RPT { get { return Table<V_TransTruckDet_RPTDataTable>("V_TransTruckDet_RPT"); } }
        public TB_TransTruckDetDataTable TB_TransTruckDet { get { return Table<TB_TransTruckDetDataTable>("TB_TransTruckDet"); } }

        /// <summary>
        /// This table has the same name and ColumnSpecs entry as TB_TransTruckInfo in
        /// DataSetTB_TransTruckInfo, but its row class lacks the AP_SIGN_STATUS and PC_DATE
        /// accessors. Code that needs them must use the other DataSet or read the columns by name.
        /// </summary>
        public class TB_TransTruckInfoDataTable : TypedTable<TB_TransTruckInfoRow>
        {
            public TB_TransTruckInfoDataTable() : base("TB_TransTruckInfo", ColumnSpecs.TB_TransTruckInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_TransTruckInfoRow(rb); }
        }

        public class TB_TransTruckInfoRow : TypedRow
        {
            internal TB_TransTruckInfoRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_InvitTruckInfoDataTable : TypedTable<TB_InvitTruckInfoRow>
        {
            public TB_InvitTruckInfoDataTable() : base("TB_InvitTruckInfo", ColumnSpecs.TB_InvitTruckInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_InvitTruckInfoRow(rb); }
        }

        public class TB_InvitTruckInfoRow : TypedRow
        {
            internal TB_InvitTruckInfoRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_InvitTruck_QuoteDataTable : TypedTable<TB_InvitTruck_QuoteRow>
        {
            public TB_InvitTruck_QuoteDataTable() : base("TB_InvitTruck_Quote", ColumnSpecs.TB_InvitTruck_Quote) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_InvitTruck_QuoteRow(rb); }
        }

        public class TB_InvitTruck_QuoteRow : TypedRow
        {
            internal TB_InvitTruck_QuoteRow(DataRowBuilder rb) : base(rb) { }
        }

        public class V_TransTruckDet_RPTDataTable : TypedTable<V_TransTruckDet_RPTRow>
        {
            /// <summary>
            /// V_TransTruckDet_RPT is created and registered exactly like the TB_ tables, with
            /// columns from ColumnSpecs.V_TransTruckDet_RPT.
            /// </summary>
            public V_TransTruckDet_RPTDataTable() : base("V_TransTruckDet_RPT", ColumnSpecs.V_TransTruckDet_RPT) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_TransTruckDet_RPTRow(rb); }
        }

        public class V_TransTruckDet_RPTRow : TypedRow
        {
            internal V_TransTruckDet_RPTRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_TransTruckDetDataTable : TypedTable<TB_TransTruckDetRow>
        {
            public TB_TransTruckDetDataTable() : base("TB_TransTruckDet", ColumnSpecs.TB_TransTruckDet) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_TransTruckDetRow(rb); }
        }

        public class TB_TransTruckDetRow : TypedRow
        {
            internal TB_TransTruckDetRow(DataRowBuilder rb) : base(rb) { }
        }
    }

    public class DataSet_TB_VenPriceMain : TypedDataSet
    {
        /// <summary>
        /// Six tables in order: TB_CustBookingInfo, TB_VenPriceMain, TB_VenPriceRecItem,
        /// TB_OperateCostMain, TB_OperateCostByWB and TB_OperateCostCharge. Each is a fresh
        /// instance owned by this DataSet.
        /// </summary>
        public DataSet_TB_VenPriceMain() : base("DataSet_TB_VenPriceMain", new TB_CustBookingInfoDataTable(), new TB_VenPriceMainDataTable(), new TB_VenPriceRecItemDataTable(), new TB_OperateCostMainDataTable(), new TB_OperateCostByWBDataTable(), new TB_OperateCostChargeDataTable()) { }
        public TB_CustBookingInfoDataTable TB_CustBookingInfo { get { return Table<TB_CustBookingInfoDataTable>("TB_CustBookingInfo"); } }
        public TB_VenPriceMainDataTable TB_VenPriceMain { get { return Table<TB_VenPriceMainDataTable>("TB_VenPriceMain"); } }
        public TB_VenPriceRecItemDataTable TB_VenPriceRecItem { get { return Table<TB_VenPriceRecItemDataTable>("TB_VenPriceRecItem"); } }
        public TB_OperateCostMainDataTable TB_OperateCostMain { get { return Table<TB_OperateCostMainDataTable>("TB_OperateCostMain"); } }
        public TB_OperateCostByWBDataTable TB_OperateCostByWB { get { return Table<TB_OperateCostByWBDataTable>("TB_OperateCostByWB"); } }
        public TB_OperateCostChargeDataTable TB_OperateCostCharge { get { return Table<TB_OperateCostChargeDataTable>("TB_OperateCostCharge"); } }

        public class TB_CustBookingInfoDataTable : TypedTable<TB_CustBookingInfoRow>
        {
            public TB_CustBookingInfoDataTable() : base("TB_CustBookingInfo", ColumnSpecs.TB_CustBookingInfo) { }
            /// <summary>
            /// Returns this DataSet's own TB_CustBookingInfoRow type, not the one nested in
            /// DataSetTB_TransTruckInfo.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingInfoRow(rb); }
        }

        public class TB_CustBookingInfoRow : TypedRow
        {
            internal TB_CustBookingInfoRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_VenPriceMainDataTable : TypedTable<TB_VenPriceMainRow>
        {
            public TB_VenPriceMainDataTable() : base("TB_VenPriceMain", ColumnSpecs.TB_VenPriceMain) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_VenPriceMainRow(rb); }
        }

        public class TB_VenPriceMainRow : TypedRow
        {
            internal TB_VenPriceMainRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_VenPriceRecItemDataTable : TypedTable<TB_VenPriceRecItemRow>
        {
            public TB_VenPriceRecItemDataTable() : base("TB_VenPriceRecItem", ColumnSpecs.TB_VenPriceRecItem) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_VenPriceRecItemRow(rb); }
        }

        public class TB_VenPriceRecItemRow : TypedRow
        {
            internal TB_VenPriceRecItemRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_OperateCostMainDataTable : TypedTable<TB_OperateCostMainRow>
        {
            public TB_OperateCostMainDataTable() : base("TB_OperateCostMain", ColumnSpecs.TB_OperateCostMain) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_OperateCostMainRow(rb); }
        }

        public class TB_OperateCostMainRow : TypedRow
        {
            internal TB_OperateCostMainRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_OperateCostByWBDataTable : TypedTable<TB_OperateCostByWBRow>
        {
            /// <summary>
            /// The name string here and in the TB_OperateCostByWB property above are the same and
            /// must stay so.
            /// </summary>
            public TB_OperateCostByWBDataTable() : base("TB_OperateCostByWB", ColumnSpecs.TB_OperateCostByWB) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_OperateCostByWBRow(rb); }
        }

        public class TB_OperateCostByWBRow : TypedRow
        {
            internal TB_OperateCostByWBRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TB_OperateCostChargeDataTable : TypedTable<TB_OperateCostChargeRow>
        {
            public TB_OperateCostChargeDataTable() : base("TB_OperateCostCharge", ColumnSpecs.TB_OperateCostCharge) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_OperateCostChargeRow(rb); }
        }

        public class TB_OperateCostChargeRow : TypedRow
        {
            internal TB_OperateCostChargeRow(DataRowBuilder rb) : base(rb) { }
        }
    }

    public class DataSetOwnerVehicleManage : TypedDataSet
    {
        /// <summary>
        /// Holds only the TB_transVehicleRepair table. Its name is spelled with a lower-case t in
        /// the constructor, the property and the ColumnSpecs reference, so keep all three
        /// identical.
        /// </summary>
        public DataSetOwnerVehicleManage() : base("DataSetOwnerVehicleManage", new TB_transVehicleRepairDataTable()) { }
        public TB_transVehicleRepairDataTable TB_transVehicleRepair { get { return Table<TB_transVehicleRepairDataTable>("TB_transVehicleRepair"); } }

        public class TB_transVehicleRepairDataTable : TypedTable<TB_transVehicleRepairRow>
        {
            public TB_transVehicleRepairDataTable() : base("TB_transVehicleRepair", ColumnSpecs.TB_transVehicleRepair) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_transVehicleRepairRow(rb); }
        }

        public class TB_transVehicleRepairRow : TypedRow
        {
            /// <summary>
            /// As with every row class here, rows are created only through their table, here
            /// TB_transVehicleRepairDataTable.
            /// </summary>
            internal TB_transVehicleRepairRow(DataRowBuilder rb) : base(rb) { }
        }
    }

}
