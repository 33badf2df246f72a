/*
 * Runs SQL Server style query text through SqlDb.Query on the test database and checks the DataSet
 * it returns. The first test packs many dialect forms into one statement and checks each resulting
 * column. The second checks three things: text comparisons ignore case, result columns take the
 * spelling the query text uses, and UNION ALL keeps the rows of both branches.
 */
using System.Data;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>The T-SQL forms the client writes, run through the SQL Server stand-in on the test database.</summary>
    public class SqlRewriteTests
    {
        [Fact]
        public void TSqlForms_RunOnTheDatabase()
        {
            // TOP, brackets, dbo., ISNULL, string +, CONVERT(...,120), AS 'alias', GETDATE(), LEN.
            DataSet ds = SqlDb.Query("SELECT TOP 1 [User_name], [Employee_name], ISNULL(Email,'') + '/' + [Employee_name] AS 'who',"
                + " CONVERT(CHAR(10), GETDATE(), 120) AS today, LEN('ab  ') AS n FROM [dbo].[T_sysUserManage] WITH (NOLOCK)"
                + " WHERE User_name = 'admin'");
            // The WHERE on the admin login must match exactly one row. Rows[0] is read before the
            // count check, so an empty result throws here rather than failing the count assert.
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            Assert.Equal("admin", row["User_name"]);
            // ISNULL turns a missing Email into an empty string, so the alias always ends with "/"
            // plus the employee name. For example, it is "/Name" when Email is NULL.
            Assert.EndsWith("/" + row["Employee_name"], (string)row["who"]);
            // Style 120 formats as "yyyy-mm-dd hh:mi:ss". CHAR(10) keeps the first ten characters,
            // so only the date part may remain.
            Assert.Matches(@"^\d{4}-\d{2}-\d{2}$", (string)row["today"]);
            // LEN does not count trailing blanks, so 'ab  ' with two trailing spaces gives 2, not
            // 4. Convert.ToInt32 accepts whichever integer type comes back.
            Assert.Equal(2, System.Convert.ToInt32(row["n"]));
        }

        [Fact]
        public void TextComparisons_IgnoreCase_AndColumnsKeepTheCallersCase()
        {
            // 'ADMIN' must match the stored lowercase login, and LIKE '%%' matches any non-null
            // name, so only the case rule could drop the row.
            DataSet ds = SqlDb.Query("SELECT * FROM T_sysUserManage WHERE User_NAME = 'ADMIN' AND Employee_name LIKE '%%'");
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            // Even with SELECT *, the column carries the spelling the WHERE clause used.
            Assert.NotNull(ds.Tables[0].Columns["User_NAME"]);
            // DataColumnCollection falls back to a case-insensitive match, so "user_name" finds
            // the column, and ColumnName shows its real spelling.
            Assert.Equal("User_NAME", ds.Tables[0].Columns["user_name"].ColumnName);
            // A column the query never names keeps its stored spelling.
            Assert.Equal("Email", ds.Tables[0].Columns["EMAIL"].ColumnName);

            // Each TOP 1 applies to its own branch, so the union returns one row per branch, two
            // in all.
            ds = SqlDb.Query("SELECT TOP 1 User_name FROM T_sysUserManage UNION ALL SELECT TOP 1 User_name FROM T_sysUserManage");
            Assert.Equal(2, ds.Tables[0].Rows.Count);
        }
    }
}
