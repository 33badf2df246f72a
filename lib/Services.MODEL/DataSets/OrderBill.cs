// Services.MODEL (the program's own library): typed DataSets of Services.MODEL.OrderBill, cut down to the members the client uses.
using System.Data;

namespace Services.MODEL.OrderBill
{
    /// <summary>
    /// DataSetTB_CustBookingInfo groups seven tables in one TypedDataSet. Each nested table and row
    /// class is its own type, even where DataSet_CustPlan_Lable declares a class with the same
    /// name. For example, the two TB_CustBookingInfoRow classes share a column spec but expose
    /// different properties, and a row of one is not an instance of the other.
    /// </summary>
    public class DataSetTB_CustBookingInfo : TypedDataSet
    {
        /// <summary>
        /// All seven tables are created here and handed to the base. The accessors below find them
        /// again by name, so each accessor string must match the name the table passes to its own
        /// base constructor.
        /// </summary>
        public DataSetTB_CustBookingInfo() : base("DataSetTB_CustBookingInfo", new TB_CustBookingInfoDataTable(), new TB_CustBookingDetailDataTable(), new TB_CustBookingPackingDataTable(), new V_SalesPriceLineDataTable(), new V_WbGoodsTrackDataTable(), new TB_CustPlan_TruckInfoDataTable(), new TB_LabelList_ForSelectDataTable()) { }
        /// <summary>
        /// The accessor looks up "TB_CustBookingInfo", the same string TB_CustBookingInfoDataTable
        /// registers.
        /// </summary>
        public TB_CustBookingInfoDataTable TB_CustBookingInfo { get { return Table<TB_CustBookingInfoDataTable>("TB_CustBookingInfo"); } }
        public TB_CustBookingDetailDataTable TB_CustBookingDetail { get { return Table<TB_CustBookingDetailDataTable>("TB_CustBookingDetail"); } }
        public TB_CustBookingPackingDataTable TB_CustBookingPacking { get { return Table<TB_CustBookingPackingDataTable>("TB_CustBookingPacking"); } }
        public V_SalesPriceLineDataTable V_SalesPriceLine { get { return Table<V_SalesPriceLineDataTable>("V_SalesPriceLine"); } }
        public V_WbGoodsTrackDataTable V_WbGoodsTrack { get { return Table<V_WbGoodsTrackDataTable>("V_WbGoodsTrack"); } }
        public TB_CustPlan_TruckInfoDataTable TB_CustPlan_TruckInfo { get { return Table<TB_CustPlan_TruckInfoDataTable>("TB_CustPlan_TruckInfo"); } }
        public TB_LabelList_ForSelectDataTable TB_LabelList_ForSelect { get { return Table<TB_LabelList_ForSelectDataTable>("TB_LabelList_ForSelect"); } }

        public class TB_CustBookingInfoDataTable : TypedTable<TB_CustBookingInfoRow>
        {
            /// <summary>
            /// The name given here is both the DataTable name and the key the dataset accessor
            /// uses. The spec string supplies all the columns, even those the row class does not
            /// expose.
            /// </summary>
            public TB_CustBookingInfoDataTable() : base("TB_CustBookingInfo", ColumnSpecs.TB_CustBookingInfo) { }
            /// <summary>
            /// DataTable creates its rows through this override, so rows of this table are
            /// TB_CustBookingInfoRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingInfoRow(rb); }
        }

        /// <summary>
        /// The row types only a subset of the columns in ColumnSpecs.TB_CustBookingInfo. Other
        /// columns stay reachable through the inherited DataRow members.
        /// </summary>
        public class TB_CustBookingInfoRow : TypedRow
        {
            internal TB_CustBookingInfoRow(DataRowBuilder rb) : base(rb) { }
            public string BK_OrdNo { get { return Get<string>("BK_OrdNo"); } set { Set("BK_OrdNo", value); } }
            /// <summary>
            /// These totals are decimal because the spec marks them :m. The names copy the spec's
            /// mixed spellings: BK_TOT_PLT, BK_TOT_CTN and BK_TOT_QTY, but BK_ToT_VOL, BK_ToT_WT
            /// and BK_ToT_NT.
            /// </summary>
            public decimal BK_TOT_PLT { get { return Get<decimal>("BK_TOT_PLT"); } set { Set("BK_TOT_PLT", value); } }
            public decimal BK_TOT_CTN { get { return Get<decimal>("BK_TOT_CTN"); } set { Set("BK_TOT_CTN", value); } }
            public decimal BK_ToT_VOL { get { return Get<decimal>("BK_ToT_VOL"); } set { Set("BK_ToT_VOL", value); } }
            public decimal BK_ToT_WT { get { return Get<decimal>("BK_ToT_WT"); } set { Set("BK_ToT_WT", value); } }
            public decimal BK_ToT_NT { get { return Get<decimal>("BK_ToT_NT"); } set { Set("BK_ToT_NT", value); } }
            public decimal BK_TOT_QTY { get { return Get<decimal>("BK_TOT_QTY"); } set { Set("BK_TOT_QTY", value); } }
            /// <summary>
            /// BK_PickDateTime and BK_DeliDateTime are DateTime because the spec declares both with
            /// :d.
            /// </summary>
            public System.DateTime BK_PickDateTime { get { return Get<System.DateTime>("BK_PickDateTime"); } set { Set("BK_PickDateTime", value); } }
            public string BK_PickOptInfo { get { return Get<string>("BK_PickOptInfo"); } set { Set("BK_PickOptInfo", value); } }
            public string BK_BeginCity_Name { get { return Get<string>("BK_BeginCity_Name"); } set { Set("BK_BeginCity_Name", value); } }
            public string BK_INSTOCK_CODE { get { return Get<string>("BK_INSTOCK_CODE"); } set { Set("BK_INSTOCK_CODE", value); } }
            public string BK_ShipperName { get { return Get<string>("BK_ShipperName"); } set { Set("BK_ShipperName", value); } }
            public string BK_ShipperCode { get { return Get<string>("BK_ShipperCode"); } set { Set("BK_ShipperCode", value); } }
            public string BK_ShipperPerson { get { return Get<string>("BK_ShipperPerson"); } set { Set("BK_ShipperPerson", value); } }
            public string BK_ShipperTel { get { return Get<string>("BK_ShipperTel"); } set { Set("BK_ShipperTel", value); } }
            public string BK_PickAddrInfo { get { return Get<string>("BK_PickAddrInfo"); } set { Set("BK_PickAddrInfo", value); } }
            public System.DateTime BK_DeliDateTime { get { return Get<System.DateTime>("BK_DeliDateTime"); } set { Set("BK_DeliDateTime", value); } }
            public string BK_DeliOptInfo { get { return Get<string>("BK_DeliOptInfo"); } set { Set("BK_DeliOptInfo", value); } }
            public string BK_EndCity_Name { get { return Get<string>("BK_EndCity_Name"); } set { Set("BK_EndCity_Name", value); } }
            public string BK_ConsigneeName { get { return Get<string>("BK_ConsigneeName"); } set { Set("BK_ConsigneeName", value); } }
            public string BK_ConsigneeCode { get { return Get<string>("BK_ConsigneeCode"); } set { Set("BK_ConsigneeCode", value); } }
            public string BK_ConsigneePerson { get { return Get<string>("BK_ConsigneePerson"); } set { Set("BK_ConsigneePerson", value); } }
            public string BK_ConsigneeTel { get { return Get<string>("BK_ConsigneeTel"); } set { Set("BK_ConsigneeTel", value); } }
            public string BK_DeliAddrInfo { get { return Get<string>("BK_DeliAddrInfo"); } set { Set("BK_DeliAddrInfo", value); } }
        }

        /// <summary>
        /// To build a detail line, call NewTB_CustBookingDetailRow, set its fields, then call
        /// AddTB_CustBookingDetailRow. Until it is added, the row is detached and not counted in
        /// Rows.
        /// </summary>
        public class TB_CustBookingDetailDataTable : TypedTable<TB_CustBookingDetailRow>
        {
            public TB_CustBookingDetailDataTable() : base("TB_CustBookingDetail", ColumnSpecs.TB_CustBookingDetail) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingDetailRow(rb); }
            /// <summary>
            /// The cast holds because NewRowFromBuilder above always builds a
            /// TB_CustBookingDetailRow.
            /// </summary>
            public TB_CustBookingDetailRow NewTB_CustBookingDetailRow() { return (TB_CustBookingDetailRow)NewRow(); }
            /// <summary>
            /// DataRowCollection.Add throws for a row that belongs to another table or is already
            /// in this one, including a row from the other dataset's tables.
            /// </summary>
            public void AddTB_CustBookingDetailRow(TB_CustBookingDetailRow row) { Rows.Add(row); }
        }

        public class TB_CustBookingDetailRow : TypedRow
        {
            internal TB_CustBookingDetailRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// BK_LINENO is int to match "BK_LINENO:i". The quantity and measure properties that
            /// follow are decimal to match their :m marks.
            /// </summary>
            public int BK_LINENO { get { return Get<int>("BK_LINENO"); } set { Set("BK_LINENO", value); } }
            public decimal BK_ITM_PCS { get { return Get<decimal>("BK_ITM_PCS"); } set { Set("BK_ITM_PCS", value); } }
            public decimal BK_ITM_CTN { get { return Get<decimal>("BK_ITM_CTN"); } set { Set("BK_ITM_CTN", value); } }
            public decimal BK_ITM_QTY { get { return Get<decimal>("BK_ITM_QTY"); } set { Set("BK_ITM_QTY", value); } }
            public string BK_ITM_QTY_UNIT { get { return Get<string>("BK_ITM_QTY_UNIT"); } set { Set("BK_ITM_QTY_UNIT", value); } }
            public string BK_ITM_NAME { get { return Get<string>("BK_ITM_NAME"); } set { Set("BK_ITM_NAME", value); } }
            public string BK_PACKTYPE { get { return Get<string>("BK_PACKTYPE"); } set { Set("BK_PACKTYPE", value); } }
            public string BK_DeliType { get { return Get<string>("BK_DeliType"); } set { Set("BK_DeliType", value); } }
            public string BK_DeliTo_WhCode { get { return Get<string>("BK_DeliTo_WhCode"); } set { Set("BK_DeliTo_WhCode", value); } }
            public string BK_DeliTo_Wh { get { return Get<string>("BK_DeliTo_Wh"); } set { Set("BK_DeliTo_Wh", value); } }
            public string BK_PostCode { get { return Get<string>("BK_PostCode"); } set { Set("BK_PostCode", value); } }
            public decimal BK_ITM_PLT { get { return Get<decimal>("BK_ITM_PLT"); } set { Set("BK_ITM_PLT", value); } }
            public decimal BK_RPT_VOL_WT { get { return Get<decimal>("BK_RPT_VOL_WT"); } set { Set("BK_RPT_VOL_WT", value); } }
            public decimal BK_ITM_VOL { get { return Get<decimal>("BK_ITM_VOL"); } set { Set("BK_ITM_VOL", value); } }
            public string BK_PO_NO { get { return Get<string>("BK_PO_NO"); } set { Set("BK_PO_NO", value); } }
            public string BK_ITM_NO { get { return Get<string>("BK_ITM_NO"); } set { Set("BK_ITM_NO", value); } }
            public decimal BK_ITM_WT { get { return Get<decimal>("BK_ITM_WT"); } set { Set("BK_ITM_WT", value); } }
            public decimal BK_ITM_NT { get { return Get<decimal>("BK_ITM_NT"); } set { Set("BK_ITM_NT", value); } }
            public string BK_INV_NO { get { return Get<string>("BK_INV_NO"); } set { Set("BK_INV_NO", value); } }
            /// <summary>
            /// BK_OLD_LINE is int from "BK_OLD_LINE:i", while its partner BK_OLD_NO is a string.
            /// </summary>
            public int BK_OLD_LINE { get { return Get<int>("BK_OLD_LINE"); } set { Set("BK_OLD_LINE", value); } }
            public string BK_OLD_NO { get { return Get<string>("BK_OLD_NO"); } set { Set("BK_OLD_NO", value); } }
            /// <summary>
            /// BK_ITM_CcyCode is a string. BK_ITM_PRICE and BK_ITM_AMT are separate :m columns,
            /// each read and written on its own.
            /// </summary>
            public string BK_ITM_CcyCode { get { return Get<string>("BK_ITM_CcyCode"); } set { Set("BK_ITM_CcyCode", value); } }
            public decimal BK_ITM_PRICE { get { return Get<decimal>("BK_ITM_PRICE"); } set { Set("BK_ITM_PRICE", value); } }
            public decimal BK_ITM_AMT { get { return Get<decimal>("BK_ITM_AMT"); } set { Set("BK_ITM_AMT", value); } }
        }

        /// <summary>
        /// This table's nine packing columns come from ColumnSpecs.TB_CustBookingPacking. It offers
        /// no typed factory.
        /// </summary>
        public class TB_CustBookingPackingDataTable : TypedTable<TB_CustBookingPackingRow>
        {
            public TB_CustBookingPackingDataTable() : base("TB_CustBookingPacking", ColumnSpecs.TB_CustBookingPacking) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingPackingRow(rb); }
        }

        /// <summary>
        /// The row has no typed properties, so packing values are read through the inherited
        /// DataRow members.
        /// </summary>
        public class TB_CustBookingPackingRow : TypedRow
        {
            internal TB_CustBookingPackingRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// This V_SalesPriceLine table is distinct from the one in DataSet_CustPlan_Lable. This row
        /// exposes no properties, while that one exposes five.
        /// </summary>
        public class V_SalesPriceLineDataTable : TypedTable<V_SalesPriceLineRow>
        {
            public V_SalesPriceLineDataTable() : base("V_SalesPriceLine", ColumnSpecs.V_SalesPriceLine) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_SalesPriceLineRow(rb); }
        }

        public class V_SalesPriceLineRow : TypedRow
        {
            internal V_SalesPriceLineRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// The V_WbGoodsTrack columns, RowNo:i and the PC_ fields, are reachable only through
        /// DataRow members, since V_WbGoodsTrackRow adds none.
        /// </summary>
        public class V_WbGoodsTrackDataTable : TypedTable<V_WbGoodsTrackRow>
        {
            public V_WbGoodsTrackDataTable() : base("V_WbGoodsTrack", ColumnSpecs.V_WbGoodsTrack) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_WbGoodsTrackRow(rb); }
        }

        public class V_WbGoodsTrackRow : TypedRow
        {
            internal V_WbGoodsTrackRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// NewTB_CustPlan_TruckInfoRow hands out typed rows, but this table has no add helper. A
        /// new row is attached through the table's Rows collection.
        /// </summary>
        public class TB_CustPlan_TruckInfoDataTable : TypedTable<TB_CustPlan_TruckInfoRow>
        {
            public TB_CustPlan_TruckInfoDataTable() : base("TB_CustPlan_TruckInfo", ColumnSpecs.TB_CustPlan_TruckInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustPlan_TruckInfoRow(rb); }
            /// <summary>
            /// The cast is valid because the override above builds every row as
            /// TB_CustPlan_TruckInfoRow.
            /// </summary>
            public TB_CustPlan_TruckInfoRow NewTB_CustPlan_TruckInfoRow() { return (TB_CustPlan_TruckInfoRow)NewRow(); }
        }

        public class TB_CustPlan_TruckInfoRow : TypedRow
        {
            internal TB_CustPlan_TruckInfoRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// TC_Plan_StartDateTime, TC_Date and TC_Plan_ArriveDateTime are DateTime from their :d
            /// marks. The remaining properties here are unmarked strings.
            /// </summary>
            public System.DateTime TC_Plan_StartDateTime { get { return Get<System.DateTime>("TC_Plan_StartDateTime"); } set { Set("TC_Plan_StartDateTime", value); } }
            public System.DateTime TC_Date { get { return Get<System.DateTime>("TC_Date"); } set { Set("TC_Date", value); } }
            public string TC_IN_STOCK { get { return Get<string>("TC_IN_STOCK"); } set { Set("TC_IN_STOCK", value); } }
            public string TC_TRUCK_TYPE { get { return Get<string>("TC_TRUCK_TYPE"); } set { Set("TC_TRUCK_TYPE", value); } }
            public string TC_OPT_Info { get { return Get<string>("TC_OPT_Info"); } set { Set("TC_OPT_Info", value); } }
            public string TC_BeginName { get { return Get<string>("TC_BeginName"); } set { Set("TC_BeginName", value); } }
            public string TC_EndName { get { return Get<string>("TC_EndName"); } set { Set("TC_EndName", value); } }
            public string TC_ShipperName { get { return Get<string>("TC_ShipperName"); } set { Set("TC_ShipperName", value); } }
            public string TC_ShipperCode { get { return Get<string>("TC_ShipperCode"); } set { Set("TC_ShipperCode", value); } }
            public string TC_Pick_Person { get { return Get<string>("TC_Pick_Person"); } set { Set("TC_Pick_Person", value); } }
            public string TC_Pick_Tel { get { return Get<string>("TC_Pick_Tel"); } set { Set("TC_Pick_Tel", value); } }
            public string TC_PickAddrInfo { get { return Get<string>("TC_PickAddrInfo"); } set { Set("TC_PickAddrInfo", value); } }
            public System.DateTime TC_Plan_ArriveDateTime { get { return Get<System.DateTime>("TC_Plan_ArriveDateTime"); } set { Set("TC_Plan_ArriveDateTime", value); } }
            public string TC_OUT_STOCK { get { return Get<string>("TC_OUT_STOCK"); } set { Set("TC_OUT_STOCK", value); } }
            public string TC_ConsigneeName { get { return Get<string>("TC_ConsigneeName"); } set { Set("TC_ConsigneeName", value); } }
            public string TC_ConsigneeCode { get { return Get<string>("TC_ConsigneeCode"); } set { Set("TC_ConsigneeCode", value); } }
            public string TC_Deli_Person { get { return Get<string>("TC_Deli_Person"); } set { Set("TC_Deli_Person", value); } }
            public string TC_Deli_Tel { get { return Get<string>("TC_Deli_Tel"); } set { Set("TC_Deli_Tel", value); } }
            public string TC_DeliAddrInfo { get { return Get<string>("TC_DeliAddrInfo"); } set { Set("TC_DeliAddrInfo", value); } }
        }

        /// <summary>
        /// This table has two columns, Introduction and BK_LINENO:i, and its row exposes neither as
        /// a property.
        /// </summary>
        public class TB_LabelList_ForSelectDataTable : TypedTable<TB_LabelList_ForSelectRow>
        {
            public TB_LabelList_ForSelectDataTable() : base("TB_LabelList_ForSelect", ColumnSpecs.TB_LabelList_ForSelect) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_LabelList_ForSelectRow(rb); }
        }

        public class TB_LabelList_ForSelectRow : TypedRow
        {
            internal TB_LabelList_ForSelectRow(DataRowBuilder rb) : base(rb) { }
        }
    }

    /// <summary>
    /// DataSet_CustPlan_Lable holds five tables. Its TB_CustBookingInfo and TB_CustPlan_TruckInfo
    /// are built from the same ColumnSpecs as those in DataSetTB_CustBookingInfo but expose other
    /// properties. For example, BK_BillCustName and TC_DeliType are typed only here.
    /// </summary>
    public class DataSet_CustPlan_Lable : TypedDataSet
    {
        /// <summary>
        /// Each table is registered under the name its own constructor passes, and the accessors
        /// below look those names up.
        /// </summary>
        public DataSet_CustPlan_Lable() : base("DataSet_CustPlan_Lable", new TB_CustBookingInfoDataTable(), new TB_CustPlan_TruckInfoDataTable(), new TB_LabelListDataTable(), new V_SalesPriceLineDataTable(), new V_CustPlan_TruckDetail_RPTDataTable()) { }
        public TB_CustBookingInfoDataTable TB_CustBookingInfo { get { return Table<TB_CustBookingInfoDataTable>("TB_CustBookingInfo"); } }
        public TB_CustPlan_TruckInfoDataTable TB_CustPlan_TruckInfo { get { return Table<TB_CustPlan_TruckInfoDataTable>("TB_CustPlan_TruckInfo"); } }
        public TB_LabelListDataTable TB_LabelList { get { return Table<TB_LabelListDataTable>("TB_LabelList"); } }
        public V_SalesPriceLineDataTable V_SalesPriceLine { get { return Table<V_SalesPriceLineDataTable>("V_SalesPriceLine"); } }
        public V_CustPlan_TruckDetail_RPTDataTable V_CustPlan_TruckDetail_RPT { get { return Table<V_CustPlan_TruckDetail_RPTDataTable>("V_CustPlan_TruckDetail_RPT"); } }

        public class TB_CustBookingInfoDataTable : TypedTable<TB_CustBookingInfoRow>
        {
            /// <summary>
            /// The table uses the same name and spec as the table of the same name in
            /// DataSetTB_CustBookingInfo, so the two tables have the same columns.
            /// </summary>
            public TB_CustBookingInfoDataTable() : base("TB_CustBookingInfo", ColumnSpecs.TB_CustBookingInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustBookingInfoRow(rb); }
        }

        public class TB_CustBookingInfoRow : TypedRow
        {
            internal TB_CustBookingInfoRow(DataRowBuilder rb) : base(rb) { }
            public string BK_BeginCity_Name { get { return Get<string>("BK_BeginCity_Name"); } set { Set("BK_BeginCity_Name", value); } }
            /// <summary>
            /// BK_BillCustName and BK_BillCustCode are typed only on this dataset's row. The
            /// shipper, consignee and address properties repeat those of the other dataset's row.
            /// </summary>
            public string BK_BillCustName { get { return Get<string>("BK_BillCustName"); } set { Set("BK_BillCustName", value); } }
            public string BK_BillCustCode { get { return Get<string>("BK_BillCustCode"); } set { Set("BK_BillCustCode", value); } }
            public string BK_EndCity_Name { get { return Get<string>("BK_EndCity_Name"); } set { Set("BK_EndCity_Name", value); } }
            public string BK_ShipperName { get { return Get<string>("BK_ShipperName"); } set { Set("BK_ShipperName", value); } }
            public string BK_ShipperCode { get { return Get<string>("BK_ShipperCode"); } set { Set("BK_ShipperCode", value); } }
            public string BK_ShipperPerson { get { return Get<string>("BK_ShipperPerson"); } set { Set("BK_ShipperPerson", value); } }
            public string BK_ShipperTel { get { return Get<string>("BK_ShipperTel"); } set { Set("BK_ShipperTel", value); } }
            public string BK_PickAddrInfo { get { return Get<string>("BK_PickAddrInfo"); } set { Set("BK_PickAddrInfo", value); } }
            public string BK_PickOptInfo { get { return Get<string>("BK_PickOptInfo"); } set { Set("BK_PickOptInfo", value); } }
            /// <summary>
            /// BK_DeliDateTime is DateTime from "BK_DeliDateTime:d". This row does not type
            /// BK_PickDateTime.
            /// </summary>
            public System.DateTime BK_DeliDateTime { get { return Get<System.DateTime>("BK_DeliDateTime"); } set { Set("BK_DeliDateTime", value); } }
            public string BK_ConsigneeName { get { return Get<string>("BK_ConsigneeName"); } set { Set("BK_ConsigneeName", value); } }
            public string BK_ConsigneeCode { get { return Get<string>("BK_ConsigneeCode"); } set { Set("BK_ConsigneeCode", value); } }
            public string BK_ConsigneePerson { get { return Get<string>("BK_ConsigneePerson"); } set { Set("BK_ConsigneePerson", value); } }
            public string BK_ConsigneeTel { get { return Get<string>("BK_ConsigneeTel"); } set { Set("BK_ConsigneeTel", value); } }
            public string BK_DeliAddrInfo { get { return Get<string>("BK_DeliAddrInfo"); } set { Set("BK_DeliAddrInfo", value); } }
            public string BK_DeliOptInfo { get { return Get<string>("BK_DeliOptInfo"); } set { Set("BK_DeliOptInfo", value); } }
        }

        public class TB_CustPlan_TruckInfoDataTable : TypedTable<TB_CustPlan_TruckInfoRow>
        {
            public TB_CustPlan_TruckInfoDataTable() : base("TB_CustPlan_TruckInfo", ColumnSpecs.TB_CustPlan_TruckInfo) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_CustPlan_TruckInfoRow(rb); }
        }

        public class TB_CustPlan_TruckInfoRow : TypedRow
        {
            internal TB_CustPlan_TruckInfoRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// TC_Date and TC_Plan_StartDateTime are DateTime. The other properties here are
            /// strings, except TC_DeliType.
            /// </summary>
            public System.DateTime TC_Date { get { return Get<System.DateTime>("TC_Date"); } set { Set("TC_Date", value); } }
            public System.DateTime TC_Plan_StartDateTime { get { return Get<System.DateTime>("TC_Plan_StartDateTime"); } set { Set("TC_Plan_StartDateTime", value); } }
            public string TC_OPT_TYPE { get { return Get<string>("TC_OPT_TYPE"); } set { Set("TC_OPT_TYPE", value); } }
            public string TC_TYPE { get { return Get<string>("TC_TYPE"); } set { Set("TC_TYPE", value); } }
            public string TC_BussinType { get { return Get<string>("TC_BussinType"); } set { Set("TC_BussinType", value); } }
            public string TC_IN_STOCK { get { return Get<string>("TC_IN_STOCK"); } set { Set("TC_IN_STOCK", value); } }
            public string TC_TRUCK_TYPE { get { return Get<string>("TC_TRUCK_TYPE"); } set { Set("TC_TRUCK_TYPE", value); } }
            public string TC_Long_Short { get { return Get<string>("TC_Long_Short"); } set { Set("TC_Long_Short", value); } }
            /// <summary>
            /// TC_DeliType is int because the spec declares "TC_DeliType:i". It is the only int
            /// column in TB_CustPlan_TruckInfo.
            /// </summary>
            public int TC_DeliType { get { return Get<int>("TC_DeliType"); } set { Set("TC_DeliType", value); } }
            public string TC_OUT_STOCK { get { return Get<string>("TC_OUT_STOCK"); } set { Set("TC_OUT_STOCK", value); } }
        }

        /// <summary>
        /// This is a label table whose columns come from ColumnSpecs.TB_LabelList, opening with
        /// Selected:b.
        /// </summary>
        public class TB_LabelListDataTable : TypedTable<TB_LabelListRow>
        {
            public TB_LabelListDataTable() : base("TB_LabelList", ColumnSpecs.TB_LabelList) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new TB_LabelListRow(rb); }
        }

        /// <summary>
        /// The row adds no properties, so label columns are read through the inherited DataRow
        /// members.
        /// </summary>
        public class TB_LabelListRow : TypedRow
        {
            internal TB_LabelListRow(DataRowBuilder rb) : base(rb) { }
        }

        public class V_SalesPriceLineDataTable : TypedTable<V_SalesPriceLineRow>
        {
            public V_SalesPriceLineDataTable() : base("V_SalesPriceLine", ColumnSpecs.V_SalesPriceLine) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_SalesPriceLineRow(rb); }
        }

        public class V_SalesPriceLineRow : TypedRow
        {
            internal V_SalesPriceLineRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The five properties read columns of ColumnSpecs.V_SalesPriceLine. All are unmarked,
            /// so all are strings.
            /// </summary>
            public string RT_Code { get { return Get<string>("RT_Code"); } set { Set("RT_Code", value); } }
            public string RT_NAME { get { return Get<string>("RT_NAME"); } set { Set("RT_NAME", value); } }
            public string RP_Rec_Unit { get { return Get<string>("RP_Rec_Unit"); } set { Set("RP_Rec_Unit", value); } }
            public string RP_NO { get { return Get<string>("RP_NO"); } set { Set("RP_NO", value); } }
            public string RP_Rec_Code { get { return Get<string>("RP_Rec_Code"); } set { Set("RP_Rec_Code", value); } }
        }

        public class V_CustPlan_TruckDetail_RPTDataTable : TypedTable<V_CustPlan_TruckDetail_RPTRow>
        {
            /// <summary>
            /// The spec gives this table the TC_ columns plus the BK_RPT_ totals.
            /// </summary>
            public V_CustPlan_TruckDetail_RPTDataTable() : base("V_CustPlan_TruckDetail_RPT", ColumnSpecs.V_CustPlan_TruckDetail_RPT) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new V_CustPlan_TruckDetail_RPTRow(rb); }
        }

        public class V_CustPlan_TruckDetail_RPTRow : TypedRow
        {
            internal V_CustPlan_TruckDetail_RPTRow(DataRowBuilder rb) : base(rb) { }
        }
    }

    public class DataSetT_OperateCost_DP : TypedDataSet
    {
        /// <summary>
        /// This DataSet holds the single table T_OperateCost_DP, under the same name as both
        /// DataSet and table.
        /// </summary>
        public DataSetT_OperateCost_DP() : base("DataSetT_OperateCost_DP", new T_OperateCost_DPDataTable()) { }
        public T_OperateCost_DPDataTable T_OperateCost_DP { get { return Table<T_OperateCost_DPDataTable>("T_OperateCost_DP"); } }

        public class T_OperateCost_DPDataTable : TypedTable<T_OperateCost_DPRow>
        {
            public T_OperateCost_DPDataTable() : base("T_OperateCost_DP", ColumnSpecs.T_OperateCost_DP) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder rb) { return new T_OperateCost_DPRow(rb); }
        }

        /// <summary>
        /// The row has no typed properties. Its columns, from Selected:b to RecorderDate:d, are
        /// read through the DataRow members.
        /// </summary>
        public class T_OperateCost_DPRow : TypedRow
        {
            internal T_OperateCost_DPRow(DataRowBuilder rb) : base(rb) { }
        }
    }

}
