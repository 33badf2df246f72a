/*
 * Lets the user set or clear the start and arrival times of one dispatch row, then saves them
 * through a web service. The public constructor copies the given row into the form's local typed
 * dataset, which the designer-bound editors show. If the row already carries a finance sign-off,
 * it disables save and both clear buttons. Save checks the two times, sends the whole dataset to
 * SaveStartArrveTime and records the outcome in ExitSign.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using Services.PUBLIC;

namespace Services.UI.Truck
{
    public partial class FrmTB_TransTruck_StartTime : XtraFormSuper
    {

        /// <summary>
        /// Reached only through the public constructor's this() chain, so the controls exist before
        /// any row is imported.
        /// </summary>
        private FrmTB_TransTruck_StartTime()
        {
            InitializeComponent();

            this.setDataSetsEnfore();

            this.setDateEditFormat(this, true);
            this.setDateEditFormat(this.Date_PC_DATE, false);
        }


        private bool _isStart = true;
        private bool _isAudited = false;

        /// <summary>
        /// Set when PC_NO starts with "PC-". When true, save skips the 30-day window for both times
        /// but still checks their order.
        /// </summary>
        private bool _isB08 = false;//是否为集散地的派车

        public FrmTB_TransTruck_StartTime(DataRow dr, bool isStart)
            : this()
        {
            _isB08 = dr["PC_NO"].ToString().StartsWith("PC-");

            // AcceptChanges marks the imported row Unchanged, so only edits made in this form show
            // as modifications.
            dataSet_Data.TB_TransTruckInfo.ImportRow(dr);
            dataSet_Data.TB_TransTruckInfo.AcceptChanges();
            this.binding_PC.DataSource = dataSet_Data;

            this._isStart = isStart;

            // Single quotes in PC_NO are doubled before going into the SQL text. A non-empty
            // signer name means AP_SIGN_STATUS is 'Y', and editing is locked.
            var valAdu = CommonQuery.querySingleValueFrmQry(string.Format("SELECT AP_SIGN_NAME FROM dbo.TB_TransTruckInfo WHERE PC_NO='{0}' AND ISNULL(AP_SIGN_STATUS,'')='Y'", dr["PC_NO"].ToString().Replace("'", "''")));
            if (valAdu.IsNotNullAndEmpty())
            {
                this.btn_ClearArrived.Enabled = false;
                this.btn_ClearStart.Enabled = false;
                this.btn_save.Enabled = false;
                string.Format("财务：{0}已经审核，不能修改发车到达时间。", valAdu).Alert();
            }

        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits pending editor values into the bound row so the dataset sent below holds
            // them.
            this.binding_PC.EndEdit();


            DateTime dtStart;

            // The window is measured from the current moment, time of day included: a start 29
            // days ago passes, one 31 days ago fails.
            if (!_isB08 && !this.date_start.EditValue.IsNullOrEmpty())
            {
                //判断发车时间
                dtStart = this.date_start.DateTime;
                if (dtStart < DateTime.Now.AddDays(-30) || dtStart > DateTime.Now.AddDays(30))
                {
                    ("发车时间:" + dtStart.GetShortStr() + ",只能填写距今30天以内。").Alert();
                    return;
                }
            }

            if (!this.date_end.EditValue.IsNullOrEmpty())
            {
                //判断到达时间
                dtStart = this.date_end.DateTime;
                if (!_isB08 && (dtStart < DateTime.Now.AddDays(-30) || dtStart > DateTime.Now.AddDays(30)))
                {
                    ("到达时间:" + dtStart.GetShortStr() + ",只能填写距今30天以内。").Alert();
                    return;
                }

                // Equal times are rejected too. A start with no arrival is never compared.
                if (!this.date_start.EditValue.IsNullOrEmpty() && this.date_end.DateTime <= this.date_start.DateTime)
                {
                    MessageBox.Show("发车时间不能大于到达时间。");
                    return;
                }
            }


            object serializeStr = WebService.WebServiceCommonMethod(typeof(DAL.Truck.DAL_TB_TransTruckInfo), "SaveStartArrveTime", dataSet_Data);
            ReturnValuesClass returnValues = ReturnValuesClass.Deserialize(serializeStr);
            if (returnValues.IsOK)
            {
                this.Close();
                ExitSign = true;
            }
            else
            {
                returnValues.ShowMessage();
                ExitSign = false;
            }
        }

        private void FrmTB_TransTruck_StartTime_Load(object sender, EventArgs e)
        {

            // Starts false so closing without a successful save reports failure.
            ExitSign = false;
            groupControl1.Enabled = false;
            date_end.Enabled = true;
            date_end.Enabled = true;
            this.Text = "设置发车到达时间";

            this.binding_PC.EndEdit();

        }

        private void btn_ClearArrived_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.date_end.EditValue = null;
        }

        private void btn_ClearStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The arrival time must be cleared before the start time can be.
            if (!this.date_end.EditValue.IsNullOrEmpty())
            {
                "请先清除到达时间。".Alert();
                return;
            }
            this.date_start.EditValue = null;
        }

    }
}
