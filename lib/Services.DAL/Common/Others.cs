// Services.DAL (the program's own server-side data classes): Services.DAL.Common.Others, called by name through the web service.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Common
{
    public class Others
    {
        /// <summary>
        /// 村田数据交换：为结算客户 payer 生成上传数据文件（files/CunTian/payer/ 下，uType_时间.csv），
        /// 运单清单每单一行，回单清单为其中已签收的。两份清单为 JSON 文本，双引号以 '^' 代替。返回生成结果说明。
        /// </summary>
        public object CunTianUploadFiles(string payer, string jsonWB, string jsonRt, string uType)
        {
            List<string> wbs = JSonMethod.Deserialize<List<string>>((jsonWB ?? "[]").Replace('^', '"')) ?? new List<string>();
            List<string> rts = JSonMethod.Deserialize<List<string>>((jsonRt ?? "[]").Replace('^', '"')) ?? new List<string>();
            if (wbs.Count + rts.Count == 0) return "没有要上传的运单。";
            StringBuilder sb = new StringBuilder("Type,WB_NO,Date,Shipper,Consignee,Invoice,Goods,PCS,WT,VOL,SignName,SignDateTime\r\n");
            foreach (var part in new[] { new { T = "WB", L = wbs }, new { T = "RT", L = rts } })
            {
                if (part.L.Count == 0) continue;
                DataSet ds = SqlDb.Query("SELECT * FROM TB_CustBookingInfo WHERE BK_BillCustCode=@p0 AND BK_WB_NO = ANY(@p1) ORDER BY BK_WB_NO",
                    "TB_CustBookingInfo", payer ?? "", part.L.ToArray());
                foreach (DataRow r in ds.Tables[0].Rows)
                    sb.AppendLine(string.Join(",", new object[] { part.T, r["BK_WB_NO"], Date(r["BK_Date"]), r["BK_ShipperName"], r["BK_ConsigneeName"],
                        r["BK_InvNo_List"], r["BK_SUM_ITM_NAME"], r["BK_TOT_PCS"], r["BK_ToT_WT"], r["BK_ToT_VOL"], r["BK_SignName"], Date(r["BK_SignDateTime"]) }
                        .Select(v => "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"")));
            }
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", "CunTian", Path.GetFileName(payer ?? ""));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, uType + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            return string.Format("已生成上传数据：运单{0}票，回单{1}票，文件 {2}", wbs.Count, rts.Count, Path.GetFileName(file));
        }

        static string Date(object v)
        {
            return v == DBNull.Value ? "" : Convert.ToDateTime(v).ToString("yyyy-MM-dd HH:mm");
        }
    }
}
