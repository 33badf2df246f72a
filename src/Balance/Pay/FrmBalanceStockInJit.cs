/*
 * An empty form with only a title and size; it has no controls, data or event handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// 上海JIT仓库库存核算
    /// </summary>
    public class FrmBalanceStockInJit : XtraFormSuper
    {
        public FrmBalanceStockInJit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmBalanceStockInJit
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmBalanceStockInJit";
            this.Text = "上海JIT仓库库存核算";
            this.ResumeLayout(false);
        }
    }
}
