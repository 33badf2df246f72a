// Under Mono the first SOAP call sets up System.Web's configuration, which takes over ConfigurationManager: appSettings read
// after it (MsgUrl, SalesWebService) come back empty. The proxy sets it up before its first call and gives the client's back.
using System.Configuration;
using System.Reflection;

namespace Services.UI.ServiceWeb
{
    public partial class ServicesWeb
    {
        static ServicesWeb()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            if (system == null) return;
            object client = system.GetValue(null);
            System.Web.Services.Configuration.WebServicesSection.Current.ToString();
            system.SetValue(null, client);
        }
    }
}
