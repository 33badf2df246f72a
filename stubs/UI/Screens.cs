// Stand-in for the maker's UI screens (base data, users and rights): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace UI
{
    public class FrmBalanceExchangeRate : XtraForm { }
    public class FrmBaseCompanyPower : XtraForm { }
    public class FrmBaseWareUnit : XtraForm { }
    public class FrmBlanceCompanyPower : XtraForm { }
    public class FrmBusinessArea : XtraForm { }
    public class FrmCurrencyType : XtraForm { }
    public class FrmInvoiceBalanceSubject_Info : XtraForm { }
    public class FrmSalesManagerDeduct : XtraForm { }
    public class FrmSysUse_Company : XtraForm { }
    public class FrmSysUserManage : XtraForm { }
    public class FrmSystemPower : XtraForm { }
    public class FrmSystemUserRelation : XtraForm { }
    public class Frm_BaseAddressInfo : XtraForm { }
}
