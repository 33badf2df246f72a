/*
 * Declares a parameterless delegate type inside the partial FrmTB_CustBookingInfo_Detail form,
 * which fits Control.Invoke calls.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Services.DAL.OrderBill;
using Services.MODEL.Models;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using Services.UI.Properties;

namespace Services.UI.OrderBill
{
	public partial class FrmTB_CustBookingInfo_Detail : XtraFormSuper
	{
		private delegate void InvokeDelegate();
	}
}
