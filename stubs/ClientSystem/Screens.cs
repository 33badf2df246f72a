// Stand-in for the maker's ClientSystem.CustomerManage screens (customer management): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace ClientSystem.CustomerManage
{
    public class FrmCustExisting_Linkman_Main : XtraForm { }
}
