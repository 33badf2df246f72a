// Stand-in for the maker's SoftSales_Sun screens (customer contracts): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SoftSales_Sun
{
    public class FrmCustSignContract : XtraForm { }
}
