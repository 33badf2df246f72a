/*
 * Reuses the shared scheduling form, changing only its purpose to Cn.
 */
using System.Windows.Forms;

namespace Services.UI.Truck
{
    class Frm_ScheduleTruck_Cn : Frm_ScheduleTruck_CnHk  
    {
        public Frm_ScheduleTruck_Cn()
        {
            // Runs after the base constructor, which sees the earlier value.
            _purpose = Purpose.Cn;
        }
    }
}
