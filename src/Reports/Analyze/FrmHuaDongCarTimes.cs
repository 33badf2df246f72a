/*
 * Reuses the UI report form, pointing its data delegate at the main web service's GetDataSetbysql.
 */
using Services.UI.WebClient;
using System.Windows.Forms;
using UI;

namespace Services.UI.Reports.Analyze
{
    public class FrmHuaDongCarTimes : global::UI.FrmHuaDongCarTimes
    {
        public FrmHuaDongCarTimes()
            : base()
        {
            _wsDelegate = ServiceFactory.getInstance().MainWebService.GetDataSetbysql;
        }
    }
}
