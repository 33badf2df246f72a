/*
 * Gives the inherited form its upload routine, which sends a payer, two string lists and an upload
 * type to a remote web service method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SalesSystem.Sales.C;
using MessageHelper;
using SalesSystem;
using Services.MODEL;

namespace Services.UI.OrderBill
{
    public class Frm_TrackInfoStatus : FrmTrackInfoStatus
    {
        public Frm_TrackInfoStatus()
        {
            this.upLoadFiles = (Payer, LstWB, LstRt, uType) =>
            {
                // Each list is serialized to JSON with every double quote replaced by '^', and the
                // service's reply is returned through ToString.
                return WebClient.ServiceFactory.getInstance().WebServiceCommonMethodRtnObject(
          typeof(Services.DAL.Common.Others), "CunTianUploadFiles", 
          new object[] { Payer, Services.PUBLIC.JSonMethod.Serialize<List<string>>(LstWB).Replace('"','^'), Services.PUBLIC.JSonMethod.Serialize<List<string>>(LstRt).Replace('"', '^'), uType }).ToString();
            };
        }
    }
}
