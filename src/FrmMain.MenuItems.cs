using System;
using System.Collections.Generic;

namespace Services.UI
{
    public partial class FrmMain : Services.UI.CommonFunction.XtraFormSuper
    {
        private void barButtonItem106_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTrainbalance), "运输车次平衡分析表");
        }

        private void barButtonItem107_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmSalesPerGiveOut_Seach2), "销售提成发放查询");
        }

        private void barButtonItem108_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmProfitBalance), "营业利润分析(预估)");
        }

        private void barButtonItem109_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.C.FrmOptCostMenu_Car), "操作费用(按车)");
        }

        private void barButtonItem110_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmVehicleDis), "车辆调度预警处理");
        }

        private void barButtonItem111_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQBillCust_MainSale), "结算客户出货量查询");
        }

        private void barButtonItem112_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmSaleszPerOverdue_Payment), "应收回款逾期预警表");
        }

        private void barButtonItem113_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.CommonFunction.CustExceptionManagement), "异常投诉管理");
        }

        private void barButtonItem114_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmBillCustRanking), "结算客户统计数据排名表");
        }

        private void barButtonItem115_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_ReceiveAbleSumByMonth), "应收统计表(按回款期)");
        }

        private void barButtonItem116_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_PayforSumByMonth), "应付运费操作费统计表(按付款期)");
        }

        private void barButtonItem117_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.FrmAttemperVehicleAnalysisByCar), "运输产值排名分析[按车辆]");
        }

        private void barButtonItem118_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.FrmAttemperVehicleAnalysisBySupplier), "运输产值排名分析[按供应商]");
        }

        private void barButtonItem120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.FrmHuaDongCarTimes), "国内特定线路车次统计表");
        }

        private void barButtonItem121_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.V_RptCustReceivable), "结算客户历史收入分析表");
        }

        private void barButtonItem122_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.FrmVehicleHave_Info), "自有车车辆档案", true);
        }

        private void barButtonItem123_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_InOutHKStockAnalyze), "经香港进出口业务量统计表");
        }

        private void barButtonItem124_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCostSummanyInfo), "成本汇总管理");
        }

        private void barButtonItem125_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOilCardInfo), "油卡消费记录");
        }

        private void barButtonItem126_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmFixedForAverage), "年度固定费用");
        }
        private void barButtonItem127_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOilCardRecharge), "油卡充值管理");
        }
        private void barButtonItem128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOilCardRecharge), "油卡申请充值管理", true);
        }
        private void barButtonItem129_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTCList_Day), "车次统计表(按日)");
        }
        private void barButtonItem130_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmSupplierArchives), "供应商档案");
        }
        private void barButtonItem131_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcInv), "抵扣清单资料");
        }

        private void barButtonItem132_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_AnalyzeByRange), "运营数据区间比对表");
        }

        private void barButtonItem133_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcInv_Inq), "抵扣发票汇总");
        }

        private void barButtonItem134_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcInv_Inq2), "抵扣统计表");
        }

        private void barButtonItem135_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcInv_Inq3), "抵扣交易(不含税)汇总表");
        }

        private void barButtonItem136_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcInv_Inq1), "各司税费统计表");
        }

        private void barButtonItem138_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQBillCust_Day), "整车业务统计表(按日)");
        }

        private void barButtonItem139_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_TrafficCostsByLine), "干线运费趋势分析表");
        }

        private void barButtonItem140_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmDriverFee), "车辆及司机费用");
        }

        private void barButtonItem141_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmTruckTotalFee), "折旧摊销费用");
        }

        private void barButtonItem142_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmStockFee), "仓库费用");
        }

        private void barButtonItem143_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.FrmVehicleHave_Info), "挂靠车管理", "0");
        }

        private void barButtonItem144_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.FrmVehicleHave_Info), "自营车管理", "1");
        }

        private void barButtonItem145_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.FrmVehicleHave_Info), "中港车管理", "2");
        }

        private void barButtonItem146_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Approve.ApproveMain), "流程管理");
        }

        private void barButtonItem147_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmCustomsFee), "香港报关费");
        }

        private void barButtonItem148_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.OwnerVehicle.Frm_transVehicleRepair), "车辆维修记录");
        }

        private void barButtonItem149_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.OwnerVehicle.FrmTransVehicleInsurance), "车辆保险费记录");
        }

        private void barButtonItem150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Q.FrmStockOffer), "仓储协议报价");
        }

        private void barButtonItem151_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.OwnerVehicle.FrmTransVehicleOil), "车辆加油记录");
        }

        private void barButtonItem152_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmStockMBAByCust), "客户库存(日结)");
        }

        private void barButtonItem153_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_VechileOutputValueAnalyze), "自有车产值分析表");
        }

        private void barButtonItem154_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQBillCust_Day_ByUser), "结算客户整车业务统计表(按日)");
        }

        private void barButtonItem155_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_VechileOutputValueAnalyze), "自有车产值分析表");
        }

        private void barButtonItem156_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.Frm_TransTruckInfo_CnHK), "派车管理－国内车调度一组", Services.UI.Truck.Frm_TransTruckInfo_CnHK.Purpose.Cn, "AND PC_OperatTeam='一组'");
        }

        private void barButtonItem157_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.Frm_TransTruckInfo_CnHK), "派车管理－国内车调度二组", Services.UI.Truck.Frm_TransTruckInfo_CnHK.Purpose.Cn, "AND PC_OperatTeam='二组'");
        }

        private void barButtonItem158_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_VechileOutputValueAnalyze_BySupplier), "供应商车辆产值分析表");
        }

        private void barButtonItem160_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmBillCustInq), "结算客户收发货统计表");
        }

        private void barButtonItem161_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcctCustInfo), "客户档案");
        }

        private void barButtonItem162_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmBalCustRouteAnyCost), "结算客户线路分析表");
        }

        private void barButtonItem163_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Truck.GpsRecorderForDorsaLix), "远星GPS设置");
        }

        private void barButtonItem164_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalesSystem.Sales.D.FrmVehicleGPS.GpsAction = delegate(string car, DateTime tm)
            {
                string url = Services.UI.WebClient.WebPath.getE6_TrackUrl(car, tm.AddDays(-1), tm.AddDays(1));
                System.Diagnostics.Process.Start(url);
            };
            ShowForm(typeof(SalesSystem.Sales.D.FrmVehicleGPS), "车辆GPS信息查询");
        }

        private void barButtonItem165_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.V_RptCustPlanVehicleInf), "预订车辆统计表");
        }

        private void barButtonItem166_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCustReceiptProFitAny), "整车毛利润分析表(按客户)");
        }

        private void barButtonItem167_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmPartTimeInfo), "香港散工信息登记表");
        }

        private void barButtonItem168_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmSalesPerForIssueMain), "销售提成汇总表");
        }

        private void barButtonItem169_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcSalesInfo), "开票资料清单");
        }

        private void barButtonItem170_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmCostInfoCN), "国内车变动成本", "1");
        }

        private void barButtonItem171_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmCostInfoCN), "中港车变动成本", "2");
        }

        private void barButtonItem172_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.FirstPage.FirstPage), "首页");
        }

        private void barButtonItem173_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmAcSalesSummary), "开票清单汇总表");
        }

        private void barButtonItem174_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Financial_Center.FrmOptSummary), "操作费用统计表");
        }

        private void barButtonItem175_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCostAnalysisTable), "成本分析总表");
        }

        private void barButtonItem174_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmStock), "仓库资料");
        }

        private void barButtonItem176_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmWelratra), "海外仓数据(VIP)");
        }

        private void barButtonItem177_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.C.FrmBookingInfo), "单证管理");
        }

        private void barButtonItem178_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmARMenu_prilelin), "应收运费信息(恒达)");
        }

        private void barButtonItem179_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.OrderBill.Frm_TrackInfoStatus), "恒达数据交换");
        }

        private void barButtonItem180_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmOverseasData), "海外仓CZE帐单表");
        }

        private void barButtonItem181_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_DongMengBusiness), "东盟业务统计表");
        }

        private void barButtonItem182_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmStowageRateReport), "拼车配载率分析报表");
        }
        // 客户条码信息表
        private void barButtonItem183_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmScan), "客户货物条码信息");
        }

        private void barButtonItem184_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmRouteReceiptProFitAny), "整车毛利润分析表(按路线)");
        }

        private void barButtonItem185_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalesSystem.Sales.D.FrmPinCartProFitAny.ExportDetailAction = delegate(System.Data.DataTable table, Dictionary<string, string> dict, string fileName)
            {
                Services.UI.CommonFunction.ExportExcelSteup excelSetup = new Services.UI.CommonFunction.ExportExcelSteup
                {
                    SaveFileName = fileName,
                    RemindOpen = true,
                    ShowLine = true,
                    ShowSaveDialog = true,
                    ColumnCaption = dict
                };

                Services.UI.CommonFunction.DGviewSave.SaveExcel(table, excelSetup);
            };
            ShowForm(typeof(SalesSystem.Sales.D.FrmPinCartProFitAny), "拼车毛利分析表");
        }

        private void barButtonItem100_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOrderSearch), "订单查询");
        }

        private void barButtonItem186_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmPartTimeInfoForNI), "香港散工信息登记表-日清项目");
        }

        private void barSubItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmBalanceForMultDates), "应收账款分析表");
        }
        private void barButtonItem188_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmWayBillSummaryFee), "未确认应收帐单信息");
        }

        private void barButtonItem189_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmNetworkWide), "全网车次分析报表");
        }

        private void barButtonItem190_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCarTrendsList), "车辆动态分析表");
        }

        private void barButtonItem191_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.OrderBill.Frm_CustOrderInfo2), "入仓订单资料");
        }

        private void barButtonItem192_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.O.FrmMsgWareHouse), "入仓订单数量统计表(按日)");
        }
        private void barButtonItem193_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmBaseAddressInfo), "FBA档案表");
        }
        private void barButtonItem194_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.OrderBill.Frm_DispatchingBooking), "订舱配载管理(海运)");
        }

        private void barButtonItem195_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Q.FrmStockOffer), "货代协议报价");
        }

        private void barButtonItem196_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockPanel_Main.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            dockPanel_Main.Show();
            LoadMessage();
        }

        private void dockPanel_Main_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            if (null != _msgControlHelper)
            {
                _msgControlHelper.StopMsg();
                _msgControlHelper = null;
            }
        }

        private void barButtonItem197_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalesSystem.Sales.D.FrmHighSpeedFee.GpsAction=delegate(string car,DateTime frm, DateTime to)
            {
                string url=Services.UI.WebClient.WebPath.getE6_TrackUrl(car,frm,to);
                System.Diagnostics.Process.Start(url);
            };
            ShowForm(typeof(SalesSystem.Sales.D.FrmHighSpeedFee), "异常费用核查表");
        }

        private void barButtonItem198_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmValueAnalysis), "货值分析表");
        }

        private void barButtonItem199_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.V_HKWH_OptAndReceivable), "香港仓收入数据统计");
        }

        private void barButtonItem200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.V_RptGoodsSummary_Base), "干线出货数据统计表");
        }

        private void barButtonItem201_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmVenSupplier), "服务供应商报价");
        }

        private void barButtonItem203_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Analyze.Frm_SeaBusiness), "海运业务统计表");
        }

        private void barButtonItem204_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.OrderBill.FrmRptCustGoodsInStockFee_Dorsalix), "远星D条款货物存仓明细表");
        }

        private void barButtonItem205_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Balance.Receivable.FrmARMenu_Base), "应收运费信息(新)");
        }

        private void barButtonItem206_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
              //测试webservice 
            ShowForm(typeof(Services.UI.CommonFunction.Frm_TestWebService), "网络测试");
        }

     

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
