/*
 * Makes the inherited analysis form fetch its data through the main web service's SQL dataset
 * call.
 */
namespace Services.UI.Reports.Analyze
{
    public class FrmAttemperVehicleAnalysisByCar : global::UI.FrmAttemperVehicleAnalysisByCar
    {
        public FrmAttemperVehicleAnalysisByCar()
            : base()
        {
            // The delegate is static, so it is set after the base constructor runs and is shared
            // by all instances.
            global::UI.FrmAttemperVehicleAnalysisByCar._wsDelegate = new global::UI.FrmAttemperVehicleAnalysisByCar.WSDelegate(Services.UI.WebClient.ServiceFactory.getInstance().MainWebService.GetDataSetbysql);
        }
    }
}
