// Stand-in for SQL Server: runs T-SQL text on PostgreSQL through Npgsql (the text is rewritten by TSql.Translate).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>
    /// Database access for the service and the DAL. SQL may be T-SQL as the client writes it;
    /// values of new SQL are passed as parameters @p0, @p1, ...
    /// Result columns get back the spelling the caller wrote (or the schema's spelling for SELECT *).
    /// </summary>
    public static class SqlDb
    {
        /// <summary>Connection string: appSetting "SqlServer", else the local database.</summary>
        public static string ConnectionString =
            ConfigurationManager.AppSettings["SqlServer"] ?? FileSetting("SqlServer")
            ?? "Host=127.0.0.1;Port=5432;Database=services;Username=services;Password=services";

        /// <summary>An appSetting read from the configuration file itself: under Mono the first SOAP client of a process swaps in the web configuration, whose appSettings are empty.</summary>
        static string FileSetting(string key)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return File.Exists(file) ? XDocument.Load(file).Descendants("add").Where(a => (string)a.Attribute("key") == key)
                .Select(a => (string)a.Attribute("value")).FirstOrDefault() : null;
        }

        static Dictionary<string, string> _schemaNames;

        /// <summary>Runs a query; tables are named tableName, tableName1, ... ("Table" when none is given).</summary>
        public static DataSet Query(string sql, string tableName = null, params object[] args)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, sql, args))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
            {
                da.Fill(ds, string.IsNullOrEmpty(tableName) ? "Table" : tableName);
            }
            RestoreNames(ds, sql);
            return ds;
        }

        /// <summary>Runs a statement (or a batch); returns the rows affected.</summary>
        public static int Execute(string sql, params object[] args)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>First column of the first row; null when there is no row.</summary>
        public static object Scalar(string sql, params object[] args)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, sql, args))
                return cmd.ExecuteScalar();
        }

        static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(TSql.Translate(sql), conn);
            for (int i = 0; args != null && i < args.Length; i++)
            {
                object v = args[i] ?? DBNull.Value;
                // Strings go untyped, so the server compares them as the column's type (citext: without case).
                if (v is string) cmd.Parameters.Add(new NpgsqlParameter("p" + i, NpgsqlDbType.Unknown) { Value = v });
                else cmd.Parameters.AddWithValue("p" + i, v);
            }
            return cmd;
        }

        /// <summary>PostgreSQL returns lower-case names: give back the caller's spelling, else the schema's.</summary>
        static void RestoreNames(DataSet ds, string sql)
        {
            Dictionary<string, string> own = TSql.Identifiers(sql);
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn c in t.Columns)
                {
                    string name;
                    if (own.TryGetValue(c.ColumnName, out name) || SchemaNames().TryGetValue(c.ColumnName, out name))
                        c.ColumnName = name;
                }
        }

        /// <summary>Mixed-case spellings of the schema's names (table sys_names, filled by db/load.sh).</summary>
        static Dictionary<string, string> SchemaNames()
        {
            if (_schemaNames != null) return _schemaNames;
            Dictionary<string, string> names = new Dictionary<string, string>();
            try
            {
                using (NpgsqlConnection conn = Open())
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT name FROM sys_names", conn))
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string n = r.GetString(0);
                        if (!names.ContainsKey(n.ToLowerInvariant())) names.Add(n.ToLowerInvariant(), n);
                    }
            }
            catch (PostgresException) { }
            return _schemaNames = names;
        }
    }
}
