// Stand-in for the maker's SalesSystem.Sales.Q.FrmSalesPrice (业务审核): a plain window; _B08EditFunc is the
// client's editor of a quotation's charge items (by quotation number).
using System;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.Q
{
    public class FrmSalesPrice : XtraForm
    {
        public static Func<string, bool> _B08EditFunc = null;
    }
}
