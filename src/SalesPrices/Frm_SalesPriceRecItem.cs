/*
 * Opens an 800 by 500 window for one quotation number, keeping the number in _rpNo and appending
 * it to the title.
 */
using Services.UI.CommonFunction;

namespace Services.UI.SalesPrices
{
    /// <summary>
    /// 报价收费项目
    /// </summary>
    public class Frm_SalesPriceRecItem : XtraFormSuper
    {
        /// <summary>报价单号</summary>
        private string _rpNo = "";

        public Frm_SalesPriceRecItem(string rpNo)
        {
            InitializeComponent();
            _rpNo = rpNo;
            Text = "报价收费项目-" + rpNo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_SalesPriceRecItem
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "Frm_SalesPriceRecItem";
            this.Text = "报价收费项目";
            this.ResumeLayout(false);
        }
    }
}
