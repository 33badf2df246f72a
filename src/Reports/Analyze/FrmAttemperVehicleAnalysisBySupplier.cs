/*
 * Reuses the inherited vehicle analysis form, only pointing its data delegate at the main web
 * service's SQL dataset query.
 */
using DevExpress.XtraCharts;
using UI;
using Services.UI.WebClient;

namespace Services.UI.Reports.Analyze
{
    public class FrmAttemperVehicleAnalysisBySupplier : FrmAttemperVehicleAnalysis
    {
        public FrmAttemperVehicleAnalysisBySupplier()
        {
            _wsDelegate = new WSDelegate(ServiceFactory.getInstance().MainWebService.GetDataSetbysql);
        }
    }
}
