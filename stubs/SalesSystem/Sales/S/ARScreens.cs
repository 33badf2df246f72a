// Stand-in for the maker's SalesSystem.Sales.S receivable dialogs and hooked screens: the AR period dialog
// (sets VarAbstr.strPeriod), the waybill inquiry and edit windows, and FrmARMenu_dorsalix with its export hook.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.S
{
    /// <summary>应收运费信息(renrerel)；_exportExcel 把网格按合并单元格导出</summary>
    public class FrmARMenu_dorsalix : XtraForm
    {
        public static Action<GridView, Action<object, CellMergeEventArgs>> _exportExcel = null;
    }

    /// <summary>应收期间设置：确定时把所选期间写入 VarAbstr.strPeriod，取消时清空</summary>
    public class FrmARPeriod_Set : XtraForm
    {
        private readonly ComboBox cboPeriod = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 20), Width = 120 };

        public FrmARPeriod_Set()
        {
            Text = "应收期间设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(260, 110);
            VarAbstr.strPeriod = "";
            DateTime now = DateTime.Now;
            for (int i = -12; i <= 12; i++) cboPeriod.Items.Add(now.AddMonths(i).ToString("yyyy-MM"));
            cboPeriod.SelectedItem = now.ToString("yyyy-MM");
            Button ok = new Button { Text = "确定", Location = new Point(50, 65), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", Location = new Point(140, 65), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => VarAbstr.strPeriod = Convert.ToString(cboPeriod.SelectedItem);
            Controls.AddRange(new Control[] { new Label { Text = "应收期间", Location = new Point(20, 23), AutoSize = true }, cboPeriod, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>客服录入修改查询；运单号由 strWB_No 传入</summary>
    public class FrmAROPTZuanYong : XtraForm
    {
        public static string strWB_No = "";

        public FrmAROPTZuanYong()
        {
            Load += (s, e) => Text = "客服录入修改查询 - " + strWB_No;
        }
    }

    /// <summary>客服录入修改（运单号）</summary>
    public class FrmEditAR : XtraForm
    {
        private readonly string _wbNo;

        public FrmEditAR(string wbNo)
        {
            _wbNo = wbNo;
            Text = "客服录入修改 - " + wbNo;
        }
    }
}
