-- Payables, driver loans and receivables (结算中心): the freight payables view, truck management fees, the monthly
-- statements of affiliated trucks, the driver-loan audit view, and the receivable status, freight and views of waybills.

-- 应付运输费用：派车单，加上车辆的长途/短驳（车辆资料按大陆车牌对应第一车牌）
ALTER TABLE T_transVehicle_Info ADD COLUMN IF NOT EXISTS vehicle_LineOrShort citext;
-- 出车借款审批：借款的审核状态记在派车单上（LoanAmt/ServiceRate/ServiceAmt 已有）
ALTER TABLE TB_TransTruckInfo ADD COLUMN IF NOT EXISTS Loan_AuditState citext DEFAULT 'N';
ALTER TABLE TB_TransTruckInfo ADD COLUMN IF NOT EXISTS Loan_Auditor citext;
ALTER TABLE TB_TransTruckInfo ADD COLUMN IF NOT EXISTS Loan_AuditDate timestamp;

-- 合计(不含借款) Total_RMB/HKD/USD：各币种的运费，加该币种的补贴(1)、异常(2)、代垫(3)费用
CREATE VIEW V_TransTruckInfo_PayForFee AS
SELECT t.*,
    (SELECT v.vehicle_LineOrShort FROM T_transVehicle_Info v WHERE v.Landmass_Mark = t.CarFirst ORDER BY v.RowID LIMIT 1) AS vehicle_LineOrShort,
    s.Total_RMB, s.Total_HKD, s.Total_USD
FROM TB_TransTruckInfo t
    CROSS JOIN LATERAL (SELECT SUM(CASE WHEN a.ccy = 'RMB' THEN a.amt ELSE 0.0000 END) AS Total_RMB,
        SUM(CASE WHEN a.ccy = 'HKD' THEN a.amt ELSE 0.0000 END) AS Total_HKD, SUM(CASE WHEN a.ccy = 'USD' THEN a.amt ELSE 0.0000 END) AS Total_USD
        FROM (SELECT t.PC_AMT_CCY AS ccy, t.PC_AMT AS amt UNION ALL SELECT c.COST_CCY, c.COST_AMT FROM TB_TransTruck_Cost c
            WHERE c.PC_NO = t.PC_NO AND c.COST_Type IN ('1','2','3')) a) s;

CREATE VIEW V_LoansAudit AS
SELECT false AS Selected, isnull(Loan_AuditState, 'N') AS AuditState, Loan_Auditor AS Auditor, Loan_AuditDate AS AuditDate,
    LoanAmt, ServiceRate, ServiceAmt, isnull(AP_STATUS, 'N') AS PC_Bill_Flag, PC_NO, PC_DATE, PC_TRUCK_TYPE, PC_TYPE,
    PC_DriverLoan_Amt, PC_DriverLoan_Reason, PC_Plan_StartDateTime, PC_Plan_ArriveDateTime, PC_StartDateTime, PC_ArriveDateTime,
    PC_VENCODE, PC_VENNAME, PC_CAR_NO, PC_SJ_NAME, PC_Pay_CarType, PC_BeginName, PC_TransName, PC_EndName,
    PC_AMT, PC_AMT_CCY, PC_TOTAL_AMT_RMB, PC_TOTAL_SUMMARY
FROM TB_TransTruckInfo
WHERE PC_DriverLoan_Amt > 0;

-- 对账单：T_AttemBlanceBill 每车每月一张（生成前按车牌、年、月检查），T_AttemBlanceBill_ST 为挂靠车账单的计算明细
CREATE SEQUENCE T_AttemBlanceBill_Seq;
CREATE TABLE T_AttemBlanceBill (
    Bill_No citext PRIMARY KEY DEFAULT 'ZD' || lpad(nextval('T_AttemBlanceBill_Seq')::text, 8, '0'),
    Bill_BalanceCustCode citext,
    Bill_BalanceCust citext,
    Bill_Settlement citext,
    Bill_Currency citext,
    Bill_Type citext,
    Bill_Year citext,
    Bill_Month citext,
    FirstCarNumber citext,
    Bill_Money numeric(18,4) DEFAULT 0,
    Bill_Remk citext,
    Recorder citext,
    RecordDate timestamp DEFAULT getdate()
);

CREATE TABLE T_AttemBlanceBill_ST (
    Bill_No citext PRIMARY KEY,
    Bill_BalanceCustCode citext,
    Bill_BalanceCust citext,
    Bill_Settlement citext,
    Bill_Currency citext,
    Bill_Type citext,
    Bill_Year citext,
    Bill_Month citext,
    Bill_TransCharge numeric(18,4) DEFAULT 0,
    Bill_DriverAnotherCharge numeric(18,4) DEFAULT 0,
    Bill_TransUnusualCharge numeric(18,4) DEFAULT 0,
    Bill_TransAdditiveCharge numeric(18,4) DEFAULT 0,
    Bill_DriverLoanCharge numeric(18,4) DEFAULT 0,
    Bill_ManagerCharge numeric(18,4) DEFAULT 0,
    Bill_Money numeric(18,4) DEFAULT 0,
    Bill_Remk citext,
    Recorder citext,
    FirstCarNumber citext,
    TranOwner citext,
    ValueSum numeric(18,4) DEFAULT 0,
    AmerceMoney numeric(18,4) DEFAULT 0,
    RecMoneyRemark citext,
    OilCardMony numeric(18,4) DEFAULT 0,
    OilCardConsume numeric(18,4) DEFAULT 0,
    OilCardAward numeric(18,4) DEFAULT 0,
    OilCardAwardRemark citext,
    AppWriteoffMoney numeric(18,4) DEFAULT 0,
    AppWriteoffRemark citext,
    AppCheckMoney numeric(18,4) DEFAULT 0
);

-- 应收：每张运单一行审核状态与一行运费（运单建立时一并建立），费用明细由运费计算程序写入 TB_BillReceiptForDetailAll
ALTER TABLE TB_BillReceiptForDetailAll ADD COLUMN IF NOT EXISTS BK_BusinessType citext;
ALTER TABLE TB_BillReceiptForDetailAll ADD COLUMN IF NOT EXISTS BK_BusinessType_S citext;

CREATE TABLE TB_CustBookingSignStatus (
    BK_WB_NO citext PRIMARY KEY,
    AR_TRUCK_STATUS citext DEFAULT 'N',
    AR_TRUCK_NAME citext,
    AR_TRUCK_DATE timestamp,
    AR_UnTRUCK_NAME citext,
    AR_UnTRUCK_DATE timestamp,
    AR_OPT_STATUS citext DEFAULT 'N',
    AR_OPT_NAME citext,
    AR_OPT_DATE timestamp,
    AR_UnOPT_NAME citext,
    AR_UnOPT_DATE timestamp,
    CUST_TRUCKIN_STATUS citext DEFAULT 'N',
    CUST_TRUCKOUT_STATUS citext DEFAULT 'N',
    CUST_OPT_STATUS citext DEFAULT 'N',
    System_LockStatus citext DEFAULT 'Y',
    System_LockDate timestamp
);

CREATE TABLE TB_BillReceiptForTruck (
    BK_WB_NO citext PRIMARY KEY,
    AR_PERIOD citext,
    BK_AR_Status citext DEFAULT 'N',
    BK_SettUserName citext,
    TINF_AMT numeric(18,4) DEFAULT 0,
    TINS_AMT numeric(18,4) DEFAULT 0
);

-- 客服录入的费用（运费审核前比对录入日期）：TB_CustBookingChargeForConfirm, in 40_plans.sql

-- 结算客户与财务人员：User_Name 为空的客户人人可见
CREATE FUNCTION F_TB_CustBookingInfo_AR() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO TB_CustBookingSignStatus (BK_WB_NO) VALUES (NEW.BK_WB_NO) ON CONFLICT DO NOTHING;
    INSERT INTO TB_BillReceiptForTruck (BK_WB_NO) VALUES (NEW.BK_WB_NO) ON CONFLICT DO NOTHING;
    IF NEW.BK_BillCustCode IS NOT NULL AND NOT EXISTS (SELECT 1 FROM T_BalanceCustRelation WHERE Cust_Code = NEW.BK_BillCustCode) THEN
        INSERT INTO T_BalanceCustRelation (Cust_Code, User_Name) VALUES (NEW.BK_BillCustCode, '');
    END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER T_TB_CustBookingInfo_AR AFTER INSERT ON TB_CustBookingInfo FOR EACH ROW EXECUTE FUNCTION F_TB_CustBookingInfo_AR();

-- 应收运费：运单、审核状态、运费，及运单的第一张（提货）和最后一张（送货）派车单
CREATE VIEW V_TB_AR_Info_Base AS
SELECT false AS Selected, b.BK_WB_NO, b.BK_Date AS PC_DATE, b.BK_PickDateTime AS Pick,
    isnull(b.BK_CHG_WB_NO, b.BK_WB_NO) AS BK_CHG_WB_NO, b.BK_CHG_WB_NO_S, isnull(b.BK_CHG_WB_NO, b.BK_WB_NO) AS BK_CHG_WB_NO_F,
    b.BK_BillCustCode AS BK_BillCode, b.BK_BillCustName AS BK_BillName, b.BK_RTNAME_F, b.BK_RTNAME_S, b.BK_CHGUNIT_F, b.BK_CHGUNIT_S,
    b.BK_RP_Time_F, b.BK_RP_Time_S, b.BK_RP_OptSel, b.BK_RP_OptSel_S, b.BK_BusinessType, b.BK_BusinessType_S,
    b.BK_Pick_Cust_Flag, b.BK_Deli_Cust_Flag, b.BK_TOT_PCS, b.BK_Sales, b.Recorder,
    NULL::citext AS PC_Rec_Code, NULL::citext AS BK_CchId, NULL::citext AS BK_SHIP_NO, NULL::citext AS BK_FROMTO,
    NULL::citext AS BK_BKD_NO_Q, NULL::citext AS BK_BKD_NO_R,
    pin.PC_NO AS PC_IN_NO, pin.PC_CAR_NO AS PC_IN_CarNo, pout.PC_NO AS PC_OUT_NO, pout.PC_CAR_NO AS PC_Out_CarNo,
    r.AR_PERIOD, r.BK_AR_Status, r.BK_SettUserName, r.TINF_AMT, r.TINS_AMT,
    s.AR_TRUCK_STATUS, s.AR_TRUCK_NAME, s.AR_TRUCK_DATE, s.AR_UnTRUCK_NAME, s.AR_UnTRUCK_DATE,
    s.AR_OPT_STATUS, s.AR_OPT_NAME, s.AR_OPT_DATE, s.AR_UnOPT_NAME, s.AR_UnOPT_DATE,
    s.CUST_TRUCKIN_STATUS, s.CUST_TRUCKOUT_STATUS, s.CUST_OPT_STATUS, s.System_LockStatus, s.System_LockDate
FROM TB_CustBookingInfo b
    JOIN TB_CustBookingSignStatus s ON s.BK_WB_NO = b.BK_WB_NO
    JOIN TB_BillReceiptForTruck r ON r.BK_WB_NO = b.BK_WB_NO
    LEFT JOIN LATERAL (SELECT t.PC_NO, t.PC_CAR_NO FROM TB_TransTruckDet d JOIN TB_TransTruckInfo t ON t.PC_NO = d.PC_NO
        WHERE d.PC_WB_NO = b.BK_WB_NO ORDER BY t.PC_NO LIMIT 1) pin ON true
    LEFT JOIN LATERAL (SELECT t.PC_NO, t.PC_CAR_NO FROM TB_TransTruckDet d JOIN TB_TransTruckInfo t ON t.PC_NO = d.PC_NO
        WHERE d.PC_WB_NO = b.BK_WB_NO ORDER BY t.PC_NO DESC LIMIT 1) pout ON true;

-- 海/空运应收：海运(B08)、空运(B09)运单，每个收费项目一行（明细按 PC_Rec_Code、BK_CchId 归入）
CREATE VIEW V_TB_AR_Info_B0809 AS
SELECT a.Selected, a.BK_WB_NO, a.PC_DATE, a.Pick, a.BK_CHG_WB_NO, a.BK_CHG_WB_NO_S, a.BK_CHG_WB_NO_F, a.BK_BillCode, a.BK_BillName,
    a.BK_RTNAME_F, a.BK_RTNAME_S, a.BK_CHGUNIT_F, a.BK_CHGUNIT_S, a.BK_RP_Time_F, a.BK_RP_Time_S, a.BK_RP_OptSel, a.BK_RP_OptSel_S,
    a.BK_BusinessType, a.BK_BusinessType_S, a.BK_Pick_Cust_Flag, a.BK_Deli_Cust_Flag, a.BK_TOT_PCS, a.BK_Sales, a.Recorder,
    d.BK_Rec_Code AS PC_Rec_Code, d.BK_CchId, d.BK_SHIP_NO, d.BK_FROMTO, a.BK_BKD_NO_Q, a.BK_BKD_NO_R,
    a.PC_IN_NO, a.PC_IN_CarNo, a.PC_OUT_NO, a.PC_Out_CarNo, a.AR_PERIOD, a.BK_AR_Status, a.BK_SettUserName, a.TINF_AMT, a.TINS_AMT,
    a.AR_TRUCK_STATUS, a.AR_TRUCK_NAME, a.AR_TRUCK_DATE, a.AR_UnTRUCK_NAME, a.AR_UnTRUCK_DATE,
    a.AR_OPT_STATUS, a.AR_OPT_NAME, a.AR_OPT_DATE, a.AR_UnOPT_NAME, a.AR_UnOPT_DATE,
    a.CUST_TRUCKIN_STATUS, a.CUST_TRUCKOUT_STATUS, a.CUST_OPT_STATUS, a.System_LockStatus, a.System_LockDate
FROM V_TB_AR_Info_Base a
    LEFT JOIN (SELECT DISTINCT BK_WB_NO, BK_Rec_Code, BK_CchId, BK_SHIP_NO, BK_FROMTO FROM TB_BillReceiptForDetailAll) d ON d.BK_WB_NO = a.BK_WB_NO
WHERE a.BK_BusinessType ILIKE 'B08%' OR a.BK_BusinessType ILIKE 'B09%' OR a.BK_BusinessType_S ILIKE 'B08%' OR a.BK_BusinessType_S ILIKE 'B09%';
