// Stand-in for the maker's SoftSysMain.FrmBalanceInfoToExcel_PayableInfoFollow (应付信息跟进表): a plain
// window; _PrintRequestEvent is the client's printing of a payment request for the chosen rows.
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace SoftSysMain
{
    public class FrmBalanceInfoToExcel_PayableInfoFollow : XtraForm
    {
        public static Action<DataRow[]> _PrintRequestEvent = null;
    }
}
