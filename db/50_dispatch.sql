-- Dispatch (派车), load planning (配载), supplier inquiry (网上询价), truck costs, own vehicles and their repairs:
-- the base tables these jobs read, the load-plan summary view, the repair record key and the base rows a new user needs.
CREATE TABLE IF NOT EXISTS TB_BaseCostItemInfo (
    CostCode citext,
    CostName citext,
    CostType citext,
    CostCcyCode citext,
    CostActType citext,
    PRIMARY KEY (CostCode, CostActType)
);

CREATE TABLE IF NOT EXISTS T_TransCompany_Info (
    Company_Code citext PRIMARY KEY,
    Company_Short citext,
    Company_Name citext,
    System_State citext
);

CREATE TABLE IF NOT EXISTS T_baseTrans_Type (
    Trans_Model citext PRIMARY KEY,
    Trans_Style int
);

CREATE TABLE IF NOT EXISTS T_baseBalanceExchange_Rate (
    Contract_Currency citext,
    Balance_Currency citext,
    Rate_Date citext,
    Exchange_Rate numeric(18,6) DEFAULT 0
);

ALTER TABLE TB_transVehicleRepair ADD COLUMN IF NOT EXISTS ID serial PRIMARY KEY;
-- 司机借款标志：费用窗口写 Y / N
ALTER TABLE TB_TransTruckInfo ALTER COLUMN PC_DriverLoan DROP DEFAULT, ALTER COLUMN PC_DriverLoan TYPE citext;

-- 配载汇总：每张计划一行，含票数与合计
CREATE VIEW TV_DC_Summary AS
SELECT m.TC_NO, m.TC_Date, m.TC_IN_STOCK, m.TC_OUT_STOCK, m.TC_BeginName, m.TC_EndName, m.TC_PC_NO,
    COUNT(dtl.TC_WB_NO) AS TC_WB_Count, SUM(dtl.TC_PCS) AS TC_PCS, SUM(dtl.TC_WT) AS TC_WT, SUM(dtl.TC_VOL) AS TC_VOL
FROM TB_CustPlan_TruckInfo m LEFT JOIN TB_CustPlan_TruckDetail dtl ON dtl.TC_NO = m.TC_NO
GROUP BY m.TC_NO, m.TC_Date, m.TC_IN_STOCK, m.TC_OUT_STOCK, m.TC_BeginName, m.TC_EndName, m.TC_PC_NO;

-- 费用项目：CostType 1 补贴、2 异常、3 代垫、6 借款；CostActType C 国内车、H 中港车
INSERT INTO TB_BaseCostItemInfo VALUES
    ('A01', '过路费补贴', '1', 'RMB', 'C'), ('A02', '等候费', '1', 'RMB', 'C'),
    ('U01', '压车费', '2', 'RMB', 'C'), ('O01', '代垫装卸费', '3', 'RMB', 'C'), ('B01', '司机借款', '6', 'RMB', 'C'),
    ('A01', '过路费补贴', '1', 'HKD', 'H'), ('U01', '压车费', '2', 'HKD', 'H'), ('O01', '代垫装卸费', '3', 'HKD', 'H'),
    ('B01', '司机借款', '6', 'HKD', 'H')
ON CONFLICT DO NOTHING;
INSERT INTO T_TransCompany_Info VALUES ('V001', '顺达运输', '深圳顺达运输有限公司', 'Y'), ('evnenex', '自有车队', 'evnenex 自有车队', 'Y')
ON CONFLICT DO NOTHING;
INSERT INTO T_baseTrans_Type VALUES ('5吨车', 1), ('10吨车', 2), ('40尺柜车', 3) ON CONFLICT DO NOTHING;
INSERT INTO T_baseBalanceExchange_Rate VALUES ('港币', '人民币', '2000-01', 0.9);
INSERT INTO T_transVehicle_Info (Company_Code, Company_Name, Landmass_Mark, HongKong_Mark, Vehicle_Type, Vehicle_Kind, Vehicle_Manage_Type,
    Driver_Name, Driver_Phone, SystemState) VALUES
    ('evnenex', 'evnenex 自有车队', '粤B12345', 'HK1234', '10吨车', '厢式车', '自营车', '李师傅', '13800000000', 'Y');
