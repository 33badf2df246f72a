// Services.PUBLIC (the program's own library): password digest, local AES, and other shared helpers.
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace Services.PUBLIC
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class PublicMethod
    {
        #region 加密
        /// <summary>
        /// 登录密码加密（不可逆）：UTF-8 字节的 MD5，32 位大写十六进制。
        /// 服务端 users 表中保存的就是这个值。
        /// </summary>
        public static string Encrypt(string password)
        {
            // A null password hashes like the empty string. The 16-byte MD5 becomes 32 characters
            // because each byte gives two uppercase hex digits (byte 10 gives "0A"). The same
            // input always gives the same text, so it can be compared with the stored value
            // directly.
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        private const string AesKeySeed = "Services.PUBLIC.AesKey";
        private const string AesIVSeed = "Services.PUBLIC.AesIV";

        /// <summary>
        /// The key is the SHA-256 of a fixed seed, so it is 32 bytes (AES-256). The IV is the MD5
        /// of another fixed seed, so it is 16 bytes, the AES block size. Because both are fixed,
        /// every call builds the same cipher, which is how AesDecrypt can reverse AesEncrypt in
        /// another run of the program.
        /// </summary>
        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(AesKeySeed));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(AesIVSeed));
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        /// <summary>AES 加密（本地保存密码用），返回 Base64</summary>
        public static string AesEncrypt(string text)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                // Null is encrypted as the empty string. With PKCS7 padding, even empty input
                // produces one 16-byte block, which is 24 Base64 characters.
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>AES 解密（AesEncrypt 的逆运算）；无法解密时返回空字符串</summary>
        public static string AesDecrypt(string text)
        {
            // Null or empty input returns "" without trying to decrypt.
            if (string.IsNullOrEmpty(text)) return "";
            try
            {
                using (Aes aes = CreateAes())
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Text that is not Base64 throws FormatException here, and a wrong key or bad
                    // padding throws CryptographicException; both are turned into "" below. Other
                    // exceptions pass to the caller.
                    byte[] data = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (FormatException) { return ""; }
            catch (CryptographicException) { return ""; }
        }
        #endregion

        #region 查询
        /// <summary>CreateSqlCmd131 的结果表名，依次对应批处理中的各个结果集</summary>
        public static readonly string[] SqlCmd131Tables = { "V_TB_AR_Info_Base", "TB_BillReceiptForDetailAll", "PageInfo" };

        /// <summary>
        /// 应收（V_TB_AR_Info_Base）分页查询命令：sqlWhere 为 " and ..." 形式的条件，
        /// 取第 beginIndex 行（从 0 起）开始的 rowsInPage 行。批处理依次返回：
        /// 该页的应收行、这些行的费用明细（TB_BillReceiptForDetailAll）、分页信息（RowsTotal）。
        /// 命令文本第一行的注释列出各结果集的表名（SqlCmd131Tables）。
        /// </summary>
        public static SqlCommand CreateSqlCmd131(int beginIndex, int rowsInPage, string sqlWhere)
        {
            // sqlWhere is appended as raw SQL after "WHERE 1=1 ", so it must be empty or begin
            // with " and"; null adds no condition.
            string where = "WHERE 1=1 " + (sqlWhere ?? "");
            // Math.Max turns a negative beginIndex into 0 and a rowsInPage below 1 into 1.
            // OFFSET/FETCH needs the ORDER BY, and BK_CHG_WB_NO breaks ties between rows with the
            // same PC_DATE.
            string page = string.Format("SELECT * FROM dbo.V_TB_AR_Info_Base {0} ORDER BY PC_DATE DESC, BK_CHG_WB_NO OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY",
                where, Math.Max(0, beginIndex), Math.Max(1, rowsInPage));
            // The same paged query, returning only the key column, is used as the IN list. This
            // makes the detail rows belong to exactly the rows of this page.
            string pageKeys = page.Replace("SELECT * FROM", "SELECT BK_CHG_WB_NO FROM");
            StringBuilder sql = new StringBuilder();
            // The first line is a SQL comment naming the result sets in the order the batch
            // returns them.
            sql.Append("-- tables: ").AppendLine(string.Join(",", SqlCmd131Tables));
            sql.Append(page).AppendLine(";");
            sql.AppendFormat("SELECT * FROM dbo.TB_BillReceiptForDetailAll WHERE BK_CHG_WB_NO IN ({0});", pageKeys).AppendLine();
            // CurrentPage uses integer division: beginIndex 40 with rowsInPage 20 gives 40/20+1 =
            // 3. RowsTotal counts the whole filtered view, not just the page.
            sql.AppendFormat("SELECT {0} / {1} + 1 AS CurrentPage, COUNT(*) AS RowsTotal FROM dbo.V_TB_AR_Info_Base {2}",
                Math.Max(0, beginIndex), Math.Max(1, rowsInPage), where);
            // The command has no connection; the caller must set one before executing it.
            return new SqlCommand(sql.ToString());
        }
        #endregion
    }
}
