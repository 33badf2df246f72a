-- Starting data: companies, warehouses, the super user admin (password admin123) and user01 (password user123)
-- with two menu rights. Passwords are PublicMethod.Encrypt(password) (MD5, upper-case hex).
INSERT INTO T_sysUse_Company VALUES ('DS', '德萨物流');
INSERT INTO T_sysUseCompany_Child VALUES ('SZX', '深圳公司', 'DS'), ('HKG', '香港公司', 'DS');
INSERT INTO TB_BaseWareHouseInfo VALUES ('SZ01', '深圳一号仓', 'SZX'), ('SZ02', '深圳二号仓', 'SZX'), ('HK01', '香港仓', 'HKG');
INSERT INTO T_sysUserManage (User_name, Employee_name, Password, Operation_Company_Code, Sys_Company_Code, Employee_ByDept, Email, IsSuperUser, STK_CODE, Recorder) VALUES
    ('admin', '管理员', '0192023A7BBD73250516F069DF18B500', 'SZX', 'DS', '信息部', 'admin@example.com', 'Y', 'SZ01', 'sys'),
    ('user01', '张三', '6AD14BA9986E3615423DFCA256D04E3F', 'SZX', 'DS', '客服部', 'user01@example.com', 'N', 'SZ02', 'sys');
INSERT INTO T_sysUserRelation_New VALUES ('user01', 'admin');
INSERT INTO T_sysUserCompanyPower VALUES ('admin', 'SZX'), ('admin', 'HKG'), ('user01', 'SZX');
INSERT INTO T_sysUserFormPower (User_Name, Form_Name, Recorder) VALUES ('user01', '运单管理', 'sys'), ('user01', '网上订单管理', 'sys'), ('user01', '流程管理', 'sys');
-- What a new user needs for a first waybill: customers with contacts (C0003 is one whose goods lines are imported from
-- its Excel packing list), cities with their warehouses, units, vehicle types,
-- rates, sales quotes valid for two years from loading (routes SZX-HKG by kg and by truck, HKG-SZX, local pickup T02 and
-- delivery T03; one for international forwarding B10), a vendor price for
-- sea/air operating fees, and one web order from a customer.
INSERT INTO TB_BaseWareHouseInfo VALUES ('HKWH', '香港软通仓', 'HKG');
INSERT INTO T_custExisting (Cust_Code, Cust_Name, Cust_Name_Eng, Cust_Address) VALUES
    ('C0001', '华南电子有限公司', 'South China Electronics Ltd', '深圳市福田区深南大道1号'),
    ('C0002', '香港贸易有限公司', 'Hong Kong Trading Ltd', '香港九龙观塘道2号'),
    ('C0003', 'lorrino 电子(深圳)有限公司', 'Lorrino Electronics', '深圳市宝安区'),
    ('015143', '村田电子(香港)有限公司', 'Murata Electronics HK', '香港葵涌');
-- Goods of 015143 in stock at SZ01 (put in stock by the warehouse's own system, not by this program), for 出库导入.
INSERT INTO TB_StockMBA (BK_STOCK_CODE, BK_WB_NO, BK_LINENO, BK_CUST_CODE, BK_INV_NO, BK_ITM_NO, BK_ITM_NAME, BK_ITM_PLT, BK_TOTAL_CTN, BK_TOTAL_WT, BK_TOTAL_VOL) VALUES
    ('SZ01', 'IN0001', 1, '015143', 'INV-M1', 'GRM188', 'EGLOT-0001', 10, 10, 50, 0.5),
    ('SZ01', 'IN0001', 2, '015143', 'INV-M1', 'GRM155', 'EGLOT-0002', 5, 5, 25, 0.25);
INSERT INTO T_custExisting_Linkman VALUES
    ('C0001', '李先生', '0755-88880001', '深圳市福田区深南大道1号'),
    ('C0002', '陈小姐', '852-23450002', '香港九龙观塘道2号');
INSERT INTO T_BalanceCustRelation VALUES ('C0001', 'admin'), ('C0001', 'user01');
INSERT INTO TB_BaseAddressInfo (Addr_Code, Addr_Name, City_CodeName, CityName, AdminCode, NUM_CODE, STK_Code, LevelNumber, Sort_Num, BussinArea) VALUES
    ('SZX', '深圳', 'SZX-深圳', '深圳', 'GD', '0755', 'SZ01', 2, 1, '华南地区'),
    ('HKG', '香港', 'HKG-香港', '香港', 'HK', '852', 'HKWH', 2, 2, '台港澳地区');
INSERT INTO TB_BaseUOM VALUES ('Kg', 'R', 1), ('CBM', 'R', 2), ('车', 'R', 3), ('票', 'R', 4);
INSERT INTO T_baseTrans_Type VALUES ('3T', 1), ('5T', 2), ('10T', 3);
INSERT INTO T_baseBalanceExchange_Rate VALUES ('港币', '人民币', '2020-01', 0.92), ('美元', '人民币', '2020-01', 7.10);
INSERT INTO TB_SalesPriceMain (RP_NO, RP_Cust_Code, RP_BusinessType, RP_OptSel, RP_SalesName, VolumeWeightRate, RP_Start_Date, RP_End_Date) VALUES
    ('RP0001', 'C0001', 'B05-中港', '散拼', 'admin', 167, date_trunc('day', getdate()), date_trunc('day', getdate()) + interval '2 year'),
    ('RP0002', 'C0001', 'B10-国际货代', '散拼', 'admin', 167, date_trunc('day', getdate()), date_trunc('day', getdate()) + interval '2 year');
INSERT INTO TB_SalesPriceLine VALUES
    ('RP0001', 'SZX-HKG', '深圳-香港', 'TIN', '运费', 'Kg', 'N'),
    ('RP0001', 'SZX-HKG-T', '深圳-香港(整车)', 'TIN', '运费', '车', 'N'),
    ('RP0001', 'HKG-SZX', '香港-深圳', 'TIN', '运费', 'Kg', 'N'),
    ('RP0001', 'SZX-SZX', '深圳市内提货', 'T02', '提货费', '车', 'N'),
    ('RP0001', 'HKG-HKG', '香港市内派送', 'T03', '派送费', '车', 'N'),
    ('RP0002', 'SZX-HKG', '深圳-香港(国际货代)', 'TIN', '运费', 'Kg', 'N');
INSERT INTO TB_VenPriceMain VALUES ('VP0001', date_trunc('day', getdate()) - interval '1 year', date_trunc('day', getdate()) + interval '2 year', '海运代理一号');
INSERT INTO TB_VenPriceRecItem (RP_NO, RP_Addr_Code, RP_Rec_Type, RP_Rec_Code, RP_Rec_Name, RP_Rec_Unit, RP_Rec_CcyCode, RP_Rmk) VALUES
    ('VP0001', 'SZX', '操作费', 'OP01', '报关费', '票', '人民币', ''),
    ('VP0001', 'SZX', '操作费', 'OP02', '装卸费', 'Kg', '人民币', '');
INSERT INTO TB_CustOrderInfo (BK_OrdNo, BK_BillCustCode, BK_BillCustName, BK_ShipperCode, BK_ShipperName, BK_ShipperPerson, BK_ShipperTel, BK_PickAddrInfo,
    BK_ConsigneeCode, BK_ConsigneeName, BK_ConsigneePerson, BK_ConsigneeTel, BK_DeliAddrInfo, BK_PickDateTime, BK_DeliDateTime, BK_BeginCity_Name, BK_EndCity_Name,
    BK_SUM_ITM_NAME, BK_TOT_PLT, BK_TOT_CTN, BK_TOT_QTY, BK_ToT_VOL, BK_ToT_WT, Recorder) VALUES
    ('NO0001', 'C0001', '华南电子有限公司', 'C0001', '华南电子有限公司', '李先生', '0755-88880001', '深圳市福田区深南大道1号',
     'C0002', '香港贸易有限公司', '陈小姐', '852-23450002', '香港九龙观塘道2号', date_trunc('day', getdate()) + interval '1 day 9 hour',
     date_trunc('day', getdate()) + interval '2 day 17 hour', 'SZX-深圳', 'HKG-香港', '电子元件', 2, 20, 2000, 1.5, 300, 'C0001');
INSERT INTO TB_CustOrderDetail VALUES ('NO0001', 1, 'INV0001', 'PO0001', 'ITM001', '电子元件', 2000, '个');
