/*
 * Builds the vehicle record form on top of the base form and points the upload helper's four
 * static delegates (delete, download, upload and file-name listing) at the shared FileUpload
 * functions. The other two constructors chain to this setup, then store either a tab page string
 * or a read-only flag.
 */
using System.Windows.Forms;
using Services.MODEL;

namespace Services.UI.Truck
{
    /// <summary>
    /// 车辆档案单
    /// </summary>
    public class FrmVehicleHave_Info : SalesSystem.Sales.K.FrmVehicleHave_Info
    {
        #region 附表档案处理      
        /// <summary>
        /// The delegates are static, so each new form reassigns them for every user of the upload
        /// helper.
        /// </summary>
        public FrmVehicleHave_Info()
            : base()
        {
            //初始化以下这四个委托变量
            //附表档案处理
            SalesSystem.Sales.K.FrmVehicleHave_Info_Upload._Del = new SalesSystem.Sales.K.FrmVehicleHave_Info_Upload.deleteDel(
               Services.UI.CommonFunction.FileUpload.delete);
            SalesSystem.Sales.K.FrmVehicleHave_Info_Upload._dwn = new SalesSystem.Sales.K.FrmVehicleHave_Info_Upload.download(
                Services.UI.CommonFunction.FileUpload.download);
            SalesSystem.Sales.K.FrmVehicleHave_Info_Upload._upd = new SalesSystem.Sales.K.FrmVehicleHave_Info_Upload.upload(
                Services.UI.CommonFunction.FileUpload.upload);
            SalesSystem.Sales.K.FrmVehicleHave_Info_Upload._gln = new SalesSystem.Sales.K.FrmVehicleHave_Info_Upload.getFileNames(
                Services.UI.CommonFunction.FileUpload.getFileNames);
        }
        #endregion

        public FrmVehicleHave_Info(string para)
            : this()
        {
            // Set after this() has run, so the delegates are already wired when the tab choice is
            // stored.
            strTabPage = para;
        }

        /// <summary>
        /// Also chains through this(), so a read-only form still gets the attachment delegates.
        /// </summary>
        public FrmVehicleHave_Info(bool readOnlyState)
            : this()
        {
            //返回只读界面
            OnlyRead = readOnlyState;
        }
    }
}
