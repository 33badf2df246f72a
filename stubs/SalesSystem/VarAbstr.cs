// Stand-in for the maker's SalesSystem.VarAbstr: the shared variables of the sales system and its raw SQL
// channel, a SOAP call to the company web service named by appSetting "SalesWebService".
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SalesSystem
{
    /// <summary>公共变量与数据访问</summary>
    public static class VarAbstr
    {
        /// <summary>登陆人员的电子邮箱</summary>
        public static string g_UserEmail = "";
        /// <summary>登陆人员代码-姓名，审核人等字段写入的值</summary>
        public static string g_UserCodeName = "";
        /// <summary>应收期间（yyyy-MM），由期间设置窗口写入，空表示未选择</summary>
        public static string strPeriod = "";

        private static double? _serverOffset = null;

        /// <summary>把日期文字转为 yyyy-MM-dd；不是日期时原样（去空格）返回</summary>
        public static string MyDATE(string text)
        {
            DateTime dt;
            if (DateTime.TryParse((text ?? "").Trim(), out dt))
                return dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return (text ?? "").Trim();
        }

        /// <summary>执行不返回结果集的SQL，返回影响行数</summary>
        public static int DoSqlString(string sql)
        {
            using (SalesWebClient ws = SalesWebClient.Create())
                return ws.ExecSql(sql);
        }

        /// <summary>执行查询；tableName 非空时把第一张表改为该名称</summary>
        public static DataSet GetDataSetbysql(string sql, string tableName)
        {
            DataSet ds;
            using (SalesWebClient ws = SalesWebClient.Create())
                ds = ws.GetDataSetbysql(sql);
            if (ds != null && !string.IsNullOrEmpty(tableName) && ds.Tables.Count > 0)
                ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>服务器时间：第一次调用时向服务器取时间，之后按本机时钟加上相差的秒数</summary>
        public static DateTime GetSerDateTime()
        {
            if (_serverOffset == null)
            {
                DataSet ds = GetDataSetbysql("SELECT GETDATE() AS tm", "");
                DateTime tm;
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1
                    || !DateTime.TryParse(ds.Tables[0].Rows[0][0].ToString(), out tm))
                    return DateTime.Now;
                _serverOffset = (tm - DateTime.Now).TotalSeconds;
            }
            return DateTime.Now.AddSeconds(_serverOffset.Value);
        }
    }

    /// <summary>SOAP header of the company web service.</summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public class MySoapHeader : SoapHeader
    {
        public string UserName;
        public string PassWord;
        public string Edition;
    }

    /// <summary>The two operations of the company web service that the sales system uses.</summary>
    [WebServiceBinding(Name = "ServicesWebSoap", Namespace = "http://tempuri.org/")]
    [System.ComponentModel.DesignerCategory("code")]
    public class SalesWebClient : SoapHttpClientProtocol
    {
        public MySoapHeader MySoapHeaderValue;

        /// <summary>URL from appSetting SalesWebService; the header carries the user code (g_UserCodeName before '-').</summary>
        public static SalesWebClient Create()
        {
            string user = VarAbstr.g_UserCodeName ?? "";
            int i = user.IndexOf('-');
            SalesWebClient ws = new SalesWebClient();
            ws.Url = ConfigurationManager.AppSettings["SalesWebService"];
            // PassWord: the shared secret the company web service checks (as the client sends it, Services.DAL.CommonClass).
            ws.MySoapHeaderValue = new MySoapHeader { UserName = i < 0 ? user : user.Substring(0, i), PassWord = "Dsl@WebSvs#2014", Edition = "" };
            return ws;
        }

        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetDataSetbysql", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDataSetbysql(string sql)
        {
            return (DataSet)Invoke("GetDataSetbysql", new object[] { sql })[0];
        }

        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/ExecSql", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExecSql(string sql)
        {
            return (int)Invoke("ExecSql", new object[] { sql })[0];
        }
    }
}
