// Stand-in for the maker's SalesSystem.Sales.Financial_Center.FrmCostInfoCN: variable costs of domestic ("1")
// or China-Hong Kong ("2") vehicles; a plain window that keeps the vehicle kind.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.Financial_Center
{
    /// <summary>车辆变动成本</summary>
    public class FrmCostInfoCN : XtraForm
    {
        private readonly string _carKind;

        public FrmCostInfoCN(string carKind)
        {
            _carKind = carKind;
        }
    }
}
