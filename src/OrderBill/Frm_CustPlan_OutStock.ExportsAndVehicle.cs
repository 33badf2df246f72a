/*
 * Handles toolbar actions on the outbound-plan form, which shows two grids in tabs: outbound plans
 * (TC, tab 0) and vehicle trips (PC, tab 1). Each handler reads the current row of the binding
 * source for the active tab and checks its status column. It then calls a web service, report or
 * Excel exporter with the row's number. Most handlers that change data call query() afterwards to
 * reload both grids. The hold-vehicle action is split in two: one handler fills and shows a hidden
 * group panel, and the OK button later writes the change using the trip number stored in that
 * panel.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Services.PUBLIC;
using System.Data;
using Services.MODEL.OrderBill;
using Services.MODEL;
using System.Drawing.Imaging;
using Services.DAL;
using Services.DAL.OrderBill;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 物流客户 - 到货 管理界面
    /// 主要管理：各类到货管理
    /// </summary>
    public partial class Frm_CustPlan_OutStock : Services.UI.CommonFunction.XtraFormSuper
    {
        #region - 刷新计划单 -
        /// <summary>
        /// Sends the selected plan or trip to the ReFreshTcPc service method together with a "TC"
        /// or "PC" tag. The grids are reloaded only when the returned result reports success.
        /// </summary>
        private void barDC_ReFresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView current;
            string strTcPc = "";
            string strNo = "";

            // Tab 0 is the outbound-plan list, so the number and tag come from TC columns; any
            // other tab uses the trip list and PC columns.
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                current = (DataRowView)this.binding_out_dc.Current;
                if (null != current)
                {
                    strTcPc = "TC";
                    string status = current["TC_STATUS"].ToString().Trim();
                    // Only plans whose TC_STATUS is blank or "N" can be refreshed; any other value
                    // stops here with a message.
                    if (string.IsNullOrEmpty(status) || status.Equals("N"))
                    {
                        strNo = current["TC_NO"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("已配载，不能刷新。");
                        return;
                    }
                }
            }
            else
            {
                current = (DataRowView)this.binding_Truck_dc.Current;
                if (null != current)
                {
                    strTcPc = "PC";
                    string ptyp = current["PC_BussinType"].ToString();

                    // Trips whose business type contains this consolidation marker are rejected
                    // here, because they are handled on the load-planning page.
                    if (ptyp.Contains("普货集拼"))
                    {
                        MsgMethod.Alert("这是配载车次，只能在配载页面进行操作。");
                        return;
                    }

                    string status = current["PC_STATUS"].ToString().Trim();
                    // Refresh is allowed only for a blank PC_STATUS or "0", "1" or "2". Status "6"
                    // gets its own alert, and every other value falls through to the arrived
                    // message.
                    if (string.IsNullOrEmpty(status) || status.Equals("0") || status.Equals("1") || status.Equals("2") )
                    {
                        strNo = current["PC_NO"].ToString();
                    }
                    else
                    {
                        if (status.Equals("6"))
                        {
                            MsgMethod.Alert("已转拼车，不能刷新。");
                            return;
                        }

                        MessageBox.Show("车辆已到达，不能刷新。");
                        return;
                    }
                }
            }

            // strNo stays empty when no row is current, so nothing is sent to the service in that
            // case.
            if (!string.IsNullOrEmpty(strNo))
            {
                // The two-element argument array must match the order ReFreshTcPc expects: the
                // number first, then the "TC"/"PC" tag.
                object returnValue = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_CustPlan_TruckLabel), "ReFreshTcPc", new object[2] { strNo, strTcPc });
                if (ReturnValuesClass.Deserialize(returnValue).ShowMessage())
                    query();
            }
        }
        #endregion

        #region - 批量下载图片 -
        /// <summary>
        /// Renders the waybill report for each row of the active tab's report table and saves it as
        /// a JPEG named after its waybill number in a folder the user picks.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dt = null;
            FolderBrowserDialog dialog;
            string cNm = "TC_WB_NO";

            // Tab 1 reads waybill numbers from PC_WB_NO in the trip table; tab 0 keeps the default
            // TC_WB_NO column.
            if (this.xtraTabControl1.SelectedTabPageIndex == 1)
            {
                dt = this.dataSet_Truck.V_TransTruckDet_RPT;
                cNm = "PC_WB_NO";
            }
            else if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                dt = this.dataset_out.V_CustPlan_TruckDetail_RPT;
            }
            if (dt == null || dt.Rows.Count < 1)
                return;

            string path = "";
            dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.SelectedPath;

            }
            // If the dialog is cancelled, path stays empty and the method ends without creating
            // any files.
            if (string.IsNullOrEmpty(path))
                return;
            // A trailing backslash is added so that path + wbNo forms the file path inside the
            // chosen folder.
            path += "\\";

            int tms = 0;
            DBMethod.DtForEach(dt, r =>
                {
                    // No more than 12 images are exported. With 30 rows, rows 13–30 return at
                    // once, and tms ends at 12, which is the count shown in the final message.
                    if (tms >= 12)
                        return;
                    string wbNo = r[cNm].ToString();
                    using (var x = new Reports.OrderBill.XtraReportWB_ViewDaYin(wbNo))
                    {
                        if (x != null)
                        {
                            x.SetPicVisible(true);
                            x.ExportToImage(path + wbNo + ".jpeg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }

                    tms++;
                });



            // tms counts rendered rows, not distinct files. Rows that share a waybill number
            // overwrite the same .jpeg, so the folder can hold fewer files than the message
            // states.
            MsgMethod.Show("共" + tms + "个图片,已全部保存在目录：" + path);
        }

        #endregion

        #region - 导出结算单：入库单 打印版，是入库单签名版一样 -
        /// <summary>
        /// 导出入库单Excel
        /// </summary>
        private void barDC_Export_HN_I_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sNo = "";
            // The number comes from PC_NO on the trip tab or TC_NO on the outbound tab. If no row
            // is current, an empty sNo is still passed to the exporter.
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                DataRowView cur = (DataRowView)this.binding_Truck_dc.Current;
                if (null != cur)
                {
                    sNo = cur["PC_NO"].ToString();
                }
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_OutStk)
            {
                DataRowView cur = (DataRowView)this.binding_out_dc.Current;
                if (null != cur)
                {
                    sNo = cur["TC_NO"].ToString();
                }
            }

            DevExpress.XtraBars.BarButtonItem btn = sender as DevExpress.XtraBars.BarButtonItem;
            // "I" selects the signed inbound-receipt layout in SetExportToExcel.
            string iType = "I";
            // I 表示是入库单签收联、O表示是出库单客户存根联 
            SalesSystem.Sales.P.ExportExcel.SetExportToExcel(sNo,iType);
        }
        #endregion
        #region - 导出结算单：填写出库单显示打印版，是填写出库单显示签名版一样 -
        /// <summary>
        /// 导出出库单Excel
        /// </summary>
        private void barDC_Export_HN_O_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sNo = "";
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                DataRowView cur = (DataRowView)this.binding_Truck_dc.Current;
                if (null != cur)
                {
                    sNo = cur["PC_NO"].ToString();
                }
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_OutStk)
            {
                DataRowView cur = (DataRowView)this.binding_out_dc.Current;
                if (null != cur)
                {
                    sNo = cur["TC_NO"].ToString();
                }
            }

            DevExpress.XtraBars.BarButtonItem btn = sender as DevExpress.XtraBars.BarButtonItem;
            // "O" selects the customer-stub outbound layout, as the note below describes.
            string iType = "O";
            // I 表示是入库单签收联、O表示是出库单客户存根联 
            SalesSystem.Sales.P.ExportExcel.SetExportToExcel(sNo, iType);
        }
        #endregion

        #region - 车辆压车 - 

        /// <summary>
        /// 车辆压车初始化
        /// </summary>
        private void barPC_holdVehicle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPage ==this.xtraTabPage_Truck)
            {
                DataRowView current = (DataRowView)this.binding_Truck_dc.Current;
                if (null != current)
                {
                    // A hold can be set up only while PC_STATUS is blank, "0" or "1". The panel is
                    // reset to 0 days and keeps the trip number, which the OK button later uses.
                    if(string.IsNullOrEmpty(current["PC_STATUS"].ToString())
                        ||current["PC_STATUS"].ToString().Equals("0")
                        ||current["PC_STATUS"].ToString().Equals("1"))
                    {
                        textEdit_HoldDays.EditValue = 0;
                        textBox_HoldDays_PcNo.Text = current["PC_NO"].ToString();
                        groupControl_HoldVehicle.Visible = true;
                    }
                    else
                    {
                        MsgMethod.Alert("已发车，不能再设置压车。");
                    }
                }
            }
        }


        /// <summary>
        /// 确定压车，并保存退回压车记录和延长天数
        /// </summary>
        private void btn_hold_OK_Click(object sender, EventArgs e)
        {
            // Blank input is rejected before parsing. Non-integer text such as "2.5" is then
            // refused by TryParse below.
            if (string.IsNullOrEmpty(this.textEdit_HoldDays.Text))
            {
                MsgMethod.Alert("压车天数不能为空。");
                return;
            }
          
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                DataRowView current =(DataRowView) this.binding_Truck_dc.Current;
                if (null != current)
                {
                    int holdDays;
                    if (!int.TryParse(Convert.ToString(this.textEdit_HoldDays.EditValue), out holdDays))
                    {
                        MsgMethod.Alert("压车天数必须为整数。");
                        return;
                    }
                    // Single quotes in the stored trip number are doubled before it is placed
                    // inside the quoted PC_NO literal of the statement.
                    string pcNo = this.textBox_HoldDays_PcNo.Text.Replace("'", "''");
                    // The same day count is added to PC_HoldDays, with NULL treated as 0, and is
                    // used to shift PC_DATE and both planned times. For example, entering 3 when
                    // PC_HoldDays is NULL stores 3 and moves all three dates 3 days later. A
                    // negative number moves them earlier.
                    string sql = string.Format("UPDATE dbo.TB_TransTruckInfo SET PC_HoldDays=ISNULL(PC_HoldDays,0)+({0}),PC_DATE=DATEADD(DAY,{0},PC_DATE),PC_Plan_StartDateTime=DATEADD(DAY,{0},PC_Plan_StartDateTime),PC_Plan_ArriveDateTime=DATEADD(DAY,{0},PC_Plan_ArriveDateTime) WHERE PC_NO='{1}'",holdDays,pcNo);
                    // The update targets the trip number saved when the panel opened, not the row
                    // that is current now; the current row only has to be non-null.
                    WebService.MainWebService.ExecSql(sql);
                    groupControl_HoldVehicle.Visible = false;
                    query();
                }
            }
        }


        private void btn_hold_Cancel_Click(object sender, EventArgs e)
        {
            groupControl_HoldVehicle.Visible = false;
        }
        #endregion

        /// <summary>
        /// Exports the plan sheet to Excel for the trip selected on the trip tab. On any other tab
        /// the handler does nothing.
        /// </summary>
        private void btn_Export_Rocars_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                DataRowView current =(DataRowView) this.binding_Truck_dc.Current;
                if (null != current)
                {
                   SalesSystem.Sales.P.ExportExcel.ToExcelPlanMenu(current["PC_NO"].ToString());
                }
            }
        }

        #region - 发车 -
        /// <summary>
        /// 发车
        /// </summary>
        private void barPC_Start_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 1)      // 是发车
            {
                DataRowView current = (DataRowView)this.binding_Truck_dc.Current;

                if (null != current)
                {
                    string pcNo = current["PC_NO"].ToString().Trim();
                    // Only trip numbers beginning with "PC-" can use this start dialog; the
                    // message says the feature is for sea-freight business only.
                    if (!pcNo.StartsWith("PC-"))
                    {
                        MessageBox.Show("只有海运业务才能使用此功能。");
                        return;
                    }

                    // 是正确的放到发车操作时间内
                    new Truck.FrmTB_TransTruck_StartTime(current.Row, false).ShowDialog();
                    // The grids are reloaded only when ExitSign is set after the modal dialog
                    // closes.
                    if(ExitSign)
                        query();
                }
            }
        }
        #endregion
    }
}
