/*
 * Sets up the inherited truck-info form for the Cn purpose, storing that purpose and the form
 * itself in base fields.
 */
using Services.PUBLIC;
using Services.UI.CommonFunction;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.Truck
{
    internal class Frm_TransTruckInfo_Cn : Frm_TransTruckInfo_CnHK
    {
        public Frm_TransTruckInfo_Cn()
        {
            _purpose = Purpose.Cn;
            _form = this;
        }
    }
}
