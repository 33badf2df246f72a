/*
 * Adds a Find button to the inherited dispatch-order detail window; the button opens a modal
 * search dialog that is handed this window's dataSet_Main and an empty string.
 */
using System;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 配载单明细（国内）：查找计划明细装入派车单后保存
    /// </summary>
    public class Frm_ScheduleTruck_Cn_Dtl : Frm_TransTruckInfo_Dtl_CnHK
    {
        private DevExpress.XtraEditors.SimpleButton btn_Find;

        public Frm_ScheduleTruck_Cn_Dtl(WinOperateType openType, string pcNo)
            : base(openType, pcNo)
        {
            InitializeComponent();
            // The base constructor has already run by this point, so only code that runs later
            // sees type D.
            _funType = FunType.D;
            Text = "配载单明细-" + pcNo;
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            new Frm_ScheduleTruck_Cn_Find(dataSet_Main, "").ShowDialog();
        }

        private void InitializeComponent()
        {
            this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btn_Find
            // 
            this.btn_Find.Location = new System.Drawing.Point(520, 6);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(60, 23);
            this.btn_Find.Text = "查找";
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            this.panel_Btn.Controls.Add(this.btn_Find);
            // 
            // Frm_ScheduleTruck_Cn_Dtl
            // 
            this.Name = "Frm_ScheduleTruck_Cn_Dtl";
            this.ResumeLayout(false);
        }
    }
}
