// Services.DAL (the program's own server-side data classes): Services.DAL.Common.Login, the login check and the user's details.
using System.Data;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Common
{
    public class Login
    {
        /// <summary>Checks user and password (encryptedPwd = PublicMethod.Encrypt(password)); returns a serialized ReturnValuesClass.</summary>
        public object LoginIn(string userId, string encryptedPwd, string edition)
        {
            object found = SqlDb.Scalar("SELECT User_name FROM T_sysUserManage WHERE User_name=@p0 AND Password=@p1 AND System_State='Y'",
                userId ?? "", encryptedPwd ?? "");
            bool ok = found != null;
            return new ReturnValuesClass(ok, ok ? "" : "用户名或密码错误。").Serialize();
        }

        /// <summary>Changes the user's password when the old one matches (both = PublicMethod.Encrypt(password)); returns a serialized ReturnValuesClass.</summary>
        public object ChangePassword(string userId, string encryptedOldPwd, string encryptedNewPwd)
        {
            int n = SqlDb.Execute("UPDATE T_sysUserManage SET Password=@p2 WHERE User_name=@p0 AND Password=@p1",
                userId ?? "", encryptedOldPwd ?? "", encryptedNewPwd ?? "");
            return new ReturnValuesClass(n > 0, n > 0 ? "密码修改成功。" : "原密码错误。").Serialize();
        }

        /// <summary>One row: the user's name, company, account set, warehouses (default and list), department, rights flag, email, server time.</summary>
        public DataSet GetUserInfor(string userId)
        {
            return SqlDb.Query(@"SELECT u.Employee_name AS Employee_Name, u.Operation_Company_Code, isnull(oc.Company_Name_CH, '') AS Company_Name_CH,
    u.Sys_Company_Code, isnull(sc.Company_Name_CH, '') AS AcctCompyName, isnull(w.STK_CODE + '-' + w.STK_DESC, '') AS StkCodeName,
    isnull((SELECT string_agg(a.STK_CODE + '-' + a.STK_DESC, ';' ORDER BY a.STK_CODE) FROM TB_BaseWareHouseInfo a
        WHERE a.Operation_Company_Code = u.Operation_Company_Code
           OR a.Operation_Company_Code IN (SELECT p.Company_Code FROM T_sysUserCompanyPower p WHERE p.User_Name = u.User_name)), '') AS StkCodeList,
    u.Employee_ByDept, u.IsSuperUser, u.Email, getdate() AS ServerTime
FROM T_sysUserManage u
    LEFT JOIN T_sysUseCompany_Child oc ON oc.Child_Company_Code = u.Operation_Company_Code
    LEFT JOIN T_sysUse_Company sc ON sc.Use_Company_Code = u.Sys_Company_Code
    LEFT JOIN TB_BaseWareHouseInfo w ON w.STK_CODE = u.STK_CODE
WHERE u.User_name = @p0", "T_sysUserManage", userId ?? "");
        }
    }
}
