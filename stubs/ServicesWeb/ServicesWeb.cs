// Stand-in for the company web service: raw SQL through stubs/SqlServer, Services.DAL methods by name, files kept in <root>/files.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Web.Hosting;
using System.Web.Services;
using System.Web.Services.Protocols;
using Services.MODEL.Models;
using Services.PUBLIC;
using SqlServer;

namespace ServicesWeb
{
    /// <summary>SOAP header sent with every call; PassWord must be Services.DAL.CommonClass._websvsConnPasswd.</summary>
    public class MySoapHeader : SoapHeader
    {
        public string UserName;
        public string PassWord;
        public string Edition;
    }

    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ServicesWeb : WebService
    {
        public MySoapHeader MySoapHeaderValue;

        void CheckHeader()
        {
            if (MySoapHeaderValue == null || MySoapHeaderValue.PassWord != Services.DAL.CommonClass._websvsConnPasswd)
                throw new SoapException("无权访问该服务。", SoapException.ClientFaultCode);
        }

        #region SQL
        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public DataSet GetDataSetbysql(string sql)
        {
            CheckHeader();
            return SqlDb.Query(sql);
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public DataSet GetDataSetbysqlAndTableName(string sql, string tableName)
        {
            CheckHeader();
            return SqlDb.Query(sql, tableName);
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public int ExecSql(string sql)
        {
            CheckHeader();
            return SqlDb.Execute(sql);
        }
        #endregion

        #region Services.DAL by name
        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public DataSet CommonMethod(string assemblyName, string className, string methodName, object[] paras)
        {
            CheckHeader();
            return (DataSet)Call(assemblyName, className, methodName, paras ?? new object[0]);
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public object CommonMethodRtnObject(string assemblyName, string className, string methodName, object[] paras)
        {
            CheckHeader();
            return Call(assemblyName, className, methodName, paras ?? new object[0]);
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public object CommonMethodByDataSet(string assemblyName, string className, string methodName, DataSet ds)
        {
            CheckHeader();
            return Call(assemblyName, className, methodName, new object[] { ds });
        }

        /// <summary>
        /// Runs className.methodName (the overload with as many parameters as arguments) on a new instance.
        /// Arguments are converted to the parameter types; a DataSet goes into the typed DataSet the method takes.
        /// </summary>
        static object Call(string assemblyName, string className, string methodName, object[] args)
        {
            Type type = Assembly.Load(assemblyName).GetType(className, true);
            MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            if (method == null) throw new MissingMethodException(className, methodName);
            ParameterInfo[] ps = method.GetParameters();
            for (int i = 0; i < args.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                if (args[i] == null || pt.IsInstanceOfType(args[i])) continue;
                if (args[i] is DataSet && typeof(DataSet).IsAssignableFrom(pt))
                {
                    DataSet typed = (DataSet)Activator.CreateInstance(pt);
                    typed.EnforceConstraints = false;
                    typed.Merge((DataSet)args[i], false, MissingSchemaAction.Add);
                    foreach (object key in ((DataSet)args[i]).ExtendedProperties.Keys)
                        typed.ExtendedProperties[key] = ((DataSet)args[i]).ExtendedProperties[key];
                    args[i] = typed;
                }
                else args[i] = Convert.ChangeType(args[i], Nullable.GetUnderlyingType(pt) ?? pt);
            }
            try
            {
                return method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
        #endregion

        #region Files: <root>/files/<sign>/<fileName> and <root>/files/<F_Class>/<F_Key>/<F_Name>
        static string FilePath(params string[] parts)
        {
            string dir = Path.Combine(HostingEnvironment.ApplicationPhysicalPath, "files");
            foreach (string p in parts) dir = Path.Combine(dir, Path.GetFileName(p ?? ""));
            return dir;
        }

        static string Save(string path, byte[] fs)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, fs ?? new byte[0]);
            return path;
        }

        static string FilePathM(string mdlJson)
        {
            Mdl_AttachFileInfo m = JSonMethod.Deserialize<Mdl_AttachFileInfo>(mdlJson);
            return FilePath(m.F_Class, m.F_Key, m.F_Name);
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public string UploadFile(byte[] fs, string fileName, string sign)
        {
            CheckHeader();
            Save(FilePath(sign, fileName), fs);
            return "OK";
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public byte[] DownloadFile(string fileName, string sign)
        {
            CheckHeader();
            string path = FilePath(sign, fileName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public string DeleteFile(string fileName, string sign)
        {
            CheckHeader();
            string path = FilePath(sign, fileName);
            if (!File.Exists(path)) return "文件不存在：" + fileName;
            File.Delete(path);
            return "OK";
        }

        /// <summary>Names of the files kept under sign, joined by ';'.</summary>
        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public string getFileNames(string sign)
        {
            CheckHeader();
            string dir = FilePath(sign);
            return Directory.Exists(dir) ? string.Join(";", Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n)) : "";
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public string UploadFileM(byte[] fs, string mdlJson)
        {
            CheckHeader();
            Save(FilePathM(mdlJson), fs);
            // The attachment is also listed in TB_AttachFileInfo, where the screens' attachment lists read it.
            Mdl_AttachFileInfo m = JSonMethod.Deserialize<Mdl_AttachFileInfo>(mdlJson);
            SqlDb.Execute("DELETE FROM TB_AttachFileInfo WHERE F_Class=@p0 AND F_Key=@p1 AND F_Name=@p2; INSERT INTO TB_AttachFileInfo "
                + "(F_Class, F_Key, F_Key2, F_Name, F_Type, Recorder) VALUES (@p0, @p1, @p3, @p2, @p4, @p5)", m.F_Class, m.F_Key, m.F_Name, m.F_Key2, m.F_Type, m.Recorder);
            return "";
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public byte[] DownloadFileM(string mdlJson)
        {
            CheckHeader();
            string path = FilePathM(mdlJson);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        [WebMethod, SoapHeader("MySoapHeaderValue")]
        public string DeleteFileM(string mdlJson)
        {
            CheckHeader();
            string path = FilePathM(mdlJson);
            Mdl_AttachFileInfo m = JSonMethod.Deserialize<Mdl_AttachFileInfo>(mdlJson);
            SqlDb.Execute("DELETE FROM TB_AttachFileInfo WHERE F_Class=@p0 AND F_Key=@p1 AND F_Name=@p2", m.F_Class, m.F_Key, m.F_Name);
            if (!File.Exists(path)) return "文件不存在：" + Path.GetFileName(path);
            File.Delete(path);
            return "";
        }
        #endregion
    }
}
