/*
 * Holds the logged-in session as static state shared across the client: user and company identity,
 * a server clock offset, and permission lists. The permission lists are comma-separated strings of
 * single-quoted values, built from web-service queries on the user-relation and company-power
 * tables. Every value placed inside quotes is passed through EscapeSql first. Several setters copy
 * their value into UI.ClientPublic.CommonData or SalesSystem.VarAbstr, so those places see the
 * same session. User_CustPowerManager fills itself on first read, so UserName and UserName_Chinese
 * should be set before it is read.
 */
#region usings

using System;
using System.Data;
using System.Windows.Forms;

using Services.UI.WebClient;

#endregion usings

namespace Services.UI
{
	/// <summary>公共数据用于在客户端保存信息登陆公司、登陆人员等信息</summary>
	public class CommonData
	{
		/// <summary>是否测试环境</summary>
		public static bool isTest
		{
			get
			{
				bool isLocal = WebClient.WebPath.Services_Url.Contains("localhost");
				isLocal = false;
				return isLocal;
			}
		}

		/// <summary>
		/// Set only through the ServerTime setter, and stays MinValue until that setter runs.
		/// </summary>
		public static DateTime LoginTime = DateTime.MinValue;
		/// <summary>
		/// Seconds between the server clock and the local clock at login, added to DateTime.Now on
		/// every ServerTime read.
		/// </summary>
		private static double _addSeconds = 0;
		/// <summary>就是当前服务器时间，由服务器提供</summary>
		public static DateTime ServerTime
		{
			get { return DateTime.Now.AddSeconds(_addSeconds); }
            // Example: a server time of 10:00:30 while the local clock reads 10:00:00 stores 30
            // seconds, so a later local 10:05:00 reads back as 10:05:30.
            set
            {
                LoginTime = value; _addSeconds = (value - DateTime.Now).TotalSeconds;
            }
		}

		/// <summary>获取数据库中的系统时间</summary>
		private static DateTime GetServerTime()
		{
			DateTime dt = DateTime.MinValue;
			try
			{
				DataSet ds = ServiceFactory.getInstance().MainWebService.GetDataSetbysql("SELECT GETDATE() AS 'tm'");
				DateTime.TryParse(ds.Tables[0].Rows[0][0].ToString(), out dt);
			}
			catch (Exception) { }
			return dt;
		}

		private static string _UserName_Chinese = "";
		/// <summary>登陆人员中文</summary>
		public static string UserName_Chinese
		{
			get { return _UserName_Chinese; }
			set { _UserName_Chinese = value; }
		}

		private static string _UserName = "";
		/// <summary>登陆人员代码</summary>
		public static string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}

		/// <summary>登陆人员代码和姓名</summary>
		public static string UserIdName
		{
			// With nothing set, this yields just "-".
			get { return UserName + '-' + UserName_Chinese; }
		}

		/// <summary>登陆版本</summary>
		private static string _ThisEdition = "";
		/// <summary>登陆版本</summary>
		public static string ThisEdition
		{
			get { return _ThisEdition; }
			set { _ThisEdition = value; }
		}

		private static string _CompanyName = "";
		/// <summary>登陆公司名称</summary>
		public static string CompanyName
		{
			get { return _CompanyName; }
			set { _CompanyName = value; }
		}

		private static string _CompanyCode = "";
		/// <summary>登陆公司代码</summary>
		public static string CompanyCode
		{
			get { return _CompanyCode; }
			set { _CompanyCode = value; }
		}

		/// <summary>登陆公司代码名称</summary>
		public static string CompanyCodeName
		{
			get { return CompanyCode + "-" + CompanyName; }
			// Accepts only text with exactly one '-': "01-Head" sets code 01 and name Head, while
			// "01-Head-Office" or text without a dash leaves both fields unchanged.
			set
			{
				string[] a = value.Split('-');
				if (a.Length == 2)
				{
					_CompanyName = a[1];
					_CompanyCode = a[0];
				}
			}
		}

		private static string _AcctCompyName = "";
		/// <summary>账套名称</summary>
		public static string AcctCompyName
		{
			get { return _AcctCompyName; }
			set { _AcctCompyName = value; }
		}

		private static string _AcctCompyCode = "";
		/// <summary>账套代码</summary>
		public static string AcctCompyCode
		{
			get { return _AcctCompyCode; }
			set { _AcctCompyCode = value; }
		}

		/// <summary>登陆公司代码名称</summary>
		public static string AcctCompyCodeName
		{
			get { return AcctCompyCode + "-" + AcctCompyName; }
			set
			{
				// Same split rule as CompanyCodeName, but it assigns through the public properties
				// instead of the fields.
				string[] a = value.Split('-');
				if (a.Length == 2)
				{
					AcctCompyName = a[1];
					AcctCompyCode = a[0];
				}
			}
		}

		private static string _UserStkCodeName = "";
		/// <summary>保存登陆人员与仓库代码，用于在打开出货和补货时不必再次选择直接使用，该用可以自定义，如果在initui()函数中没有使用该功能没必要使用该代码</summary>

		public static string UserStkCodeName
		{
			get { return _UserStkCodeName; }
			set { _UserStkCodeName = value; }
		}

		/// <summary>仓库权限</summary>
		public static string StkCodeList = "";

		/// <summary>如果 Employee_ByDept 默认值设置为任何非空字符串，
        /// 则业务员资料（经办人）按部门授权</summary>
		public static string Employee_ByDept = "";

		/// <summary>是否超级用户登陆</summary>
		public static bool IsSuperUser = false;

        private static string _User_CustPowerManager = "";
		/// <summary>用户的客户权限,这个权限除了当前用户外还包含了下属人员的客户</summary>
		public static string User_CustPowerManager
		{
			get
			{
				// Loaded lazily: an empty cache triggers the query. If the query also yields empty
				// text, the user's quoted Chinese name is used instead. The result is then
				// mirrored into ClientPublic.
				if (string.IsNullOrEmpty(_User_CustPowerManager))
				{
					_User_CustPowerManager = selectUser_CustPowerManager();
					if (string.IsNullOrEmpty(_User_CustPowerManager))
						_User_CustPowerManager = "'" + EscapeSql(UserName_Chinese) + "'";
					global::UI.ClientPublic.CommonData.User_CustPowerManager = _User_CustPowerManager;
				}
				return _User_CustPowerManager;
			}
			set
			{
				// An empty value is replaced by the quoted Chinese name, so the stored list never
				// becomes empty text.
				if (string.IsNullOrEmpty(value))
					_User_CustPowerManager = "'" + EscapeSql(UserName_Chinese) + "'";
				else
					_User_CustPowerManager = value;
				global::UI.ClientPublic.CommonData.User_CustPowerManager = _User_CustPowerManager;
			}
		}

		/// <summary>
		/// Starts as an empty quoted literal rather than empty text, so it is a usable one-item
		/// list before login.
		/// </summary>
		private static string _UserPowerManger = "''";
		/// <summary>用户的人员权限</summary>
		public static string UserPowerManger
		{
			get { return _UserPowerManger; }
			set
			{
				_UserPowerManger = value;
				global::UI.ClientPublic.CommonData.UserPowerManger = _UserPowerManger;
			}
		}

		private static string _UserEmail = "";
		/// <summary>用户的电子邮箱</summary>
		public static string UserEmail
		{
			get { return _UserEmail; }
			set
			{
				// Every set is also copied into SalesSystem.VarAbstr.g_UserEmail.
				_UserEmail = value;
				SalesSystem.VarAbstr.g_UserEmail = value;
			}
		}

		private static string _OptCompanyPower = "''";
		/// <summary>用户的部门权限</summary>
		public static string OptCompanyPower
		{
			get { return _OptCompanyPower; }
			set { _OptCompanyPower = value; }
		}

		/// <summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Null becomes empty text, and a'b becomes a''b, so the value stays inside one quoted
			// literal.
			return (value ?? "").Replace("'", "''");
		}

		/// <summary>由登陆人查询有权限的登陆人和其下属的客户权限字符</summary>
        public static string selectUser_CustPowerManager()
		{
			string CustCodeList = "";

			User_CustPowerManager = "''";
			System.Data.DataSet ds = ServiceFactory.getInstance().MainWebService.GetDataSetbysqlAndTableName("select T_sonUser.Employee_name as sonUserName ,T_fatherUser.Employee_name as FatherUserName\r\n" +
				"from T_sysUserRelation_New,T_sysUserManage as T_sonUser,T_sysUserManage as T_fatherUser\r\n" +
				"where T_sysUserRelation_New .User_name=T_sonUser.User_name\r\n and T_sysUserRelation_New .fatheruser_name=T_fatherUser.User_name\r\n and fatheruser_name='" + EscapeSql(UserName) + "'",
				"T_sysUserRelation_New");
			string UserNameList = "";
			// Example: subordinates A and B of user u1 give 'A','B','u1'. With no subordinate
			// rows, the list is '','u1'.
			if (ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					UserNameList += ",'" + EscapeSql(dr["sonUserName"].ToString()) + "'";
				}
				UserNameList = UserNameList.TrimStart(',');
				UserNameList.TrimEnd(',');
			}
			else
			{
				UserNameList = "''";
			}
			UserNameList = UserNameList + ",'" + EscapeSql(UserName) + "'";

			return UserNameList;
		}

		/// <summary>由登陆人查询登陆人及其下属人员的代码列表</summary>
		public static string selectUserPowerManger()
		{
			string UserNameList = "";
			System.Data.DataSet ds = ServiceFactory.getInstance().MainWebService.GetDataSetbysqlAndTableName("select user_name from T_sysUserRelation_New where fatheruser_name='" + EscapeSql(UserName) + @"'", "T_sysUserRelation_New");
			// Unlike the customer list, the result always starts with an empty item: subordinates
			// s1 and s2 of user u give '','s1','s2','u'.
			UserNameList = "''";
			if (ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					UserNameList += ",'" + EscapeSql(dr["user_name"].ToString()) + "'";
				}
			}
			UserNameList += string.Format(",'{0}'", EscapeSql(UserName));
			return UserNameList;
		}

		/// <summary>由登陆人查询有权限的公司代码列表</summary>
		public static string selectUserCompanyPowerManger()
		{
			string UserCompanyPower = "";
			System.Data.DataSet ds = ServiceFactory.getInstance().MainWebService.GetDataSetbysqlAndTableName
				("select * from V_Sys_UserCompanyPower where user_name='" + EscapeSql(UserName) + @"'", "V_Sys_UserCompanyPower");
			UserCompanyPower = "''";

			// Only company codes from the view are added, not the user's own code. With no rows,
			// the result is just ''.
			if (ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					UserCompanyPower += "," + "'" + EscapeSql(dr["ComPany_Code"].ToString()) + "'";
				}
			}
			return UserCompanyPower;
		}

		/// <summary>初始化为服务器地址 为WebService地址服务器赋值</summary>
		public static void SetDllWebServiceUrl()
		{
			// Reads the SalesWebService setting through WebPath and hands it to ClientPublic.
			global::UI.ClientPublic.CommonData.WebServiceUrl = WebClient.WebPath.GetConfigSettings("SalesWebService");
		}

        /// <summary>记录当前用户所在的仓库权限列表</summary>
        public static string ActiveUserWarehousePower = "";

        /// <summary>当前用户登录的默认公司</summary>
        public static string SysCompanyCode = "";

        /// <summary>记录当前用户所拥有的功能权限</summary>
        public static System.Data.DataTable FormPower = new System.Data.DataTable();
	}
}
