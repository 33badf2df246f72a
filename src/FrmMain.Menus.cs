/*
 * Menu clicks on the main window open MDI child windows, hide the menu items the user has no right
 * to, and keep a click log that drives a shortcut submenu of often used entries. ShowForm brings
 * an open window of the same type and title to the front, or creates one, adds a log entry keyed
 * by login time plus a running counter, and saves the log from a thread-pool thread when the
 * window closes. Every generic button click is also deferred with BeginInvoke, so doItemClick runs
 * after the window has opened and can count the click against the newest log entry. Saving runs
 * Computer and rewrites the whole JSON file under a lock on the file path string.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using Services.UI.Truck;
using Services.UI.OrderBill;
using ClientSystem.CustomerManage;
using SalesSystem;

namespace Services.UI
{
    public partial class FrmMain : XtraFormSuper
    {
        /// <summary>
        /// Reuses a window only when both its type and its trimmed title match exactly: two menu
        /// entries that open the same form type under different titles, such as barButtonItem7 and
        /// barButtonItem91, give two separate windows, while entries with the same type and title
        /// share one.
        /// </summary>
        private void ShowForm(Type formType, string windowName, params object[] paras)
        {
            Form form;

            foreach (Form mdiForm in this.MdiChildren)
            {
                if (mdiForm.GetType() != formType) continue;
                if (mdiForm.Text.Trim() != windowName) continue;
                // A minimized or maximized child is set back to Normal before Activate, so the
                // reused window shows at its normal size rather than staying an icon.
                if (mdiForm.WindowState == FormWindowState.Minimized || mdiForm.WindowState == FormWindowState.Maximized)
                {
                    mdiForm.WindowState = FormWindowState.Normal;
                }
                mdiForm.Activate();
                // Returning here skips the log entry and the counter increment, so a click on an
                // already open window adds no new entry.
                _currentForm = mdiForm;
                return;
            }

            // With no extra arguments the parameterless constructor is used; otherwise Activator
            // needs a constructor whose parameters accept paras in that order, and it throws when
            // none matches.
            if (paras == null || paras.Length < 1)
                form = (Form)Activator.CreateInstance(formType);
            else
                form = (Form)Activator.CreateInstance(formType, paras);

            form.WindowState = FormWindowState.Normal;
            form.MdiParent = this;

            // The click ID pairs the login time string with the counter before it is incremented
            // at the bottom of this method: with a counter of 5 the entry gets the suffix "_5" and
            // the counter becomes 6, which is the value doItemClick later subtracts one from.
            string clkID = Services.PUBLIC.DateTimeMethod.GetLongStr(CommonData.LoginTime) + "_" + _menuClkTms;
            // The close time starts ten minutes after the open time and is overwritten with the
            // server time when the window closes.
            this._clkLogRstCls.LogList.Add(new ClickLogClass() { ClickID = clkID, OpenTime = CommonData.ServerTime, CloseTime = CommonData.ServerTime.AddMinutes(10) });
            // Runs on the UI thread when the child closes, and each window holds its own clkID in
            // this closure.
            form.FormClosing += (sender, e) =>
            {
                string source = "";
                // For a form derived from XtraFormSuper with a non-blank _funcSource, the source
                // is wrapped in brackets after a ";" marker so it can be appended to the entry;
                // for any other form it stays "".
                XtraFormSuper xFrm = sender as XtraFormSuper;
                if (null != xFrm)
                {
                    source = xFrm._funcSource;
                    if (string.IsNullOrWhiteSpace(source))
                        source = "";
                    else
                        source = ";源自【" + source + "】";
                }
                // Updates every entry that has this click ID, not only the first one.
                this._clkLogRstCls.LogList.ForEach(l =>
                {
                    if (l.ClickID == clkID)
                        l.CloseTime = CommonData.ServerTime;
                });
                // The save runs off the UI thread, so closing the window does not wait for the
                // file write; the entry is passed to AddMarkTxt with the source text before the
                // file is rewritten.
                ThreadPool.QueueUserWorkItem(d => { saveClkLog(clkID, o => o.AddMarkTxt(source)); });
            };
            _menuClkTms++;
            // With a null or empty windowName the form keeps the title set in its own constructor.
            if (!string.IsNullOrEmpty(windowName))
                form.Text = windowName;
            _currentForm = form;
            form.Show();
        }

        /// <summary>
        /// Items whose type name contains "BarSubItem" are skipped, so submenus stay visible even
        /// when all their children are hidden.
        /// </summary>
        public void SetUserFormPower(System.Data.DataTable dtuser)
        {
            //权限
            this.bar2.Manager.Items.Cast<BarItem>().ToList().ForEach((item) =>
            {
                if (item.GetType().FullName.Contains("BarSubItem"))
                {
                    return;
                }
                else
                {
                    // Items without a Tag are left as they are; a tagged item is shown only when
                    // the table has a row whose Form_Name equals the tag, so a null table hides
                    // every tagged item.
                    if (!item.Tag.IsNullOrEmpty())
                    {
                        bool enabled = false;
                        if (null != dtuser)
                            enabled = dtuser.Select("Form_Name='" + item.Tag.ToString() + "'").Length > 0;
                        item.Visibility = (enabled ? BarItemVisibility.Always : BarItemVisibility.Never);
                    }
                }
            });

            //显示客户业务公司信息
            barStatic_ComV.Visibility = BarItemVisibility.Always;

            //显示用户名字
            bar_UserName.Visibility = BarItemVisibility.Always;

            //显示编码
            barStatic_ComN.Visibility = BarItemVisibility.Always;

            //显示编码值
            barStatic_ComV.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// A null edit value is stored as an empty string, so CommonData.UserStkCodeName never
        /// becomes null through this handler.
        /// </summary>
        private void barEdit_Stocks_EditValueChanged(object sender, EventArgs e)
        {
            CommonData.UserStkCodeName = barEdit_Stocks.EditValue == null ? "" : barEdit_Stocks.EditValue.ToString();
        }

        /// <summary>
        /// 获取当前主程序版本信息
        /// </summary>
        /// <returns></returns>
        public string getEdition()
        {
            string Edition = "editionError_FileNotExists";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities named in the file.
            doc.XmlResolver = null;
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(Application.StartupPath);
            string filePath = info.FullName + "\\AutoUpdateSetting.xml";
            if (!System.IO.File.Exists(filePath))
                return Edition;
            try
            {
                doc.Load(filePath);
                var node = doc.SelectSingleNode("//UpdateMainVersion");
                if (null != node)
                {
                    // GetAttribute gives an empty string when the element has no Value attribute,
                    // so the result can be "" rather than a marker.
                    Edition = ((System.Xml.XmlElement)node).GetAttribute("Value");
                }
            }
            catch { return "editionError_XMLFileNodesError"; }
            return Edition;
        }

        /// <summary>
        /// Invoke blocks the calling thread until the action has run on the UI thread; on the UI
        /// thread the action runs directly.
        /// </summary>
        private void FormInvoke(Action action)
        {
            if (this.InvokeRequired)//如果是Invoke进来
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// 添加常用菜单
        /// </summary>
        /// <param name="maxLines"></param>
        private void addShortCutMenu(int maxLines)
        {
            _clkLogRstCls.Computer();
            if (_clkLogRstCls.LogAnyList.Count < 1) return;
            barSubItem_oftenUse.Caption = "我的常用菜单";
            barSubItem_oftenUse.Visibility = BarItemVisibility.Always;
            int lines = 0;

            // Entries are taken in LogAnyList order, and the return only skips the entries past
            // maxLines without stopping the loop.
            _clkLogRstCls.LogAnyList.ForEach(a =>
            {
                if (lines >= maxLines)
                    return;

                DevExpress.XtraBars.BarButtonItem button = new DevExpress.XtraBars.BarButtonItem();
                button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                button.Tag = a.tag;
                // A count below zero is shown as 1: caption "车次表" with clkCnt 4 becomes "车次表(4)",
                // with clkCnt -1 it becomes "车次表(1)".
                button.Caption = string.Format(a.caption + "({0})", a.clkCnt < 0 ? 1 : a.clkCnt);
                button.Visibility = BarItemVisibility.Always;
                // Lookup and counting both happen in the deferred callback, after this click has
                // been handled; the menu item that searchClick finds is then clicked through
                // PerformClick.
                button.ItemClick += (send, e) => { SendOrPostCallback_Invoker(s => doItemClick(searchClick((BarButtonItem)e.Item))); };

                barSubItem_oftenUse.AddItem(button);

                lines++;
            });
        }

        /// <summary>
        /// 添加菜单单击处理
        /// </summary>
        private void addBarButtonItmClk()
        {
            // The match is on the type's full name containing the BarButtonItem name, so every
            // item of that type gets a handler, and calling this method twice attaches it twice.
            foreach (var item in barManager1.Items)
            {
                if (item.GetType().FullName.Contains("DevExpress.XtraBars.BarButtonItem"))
                {
                    var btn = (BarButtonItem)item;
                    // e.Item is passed as the callback state so the deferred doItemClick receives
                    // the clicked item itself.
                    btn.ItemClick += (send, e) => { SendOrPostCallback_Invoker(state => doItemClick((BarButtonItem)state), e.Item); };
                }
            }
        }

        /// <summary>
        /// 在界面线程上（当前点击处理完之后）执行回调
        /// </summary>
        private void SendOrPostCallback_Invoker(SendOrPostCallback callback, object state = null)
        {
            // BeginInvoke posts the callback to the window's message queue and returns at once, so
            // it runs after the current click handlers finish; the window handle must exist by
            // then.
            this.BeginInvoke(callback, state);
        }

        /// <summary>
        /// 常用菜单项对应的原菜单：打开其窗口并返回该菜单
        /// </summary>
        private BarButtonItem searchClick(BarButtonItem shortCut)
        {
            foreach (BarItem item in barManager1.Items)
            {
                BarButtonItem btn = item as BarButtonItem;
                // The shortcut itself is skipped so it cannot match and click itself.
                if (btn == null || btn == shortCut || !shortCut.Caption.StartsWith(btn.Caption + "(")) continue;
                if ((btn.Tag == null ? "" : btn.Tag.ToString()) != (shortCut.Tag == null ? "" : shortCut.Tag.ToString())) continue;
                // PerformClick raises the matched item's ItemClick, which opens or activates its
                // window through the normal handlers before the item is returned.
                btn.PerformClick();
                return btn;
            }
            // With no match nothing is clicked, and the shortcut itself is counted in doItemClick.
            return shortCut;
        }

        private void doItemClick(BarButtonItem btn)
        {
            // Rebuilds the ID that ShowForm gave the newest window, since ShowForm has already
            // incremented the counter by the time this deferred call runs; when the click opened
            // nothing new, the ID points to the last window opened earlier.
            string clkID = Services.PUBLIC.DateTimeMethod.GetLongStr(CommonData.LoginTime) + "_" + (_menuClkTms - 1);
            _clkLogRstCls.LogList.ForEach(
            l =>
            {
                // Only entries with a non-null BtnAny are counted, and each matching entry adds
                // one click for this caption and Tag.
                if (l.BtnAny != null)
                {
                    if (l.ClickID == clkID)
                        _clkLogRstCls.ClicCount(new ClickLogAnyClass(btn.Caption, btn.Tag == null ? "" : btn.Tag.ToString(), 1));
                }
            });
        }

        /// <summary>
        /// 添加窗口关闭事件
        /// </summary>
        /// <param name="clkID"></param>
        private void addFormCloseEvent(string clkID)
        {
            _clkLogRstCls.LogList.ForEach(
                l =>
                {
                    if (l.ClickID == clkID)
                        l.CloseTime = CommonData.ServerTime;
                });
        }

        /// <summary>
        /// File.CreateText truncates, so the whole file is rewritten with the serialized result
        /// each time. Any failure is swallowed, and the caller never learns a save did not happen.
        /// </summary>
        /// <summary>
        /// 对某个窗口的记录执行 action 后保存
        /// </summary>
        private void saveClkLog(string clkID, Action<ClickLogClass> action)
        {
            lock (_clkLogFPath)
            {
                _clkLogRstCls.LogList.ForEach(l =>
                {
                    if (l.ClickID == clkID)
                        action(l);
                });
                saveClkLog();
            }
        }

        /// <summary>
        /// Rewrites the file from the current lists; called from the closing handler's thread-pool
        /// work item through the overload above.
        /// </summary>
        private void saveClkLog()
        {
            StreamWriter clkW = null;
            try
            {
                // Locking on the path string serializes only writers that lock the same string
                // instance. Computer runs and the file is closed inside the lock, so no other save
                // changes the lists while they are written or opens the file while it is open.
                lock (_clkLogFPath)
                {
                    _clkLogRstCls.Computer();
                    clkW = File.CreateText(_clkLogFPath);
                    clkW.Write(Services.PUBLIC.JSonMethod.Serialize<ClickLogResultClass>(_clkLogRstCls));
                    clkW.Close();
                }
            }
            catch { }
            finally { if (clkW != null) clkW.Close(); }
        }

        /// <summary>
        /// Responds only when raised through the BarManager's shared ItemClick, so the same handler
        /// attached to a single item does nothing when called with that item as sender.
        /// </summary>
        private void barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!sender.GetType().FullName.Contains("DevExpress.XtraBars.BarManager"))
                return;

            var items = e.Item;

            Type ft = null;
            string formText = "";
            // Each branch only picks a form type; when no branch matches, ft stays null and
            // nothing opens.
            if (items.Equals(barButtonItem1))//公司信息维护
            {
                ft = typeof(global::UI.FrmSysUse_Company);
            }
            else if (items.Equals(barButtonItem2))//业务区域
            {
                ft = typeof(global::UI.FrmBusinessArea);
            }
            else if (items.Equals(barButtonItem3))//地域维护
            {
                ft = typeof(global::UI.Frm_BaseAddressInfo);
            }
            else if (items.Equals(barButtonItem6))//单位
            {
                ft = typeof(global::UI.FrmBaseWareUnit);
            }
            else if (items.Equals(barButtonItem11))//货币类型
            {
                ft = typeof(global::UI.FrmCurrencyType);
            }
            else if (items.Equals(barButtonItem12))//汇率
            {
                ft = typeof(global::UI.FrmBalanceExchangeRate);
            }
            else if (items.Equals(barButtonItem13))//成本科目
            {
                ft = typeof(global::UI.FrmInvoiceBalanceSubject_Info);
            }
            else if (items.Equals(barButtonItem14))//账号管理
            {
                ft = typeof(global::UI.FrmSysUserManage);
            }
            else if (items.Equals(barButtonItem15))//系统权限
            {
                ft = typeof(global::UI.FrmSystemPower);
            }
            else if (items.Equals(barButtonItem16))//物流系统权限
            {
                ft = typeof(global::UI.FrmBaseCompanyPower);
            }
            else if (items.Equals(barButtonItem17))//财务系统权限
            {
                ft = typeof(global::UI.FrmBlanceCompanyPower);
            }
            else if (items.Equals(barButtonItem18))
            {
                ft = typeof(global::UI.FrmSystemUserRelation);
            }
            //业务审核
            else if (items.Equals(barButtonItem19))
            {
                // The static edit callback is replaced on every click before the window opens; it
                // shows the record dialog modally and then returns the value of
                // XtraFormSuper.ExitSign.
                SalesSystem.Sales.Q.FrmSalesPrice._B08EditFunc = new Func<string, bool>((rpNo) =>
                {
                    new Services.UI.SalesPrices.Frm_SalesPriceRecItem(rpNo).ShowDialog();
                    return XtraFormSuper.ExitSign;
                });

                ft = typeof(SalesSystem.Sales.Q.FrmSalesPrice);
            }
            else if (items.Equals(barButtonItem20))
            {
                ft = typeof(SalesSystem.Sales.Q.FrmSalesInQ);
            }
            else if (items.Equals(barButtonItem21))
            {
                ft = typeof(SalesSystem.Sales.Q.FrmBaseRoute);
            }
            else if (items.Equals(barButtonItem22))
            {
                ft = typeof(SalesSystem.Sales.C.FrmSalesCust);
            }
            else if (items.Equals(barButtonItem23))
            {
                // Reads the customer-manager power value; the form type is chosen regardless of
                // it.
                string powersM = CommonData.User_CustPowerManager;
                ft = typeof(ClientSystem.CustomerManage.FrmCustExisting_Linkman_Main);
            }
            else if (items.Equals(barButtonItem24))
            {
                ft = typeof(SoftSales.FrmVeditionVisitCust);
            }
            else if (items.Equals(barButtonItem25))
            {
                ft = typeof(SoftSales_Sun.FrmCustSignContract);
            }
            else if (items.Equals(barButtonItem26))
            {
                ft = typeof(SoftSales.FrmSalesUserRelation);
            }
            else if (items.Equals(barButtonItem27))
            {
                ft = typeof(SoftSales.FrmBaseSaleManageArea);
            }
            else if (items.Equals(barButtonItem28))
            {
                ft = typeof(SoftSales.FrmSales_YearPlan);
            }
            else if (items.Equals(barButtonItem30))
            {
                ft = typeof(SalesSystem.Sales.O.FrmOPSRCL_New);
            }
            else if (items.Equals(barButtonItem31))
            {
                ft = typeof(SalesSystem.Sales.O.FrmDimension);
            }
            else if (items.Equals(barButtonItem32))
            {
                ft = typeof(SalesSystem.Sales.O.FrmScanMenuInfo);
            }
            else if (items.Equals(barButtonItem33) || items.Equals(barButtonItem34))
            {
                ft = typeof(SalesSystem.Sales.C.FrmOptCostMenu);
            }

            if (null != ft)
            {
                // formText is never set above, so the window title is always the clicked item's
                // caption.
                if (string.IsNullOrEmpty(formText))
                    formText = items.Caption;
                ShowForm(ft, formText);
            }
        }

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same title as barButtonItem80 but a different form type, so the two never
            // share a window.
            ShowForm(typeof(Frm_InStockRegist), "入仓登记");

        }

        private void bar_WayBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(FrmTB_CustBookingInfo), "运单管理");
        }

        private void bar_Order_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_CustOrderInfo), "网上运单管理");
        }

        private void bar_PC_WH_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_TransTruckInfo_WH), "本地调度");
        }

        private void bar_PC_TL_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_TransTruckInfo_Cn), "派车管理－国内车调度");
        }

        private void bar_PC_CHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_TransTruckInfo_CnHK), "派车管理－中港调度");
        }

        private void bar_tc_ts_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_ScheduleTruck_CnHk), "配载管理（中港）");
        }

        private void barButtonItem42_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Frm_ScheduleTruck_Cn), "配载管理（国内）");
        }
        private void barButtonItem35_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmTransCom), "运输公司");
        }

        private void barButtonItem36_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmVehicle), "车辆档案");
        }

        private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmTruckQuote), "运输供应商报价");
        }

        private void barButtonItem38_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.K.FrmTruckManageFee), "车辆管理费用");
        }
        //收费
        private void bar_ableRcv_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.C.FrmCustBookWork), "应收费用");
        }
        //应收运费信息
        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmARMenu), "应收运费信息");
        }
        //订车管理
        private void barButtonItem41_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(UI.OrderBill.Frm_CustPlan_OutStock), "订车管理");
        }
        //修改密码
        private void barButtonItem43_ItemClick(object sender, ItemClickEventArgs e)
        {
            (new FrmChangePWD()).ShowDialog(this);
        }
        //路线成本核定
        private void barButtonItem44_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Q.FrmRouteCostMenu), "路线成本核定");
        }
        //业务客户档案
        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.C.FrmSalesCustBusiness), "业务客户档案");
        }
        //车辆预定总表
        private void barButtonItem46_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same type and title as barButtonItem69, so either entry activates the same open
            // window.
            ShowForm(typeof(SalesSystem.Sales.K.FrmVPPlanMenu), "车辆预定总表");
        }

        ///车次统计查询: 运费收入(日报)
        private void barButtonItem47_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQ01), "运费收入(日报)");
        }
        ///车次统计查询: 运输成本(日报)
        private void barButtonItem48_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQ02), "运输成本(日报)");
        }
        ///车次统计查询: 操作成本(日报)
        private void barButtonItem49_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQ03), "操作成本(日报)");
        }

        ///车次统计查询: 收入毛利分析
        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQ04), "收入毛利分析");
        }

        //专车订车
        private void barButtonItem53_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(UI.OrderBill.Frm_CustPlan_TL), "专车订车");
        }
        //车次统计查询: 核算表
        private void barButtonItem54_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQ05), "核算表");
        }
        //提派安排
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(UI.OrderBill.Frm_CustPlan_DP), "提派安排");
        }
        //应付运输费用
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Balance.Pay.Frm_PayForFee), "应付运输费用");
        }
        //发票资料管理
        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmBalanceInvoiceHK_Main), "发票资料管理");
        }
        //车次查询
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTCList), "车次表");
        }
        /// <summary>
        /// 销售提成
        /// </summary>
        private void btn_SalePercent_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Q.FrmSalesPerMenu), "销售提成");
        }
        /// <summary>
        /// 应收信息跟进表
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmBalanceInfoToExcel_ReceivableInfoFollow), "应收信息跟进表");
        }
        /// <summary>
        /// 库存明细查询
        /// </summary>

        private void barButtonItem50_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same type and title as barButtonItem79, so both entries share one window.
            ShowForm(typeof(SalesSystem.Sales.D.FrmStockReport), "库存明细查询");
        }

        //运输应付费用跟进表
        private void barButtonItem55_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.TransportcopeinformationFollowuptable), "应付信息跟进表[运输]");
        }
        /// <summary>
        /// 应付信息跟进表
        /// </summary>
        private void barButtonItem56_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export callback is set only on the first click, while the static is still null;
            // later clicks keep whatever delegate it holds.
            if (null == SoftSysMain.FrmBalanceInfoToExcel_PayableInfoFollow._PrintRequestEvent)
                SoftSysMain.FrmBalanceInfoToExcel_PayableInfoFollow._PrintRequestEvent =
                    new Action<DataRow[]>((rows) =>
                        {
                            // Receives the rows chosen in the follow-up window and exports them as
                            // a request bill through AsposeExcelTools.
                            AsposeExcelTools.ExportRequestBill(rows);
                        });
            ShowForm(typeof(SoftSysMain.FrmBalanceInfoToExcel_PayableInfoFollow), "应付信息跟进表[操作]");
        }
        /// <summary>
        /// 应收信息核销
        /// </summary>
        private void barButtonItem57_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmBalanceInfoToExcel_ReceivableInfoFollow_HeXiao), "应收信息核销");
        }
        /// <summary>
        /// 应付信息核销
        /// </summary>
        private void barButtonItem58_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmBalanceInfoToExcel_PayableInfoFollowCheck), "应付信息核销[操作]");
        }
        /// <summary>
        /// 应付运输信息核销
        /// </summary>
        private void barButtonItem59_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.TransportcopeinformationFollowuptable_HeXiao), "应付信息核销[运输]");
        }

        private void barButtonItem60_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Balance.Pay.Frm_LoansAudit), "出车借款审批");
        }

        private void barButtonItem61_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmServerSupplier), "服务供应商档案");
        }

        private void barButtonItem62_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmExchangerateFlie), "货币汇率");
        }

        /// <summary>
        /// 结算客户关系信息
        /// </summary>
        private void barButtonItem63_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmCustomerRelation), "结算客户关系信息");
        }

        /// <summary>
        /// 上海JIT仓库库存核算
        /// </summary>
        private void barButtonItem64_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Balance.Pay.FrmBalanceStockInJit), "上海JIT仓库库存核算");
        }

        /// <summary>
        /// 香港仓登记费入闸费杂费
        /// </summary>
        private void barButtonItem65_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Reports.Balance.FrmHKWarehouseChargeView), "香港仓登记费入闸费杂费");
        }
        /// <summary>
        /// 应收仓租费用
        /// </summary>

        private void barButtonItem66_ItemClick(object sender, ItemClickEventArgs e)
        {

            ShowForm(typeof(SalesSystem.Sales.S.FrmStockMBAForDayCharge), "应收仓租费用");

        }
        /// <summary>
        /// 出入库流水查询
        /// </summary>

        private void barButtonItem67_ItemClick(object sender, ItemClickEventArgs e)
        {

            ShowForm(typeof(SalesSystem.Sales.D.FrmInOutStock), "出入库流水查询");

        }
        /// <summary>
        /// 增值服务流水查询
        /// </summary>

        private void barButtonItem68_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmAddValue), "增值服务流水查询");
        }
        /// <summary>
        /// 车辆预定总表
        /// </summary>

        private void barButtonItem69_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the window opened by barButtonItem46 when that one is still open.
            ShowForm(typeof(SalesSystem.Sales.K.FrmVPPlanMenu), "车辆预定总表");
        }
        /// <summary>
        /// 应收费用对帐单
        /// </summary>

        private void barButtonItem70_ItemClick(object sender, ItemClickEventArgs e)
        {

            ShowForm(typeof(SalesSystem.Sales.S.FrmARPer), "应收费用对账单");

        }

        /// <summary>
        /// 应收仓储服务流通加工费
        /// </summary>
        private void barButtonItem71_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmStockWayBillValueAddFee), "应收仓储服务流通加工费");
        }
        /// <summary>
        /// 应收代垫费用
        /// </summary>
        private void barButtonItem72_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmDriverAnotherCharge), "应收代垫费用信息");
        }
        /// <summary>
        /// 应收操作费用(DP)
        /// </summary>
        private void barButtonItem73_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmOperateCostHKRecAbleInfo), "应收操作费用(DP)");
        }
        /// <summary>
        /// 应付操作费用(DP)
        /// </summary>
        private void barButtonItem74_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmOperateCostHKPayAbleInfo), "应付操作费用(DP)");
        }
        /// <summary>
        /// 销售提成汇总信息查询
        /// </summary>
        private void barButtonItem75_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.Q.FrmSalesPerSearch), "销售提成汇总信息查询");
        }
        /// <summary>
        /// 操作成本(DP)
        /// </summary>
        private void barButtonItem76_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(UI.OrderBill.Frm_InputDpData), "操作成本(DP)");
        }
        /// <summary>
        /// 操作费用(集中申报)
        /// </summary>
        private void barButtonItem77_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.C.FrmOptJiZhong), "操作费用(集中申报)");
        }
        /// <summary>
        /// 应收操作费用(集中申报)
        /// </summary>
        private void barButtonItem78_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmARdeclareJiz), "应收操作费用(集中申报)");
        }
        /// <summary>
        /// 库存明细报表
        /// </summary>

        private void barButtonItem79_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Activates the window from barButtonItem50 when it is still open rather than opening
            // a second copy.
            ShowForm(typeof(SalesSystem.Sales.D.FrmStockReport), "库存明细查询");
        }
        /// <summary>
        /// 入仓登记
        /// </summary>

        private void barButtonItem80_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Differs from barButtonItem29 in form type although both use the same title.
            ShowForm(typeof(SalesSystem.Sales.O.FrmActionRegist), "入仓登记");
        }

        private void barButtonItem81_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.O.FrmStockInMenu), "进仓管理");
        }
        private void barButtonItem82_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.O.FrmStockOutMenu), "出仓管理");
        }
        private void barButtonItem83_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.O.FrmStockMBA), "库存查询");
        }
        /// <summary>
        /// 应收运费信息查询
        /// </summary>
        private void barButtonItem39_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmARMenuINQ), "应收运费信息查询");
        }
        /// <summary>
        /// 应付操作费用(报销)
        /// </summary>
        private void barButtonItem84_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmAPOptBaoXiao), "应付操作费用(报销)");
        }
        /// <summary>
        /// 应付操作费用(核销)
        /// </summary>
        private void barButtonItem85_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmAPOptHeXiao), "应付操作费用对帐单");
        }
        /// <summary>
        /// 车次统计表
        /// </summary>
        private void barButtonItem86_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTCList_Cust), "车次统计表");
        }
        /// <summary>
        /// 异常数据统计表
        /// </summary>
        private void barButtonItem87_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTCList_Dispatch), "异常费用统计表");
        }
        /// <summary>
        /// 客服作业数据统计报表
        /// </summary>
        private void barButtonItem88_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCustStatistics), "客服作业数据统计报表");
        }
        /// <summary>
        /// 操作费用汇总表
        /// </summary>
        private void barButtonItem89_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOptCollect), "操作费用汇总表");
        }
        /// <summary>
        /// 应付运输费用对账单
        /// </summary>
        private void barButtonItem90_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(Services.UI.Balance.Pay.Frm_PayForTrafficBill), "应付运输费用对账单");
        }

        private void barButtonItem91_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the same form type as barButtonItem7 but under its own title, so each gets its
            // own window.
            ShowForm(typeof(SoftSysMain.FrmBalanceInfoToExcel_ReceivableInfoFollow), "销售应收信息跟进表");
        }

        /// <summary>
        /// 业务结算账户查询
        /// </summary>
        private void barButtonItem92_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSales.FrmDecisionAccountsSum), "销售员结算客户应收信息统计");
        }

        /// <summary>
        /// 操作费用汇总表(按分类)
        /// </summary>
        private void barButtonItem93_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmOptCollect_New), "操作费用汇总表(按分类)");
        }

        /// <summary>
        /// 销售管理人员业务提成
        /// </summary>
        private void barButtonItem94_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(global::UI.FrmSalesManagerDeduct), "销售管理人员业务提成");
        }

        /// <summary>
        /// 销售目标跟踪表
        /// </summary>
        private void barButtonItem95_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSales.FrmExportYearPlanInfo), "销售目标跟踪表");
        }

        /// <summary>
        /// 销售提成发放
        /// </summary>
        private void barButtonItem96_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmSalesPerGiveOut), "销售提成发放表");
        }

        /// <summary>
        /// 销售提成调整
        /// </summary>
        private void barButtonItem97_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.S.FrmSalesPerAdj), "销售提成调整");
        }

        /// <summary>
        /// 刷新菜单权限
        /// </summary>
        private void barButtonItem98_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the permission configuration while the main window stays open, then confirms
            // with a message box.
            LoadPowerConfig();
            MsgMethod.Show("刷新成功。");
        }

        /// <summary>
        /// 结算客户出货量统计表
        /// </summary>
        private void barButtonItem99_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmINQBillCust), "结算客户出货量统计表");
        }

        /// <summary>
        /// 整拼车业务分析表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem100_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmCarpoolAnalysis), "整拼车业务分析表");
        }

        private void barButtonItem101_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export delegate is replaced on every click; it writes the grid to Excel with
            // cell merging through the given merge handler, grid lines shown, and the "sel" column
            // left out.
            SalesSystem.Sales.S.FrmARMenu_dorsalix._exportExcel = new Action<GridView, Action<object, CellMergeEventArgs>>(
                (gv, mgeEvt) =>
                    {
                        ExportExcelSteup eeStep = new ExportExcelSteup();
                        eeStep.NoExportFields.Add("sel");//不导出的字段集
                        eeStep.gridView_CellMerge = mgeEvt;
                        eeStep.ShowLine = true; //显示表格线
                        DGviewSave.SaveExcelWithMerge(gv, eeStep);
                    });
            ShowForm(typeof(SalesSystem.Sales.S.FrmARMenu_dorsalix), "应收运费信息(renrerel)");
        }
        /// <summary>
        /// 车型车次统计
        /// </summary>

        private void barButtonItem102_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmTrainSumSelect), "车型车次统计");
        }
        /// <summary>
        /// 运输供应商车次统计
        /// </summary>
        private void barButtonItem103_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SalesSystem.Sales.D.FrmSupplierSumSelect), "运输供应商车次统计");
        }


        /// <summary>
        /// 上海JIT仓库对账单
        /// </summary>
        private void barButtonItem104_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(typeof(SoftSysMain.FrmBalanceStockInJitBill), "上海JIT仓库对账单");
        }
        /// <summary>
        /// 干线运输车次统计表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem105_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the other handlers, opens or activates the window through ShowForm under a
            // fixed title.
            ShowForm(typeof(SalesSystem.Sales.D.FrmTrafficCompanySum), "干线运输车次统计表");
        }
    }


}
