/*
 * Runs load tests against web-service queries and shows timestamped results. GetAction turns each
 * ticked checkbox into a delegate that makes one service call and returns that checkbox's caption.
 * The test button starts every delegate once per requested thread count, each on its own thread.
 * The start button runs a background loop that launches all delegates again every spinEdit2
 * seconds until the stop button clears beginTurn. Workers write through writeLog into the shared
 * sbLog buffer, and a loop started in the constructor copies that buffer into textBox1 every 500
 * ms.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Services.PUBLIC;
using Services.DAL;
using Services.DAL.OrderBill;
using Services.DAL.Truck;
using Services.DAL.Receivable;
using Services.MODEL;
using System.Web.Services.Description;
using System.Resources;

namespace Services.UI.CommonFunction
{
    public partial class Frm_TestWebService : XtraFormSuper
    {
        /// <summary>
        /// Guards sbLog and outed together, so the display loop never reads a buffer while a writer
        /// is changing it or swapping it out.
        /// </summary>
        object lockLog = new object();
        object lockThrd = new object();
        string projName = "";
        StringBuilder sbLog = new StringBuilder();
        /// <summary>
        /// Set by writeLog when new text arrives and cleared by the display loop after it copies
        /// the buffer; the loop checks it without taking the lock.
        /// </summary>
        volatile bool outed = false;
        /// <summary>
        /// True while the repeat loop should keep launching rounds; read and written under
        /// lockThrd.
        /// </summary>
        volatile bool beginTurn = false;// 是否开始了循环

        public Frm_TestWebService()
        {
            this.InitializeComponent();
            // Stop stays disabled until a loop is running, so only one repeat loop is started per
            // start click.
            this.btn_PingOnline.Enabled = true;
            this.btn_Cancel.Enabled = false;
            // Endless display loop: it only takes the lock and redraws when outed shows new text,
            // then waits 500 ms.
            Action th = () =>
            {
                while (true)
                {
                    if (outed)
                    {
                        string cont;
                        lock (lockLog)
                        {
                            // New lines are inserted at the front, so Left keeps the newest 30000
                            // characters and drops the oldest. For example, a 30500-character
                            // buffer loses its last 500 characters. The truncated copy replaces
                            // sbLog so the buffer cannot grow without bound.
                            cont = StringMethod.Left(sbLog.ToString(), 30000);
                            outed = false;
                            sbLog = new StringBuilder(cont);
                        }
                        // When called from a thread other than the UI thread, Invoke runs SetText
                        // on the UI thread and waits for it to finish.
                        if (InvokeRequired)
                        {
                            LogDelegate set = new LogDelegate(SetText);
                            this.Invoke(set, new object[] { cont });
                        }
                        else
                            SetText(cont);
                    }
                    Thread.Sleep(500);
                }
            };
            ThreadMethod.ThreadStart(th, true);
        }
        private void writeLog(string log)
        {
            lock (lockLog)
            {
                outed = true;
                // The format arguments are time, message, then newline, so each entry reads
                // "HH:mm:ss.fff---message" and goes to the top.
                sbLog.Insert(0, string.Format("{1}---{2}{0}", Environment.NewLine, DateTime.Now.ToString("HH:mm:ss.fff"), log));
            }
        }

        #region 委托及线程访问控件多线程切换
        public delegate void LogDelegate(string content);     //定义一个委托对象log
        private void SetText(string content)
        {
            this.textBox1.Text =content;
        }
        #endregion

        // 测试
        private void btn_Begin_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every click, so the current checkbox state is used.
            var actList = this.GetAction();
            if (actList == null || actList.Count < 1)
                return;
            // A thread count outside 1 to 200 makes the click do nothing.
            if (this.spinEdit1.Value < 1 || this.spinEdit1.Value > 200)
                return;
            decimal num = spinEdit1.Value;
            // idx numbers threads across all rounds and delegates: 10 rounds with 3 delegates
            // gives threads 1 to 30.
            int idx = 1;
            for (int i = 1; i <= num; i++)
            {
                actList.ForEach(func =>
                {
                    // itm captures the current number before idx++, so each thread logs its own
                    // number and not the counter's later value.
                    int itm = idx;
                    new Action(() =>
                        {
                            this.writeLog("线程" + itm + "开始");
                            DateTime funcBeginTime = DateTime.Now;
                            try
                            {
                                string url = func.Invoke();
                                // Elapsed seconds with two decimals; 1234 ms becomes 1.234 and is
                                // shown as "1.23". A failing call is caught and logged with the
                                // same timing, so it does not stop the other threads.
                                double passTime = (DateTime.Now - funcBeginTime).TotalMilliseconds / 1000;
                                this.writeLog(string.Format("线程{0}[{2}]结束，用时{1}秒", itm, passTime.ToString("#0.00"), url));
                            }
                            catch (Exception err)
                            {
                                double passTime = (DateTime.Now - funcBeginTime).TotalMilliseconds / 1000;
                                this.writeLog(string.Format("线程{0}结束，用时{1}秒，发生错误：{2}", itm, passTime.ToString("#0.00"), err.Message));
                            }
                        }
                    ).ThreadStart(true);
                    idx++;
                });
            }
        }

        /// <summary>
        /// Adds one closure per ticked checkbox. Each closure discards its query result and returns
        /// the caption that labels the log line. Returns an empty list when nothing is ticked, and
        /// both callers then return early.
        /// </summary>
        List<Func<String>> GetAction()
        {
            List<Func<string>> actList = new List<Func<string>>();
            if (check_DelayOneSecond.Checked)
            {
                Func<string> delayFunc = () =>
                {
                    WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Common.Others), "DelayOneSecond");
                    return check_DelayOneSecond.Text;
                };
                actList.Add(delayFunc);
            }
            if (check_Wbs.Checked)
            {
                Func<string> wayBillFunc = () =>
                {
                    // Limits the query to the last seven days and asks for page 1 with 100 rows.
                    string wbWhere = string.Format(" AND BK_Date >= '{0}'", DateTimeMethod.GetShortStr(DateTime.Now.AddDays(-7)));
                    DataSet wbDs = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetWayBillListFiltStatusByPager", wbWhere, 1, 100, "*");
                    return check_Wbs.Text;
                };
                actList.Add(wayBillFunc);
            }
            if (check_PC.Checked)
            {
                Func<string> pcFunc = () =>
                {
                    DataSet wbDs = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetVisitedListByPager", " AND ISNULL(PC_STATUS,'0') IN ('1','2','3','6')  And (PC_TRUCK_TYPE='CH-中港车' OR PC_TRUCK_TYPE='HH-港车')", 1, 100, "*");
                    return check_PC.Text;
                };
                actList.Add(pcFunc);
            }
            if (check_Tcs.Checked)
            {
                Func<string> tcsFunc = () =>
                {
                    string wbWhere = string.Format(" AND PC_Date >= '{0}'", DateTimeMethod.GetShortStr(DateTime.Now.AddDays(-7)));
                    wbWhere += "  AND  PC_OPT_TYPE in ('TL','TS','TC','TZ','TP')  ";
                    DataSet wayDs = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetTlTsListByPager_NextState", wbWhere, 1, 100, "*");
                    return check_Tcs.Text;
                };
                actList.Add(tcsFunc);
            }
            if (check_V_TB_AR_Info_Base.Checked)
            {
                Func<string> ar1Func = () =>
                {
                    // Filters by date and by customer relation for the current user. Single quotes
                    // in the user name are doubled so a name with an apostrophe stays inside its
                    // string literal.
                    string where = string.Format(" and isnull(convert(varchar(10),PC_DATE,120),'')>='{0}'", DateTimeMethod.GetShortStr(DateTime.Now.AddDays(-7)));
                    where += string.Format(" AND BK_BillCode IN (SELECT Cust_Code FROM dbo.T_BalanceCustRelation WHERE \r\n\t\tISNULL(User_Name,'')='' OR User_Name='{0}' OR User_Name IN (SELECT User_Name FROM dbo.T_sysUserRelation_New WHERE FatherUser_Name='{0}') )", (CommonData.UserName ?? "").Replace("'", "''"));
                    DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_ReceivAbleTrafficFee), "Get_V_TB_AR_Info_B0809", where, 1, 200);
                    return check_V_TB_AR_Info_Base.Text;
                };
                actList.Add(ar1Func);
            }
            if (check_V_TB_AR_Info_SQL.Checked)
            {
                Func<string> ar2Func = () =>
                {
                    string where = string.Format(" and isnull(convert(varchar(10),PC_DATE,120),'')>='{0}'", DateTimeMethod.GetShortStr(DateTime.Now.AddDays(-7)));
                    where += string.Format(" AND BK_BillCode IN (SELECT Cust_Code FROM dbo.T_BalanceCustRelation WHERE \r\n\t\tISNULL(User_Name,'')='' OR User_Name='{0}' OR User_Name IN (SELECT User_Name FROM dbo.T_sysUserRelation_New WHERE FatherUser_Name='{0}') )", (CommonData.UserName ?? "").Replace("'", "''"));
                    // Uses the same filter as the previous delegate but sends it as one SQL
                    // string, with TOP 200 matching the 200-row page size there.
                    DataSet ds = WebService.MainWebService.GetDataSetbysql("SELECT TOP 200 * FROM V_TB_AR_Info_B0809 WHERE 1=1 " + where);
                    return check_V_TB_AR_Info_SQL.Text;
                };
                actList.Add(ar2Func);
            }
            return actList;
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        // ping 服务器
        private void btn_PingOnline_Click(object sender, EventArgs e)
        {
            var funcs = GetAction();
            if (funcs == null || funcs.Count < 1)
                return;
            // The flag is set before the loop thread starts, so the loop's first check passes.
            lock (lockThrd)
            {
                this.beginTurn = true;
            }
            btn_PingOnline.Enabled = false;
            this.btn_Cancel.Enabled = true;
            // Numbers threads from 0 across every round. Only the loop thread increments it.
            int idx = 0;
            ThreadMethod.ThreadStart(() =>
            {
                // The interval is read once when the loop starts, so later edits take effect only
                // after stop and start. The "n" mask allows fractional seconds such as 0.5.
                double totalSec =(double) this.spinEdit2.Value;
                // MinValue makes the first elapsed check exceed any interval, so the first round
                // runs immediately.
                DateTime bgTime = DateTime.MinValue;
                while (true)
                {
                    lock (lockThrd)
                    {
                        if (!this.beginTurn)
                            return;
                    }
                    // Rounds start on schedule whether or not earlier threads have finished, so
                    // slow calls can overlap.
                    if ((DateTime.Now - bgTime).TotalSeconds > totalSec)
                    {
                        bgTime = DateTime.Now;
                        funcs.ForEach(func =>
                        {
                            int itm = idx++;
                            // Checking the flag for each delegate means a stop during a round
                            // skips the delegates not yet launched. The return only ends this
                            // ForEach callback.
                            lock (lockThrd)
                            {
                                if (!this.beginTurn)
                                    return;
                            }
                            new Action(() =>
                            {
                                this.writeLog("线程" + itm + "开始");
                                DateTime funcBeginTime = DateTime.Now;
                                try
                                {
                                    string url = func.Invoke();
                                    double passTime = (DateTime.Now - funcBeginTime).TotalMilliseconds / 1000;
                                    this.writeLog(string.Format("线程{0}[{2}]结束，用时{1}秒", itm, passTime.ToString("#0.00"), url));
                                }
                                catch (Exception err)
                                {
                                    double passTime = (DateTime.Now - funcBeginTime).TotalMilliseconds / 1000;
                                    this.writeLog(string.Format("线程{0}结束，用时{1}秒，发生错误：{2}", itm, passTime.ToString("#0.00"), err.Message));
                                }
                            }
                            ).ThreadStart(true);
                        });
                    }
                    // A short pause keeps the loop from spinning; the flag is checked again at the
                    // top of the next pass.
                    lock (lockThrd)
                    {
                        if (this.beginTurn)
                            Thread.Sleep(50);
                    }
                }// while
            }
            , true);
        }

        // 停止ping
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes the loop exit at its next check. Threads already launched
            // still finish and write their log lines.
            lock (lockThrd)
            {
                this.beginTurn = false;
            }
            // 70 ms is longer than the loop's 50 ms pause, which gives the loop time to see the
            // cleared flag before start is enabled again.
            Thread.Sleep(70);

            btn_PingOnline.Enabled = true;
            this.btn_Cancel.Enabled = false;
        }
    }
}
