// Stand-in for the maker's SalesSystem.Sales.K vehicle archive and its attachment window: plain windows that keep the
// file-service hooks the client hands in.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.K
{
    /// <summary>车辆档案：挂靠车、自营车、中港车三页；strTabPage 选页（"0"/"1"/"2"），OnlyRead 只读</summary>
    public class FrmVehicleHave_Info : XtraForm
    {
        protected string strTabPage = "0";
        protected bool OnlyRead = false;
        private readonly TabControl tabVehicle = new TabControl { Dock = DockStyle.Fill };

        public FrmVehicleHave_Info()
        {
            foreach (string t in new[] { "挂靠车", "自营车", "中港车" }) tabVehicle.TabPages.Add(t);
            Controls.Add(tabVehicle);
            Load += (s, e) =>
            {
                int i;
                if (int.TryParse(strTabPage, out i) && i >= 0 && i < tabVehicle.TabPages.Count) tabVehicle.SelectedIndex = i;
                foreach (TabPage p in tabVehicle.TabPages) p.Enabled = !OnlyRead;
            };
        }
    }

    /// <summary>车辆附表档案（附件）：上传、下载、删除、列出文件的方法由客户端给出</summary>
    public class FrmVehicleHave_Info_Upload : XtraForm
    {
        public delegate string deleteDel(string fileName, string sign);
        public delegate byte[] download(string fileName, string sign);
        public delegate string upload(string[] fNamePaths, int[] idxs, string sign);
        public delegate string getFileNames(string sign);

        public static deleteDel _Del = null;
        public static download _dwn = null;
        public static upload _upd = null;
        public static getFileNames _gln = null;
    }
}
