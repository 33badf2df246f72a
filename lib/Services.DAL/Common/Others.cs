// Services.DAL (the program's own server-side data classes): Services.DAL.Common.Others, the network test and the Murata data exchange.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Services.PUBLIC;

namespace Services.DAL.Common
{
    /// <summary>
    /// Two calls: a fixed one-second reply, and a copy of per-order attachment folders into a
    /// single exchange folder.
    /// </summary>
    public class Others
    {
        /// <summary>网络测试：服务端等待一秒后返回</summary>
        public object DelayOneSecond()
        {
            // The calling thread is blocked for one second before the answer, so the client can
            // measure the round trip beyond that delay.
            Thread.Sleep(1000);
            return "OK";
        }

        /// <summary>
        /// 村田数据交换：把 Web 服务为各运单与回单保存的入仓登记附件（files/Order/单号/），复制到交换目录
        /// files/CunTian/，文件名为 上传类型_付款方_单号_原名；列表为 JSON（'"' 换成 '^'）。返回界面显示的提示。
        /// </summary>
        public object CunTianUploadFiles(string Payer, string LstWB, string LstRt, string uType)
        {
            string files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            string outDir = Path.Combine(files, "CunTian");
            // CreateDirectory has no effect when CunTian already exists.
            Directory.CreateDirectory(outDir);
            int n = 0;
            List<string> missing = new List<string>();
            // Both lists arrive as JSON with '"' sent as '^'. A null list counts as empty, and
            // waybill numbers are processed before return-note numbers.
            List<string> nos = JSonMethod.Deserialize<List<string>>((LstWB ?? "[]").Replace('^', '"')) ?? new List<string>();
            nos.AddRange(JSonMethod.Deserialize<List<string>>((LstRt ?? "[]").Replace('^', '"')) ?? new List<string>());
            foreach (string no in nos)
            {
                // Path.GetFileName keeps only the last path segment of the number, so the folder
                // looked up is always directly under files/Order.
                string dir = Path.Combine(files, "Order", Path.GetFileName(no ?? ""));
                // A null or empty number, a missing folder and an empty folder are all listed in
                // the message instead of stopping the run.
                if (string.IsNullOrEmpty(no) || !Directory.Exists(dir) || Directory.GetFiles(dir).Length == 0) { missing.Add(no); continue; }
                foreach (string f in Directory.GetFiles(dir))
                {
                    // Existing files are overwritten. For example, uType "IN", Payer "P1", number
                    // "WB1" and file "a.pdf" give IN_P1_WB1_a.pdf. If a part contains a path
                    // separator, everything up to the last separator is dropped.
                    File.Copy(f, Path.Combine(outDir, Path.GetFileName(uType + "_" + Payer + "_" + no + "_" + Path.GetFileName(f))), true);
                    n++;
                }
            }
            // The count covers copied files, and the missing numbers are joined with commas after
            // it.
            return string.Format("已上传{0}个文件。", n) + (missing.Count > 0 ? "没有文件：" + string.Join(",", missing.ToArray()) : "");
        }
    }
}
