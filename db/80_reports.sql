-- Reports (日报查询, 报表分析): the views the report screens read, built on the waybills, dispatch orders and receivables
-- that the other screens write, the city tree's provinces and cities and the D-term customers' stock fee rates (no screen fills them).

-- 城市树：地址代码-名称（与运单起止城市 BK_BeginCity_Name 同形）
ALTER TABLE TB_BaseAddressInfo ADD COLUMN IF NOT EXISTS Addr_CodeName citext GENERATED ALWAYS AS (Addr_Code::text || '-' || Addr_Name::text) STORED;
INSERT INTO TB_BaseAddressInfo (Addr_Code, Addr_Name, City_CodeName, CityName, AdminCode, LevelNumber, Sort_Num, BussinArea) VALUES
    ('GD', '广东省', NULL, NULL, 'CN', 1, 1, '华南地区'),
    ('DGN', '东莞', 'DGN-东莞', '东莞', 'GD', 2, 2, '华南地区'),
    ('HK', '香港特区', NULL, NULL, 'CN', 1, 3, '台港澳地区'),
    ('SHA', '上海', 'SHA-上海', '上海', 'CN', 1, 1, '华东地区'),
    ('JS', '江苏省', NULL, NULL, 'CN', 1, 2, '华东地区'),
    ('SUZ', '苏州', 'SUZ-苏州', '苏州', 'JS', 2, 3, '华东地区');

-- 海空运业务：海运/空运运单的应收、成本（所在派车单运费按票分摊）、毛利与应收审核状态
CREATE VIEW TB_SeaAirData AS
SELECT b.BK_WB_NO, b.BK_BillCustName AS BK_CustName, b.BK_Date AS ATD_DATE, isnull(tr.ContNo, b.BK_WB_NO) AS TR_CONT_NO,
    b.BK_BusinessType, b.BK_BusinessType_S, ar.Amt AS Total_AR_RMB, isnull(tr.Cost, 0) AS Total_Cost, ar.Amt - isnull(tr.Cost, 0) AS Total_ProFit,
    CASE WHEN s.AR_OPT_STATUS = 'Y' OR s.AR_TRUCK_STATUS = 'Y' THEN 'Y' ELSE 'N' END AS AR_Status
FROM TB_CustBookingInfo b
    LEFT JOIN TB_CustBookingSignStatus s ON s.BK_WB_NO = b.BK_WB_NO
    CROSS JOIN LATERAL (SELECT isnull(SUM(a.BK_AMT), 0) AS Amt FROM TB_BillReceiptForDetailAll a WHERE a.BK_WB_NO = b.BK_WB_NO) ar
    LEFT JOIN LATERAL (SELECT MAX(t.PC_ContNo) AS ContNo,
            SUM(t.PC_TOTAL_AMT_RMB / (SELECT COUNT(*) FROM TB_TransTruckDet n WHERE n.PC_NO = t.PC_NO)) AS Cost
        FROM TB_TransTruckDet d JOIN TB_TransTruckInfo t ON t.PC_NO = d.PC_NO WHERE d.PC_WB_NO = b.BK_WB_NO) tr ON true
WHERE isnull(b.BK_STATUS, '') <> 'D';

-- 干线出货：未装上派车单的运单，按提货日（无则开单日）
CREATE VIEW V_RptGoodsSummary_Base AS
SELECT isnull(b.BK_PickDateTime, b.BK_Date) AS _Date, fa.BussinArea AS Bussin_Frm, ta.BussinArea AS Bussin_To,
    b.BK_BeginCity_Name AS Frm_City, b.BK_EndCity_Name AS To_City, b.BK_WB_NO AS Wb, b.BK_BillCustName AS CustName,
    b.BK_BeginCity_Name AS CurrCity, b.BK_TOT_PLT AS Plt, b.BK_ToT_VOL AS Vol, b.BK_ToT_WT AS Wt, b.Recorder
FROM TB_CustBookingInfo b
    LEFT JOIN TB_BaseAddressInfo fa ON fa.Addr_CodeName = b.BK_BeginCity_Name
    LEFT JOIN TB_BaseAddressInfo ta ON ta.Addr_CodeName = b.BK_EndCity_Name
WHERE isnull(b.BK_STATUS, '') <> 'D' AND NOT EXISTS (SELECT 1 FROM TB_TransTruckDet d WHERE d.PC_WB_NO = b.BK_WB_NO);

-- D条款客户的仓储费率（免费天数、每板每天费率）：由公司的其他程序维护，此处预置一行
CREATE TABLE TB_CustStockFeeRate (
    Cust_Code citext PRIMARY KEY,
    Free_Days int NOT NULL DEFAULT 0,
    Chg_Rate numeric(18,4) DEFAULT 0
);
INSERT INTO TB_CustStockFeeRate VALUES ('C0001', 7, 5);

-- D条款货物存仓：D条款客户运单的每行货物；入仓 = 开单日，出仓 = 所在派车单的发车时间，计费天数 = 存仓天数 - 免费天数
CREATE VIEW V_RptCustGoodsInStockFee_Dorsalix AS
SELECT x.*, x.BK_Chge_Days * x.BK_RPT_TOTAL_PLT * x.BK_Chg_Rate AS Stock_Fee
FROM (SELECT row_number() OVER (PARTITION BY b.BK_WB_NO ORDER BY dt.BK_LINENO)::int AS SN, b.BK_ShipperName AS Suplier, b.BK_WB_NO, b.BK_BillCustName,
        dt.BK_INV_NO, dt.BK_PO_NO AS BK_INV_NO2, b.BK_CANGDAN_NO, b.BK_EndCity_Name AS City, b.BK_ConsigneeName, dt.BK_ITM_NO AS PartNo,
        b.BK_Date AS BK_In_Date, dt.BK_ITM_QTY AS InQty, b.BK_Date + r.Free_Days * interval '1 day' AS BK_Chge_Date,
        o.OutDate AS BK_Out_Date, CASE WHEN o.OutDate IS NULL THEN 0 ELSE dt.BK_ITM_QTY END AS OutQty, o.OutDate AS BK_Out_Date2,
        (isnull(o.OutDate, getdate())::date - b.BK_Date::date) AS BK_InStockDays,
        greatest(isnull(o.OutDate, getdate())::date - b.BK_Date::date - r.Free_Days, 0) AS BK_Chge_Days,
        b.BK_TOT_PLT AS BK_RPT_TOTAL_PLT, b.BK_ToT_VOL_WT AS BK_RPT_TOTAL_VOL_WT, b.BK_ToT_WT AS BK_RPT_TOTAL_WT, r.Chg_Rate AS BK_Chg_Rate
    FROM TB_CustBookingInfo b
        JOIN TB_CustStockFeeRate r ON r.Cust_Code = b.BK_BillCustCode
        JOIN TB_CustBookingDetail dt ON dt.BK_WB_NO = b.BK_WB_NO
        LEFT JOIN LATERAL (SELECT MIN(isnull(t.PC_StartDateTime, t.PC_DATE)) AS OutDate FROM TB_TransTruckDet d
            JOIN TB_TransTruckInfo t ON t.PC_NO = d.PC_NO WHERE d.PC_WB_NO = b.BK_WB_NO) o ON true
    WHERE isnull(b.BK_STATUS, '') <> 'D' AND b.BK_Date IS NOT NULL) x;

-- T-SQL 的 MONTH()（干线运费趋势分析表）
CREATE FUNCTION month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT EXTRACT(MONTH FROM $1)::int';
