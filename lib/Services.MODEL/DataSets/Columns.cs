// Services.MODEL (the program's own library): the columns of the typed tables ("name:type", see TypedTable).

namespace Services.MODEL
{
    /// <summary>
    /// 强类型表的列
    /// </summary>
    internal static class ColumnSpecs
    {
        /// <summary>
        /// Columns are separated by spaces. Each column is a name, optionally followed by a colon
        /// and a type letter. Here ID:i and AN_Sn:i are the int columns that TB_ApproveDetailRow
        /// reads as int, and the other nine names carry no letter and are strings, giving eleven
        /// columns in all.
        /// </summary>
        internal const string TB_ApproveDetail = "ID:i ApproveCode AN_Code AN_Name AN_NodeDescript AN_Operators AN_Sn:i AN_Type ApproveResult ApproveDescript Modifier";
        /// <summary>
        /// This spec is split into literals joined with +, so every piece except the last must end
        /// in a space. "KeyWords " + "ApproveTarget" gives two columns; without the space it would
        /// give one column named KeyWordsApproveTarget. There are fourteen columns, and
        /// ApproveDate:d and ApproveCompDate:d are the DateTime ones.
        /// </summary>
        internal const string TB_ApproveMain = "ApproveCode ApproveType ApproveTitle ApproveDescript ApproveStatus ApproveDate:d ApproveInitiator AN_Code KeyWords "
            + "ApproveTarget ApproveFinal ApproveAttach ApproveRemark ApproveCompDate:d";
        /// <summary>
        /// The spec opens with Selected:b, as several specs here do; b is a type letter that no
        /// typed property in these files reads. BK_TaxRate, BK_Chg_Qty and BK_AMT carry :m, the
        /// letter the row classes read as decimal.
        /// </summary>
        internal const string TB_BillReceiptForDetailAll = "Selected:b BK_WB_NO BK_NO BK_Rec_Code BK_Rec_Name BK_CcyCode BK_TaxRate:m BK_Chg_Qty:m BK_AMT:m BK_SHIP_NO BK_FROMTO "
            + "BK_CHG_WB_NO BK_CHG_WB_NO_S BK_CchId";
        /// <summary>
        /// TB_CustBookingDetailDataTable uses this spec. Its row reads BK_LINENO and BK_OLD_LINE as
        /// int and BK_ITM_PCS, BK_ITM_QTY and BK_ITM_AMT as decimal, matching the :i and :m marks
        /// here. BK_ITM_VOL and BK_ITM_VOLUME are two separate columns.
        /// </summary>
        internal const string TB_CustBookingDetail = "BK_WB_NO BK_LINENO:i BK_OLD_NO BK_OLD_LINE:i BK_PO_NO BK_INV_NO BK_PACKTYPE BK_ITM_NO BK_ITM_NAME BK_ITM_QTY:m "
            + "BK_ITM_QTY_UNIT BK_ITM_PRICE:m BK_ITM_AMT:m BK_ITM_CcyCode BK_ITM_PCS:m BK_ITM_PLT:m BK_ITM_CTN:m BK_ITM_WT:m "
            + "BK_ITM_NT:m BK_ITM_VOL:m BK_ITM_VOLUME:m BK_ITM_VALUE:m BK_ITM_VCBM:m BK_ITM_SEQ:i BK_RATE:m BK_FBA BK_DeliTo_Wh "
            + "BK_DeliTo_WhCode BK_DeliType BK_Deli_ExpreNo BK_PostCode BK_RPT_SpecList BK_RPT_VOL_WT:m BK_Remark BK_INVOICE";
        /// <summary>
        /// The TB_CustBookingInfoDataTable of both DataSetTB_CustBookingInfo and
        /// DataSet_CustPlan_Lable is built from this spec, so editing it changes both tables.
        /// Spellings are mixed, such as BK_TOT_PLT beside BK_ToT_VOL, and the row properties pass
        /// exactly these spellings to Get and Set.
        /// </summary>
        internal const string TB_CustBookingInfo = "BK_WB_NO BK_TYPE BK_Date:d BK_Old_WB_NO BK_CHG_WB_NO BK_CHG_WB_NO_S BK_OrdNo BK_BusinessType BK_BusinessType_S BK_OptSel "
            + "BK_OptSel_S BK_RP_OptSel BK_RP_OptSel_S BK_RP_NO BK_RP_NO_S BK_RP_Time_F:d BK_RP_Time_S:d BK_BillCustCode "
            + "BK_BillCustName BK_PAYMENT BK_ACCT_COMPANY BK_PriceType BK_RTCODE_F BK_RTCODE_S BK_RTNAME_F BK_RTNAME_S BK_CHGUNIT_F "
            + "BK_CHGUNIT_S BK_CHGQTY_F:m BK_CHGQTY_S:m BK_IsHigh BK_BeginCity_Name BK_EndCity_Name BK_PickAllFlag BK_DeliAllFlag "
            + "BK_Pick_Flag BK_Pick_Cust_Flag BK_Deli_Flag BK_Deli_Cust_Flag BK_INSTOCK_CODE BK_PickDateTime:d BK_DeliDateTime:d "
            + "BK_ShipperCode BK_ShipperName BK_ShipperPerson BK_ShipperTel BK_ConsigneeCode BK_ConsigneeName BK_ConsigneePerson "
            + "BK_ConsigneeTel BK_PickAddrInfo BK_PickOptInfo BK_DeliAddrInfo BK_DeliOptInfo BK_Insurance_Flag BK_InvNo_List "
            + "BK_SUM_ITM_NAME BK_TOT_PCS:m BK_TOT_PLT:m BK_TOT_CTN:m BK_TOT_QTY:m BK_TOT_QTY_UNIT BK_TOT_PackType BK_ToT_VOL:m "
            + "BK_ToT_NT:m BK_ToT_WT:m BK_ToT_VOL_WT:m BK_ToT_CHG_WT:m BK_ToT_Value:m BK_VOL_XISHU:m BK_Value_Ccy BK_RPT_STATUS "
            + "BK_RPT_TOTAL_PCS:m BK_RPT_SPECList BK_RPT_TOTAL_VOL:m BK_RPT_TOTAL_WT:m BK_RPT_TOTAL_VOL_WT:m BK_RPT_CHG_WT:m BK_Sales "
            + "BK_INOUT_CARGO_NO BK_CANGDAN_NO BK_BROKER_SEL BK_BROKER_OKFlag BK_BROKER_DateTime:d BK_BROKER_Num BK_BROKER_NO "
            + "BK_BROKER_NAME BK_BROKER_CutDateTime:d BK_Rmk BK_WB_FLAG BK_STATUS BK_OPT_COMPANY BK_SignName BK_SignDesc "
            + "BK_SignDateTime:d BK_SignRMK BK_SignStatus BK_CancelState Recorder RecordDate:d Modifier ModifyDate:d Selected:b "
            + "BK_OrderCreateDate:d BK_RPT_KRNO BK_RPT_TOTAL_PLT:m BK_RPT_TOTAL_CTN:m";
        /// <summary>
        /// This spec has nine columns. The packing dimensions and count, BK_PK_LH through
        /// BK_PK_QTY, are int, while BK_PK_VOL is decimal.
        /// </summary>
        internal const string TB_CustBookingPacking = "BK_WB_NO BK_Line:i BK_PK_TYPE BK_PLT_NO BK_PK_LH:i BK_PK_WH:i BK_PK_HH:i BK_PK_QTY:i BK_PK_VOL:m";
        /// <summary>
        /// This spec shares many TC_ names with V_CustPlan_TruckDetail_RPT, but the two lists
        /// differ in order and membership. This one opens with Selected:b and has none of the
        /// BK_RPT_ columns.
        /// </summary>
        internal const string TB_CustPlan_TruckDetail = "Selected:b TC_NO TC_WB_NO TC_WB_OptSel TC_OneTruckFlag TC_Cust_Rmk TC_WB_BusinessType TC_WB_BeginDate:d TC_WB_EndDate:d "
            + "TC_ShipperName TC_ConsigneeName TC_BeginCity_Name TC_DestCity_Name TC_InvoiceNumber TC_IN_STOCK TC_OUT_STOCK "
            + "TC_GoodsName TC_WB_KRNO TC_PCS:m TC_PLT:m TC_CTN:m TC_QTY:m TC_QTY_UNIT TC_VOL:m TC_VOL_WT:m TC_WT:m TC_NT:m TC_CHG_WT:m "
            + "TC_Value:m TC_CCY_Code TC_CD_NO TC_BK_NO TC_BK_Status TC_SPECList";
        /// <summary>
        /// The TB_CustPlan_TruckInfoDataTable of both datasets uses this spec. TC_DeliType:i is its
        /// only int column, which is why TC_DeliType is an int property. TC_Date and the two
        /// TC_Plan_ times are :d and read as DateTime.
        /// </summary>
        internal const string TB_CustPlan_TruckInfo = "TC_NO TC_TYPE TC_OPT_TYPE TC_BussinType TC_TRUCK_TYPE TC_Long_Short TC_Date:d TC_Plan_StartDateTime:d "
            + "TC_Plan_ArriveDateTime:d TC_IN_STOCK TC_OUT_STOCK TC_BeginName TC_TransName TC_EndName TC_ShipperCode TC_ShipperName "
            + "TC_ConsigneeCode TC_ConsigneeName TC_Pick_Person TC_Pick_Tel TC_Deli_Person TC_Deli_Tel TC_PickAddrInfo TC_DeliAddrInfo "
            + "TC_OPT_Info TC_OPT_CODE TC_DeliType:i TC_RP_NO TC_RTCODE TC_RTNAME TC_REC_CODE TC_CHGUNIT TC_BillCustCode "
            + "TC_BillCustName TC_STATUS TC_TOT_PCS:m BlanceMode Recorder RecordDate:d Modifier ModifyDate:d "
            + "TC_PLAN_CARTYPE TC_TOT_PLT:m TC_TOT_CTN:m TC_TOT_QTY:m TC_TOT_QTY_UNIT TC_TOT_VOL:m TC_TOT_WT:m TC_TOT_VOL_WT:m TC_TOT_CHG_WT:m "
            + "TC_InvNo_List TC_TOTAL_SUMMARY TC_HIGH_TYPE TC_Next_NO TC_PC_NO TC_REGIST_NO TC_TOT_NT:m TC_TOT_VALUE:m TC_CCY_CODE TC_RMK "
            + "TC_Trans_STOCK";
        /// <summary>
        /// The spec opens with ID:i, followed by PC_ columns. Of these, three times are :d, and the
        /// reference amounts and totals are :m.
        /// </summary>
        internal const string TB_InvitTruckInfo = "ID:i PC_NO PC_STATUS PC_InvType PC_TRUCK_TYPE PC_HIGH_TYPE PC_PLAN_CarType PC_BeginName PC_TransName PC_EndName "
            + "PC_IN_STOCK PC_OUT_STOCK PC_Plan_StartDateTime:d PC_Plan_ArriveDateTime:d PC_Infor_EndDateTime:d PC_RefMinAMT:m "
            + "PC_RefMaxAMT:m PC_AMT_CCY PC_TOT_WT:m PC_TOT_VOL:m PC_TOT_PLT:m PC_RMK Recorder RecordDate:d Modifier ModifyDate:d";
        /// <summary>
        /// Besides Selected:b and ID:i, Qmoney:m is the only decimal column. Qstatus has no letter,
        /// so it is a string.
        /// </summary>
        internal const string TB_InvitTruck_Quote = "Selected:b ID:i PC_NO QcompanyCode Qcompany Qmoney:m Qstatus Recorder RecordDate:d Modifier ModifyDate:d";
        /// <summary>
        /// DataSet_CustPlan_Lable's TB_LabelListDataTable uses this spec. Here BK_LH, BK_WH and
        /// BK_HH are :m, unlike the :i dimensions in TB_CustBookingPacking.
        /// </summary>
        internal const string TB_LabelList = "Selected:b BK_WB_NO BK_PCS:m BK_PLT:m BK_CTN:m BK_WT:m BK_Vol:m BK_Vol_WT:m BK_CARGO_ID BK_PLT_NO BK_PLT_TYPE BK_ITM_NO "
            + "BK_INNER_CTN:m BK_LH:m BK_WH:m BK_HH:m BK_Label_Status";
        /// <summary>
        /// This spec has two columns: Introduction, a string, and BK_LINENO:i.
        /// </summary>
        internal const string TB_LabelList_ForSelect = "Introduction BK_LINENO:i";
        /// <summary>
        /// BK_Date:d is the only date column. The BK_TOT_ and BK_ToT_ totals are :m, and every
        /// other column is an unmarked string.
        /// </summary>
        internal const string TB_OperateCostByWB = "BillCode PC_NO WB_No Doc_No BK_BillCustCode BK_BillCustName BK_BusinessType BK_ShipperName BK_ConsigneeName BK_Date:d "
            + "BK_InvNo_List BK_SUM_ITM_NAME BK_TOT_CTN:m BK_TOT_PCS:m BK_TOT_PLT:m BK_TOT_QTY:m BK_ToT_VOL:m BK_ToT_VOL_WT:m";
        /// <summary>
        /// Cost_Amt and Cost_Count are :m. NeedReceive and IsAuditing carry no letter, so they are
        /// string columns like the rest.
        /// </summary>
        internal const string TB_OperateCostCharge = "BillCode Doc_No CostItemCode CostItmName CostTypeName Cost_Amt:m Cost_Count:m Cost_Unit NeedReceive Opt_Addr_Name "
            + "Opt_AdminCityName Remk SuppCode SuppName Auditor IsAuditing";
        /// <summary>
        /// Total_Amt:m is the only decimal column. Opt_Date, RecordDate and ModifyDate are :d.
        /// </summary>
        internal const string TB_OperateCostMain = "Selected:b BillCode PC_NO Opt_Addr_Name Opt_Date:d Opt_Chg_Type Total_Amt:m Amt_Ccy AP_SIGN_STATUS Remark Recorder "
            + "RecordDate:d Modifier ModifyDate:d";
        /// <summary>
        /// This spec has two string columns, PC_NO and PC_WB_NO.
        /// </summary>
        internal const string TB_TransTruckDet = "PC_NO PC_WB_NO";
        /// <summary>
        /// In this spec Selected:b comes after ModifyDate:d instead of first. PC_HoldDays:i is the
        /// only int column, and the many amount and total columns are :m.
        /// </summary>
        internal const string TB_TransTruckInfo = "PC_NO PC_DATE:d PC_LONG_SHORT PC_OPT_TYPE PC_BussinType PC_TRUCK_TYPE PC_TYPE PC_HIGH_TYPE PC_BeginName PC_TransName "
            + "PC_EndName PC_IN_STOCK PC_OUT_STOCK PC_Plan_StartDateTime:d PC_Plan_ArriveDateTime:d PC_PLAN_CarType PC_StartDateTime:d "
            + "PC_ArriveDateTime:d PC_VENCODE PC_VENNAME PC_QuoteCode PC_PriceType PC_Pay_CarType PC_AMT:m PC_AMT_CCY PC_AMT_RATE:m "
            + "PC_AMT_RMB:m PC_Addi_Amt:m PC_Addi_Reason PC_Unusual_Amt:m PC_Unusual_Reason PC_Oth_Amt:m PC_Oth_Reason "
            + "PC_TOTAL_AMT_RMB:m PC_DriverLoan PC_DriverLoan_Amt:m PC_DriverLoan_Reason PC_CARTYPE PC_CAR_SYS_CODE PC_CAR_NO "
            + "PC_SJ_NAME PC_SJ_PHONE PC_OPT_Info PC_InvNo_List PC_TOTAL_SUMMARY PC_TOT_PCS:m PC_TOT_PLT:m PC_TOT_CTN:m PC_TOT_QTY:m "
            + "PC_TOT_VOL:m PC_TOT_VOL_WT:m PC_TOT_WT:m PC_TOT_NT:m PC_TOT_CHG_WT:m PC_TOT_VALUE:m PC_CCY_CODE PC_RMK PC_REGIST_NO "
            + "PC_STATUS PC_OPT_CODE PC_PickAddrInfo PC_DeliAddrInfo PC_HighTypeByVP PC_Trans_STOCK PC_NEXT_NO AP_SIGN_STATUS "
            + "AP_SIGN_NAME AP_SIGN_DATE:d AP_PERIOD AP_STATUS AP_NO VisitedState Veh_Owner_Name CarFirst CarSecond Vehicle_Manage_Type "
            + "LoanAmt:m ServiceRate:m ServiceAmt:m TiChengFee:m Total_RMB:m Total_HKD:m Total_USD:m WayB_AccountMan Recorder "
            + "RecordDate:d Modifier ModifyDate:d Selected:b PC_HoldDays:i PC_ContNo PC_INOUT_CARGO_NO PC_OperatTeam";
        /// <summary>
        /// COST_Rate and COST_AMT_RMB sit beside COST_AMT as separate :m columns. Selected:b comes
        /// last.
        /// </summary>
        internal const string TB_TransTruck_Cost = "PC_NO COST_Type COST_CODE COST_Name COST_AMT:m COST_CCY COST_Rate:m COST_AMT_RMB:m COST_RMK COST_OPT_CODE COST_WBNO "
            + "COST_SelType BeginName EndName Recorder RecordDate:d Selected:b";
        /// <summary>
        /// COST_YYMM has no letter, so it is a string. RecordDate is the only :d column.
        /// </summary>
        internal const string TB_TruckManageFee = "Car_Name COST_CODE COST_Name COST_AMT:m COST_CCY COST_Rate:m COST_AMT_RMB:m COST_RMK COST_YYMM Recorder RecordDate:d";
        /// <summary>
        /// RP_Start_Date and RP_End_Date are :d. RP_NO and RP_VEN_NAME are strings.
        /// </summary>
        internal const string TB_VenPriceMain = "RP_NO RP_Start_Date:d RP_End_Date:d RP_VEN_NAME";
        /// <summary>
        /// Selected:b is followed by eight unmarked string columns.
        /// </summary>
        internal const string TB_VenPriceRecItem = "Selected:b RP_NO RP_Addr_Code RP_Rec_Type RP_Rec_Code RP_Rec_Name RP_Rec_Unit RP_Rec_CcyCode RP_Rmk";
        /// <summary>
        /// ID:i comes last here rather than first. Repair_Money is the only :m column, and
        /// Repair_Date, RecordDate and ModifyDate are :d.
        /// </summary>
        internal const string TB_transVehicleRepair = "Landmass_Mark HongKong_Mark Vehicle_Kind Vehicle_Manage_Type Repair_Type Repair_CurrencyType Repair_Money:m "
            + "Repair_Invoice Repair_Factory Repair_Date:d Remark Operation_Company_Code Recorder RecordDate:d Modifier ModifyDate:d ID:i";
        /// <summary>
        /// With no space, this spec holds a single string column, TC_NO.
        /// </summary>
        internal const string TV_DC_Summary = "TC_NO";
        /// <summary>
        /// Bill_Year and Bill_Month carry no letter, so they are strings like the other unmarked
        /// names. The charge, money and oil card values are :m.
        /// </summary>
        internal const string T_AttemBlanceBill_ST = "Bill_BalanceCustCode Bill_BalanceCust Bill_Settlement Bill_Currency Bill_Type Bill_Year Bill_Month Bill_TransCharge:m "
            + "Bill_DriverAnotherCharge:m Bill_TransUnusualCharge:m Bill_TransAdditiveCharge:m Bill_DriverLoanCharge:m "
            + "Bill_ManagerCharge:m Bill_Money:m Bill_Remk Recorder FirstCarNumber TranOwner ValueSum:m AmerceMoney:m RecMoneyRemark "
            + "OilCardMony:m OilCardConsume:m OilCardAward:m OilCardAwardRemark AppWriteoffMoney:m AppWriteoffRemark AppCheckMoney:m";
        /// <summary>
        /// H1 through H6 are six separate :m columns. The record time is spelled RecorderDate here,
        /// not RecordDate as in the other specs.
        /// </summary>
        internal const string T_OperateCost_DP = "Selected:b DispatchingCode BusinessCode OrderCode Type Zone HappenTime:d FinishTime:d CarNo SuppCode SuppName "
            + "ShipperName ConsigneeName KR_NO Piece:m Plate:m ExpensesWeight:m AdvanceMoney:m OilCharge:m H1:m H2:m H3:m H4:m H5:m "
            + "H6:m BalanceCustomerCode BalanceCustomerName RecTheirRange RecAuditing RecAuditer RecAuditDate:d InvoiceCode InvoiceDoc "
            + "Debitnote PackingList ReceiptDoc TransDoc DocBackDate:d Recorder RecorderDate:d";
        /// <summary>
        /// T_transVehicle_InfoDataTable uses this spec, although that table registers itself as
        /// "T_TransVehicle_Info". RowID:i is the only int column.
        /// </summary>
        internal const string T_transVehicle_Info = "RowID:i Company_Code Company_Name Landmass_Mark HongKong_Mark Vehicle_Type Vehicle_Kind Vehicle_Manage_Type Driver_Name "
            + "Driver_Phone SystemState";
        /// <summary>
        /// DataSet_CustPlan_Lable's V_CustPlan_TruckDetail_RPTDataTable uses this spec. The TC_
        /// quantities and the BK_RPT_TOTAL_ figures are all :m.
        /// </summary>
        internal const string V_CustPlan_TruckDetail_RPT = "TC_NO TC_WB_NO TC_WB_BusinessType TC_WB_OptSel TC_WB_BeginDate:d TC_WB_EndDate:d TC_ShipperName "
            + "TC_ConsigneeName TC_BeginCity_Name TC_DestCity_Name TC_InvoiceNumber TC_GoodsName TC_WB_KRNO TC_IN_STOCK TC_OUT_STOCK TC_PCS:m "
            + "TC_PLT:m TC_CTN:m TC_QTY:m TC_QTY_UNIT TC_VOL:m TC_VOL_WT:m TC_WT:m TC_NT:m TC_CHG_WT:m TC_Value:m TC_CCY_Code TC_SPECList TC_CD_NO "
            + "TC_BK_NO TC_BK_Status TC_Cust_Rmk BK_RPT_STATUS BK_RPT_TOTAL_PLT:m BK_RPT_TOTAL_CTN:m BK_RPT_TOTAL_PCS:m BK_RPT_TOTAL_VOL:m "
            + "BK_RPT_TOTAL_VOL_WT:m BK_RPT_TOTAL_WT:m";
        /// <summary>
        /// SN, BK_InStockDays and BK_Chge_Days are :i. BK_In_Date, BK_Chge_Date, BK_Out_Date and
        /// BK_Out_Date2 are :d.
        /// </summary>
        internal const string V_RptCustGoodsInStockFee_Dorsalix = "SN:i Suplier BK_WB_NO BK_BillCustName BK_INV_NO BK_INV_NO2 BK_CANGDAN_NO City BK_ConsigneeName PartNo BK_In_Date:d "
            + "InQty:m BK_Chge_Date:d BK_Out_Date:d OutQty:m BK_Out_Date2:d BK_InStockDays:i BK_Chge_Days:i BK_RPT_TOTAL_PLT:m "
            + "BK_RPT_TOTAL_VOL_WT:m BK_RPT_TOTAL_WT:m BK_Chg_Rate:m Stock_Fee:m";
        /// <summary>
        /// The V_SalesPriceLine tables of both datasets use this spec. The row in
        /// DataSet_CustPlan_Lable reads RT_Code, RT_NAME, RP_Rec_Unit, RP_NO and RP_Rec_Code as
        /// strings. VolumeWeightRate:m is the only decimal column.
        /// </summary>
        internal const string V_SalesPriceLine = "RP_NO RP_Cust_Code RP_Cust_Name RP_Rec_Unit RP_Rec_Code RP_Rec_Name RT_Code RT_NAME RP_Time:d RP_OptSel RP_BusinessType "
            + "RP_SalesName RP_PickAll RP_DeliAll RP_HasHighFee VolumeWeightRate:m Cust_BalanceType";
        /// <summary>
        /// This text is identical to V_TB_AR_Info_Base. They are separate constants, so an edit to
        /// one is not carried into the other.
        /// </summary>
        internal const string V_TB_AR_Info_B0809 = "Selected:b BK_WB_NO PC_DATE:d BK_CHG_WB_NO BK_CHG_WB_NO_S PC_Rec_Code BK_CchId BK_SHIP_NO BK_FROMTO PC_IN_CarNo PC_IN_NO "
            + "PC_OUT_NO PC_Out_CarNo AR_TRUCK_STATUS AR_OPT_STATUS System_LockStatus";
        internal const string V_TB_AR_Info_Base = "Selected:b BK_WB_NO PC_DATE:d BK_CHG_WB_NO BK_CHG_WB_NO_S PC_Rec_Code BK_CchId BK_SHIP_NO BK_FROMTO PC_IN_CarNo PC_IN_NO "
            + "PC_OUT_NO PC_Out_CarNo AR_TRUCK_STATUS AR_OPT_STATUS System_LockStatus";
        /// <summary>
        /// This spec mirrors the TC_ quantity columns of V_CustPlan_TruckDetail_RPT under PC_
        /// names, with the same BK_RPT_ totals after them.
        /// </summary>
        internal const string V_TransTruckDet_RPT = "PC_NO PC_WB_NO PC_WB_OptSel PC_ShipperName PC_ConsigneeName PC_BeginCity_Name PC_DestCity_Name "
            + "PC_InvoiceNumber PC_GoodsName PC_PCS:m PC_PLT:m PC_CTN:m PC_QTY:m PC_QTY_UNIT PC_VOL:m PC_VOL_WT:m PC_WT:m PC_NT:m PC_CHG_WT:m "
            + "PC_Value:m PC_CCY_Code BK_RPT_STATUS BK_RPT_TOTAL_PLT:m BK_RPT_TOTAL_CTN:m BK_RPT_TOTAL_PCS:m BK_RPT_TOTAL_VOL:m "
            + "BK_RPT_TOTAL_VOL_WT:m BK_RPT_TOTAL_WT:m";
        /// <summary>
        /// vehicle_LineOrShort begins with a lowercase letter and is kept as written.
        /// </summary>
        internal const string V_TransTruckInfo_PayForFee = "Selected:b PC_NO PC_DATE:d PC_StartDateTime:d PC_VENCODE PC_VENNAME PC_CARTYPE PC_Pay_CarType PC_SJ_NAME PC_BeginName "
            + "PC_EndName PC_AMT:m PC_AMT_CCY PC_AMT_RATE:m PC_AMT_RMB:m PC_Addi_Amt:m PC_Addi_Reason PC_Unusual_Amt:m PC_Unusual_Reason PC_Oth_Amt:m "
            + "PC_Oth_Reason PC_DriverLoan_Amt:m PC_TOTAL_AMT_RMB:m LoanAmt:m ServiceAmt:m Total_RMB:m CarFirst CarSecond "
            + "Veh_Owner_Name Vehicle_Manage_Type vehicle_LineOrShort AP_SIGN_STATUS";
        /// <summary>
        /// V_WbGoodsTrackDataTable uses this spec. RowNo:i is followed by PC_ columns, three of
        /// them :d.
        /// </summary>
        internal const string V_WbGoodsTrack = "RowNo:i PC_NO PC_STATUS PC_TYPE PC_CARTYPE PC_CAR_NO PC_BeginName PC_TransName PC_EndName PC_StartDateTime:d "
            + "PC_TransArriveDateTime:d PC_ArriveDateTime:d PC_User";
    }
}
