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
INSERT INTO T_sysUserFormPower (User_Name, Form_Name, Recorder) VALUES ('user01', '运单管理', 'sys'), ('user01', '网上订单管理', 'sys');
