-- Waybills: the base data their screens pick from (customers, contacts, addresses, units, vehicle types, rates),
-- the sales quotes behind V_SalesPriceLine, web orders, stock and the goods track view.

-- 客户（Cust_BalanceType 客户类别：结算客户可在委托客户中选；Cust_PayType 付款方式，报价视图交给运单的付款类型）
CREATE TABLE T_custExisting (
    Cust_Code citext PRIMARY KEY,
    Cust_Name citext NOT NULL DEFAULT '',
    Cust_Name_Eng citext NOT NULL DEFAULT '',
    Cust_Address citext NOT NULL DEFAULT '',
    Cust_BalanceType citext NOT NULL DEFAULT '结算客户',
    Cust_PayType citext NOT NULL DEFAULT '月结',
    IsDelete citext NOT NULL DEFAULT 'N',
    System_State citext NOT NULL DEFAULT 'Y',
    RepeatIsAuditing citext NOT NULL DEFAULT 'Y'
);

-- 客户联系人
CREATE TABLE T_custExisting_Linkman (
    Cust_Code citext NOT NULL,
    Linkman_Name citext NOT NULL,
    Link_Phone citext NOT NULL DEFAULT '',
    Link_Address citext NOT NULL DEFAULT '',
    PRIMARY KEY (Cust_Code, Linkman_Name)
);

-- 结算客户与业务员
CREATE TABLE T_BalanceCustRelation (
    Cust_Code citext NOT NULL,
    User_Name citext NOT NULL,
    PRIMARY KEY (Cust_Code, User_Name)
);

-- 地址（城市 LevelNumber=2，其下的区、点 AdminCode 指向上级）
CREATE TABLE TB_BaseAddressInfo (
    Addr_Code citext PRIMARY KEY,
    Addr_Name citext NOT NULL DEFAULT '',
    City_CodeName citext,
    CityName citext,
    AdminCode citext,
    NUM_CODE citext,
    STK_Code citext,
    LevelNumber int NOT NULL DEFAULT 2,
    Sort_Num int NOT NULL DEFAULT 0,
    BussinArea citext
);

CREATE TABLE T_baseTrans_Type (
    Trans_Model citext PRIMARY KEY,
    Trans_Style int NOT NULL DEFAULT 0
);

CREATE TABLE TB_BaseUOM (
    UOM_CODE citext PRIMARY KEY,
    UOM_TYPE citext NOT NULL DEFAULT 'R',
    UOM_ORDER int NOT NULL DEFAULT 0
);

-- 汇率 (Rate_Date 'yyyy-MM')
CREATE TABLE T_baseBalanceExchange_Rate (
    Contract_Currency citext NOT NULL,
    Balance_Currency citext NOT NULL,
    Rate_Date citext NOT NULL,
    Exchange_Rate numeric(18,6) NOT NULL DEFAULT 1,
    PRIMARY KEY (Contract_Currency, Balance_Currency, Rate_Date)
);

-- 销售报价：报价单与其线路收费项目；V_SalesPriceLine 只列有效期内的报价
CREATE TABLE TB_SalesPriceMain (
    RP_NO citext PRIMARY KEY,
    RP_Cust_Code citext NOT NULL,
    RP_BusinessType citext NOT NULL DEFAULT '',
    RP_OptSel citext NOT NULL DEFAULT '',
    RP_SalesName citext NOT NULL DEFAULT '',
    RP_PickAll citext NOT NULL DEFAULT 'N',
    RP_DeliAll citext NOT NULL DEFAULT 'N',
    VolumeWeightRate numeric(18,4) NOT NULL DEFAULT 0,
    RP_Time timestamp DEFAULT getdate(),
    RP_Start_Date timestamp NOT NULL,
    RP_End_Date timestamp NOT NULL
);

CREATE TABLE TB_SalesPriceLine (
    RP_NO citext NOT NULL,
    RT_Code citext NOT NULL,
    RT_NAME citext NOT NULL DEFAULT '',
    RP_Rec_Code citext NOT NULL,
    RP_Rec_Name citext NOT NULL DEFAULT '',
    RP_Rec_Unit citext NOT NULL DEFAULT '',
    RP_HasHighFee citext NOT NULL DEFAULT 'N',
    PRIMARY KEY (RP_NO, RT_Code, RP_Rec_Code)
);

CREATE VIEW V_SalesPriceLine AS
SELECT m.RP_NO, m.RP_Cust_Code, c.Cust_Name AS RP_Cust_Name, c.Cust_Name_Eng, c.Cust_PayType AS Cust_BalanceType,
    l.RP_Rec_Unit, l.RP_Rec_Code, l.RP_Rec_Name, l.RT_Code, l.RT_NAME, m.RP_Time, m.RP_OptSel, m.RP_BusinessType,
    m.RP_SalesName, m.RP_PickAll, m.RP_DeliAll, l.RP_HasHighFee, m.VolumeWeightRate
FROM TB_SalesPriceMain m
    JOIN TB_SalesPriceLine l ON l.RP_NO = m.RP_NO
    JOIN T_custExisting c ON c.Cust_Code = m.RP_Cust_Code
WHERE getdate() >= m.RP_Start_Date AND getdate() < m.RP_End_Date + interval '1 day';

-- 网上订单（客户在网上填写）；BK_WB_NO 为转成的运单
CREATE TABLE TB_CustOrderInfo (
    BK_OrdNo citext PRIMARY KEY,
    BK_Date timestamp DEFAULT getdate(),
    BK_BillCustCode citext, BK_BillCustName citext,
    BK_ShipperCode citext, BK_ShipperName citext, BK_ShipperPerson citext, BK_ShipperTel citext, BK_PickAddrInfo citext,
    BK_ConsigneeCode citext, BK_ConsigneeName citext, BK_ConsigneePerson citext, BK_ConsigneeTel citext, BK_DeliAddrInfo citext,
    BK_PickDateTime timestamp, BK_DeliDateTime timestamp, BK_BeginCity_Name citext, BK_EndCity_Name citext,
    BK_SUM_ITM_NAME citext, BK_TOT_PLT numeric(18,0) DEFAULT 0, BK_TOT_CTN numeric(18,0) DEFAULT 0, BK_TOT_QTY numeric(18,4) DEFAULT 0,
    BK_ToT_VOL numeric(18,4) DEFAULT 0, BK_ToT_WT numeric(18,4) DEFAULT 0, BK_ToT_NT numeric(18,4) DEFAULT 0,
    BK_Rmk citext, BK_WB_NO citext, Recorder citext, RecordDate timestamp DEFAULT getdate()
);

CREATE TABLE TB_CustOrderDetail (
    BK_OrdNo citext NOT NULL,
    BK_LINENO int NOT NULL,
    BK_INV_NO citext, BK_PO_NO citext, BK_ITM_NO citext, BK_ITM_NAME citext,
    BK_ITM_QTY numeric(18,4) DEFAULT 0, BK_ITM_QTY_UNIT citext,
    PRIMARY KEY (BK_OrdNo, BK_LINENO)
);

-- 库存（入库的运单货物）
CREATE TABLE TB_StockMBA (
    BK_STOCK_CODE citext NOT NULL,
    BK_WB_NO citext NOT NULL,
    BK_LINENO int NOT NULL DEFAULT 1,
    BK_CUST_CODE citext,
    BK_INV_NO citext, BK_ITM_NO citext, BK_ITM_NAME citext,
    BK_ITM_PLT numeric(18,0) DEFAULT 0,
    BK_IN_DateTime timestamp DEFAULT getdate(),
    BK_TOTAL_CTN numeric(18,0) DEFAULT 0, BK_TOTAL_NT numeric(18,4) DEFAULT 0, BK_TOTAL_PLT numeric(18,0) DEFAULT 0,
    BK_TOTAL_QTY_UNIT numeric(18,4) DEFAULT 0, BK_TOTAL_VOL numeric(18,4) DEFAULT 0, BK_TOTAL_WT numeric(18,4) DEFAULT 0,
    PRIMARY KEY (BK_STOCK_CODE, BK_WB_NO, BK_LINENO)
);

-- 运单轨迹：运单所在的各派车单（PC_WB_NO 供查询）
ALTER TABLE TB_TransTruckInfo ADD COLUMN IF NOT EXISTS PC_TransArriveDateTime timestamp;
CREATE VIEW V_WbGoodsTrack AS
SELECT CAST(row_number() OVER (PARTITION BY d.PC_WB_NO ORDER BY t.PC_DATE, t.PC_NO) AS int) AS RowNo, d.PC_WB_NO,
    t.PC_NO, t.PC_STATUS, t.PC_TYPE, t.PC_CARTYPE, t.PC_CAR_NO, t.PC_BeginName, t.PC_TransName, t.PC_EndName,
    t.PC_StartDateTime, t.PC_TransArriveDateTime, t.PC_ArriveDateTime, t.Recorder AS PC_User
FROM TB_TransTruckDet d JOIN TB_TransTruckInfo t ON t.PC_NO = d.PC_NO;

-- 客户的提货须知（按结算客户、发货人、收货人；'*' 或空为任意）
CREATE TABLE TB_MessageReplyInfo (
    ID serial PRIMARY KEY,
    MR_BillCustCode citext NOT NULL,
    MR_ShipperCode citext,
    MR_ConsigneeCode citext,
    MR_MailInfo citext NOT NULL DEFAULT ''
);

-- 装箱规格为整数（长宽高 cm、件数），客户端按整数计算体积
ALTER TABLE TB_CustBookingPacking ALTER COLUMN BK_PK_LH TYPE int, ALTER COLUMN BK_PK_WH TYPE int, ALTER COLUMN BK_PK_HH TYPE int, ALTER COLUMN BK_PK_QTY TYPE int;
