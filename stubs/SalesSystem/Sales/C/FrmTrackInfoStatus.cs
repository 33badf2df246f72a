// Stand-in for the maker's SalesSystem.Sales.C.FrmTrackInfoStatus (data exchange with a customer): payer, the waybill and
// receipt lists (one number a line) and the upload type go to upLoadFiles, the client's upload; its answer is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.C
{
    public class FrmTrackInfoStatus : XtraForm
    {
        protected Func<string, List<string>, List<string>, string, string> upLoadFiles = null;

        private readonly TextBox txtPayer = new TextBox { Left = 80, Top = 10, Width = 160 };
        private readonly ComboBox cmbType = new ComboBox { Left = 330, Top = 10, Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtWbs = new TextBox { Left = 80, Top = 40, Width = 200, Height = 200, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox txtRts = new TextBox { Left = 360, Top = 40, Width = 200, Height = 200, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button btnUpload = new Button { Text = "上传", Left = 80, Top = 250 };
        private readonly Label lblResult = new Label { Left = 170, Top = 254, Width = 400, Height = 40 };

        public FrmTrackInfoStatus()
        {
            ClientSize = new System.Drawing.Size(600, 300);
            cmbType.Items.AddRange(new object[] { "运单", "回单" });
            cmbType.SelectedIndex = 0;
            Controls.AddRange(new Control[] { new Label { Text = "付款方", Left = 10, Top = 13, Width = 65 }, txtPayer,
                new Label { Text = "上传类型", Left = 260, Top = 13, Width = 65 }, cmbType,
                new Label { Text = "运单号", Left = 10, Top = 43, Width = 65 }, txtWbs, new Label { Text = "回单号", Left = 290, Top = 43, Width = 65 }, txtRts,
                btnUpload, lblResult });
            btnUpload.Click += (s, e) => lblResult.Text = upLoadFiles(txtPayer.Text, Lines(txtWbs), Lines(txtRts), cmbType.Text);
        }

        private static List<string> Lines(TextBox t)
        {
            return t.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }
    }
}
