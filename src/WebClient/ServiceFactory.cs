/*
 * Routes client calls to data-access classes in Services.DAL. When CommonData.isTest is true, it
 * loads Services.DAL.dll from the application base directory and invokes the named method
 * in-process by reflection. Otherwise it sends the class full name, method name and arguments to
 * the SOAP service's generic dispatch calls. The main proxy is rebuilt with user, edition and
 * password headers on every read, while the IFS proxy is built once and cached. Results come back
 * as DataSets, raw objects or ReturnValuesClass, and the LoadModel helpers turn DataTable rows
 * into BaseModel subclasses by matching property names to column names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Services.MODEL;
using System.Reflection;
using System.Data;
using Services.PUBLIC;
using System.Windows.Forms;

namespace Services.UI.WebClient
{
    public class ServiceFactory
    {
        /// <summary>
        /// Key under which WebServiceCommonMethod stores, in the DataSet's ExtendedProperties, the
        /// client time the remote query began.
        /// </summary>
        public static readonly string StrQryStartTime = "StrQryStartTime";
        static object _lockObject = new object();
        static ServiceFactory _instance = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns that same object afterwards.
        /// </summary>
        public static ServiceFactory getInstance()
        {
            if (null == _instance) _instance = new ServiceFactory();
            return _instance;
        }
        public MyWebService MainWebService
        {
            // Every read builds a fresh proxy, so headers always carry the current CommonData
            // values. A caller that keeps the returned object keeps the headers from the moment it
            // was read.
            get
            {
                MyWebService web = new MyWebService();
                web.Url = WebPath.Services_Url;
                web.MySoapHeaderValue = new ServiceWeb.MySoapHeader();
                web.MySoapHeaderValue.UserName = CommonData.UserName;
                web.MySoapHeaderValue.Edition = CommonData.ThisEdition;
                web.MySoapHeaderValue.PassWord =
                    Services.DAL.CommonClass._websvsConnPasswd;
                return web;
            }
        }

        private IFS_WebServices.ServicesWeb _iFS_WebServices = null;
        public IFS_WebServices.ServicesWeb IFS_WebServices
        {
            get
            {
                // Built only on first access. The header values are captured then, so later
                // changes to CommonData.UserName or ThisEdition do not reach this proxy.
                if (_iFS_WebServices == null)
                {
                    _iFS_WebServices = new IFS_WebServices.ServicesWeb();
                    _iFS_WebServices.Url = WebPath.IFS_WebServices_Url;
                    _iFS_WebServices.MySoapHeaderValue = new IFS_WebServices.MySoapHeader();
                    _iFS_WebServices.MySoapHeaderValue.UserName = CommonData.UserName;
                    _iFS_WebServices.MySoapHeaderValue.Edition = CommonData.ThisEdition;
                    _iFS_WebServices.MySoapHeaderValue.PassWord =
                        Services.DAL.CommonClass._websvsConnPasswd;
                }
                return _iFS_WebServices;
            }
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="msg"></param>
        public static void Log(string msg)
        {
            // Prefixes the current user name in brackets. For example, user1 logging "saved"
            // writes "[user1]:saved".
            LogMethod.Log(string.Format("[{0}]:{1}", CommonData.UserName, msg));
        }

        /// <summary>
        /// 通用调用Method
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="objectParams"></param>
        /// <returns></returns>
        public DataSet WebServiceCommonMethod(Type classType, string method, params Object[] objectParams)
        {
            // The local path needs Services.DAL.dll next to the executable. The class must exist
            // there and be creatable without arguments, and method must name one public method.
            // The cast expects that method to return a DataSet.
            if (CommonData.isTest)
            {
                string dllpath = AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll";
                object instance = Assembly.LoadFrom(dllpath).CreateInstance(classType.FullName, false);
                MethodInfo methodInfo = instance.GetType().GetMethod(method);
                return (DataSet)methodInfo.Invoke(instance, objectParams);
            }
            else
            {
                // The time is taken before the remote call, so it marks when the query started.
                // Only remote results get the key; locally produced DataSets do not have it.
                DateTime serverQryStartTime = DateTime.Now;
                DataSet ds = MainWebService.CommonMethod("Services.DAL", classType.FullName, method, objectParams);
                // A null result skips the timestamp and is returned as null.
                if (null != ds)
                    ds.ExtendedProperties.Add(StrQryStartTime, serverQryStartTime);
                return ds;
            }
        }

        /// <summary>
        /// 通用调用Method 返回Object类型
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="objectParams"></param>
        /// <returns></returns>
        public object WebServiceCommonMethodRtnObject(Type classType, string method, params Object[] objectParams)
        {
            // Same dispatch as above, but the result is returned uncast, so the caller decides its
            // type.
            if (CommonData.isTest)
            {
                string dllpath = AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll";
                object instance = Assembly.LoadFrom(dllpath).CreateInstance(classType.FullName, false);
                return instance.GetType().GetMethod(method).Invoke(instance, objectParams);
            }
            else
            {
                return MainWebService.CommonMethodRtnObject(
                    "Services.DAL", classType.FullName, method, objectParams);
            }
        }
        /// <summary>
        /// 执行Services.DAL中的方法
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="objectParams"></param>
        /// <returns></returns>
        public ReturnValuesClass ExecMethod(Type classType, string method, params object[] objectParams)
        {
            object result;
            // Both branches produce a raw object that is then passed to
            // ReturnValuesClass.Deserialize, so the DAL method must return something that call
            // accepts.
            if (CommonData.isTest)
            {
                string dllpath = AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll";
                object instance = Assembly.LoadFrom(dllpath).CreateInstance(classType.FullName, false);
                result = instance.GetType().GetMethod(method).Invoke(instance, objectParams);
            }
            else
            {
                result = MainWebService.CommonMethodRtnObject(
                    "Services.DAL", classType.FullName, method, objectParams);
            }
            return ReturnValuesClass.Deserialize(result);

        }

        /// <summary>
        /// 执行不返回结果而会出错误提示的语句
        /// </summary>
        /// <param name="sql"></param>
        public int ExecSqlWithError(string sql)
        {
            int iResult = 0;
            try
            {
                // The service runs the SQL text as given; the returned count is passed back
                // unchanged.
                iResult = MainWebService.ExecSql(sql);
            }
            catch (Exception err)
            {
                // Procedure errors arrive inside the exception message, wrapped between "procErr:"
                // and "procErrEnd" with 1 to 100 characters of any kind between them.
                System.Text.RegularExpressions.Regex reg =
                    new System.Text.RegularExpressions.Regex("procErr:[\\w\\W]{1,100}procErrEnd");
                System.Text.RegularExpressions.Match m = reg.Match(err.Message);
                if (m != null && m.Success)
                {
                    // Removes both markers: it starts after "procErr:" (8 characters) and drops 18
                    // marker characters in total. For example, "procErr:Stock lowprocErrEnd" (27
                    // characters) yields the 9 characters "Stock low".
                    string ss = m.Value.Substring("procErr:".Length, m.Length - "procErr:procErrEnd".Length);
                    MsgMethod.Alert(ss);
                    // After the alert the method returns 0, the same value a statement affecting
                    // no rows would give.
                    return 0;
                }
                else
                {
                    // Any exception without the markers goes back to the caller.
                    throw err;
                }
            }
            return iResult;
        }

        /// <summary>
        /// 通用调用
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="ds"></param>
        public object WebServiceCommonMethod(Type classType, string method, DataSet ds)
        {
            // Passes ds as the only argument, so the target method must take a single DataSet.
            if (CommonData.isTest)
            {
                object instance = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll").CreateInstance(classType.FullName, false);
                return instance.GetType().GetMethod(method).Invoke(instance, new object[] { ds });
            }
            else
            {
                return MainWebService.CommonMethodByDataSet("Services.DAL", classType.FullName, method, ds);
            }
        }

        /// <summary>
        /// 将DataTable的各行转为 T 类型列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<T> LoadModelList<T>(DataTable dt) where T : BaseModel, new()
        {
            List<T> tlist = new List<T>();
            // An empty table gives an empty list, never null; dt itself must not be null.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    tlist.Add(LoadModeValue<T>(row));
                }
            }
            return tlist;
        }
        /// <summary>
        /// 将row的值转为 T 类型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public T LoadModeValue<T>(DataRow row) where T : BaseModel, new()
        {
            // Starts from new T(). Each public property whose name matches a column and whose
            // value is not DBNull is set; all others keep their constructor defaults.
            T t = new T();
            Type type = typeof(T);
            PropertyInfo[] pros = type.GetProperties();
            foreach (PropertyInfo p in pros)
            {
                if (row.Table.Columns.Contains(p.Name) && row[p.Name] != null && row[p.Name] != DBNull.Value)
                {
                    // Nullable DateTime goes through ToString and Convert.ToDateTime, which parses
                    // with the current culture.
                    if (p.PropertyType == typeof(DateTime?))
                    {
                        p.SetValue(t, Convert.ToDateTime(row[p.Name].ToString()), null);
                    }
                    else
                    {
                        // Other types are converted to the property type, or to the inner type of
                        // a Nullable. For example, a decimal 5 loaded into an int? property
                        // becomes 5.
                        p.SetValue(t, Convert.ChangeType(row[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                    }
                }
            }
            return t;
        }
        /// <summary>
        /// 得到分页数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="TableName"></param>
        /// <param name="strWhere"></param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="rowCounts">当前页行数</param>
        /// <param name="orderby"></param>
        /// <param name="selectColumns"></param>
        /// <returns></returns>
        public MList<T> GetModelListByPager<T>(string TableName, string strWhere, int pageNum, int rowCounts, string orderby, string selectColumns) where T : BaseModel, new()
        {
            MList<T> tlist = new MList<T>();
            // Paging runs on the server through CommonClass.GetListByPage, which receives pageNum
            // and rowCounts as given.
            DataSet ds = WebServiceCommonMethod(typeof(Services.DAL.CommonClass), "GetListByPage",
                new object[] { TableName, strWhere, pageNum, rowCounts, orderby, selectColumns });
            // A null DataSet gives an empty MList, not null.
            if (ds == null)
                return tlist;
            if (ds.Tables.Count > 0)
                tlist.list = LoadModelList<T>(ds.Tables[0]);
            // CurrentPage and RowsTotal are read only if the server supplied them, and are parsed
            // through ToString so any numeric value type works. Otherwise they keep MList's
            // defaults.
            if (ds.ExtendedProperties.ContainsKey("CurrentPage"))
            {
                tlist.CurrentPage = int.Parse(ds.ExtendedProperties["CurrentPage"].ToString());
            }
            if (ds.ExtendedProperties.ContainsKey("RowsTotal"))
            {
                tlist.RowsTotal = int.Parse(ds.ExtendedProperties["RowsTotal"].ToString());
            }
            return tlist;
        }

        /// <summary>
        /// 通过 DataSet 得出 T 的Model
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="keys"></param>
        /// <returns></returns>
        public T GetModelByKey<T>(params object[] keys) where T : BaseModel, new()
        {
            T t = new T();
            // setKeyValue applies the keys in the order given, then getSelectQry builds the query.
            // Only the first returned row is mapped.
            DataSet ds = MainWebService.GetDataSetbysql(t.setKeyValue<T>(keys).getSelectQry());
            // When IsNullOrEmpty reports the DataSet as empty, the object created above is
            // returned rather than null.
            if (!ds.IsNullOrEmpty())
            {
                t = LoadModeValue<T>(ds.Tables[0].Rows[0]);
            }
            return t;
        }

        /// <summary>
        /// 得到Model列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <returns></returns>
        public MList<T> GetModelListByQry<T>(string sql) where T : BaseModel, new()
        {
            MList<T> tlist = new MList<T>();
            DataSet ds = MainWebService.GetDataSetbysql(sql);
            if (!ds.IsNullOrEmpty())
            {
                tlist.list = LoadModelList<T>(ds.Tables[0]);
                // Here RowsTotal is just the number of rows returned, whereas the paged method
                // takes the total from the server.
                tlist.RowsTotal = ds.Tables[0].Rows.Count;
            }
            return tlist;
        }


        /// <summary>
        /// 通过 自定义Class返回的 DataSet 得出 T 的Model 列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="objectParams"></param>
        /// <returns></returns>
        public MList<T> GetListMethod<T>(Type classType, string method, params object[] objectParams) where T : BaseModel, new()
        {
            MList<T> tlist = new MList<T>();
            DataSet ds;

            // Same dispatch as WebServiceCommonMethod, but no start time is recorded, and
            // CurrentPage and RowsTotal stay at MList's defaults.
            if (CommonData.isTest)
            {
                string dllpath = AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll";
                object instance = Assembly.LoadFrom(dllpath).CreateInstance(classType.FullName, false);
                MethodInfo methodInfo = instance.GetType().GetMethod(method);
                ds = (DataSet)methodInfo.Invoke(instance, objectParams);
            }
            else
            {
                ds = MainWebService.CommonMethod("Services.DAL", classType.FullName, method, objectParams);
            }

            if (ds != null && ds.Tables.Count > 0)
                tlist.list = LoadModelList<T>(ds.Tables[0]);
            return tlist;
        }

        /// <summary>
        /// 执行Services.DAL中的方法
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="method"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public ReturnValuesClass ExecMethod_Model<T>(Type classType, string method, T list)
        {
            object result;
            // The argument is serialized to JSON first, so the DAL method must take exactly one
            // string parameter.
            string json = JSonMethod.Serialize<T>(list);
            if (CommonData.isTest)
            {
                string dllpath = AppDomain.CurrentDomain.BaseDirectory + @"Services.DAL.dll";
                object instance = Assembly.LoadFrom(dllpath).CreateInstance(classType.FullName, false);
                result = instance.GetType().GetMethod(method).Invoke(instance, new object[] { json });
            }
            else
            {
                result = MainWebService.CommonMethodRtnObject("Services.DAL", classType.FullName, method
                    , new object[] { json });
            }
            return ReturnValuesClass.Deserialize(result);
        }

        /// <summary>
        /// 根据SqlQry返回一个值
        /// </summary>
        /// <param name="sqlQry"></param>
        /// <returns></returns>
        public object getSingleValueFrmSqlQry(string sqlQry)
        {
            DataSet ds = MainWebService.GetDataSetbysql(sqlQry);
            // When IsNullOrEmpty reports the DataSet as empty, the result is null. Otherwise it is
            // the first column of the first row, where a database null comes back as DBNull.Value,
            // not null.
            if (ds.IsNullOrEmpty()) return null;
            return ds.Tables[0].Rows[0][0];
        }

        public static bool _beginWaitForm = false;
    }
}
