// Stand-in for the maker's SalesSystem.Sales.K vehicle archive and its attachment window: the archive lists the vehicles
// of each tab, the attachment window works through the file-service hooks the client hands in.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.K
{
    /// <summary>车辆档案：挂靠车、自营车、中港车三页，各列出该管理类型的车辆；strTabPage 选页（"0"/"1"/"2"），OnlyRead 只读；附件经上传窗口</summary>
    public class FrmVehicleHave_Info : XtraForm
    {
        protected string strTabPage = "0";
        protected bool OnlyRead = false;
        private static readonly string[] kinds = { "挂靠车", "自营车", "中港车" };
        private readonly TabControl tabVehicle = new TabControl { Dock = DockStyle.Top, Height = 24 };
        private readonly DataGridView gridVehicle = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Button btnAttach = new Button { Text = "附件", Dock = DockStyle.Top };

        public FrmVehicleHave_Info()
        {
            foreach (string t in kinds) tabVehicle.TabPages.Add(t);
            Controls.Add(gridVehicle);
            Controls.Add(tabVehicle);
            Controls.Add(btnAttach);
            tabVehicle.SelectedIndexChanged += (s, e) => showVehicles();
            btnAttach.Click += (s, e) =>
            {
                if (gridVehicle.CurrentRow == null) return;
                new FrmVehicleHave_Info_Upload("Vehicle" + gridVehicle.CurrentRow.Cells["RowID"].Value, OnlyRead).ShowDialog();
            };
            Load += (s, e) =>
            {
                int i;
                if (int.TryParse(strTabPage, out i) && i >= 0 && i < tabVehicle.TabPages.Count) tabVehicle.SelectedIndex = i;
                showVehicles();
            };
        }

        /// <summary>当前页的车辆</summary>
        private void showVehicles()
        {
            gridVehicle.DataSource = VarAbstr.GetDataSetbysql("SELECT * FROM T_transVehicle_Info WHERE Vehicle_Manage_Type='"
                + kinds[Math.Max(0, tabVehicle.SelectedIndex)] + "' ORDER BY RowID", "T_transVehicle_Info").Tables[0];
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

        private readonly string sign;
        private readonly ListBox listFiles = new ListBox { Dock = DockStyle.Fill };

        public FrmVehicleHave_Info_Upload(string sign, bool readOnly)
        {
            this.sign = sign;
            Text = "附件-" + sign;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button up = new Button { Text = "上传", Enabled = !readOnly }, down = new Button { Text = "下载" }, del = new Button { Text = "删除", Enabled = !readOnly };
            panel.Controls.AddRange(new Control[] { up, down, del });
            Controls.Add(listFiles);
            Controls.Add(panel);
            up.Click += (s, e) =>
            {
                using (OpenFileDialog d = new OpenFileDialog { Multiselect = true })
                    if (d.ShowDialog() == DialogResult.OK) uploadFiles(d.FileNames);
            };
            down.Click += (s, e) =>
            {
                if (listFiles.SelectedItem == null) return;
                using (SaveFileDialog d = new SaveFileDialog { FileName = listFiles.SelectedItem.ToString() })
                    if (d.ShowDialog() == DialogResult.OK) System.IO.File.WriteAllBytes(d.FileName, _dwn(listFiles.SelectedItem.ToString(), sign));
            };
            del.Click += (s, e) =>
            {
                if (listFiles.SelectedItem == null) return;
                _Del(listFiles.SelectedItem.ToString(), sign);
                showFiles();
            };
            Load += (s, e) => showFiles();
        }

        /// <summary>上传文件，序号接在已有文件之后；客户端在后台上传，列表直接加上上传的文件（带序号的名称）</summary>
        private void uploadFiles(string[] paths)
        {
            int[] idxs = new int[paths.Length];
            for (int i = 0; i < paths.Length; i++) idxs[i] = listFiles.Items.Count + i + 1;
            string msg = _upd(paths, idxs, sign);
            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
            else for (int i = 0; i < paths.Length; i++) listFiles.Items.Add(idxs[i] + "." + System.IO.Path.GetFileName(paths[i]));
        }

        private void showFiles()
        {
            listFiles.Items.Clear();
            foreach (string n in (_gln(sign) ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) listFiles.Items.Add(n);
        }
    }
}
