// Stand-in for the maker's SalesSystem.Sales.C.FrmTrackInfoStatus (data exchange with a customer): a plain
// window; upLoadFiles is the client's upload of (payer, waybill list, receipt list, upload type).
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.C
{
    public class FrmTrackInfoStatus : XtraForm
    {
        protected Func<string, List<string>, List<string>, string, string> upLoadFiles = null;
    }
}
