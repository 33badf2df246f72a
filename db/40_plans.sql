-- Plans: car bookings (订车管理, 专车订车), pickup/delivery plans (提派安排), batch delivery, DP operating cost, in-stock checks.

-- Waybill lines of a dispatch, as the plan detail keeps them (V_TransTruckDet_RPT, batch delivery).
ALTER TABLE TB_TransTruckDet
    ADD COLUMN IF NOT EXISTS TC_NO citext,
    ADD COLUMN IF NOT EXISTS PC_WB_OptSel citext,
    ADD COLUMN IF NOT EXISTS PC_ShipperName citext,
    ADD COLUMN IF NOT EXISTS PC_ConsigneeName citext,
    ADD COLUMN IF NOT EXISTS PC_BeginCity_Name citext,
    ADD COLUMN IF NOT EXISTS PC_DestCity_Name citext,
    ADD COLUMN IF NOT EXISTS PC_InvoiceNumber citext,
    ADD COLUMN IF NOT EXISTS PC_GoodsName citext,
    ADD COLUMN IF NOT EXISTS PC_IN_STOCK citext,
    ADD COLUMN IF NOT EXISTS PC_OUT_STOCK citext,
    ADD COLUMN IF NOT EXISTS PC_PCS numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_PLT numeric(18,0) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_CTN numeric(18,0) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_QTY numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_QTY_UNIT citext,
    ADD COLUMN IF NOT EXISTS PC_VOL numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_VOL_WT numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_WT numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_NT numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_CHG_WT numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_Value numeric(18,4) DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PC_CCY_Code citext;

-- The labels (pallets, cartons) of a waybill that a pickup or delivery plan takes.
CREATE TABLE TB_CustPlan_TruckLabel (
    TC_NO citext NOT NULL,
    BK_WB_NO citext,
    BK_PCS numeric(18,0) DEFAULT 0,
    BK_PLT numeric(18,0) DEFAULT 0,
    BK_CTN numeric(18,0) DEFAULT 0,
    BK_WT numeric(18,4) DEFAULT 0,
    BK_Vol numeric(18,4) DEFAULT 0,
    BK_Vol_WT numeric(18,4) DEFAULT 0,
    BK_CARGO_ID citext,
    BK_PLT_NO citext,
    BK_PLT_TYPE citext,
    BK_ITM_NO citext,
    BK_INNER_CTN numeric(18,0) DEFAULT 0,
    BK_LH numeric(18,4) DEFAULT 0,
    BK_WH numeric(18,4) DEFAULT 0,
    BK_HH numeric(18,4) DEFAULT 0,
    BK_Label_Status citext
);

-- Warehouse in/out records: a dispatch that has left the warehouse has BK_InOut_No 'Out-'+PC_NO.
CREATE TABLE IF NOT EXISTS TB_StockInOut (
    BK_InOut_No citext,
    BK_WB_NO citext,
    BK_STOCK_CODE citext,
    Recorder citext,
    RecordDate timestamp DEFAULT getdate()
);

-- Receivable charges entered for a dispatch (checked before a booking is deleted).
CREATE TABLE IF NOT EXISTS TB_CustBookingChargeForManual (PC_NO citext, BK_WB_NO citext, Recorder citext, RecordDate timestamp DEFAULT getdate());
CREATE TABLE TB_CustBookingChargeForConfirm (PC_NO citext, BK_WB_NO citext, BK_NO citext, AR_SIGN_DATE timestamp, Recorder citext,
    RecordDate timestamp DEFAULT getdate());

CREATE VIEW V_CustPlan_TruckDetail_RPT AS
SELECT d.*, b.BK_RPT_STATUS, b.BK_RPT_TOTAL_PLT, b.BK_RPT_TOTAL_CTN, b.BK_RPT_TOTAL_PCS, b.BK_RPT_TOTAL_VOL,
    b.BK_RPT_TOTAL_VOL_WT, b.BK_RPT_TOTAL_WT
FROM TB_CustPlan_TruckDetail d LEFT JOIN TB_CustBookingInfo b ON b.BK_WB_NO = d.TC_WB_NO;

CREATE VIEW V_TransTruckDet_RPT AS
SELECT d.*, b.BK_RPT_STATUS, b.BK_RPT_TOTAL_PLT, b.BK_RPT_TOTAL_CTN, b.BK_RPT_TOTAL_PCS, b.BK_RPT_TOTAL_VOL,
    b.BK_RPT_TOTAL_VOL_WT, b.BK_RPT_TOTAL_WT
FROM TB_TransTruckDet d LEFT JOIN TB_CustBookingInfo b ON b.BK_WB_NO = d.PC_WB_NO;

-- Attachments kept by the web service's file calls (UploadFileM / DeleteFileM), listed by the screens' attachment columns (入仓登记).
CREATE TABLE IF NOT EXISTS TB_AttachFileInfo (F_Class citext, F_Key citext, F_Key2 citext, F_Name citext, F_Type citext, Recorder citext,
    RecordDate timestamp DEFAULT getdate());
