-- Schema for logging in: users, their companies, account sets, warehouses, subordinates and menu rights.
-- Text columns are citext: they compare without case, as on SQL Server.

-- 账套 (account-set companies)
CREATE TABLE T_sysUse_Company (
    Use_Company_Code citext PRIMARY KEY,
    Company_Name_CH citext NOT NULL DEFAULT ''
);

-- 业务公司 (operating companies)
CREATE TABLE T_sysUseCompany_Child (
    Child_Company_Code citext PRIMARY KEY,
    Company_Name_CH citext NOT NULL DEFAULT '',
    Use_Company_Code citext
);

-- 库房
CREATE TABLE TB_BaseWareHouseInfo (
    STK_CODE citext PRIMARY KEY,
    STK_DESC citext NOT NULL DEFAULT '',
    Operation_Company_Code citext
);

-- 用户 (Password holds Services.PUBLIC.PublicMethod.Encrypt(password): compared with case)
CREATE TABLE T_sysUserManage (
    User_name citext PRIMARY KEY,
    Employee_name citext NOT NULL DEFAULT '',
    Password text NOT NULL DEFAULT '',
    Operation_Company_Code citext,
    Sys_Company_Code citext,
    Employee_ByDept citext NOT NULL DEFAULT '',
    Email citext NOT NULL DEFAULT '',
    IsSuperUser citext NOT NULL DEFAULT 'N',
    STK_CODE citext,
    System_State citext NOT NULL DEFAULT 'Y',
    Recorder citext,
    RecordDate timestamp DEFAULT getdate()
);

-- 上下级 (User_name reports to fatheruser_name)
CREATE TABLE T_sysUserRelation_New (
    User_name citext NOT NULL,
    fatheruser_name citext NOT NULL,
    PRIMARY KEY (User_name, fatheruser_name)
);

-- 用户的公司权限
CREATE TABLE T_sysUserCompanyPower (
    User_Name citext NOT NULL,
    Company_Code citext NOT NULL,
    PRIMARY KEY (User_Name, Company_Code)
);

CREATE VIEW V_Sys_UserCompanyPower AS
SELECT p.User_Name, p.Company_Code AS ComPany_Code, c.Company_Name_CH
FROM T_sysUserCompanyPower p LEFT JOIN T_sysUseCompany_Child c ON c.Child_Company_Code = p.Company_Code;

-- 用户的菜单权限 (Form_Name = the menu item's Tag)
CREATE TABLE T_sysUserFormPower (
    ID serial PRIMARY KEY,
    User_Name citext NOT NULL,
    Form_Name citext NOT NULL,
    Recorder citext,
    RecordDate timestamp DEFAULT getdate()
);
