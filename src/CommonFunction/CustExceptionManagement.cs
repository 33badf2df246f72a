/*
 * Reuses the base exception-complaint form and, on construction, points the add/edit form's three
 * static file hooks at FileUpload's delete, download and upload methods.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Services.PUBLIC;
using Services.MODEL;
using pl = System.Collections;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using bc = SalesSystem.Sales.K;
namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 异常导入查询
    /// </summary>
    public class CustExceptionManagement : bc.FrmExComplaint
    {
        public CustExceptionManagement()
        {
            
            // The hooks are static, so after this constructor runs they apply to every add/edit
            // form instance, not only those opened from here.
            bc.FrmExComplaintAorE._Del = FileUpload.delete;
            bc.FrmExComplaintAorE._dwn = FileUpload.download;
            bc.FrmExComplaintAorE._upd = FileUpload.upload;
        }
    }
}
