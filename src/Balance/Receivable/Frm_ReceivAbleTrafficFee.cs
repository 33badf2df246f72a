/*
 * Reuses the inherited FrmARMenu form unchanged; its constructor adds no setup.
 */
using SalesSystem.Sales.S;
using Services.UI.WebClient;

namespace Services.UI.Balance.Receivable
{

    public class Frm_ReceivAbleTrafficFee : FrmARMenu
    {
        public Frm_ReceivAbleTrafficFee()
        {
        }

    }
}
