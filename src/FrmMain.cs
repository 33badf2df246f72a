/*
 * Sets up the main window after login: it shows the user, company and edition in the status bar,
 * loads per-user form permissions for non-super users, fills the stock combo, and starts a thread
 * that wires the bar button click handlers and rebuilds a shortcut menu from a saved click log.
 * Load hands LoadAction to FormInvoke from a new thread. LoadAction starts _shortCutMenuThread,
 * which fills _clkLogRstCls. Closing aborts that thread and then calls saveClkLog. The form can
 * also build a script that rebuilds the form power table from the menu tree, and can start a
 * message helper on the dock panel.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraReports.UI;
using MessageHelper;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;
namespace Services.UI
{
    public partial class FrmMain : UI.CommonFunction.XtraFormSuper
    {
        #region 字段属性
        /// <summary>
        /// 要保存的MSG弹出窗口次数的日志的类对像
        /// </summary>
        private ClickLogResultClass _clkLogRstCls = new ClickLogResultClass();
        /// <summary>
        /// 加载快捷菜单的线程
        /// </summary>
        private Thread _shortCutMenuThread = null;
        /// <summary>
        /// 保存的，MSG弹出窗口次数的日志的文件的全路径名
        /// </summary>
        private string _clkLogFPath = System.Environment.CurrentDirectory + "\\OpenFormLog.dat";
        #endregion

        #region 窗体的  构造/关闭/事件方法
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dock panel is hidden before anything else runs, so it stays hidden until later
        /// loading steps decide to show it.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // 在登录页面成功之后，要加载主页面的时候，再显示Dock的工具，以及加载右边的菜单列表
            this.dockPanel_Main.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;   
                       
            // The thread does no work of its own. It only passes LoadAction to FormInvoke, so that
            // all control updates in LoadAction go through the form's invoke path.
            new Thread(new ThreadStart(() =>
            {
                this.FormInvoke(LoadAction); // 控件属性在线程中是不安全的
            })).Start();
        }


        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 关闭线程以及保存日记

            // Every failure here is swallowed, so neither the abort nor the log save can stop the
            // form from closing.
            try
            {
                // The check skips a null field (LoadAction failed before creating the thread) and
                // a thread that was created but never started.
                if (this._shortCutMenuThread != null && this._shortCutMenuThread.ThreadState != ThreadState.Unstarted) this._shortCutMenuThread.Abort();
                // The save comes after the abort, so the loader thread is no longer adding entries
                // to _clkLogRstCls.LogList while it is saved.
                this.saveClkLog();
            }
            catch { }

            #endregion
        }
        #endregion
          
        private void LoadAction()
        {
            try
            {

                #region COM端口  相关
                bool iswebtest = false;
                // A service URL containing "localhost" or a "192.168." address counts as a
                // development setup. In that case a fixed user and company code are used, and the
                // company name is looked up.
                iswebtest = WebClient.WebPath.Services_Url.Contains("localhost") || WebClient.WebPath.Services_Url.Contains("192.168.");    // 开发环境

                if (iswebtest)
                {
                    CommonData.UserName = "devuser";
                    CommonData.CompanyCode = "SZX";
                    DataSet ds = WebService.MainWebService.GetDataSetbysql(" SELECT Company_Name_CH FROM dbo.T_sysUseCompany_Child WHERE Child_Company_Code='" + CommonData.CompanyCode + "'");
                    // If no row matches the company code, the company name becomes an empty string
                    // rather than failing.
                    CommonData.CompanyName = ds.Tables[0].Rows.Count == 0 ? "" : ds.Tables[0].Rows[0]["Company_Name_CH"].ToString();
                }

                //界面显示登录用户名
                this.bar_UserName.Caption = CommonData.UserIdName;
                this.barStatic_ComV.Caption = CommonData.CompanyCodeName;
                string CompanyCode = CommonData.CompanyCode;

                // Permissions are loaded only for normal users. LoadPowerConfig repeats the same
                // check.
                if (!CommonData.IsSuperUser) LoadPowerConfig();//权限 公司ID

                #endregion

                #region 版本功能

                CommonData.ThisEdition = getEdition();
                // Any edition text containing "err" in any letter case leaves the caption blank.
                // For example, "Error: timeout" shows as an empty caption.
                this.barStatic_Edition.Caption = CommonData.ThisEdition.ToLower().Contains("err") ? "" : CommonData.ThisEdition;

                #endregion

                #region 进销存界面构造
                // The items are cleared first, so running LoadAction again does not duplicate
                // entries. "A;B" adds two items, and a trailing ';' adds an empty one.
                this.repositoryItemComboBox1.Items.Clear();
                this.repositoryItemComboBox1.Items.AddRange(CommonData.StkCodeList.Split(';'));
                barEdit_Stocks.EditValue = CommonData.UserStkCodeName;
                #endregion

                // The click handlers are added on the UI thread through Invoke before the log file
                // is read. Only the file read and the deserialization run on this background
                // thread.
                this._shortCutMenuThread = new Thread(new ThreadStart(() =>
                {
                    this.Invoke((EventHandler)((object o, EventArgs a) => { this.addBarButtonItmClk(); }));
                    if (File.Exists(this._clkLogFPath))
                    {
                        // 先加载出MSG的弹出次数的记录
                        String clkLogJson = null;
                        try
                        {
                            // An empty or whitespace-free empty file skips deserialization. A read
                            // or parse error is swallowed by the catch below, and the menu is then
                            // left unbuilt.
                            lock (_clkLogFPath) { clkLogJson = File.ReadAllText(this._clkLogFPath); }
                            if (!string.IsNullOrEmpty(clkLogJson))
                            {
                                ClickLogResultClass clkLgRst = PUBLIC.JSonMethod.Deserialize<ClickLogResultClass>(clkLogJson);
                                if (null != clkLgRst)
                                {
                                    // Saved entries are appended to the list already held in
                                    // memory rather than replacing it.
                                    this._clkLogRstCls.LogList.AddRange(clkLgRst.LogList);
                                    // The shortcut menu is built on the UI thread, and only after
                                    // a non-null log has been deserialized.
                                    this.Invoke((EventHandler)((object o, EventArgs a) => { this.addShortCutMenu(5); }));
                                }
                            }
                        }
                        catch { }
                    }
                }));
                this._shortCutMenuThread.Start();
                // The flag is set only after the shortcut thread has started, so any exception
                // thrown earlier in LoadAction leaves it unset.
                WebClient.ServiceFactory._beginWaitForm = true;

            }
            catch (Exception ex)
            {
                // Any exception shows its message, and every remaining step of LoadAction is
                // skipped.
                MessageBox.Show(ex.Message);

            }
        }

        #region 加载 更新信息
        private void LoadMessage()
        {
            
            // The helper is created and started only once. Later calls do nothing while
            // _msgControlHelper is set.
            if (null == _msgControlHelper)
            {
                _msgControlHelper = new MessageHelper.MsgControlHelper(dockPanel_Main);
                _msgControlHelper.UserIdName = CommonData.UserIdName;
                _msgControlHelper._url = WebClient.WebPath.GetConfigSettings("MsgUrl");// 设置信息框，中心处理地址
                _msgControlHelper.DoMsgInterval = 10000;
                _msgControlHelper.Log = PUBLIC.LogMethod.Log;
                // BeginMsg is called last, after the user, URL, interval and log delegate have
                // been assigned.
                _msgControlHelper.BeginMsg();
            }

        }
        #endregion

        #region 生成Menu权限数据
        /// <summary>
        /// The script is built in two passes. The first pass collects sub-menus that appear as
        /// children of another sub-menu. The second pass treats every other captioned sub-menu as
        /// top level and numbers each tree down to three levels.
        /// </summary>
        private string CreatMenuPowerQry()
        {
            String sqlTxt = "INSERT INTO [dbo].[T_sysFormPower]( [Parent_Form_Code] , [Form_Code] , [Form_Name] , [Operation_Company_Code] ,[Sys_Company_Code] ,[Recorder] ,[RecordDate]) VALUES  ( '{0}' , '{1}' , '{2}' , '' , '' ,  'sys' , GETDATE());  ";
            StringBuilder sb = new StringBuilder();
            Int32 firstCode = 10000;
            List<BarItem> nonFirstList = new List<BarItem>();
            for (Int32 barItmIdx = 0; barItmIdx < this.bar2.Manager.Items.Count; ++barItmIdx)
            {
                BarItem barItm = this.bar2.Manager.Items[barItmIdx];
                // This is a type test by name, so any item whose type's full name contains
                // "BarSubItem" is treated as a sub-menu.
                if (barItm.GetType().FullName.Contains("BarSubItem"))
                {
                    BarSubItem barSubItm = (BarSubItem)barItm;
                    if (null != barSubItm && !barSubItm.Caption.IsNullOrEmpty())
                    {
                        for (Int32 subItmIdx = 0; subItmIdx < barSubItm.LinksPersistInfo.Count; ++subItmIdx)
                        {
                            BarItem subBarItm = barSubItm.LinksPersistInfo[subItmIdx].Item;
                            if (null != subBarItm && !subBarItm.Caption.IsNullOrEmpty())
                            {
                                if (subBarItm.GetType().FullName.Contains("BarSubItem"))
                                {
                                    nonFirstList.Add(subBarItm);
                                }
                            }
                        }
                    }
                }

            }
            for (Int32 barItmIdx = 0; barItmIdx < this.bar2.Manager.Items.Count; ++barItmIdx)
            {
                BarItem barItm = this.bar2.Manager.Items[barItmIdx];
                if (barItm.GetType().FullName.Contains("BarSubItem"))
                {
                    BarSubItem barSubItm = (BarSubItem)barItm;
                    if (null != barSubItm && !barSubItm.Caption.IsNullOrEmpty() && !nonFirstList.Contains(barSubItm))
                    {
                        // A top-level row gets parent code 0. The first top-level menu gets code
                        // 10000, the next 20000, and so on.
                        sb.AppendLine(string.Format(sqlTxt, 0, firstCode, barSubItm.Caption));
                        {
                            Int32 aInc = 100;
                            for (Int32 subItmIdx = 0; subItmIdx < barSubItm.LinksPersistInfo.Count; ++subItmIdx)
                            {
                                BarItem subBarItm = barSubItm.LinksPersistInfo[subItmIdx].Item;
                                if (null != subBarItm && !subBarItm.Caption.IsNullOrEmpty())
                                {
                                    // Each captioned child gets firstCode plus 100, 200 and so on.
                                    // For example, the second captioned child of top menu 10000
                                    // gets code 10200 with parent 10000.
                                    sb.AppendLine("  " + string.Format(sqlTxt, firstCode, firstCode + aInc, subBarItm.Caption));
                                    if (subBarItm.GetType().FullName.Contains("BarSubItem"))
                                    {
                                        BarSubItem subBarSubItm = (BarSubItem)subBarItm;
                                        Int32 aInc2 = 1;
                                        if (null != subBarSubItm && !subBarSubItm.Caption.IsNullOrEmpty())
                                        {
                                            for (Int32 subSubItmIdx = 0; subSubItmIdx < subBarSubItm.LinksPersistInfo.Count; ++subSubItmIdx)
                                            {
                                                BarItem subSubBarItm = subBarSubItm.LinksPersistInfo[subSubItmIdx].Item;
                                                if (null != subSubBarItm && !subSubBarItm.Caption.IsNullOrEmpty())
                                                {
                                                    // Grandchild numbering restarts at 1 under each
                                                    // child. For example, the third captioned grandchild
                                                    // under 10200 gets code 10203 with parent 10200. The
                                                    // leading spaces only indent the script text.
                                                    sb.AppendLine("    " + string.Format(sqlTxt, firstCode + aInc, firstCode + aInc + aInc2, subSubBarItm.Caption));
                                                    ++aInc2;

                                                }
                                            }
                                        }
                                    }
                                    // Only captioned children advance the counter, so uncaptioned
                                    // links use up no codes.
                                    aInc += 100;
                                }
                            }
                        }
                        // The top-level code advances only when a row was written, so skipped
                        // items leave no gaps.
                        firstCode += 10000;
                    }
                }
            }

            // The DELETE comes before all the INSERTs, so running the script replaces the whole
            // table's contents.
            return "DELETE [dbo].[T_sysFormPower] " + sb.ToString();
        }

        #endregion

        #region 权限
        private void LoadPowerConfig()
        {
            // 如果这是一个普通用户
            if (!CommonData.IsSuperUser)
            {
                // A null user name is treated as empty, and single quotes are doubled before the
                // name is placed in the query.
                DataSet d = WebService.MainWebService.GetDataSetbysql("Select * from T_sysUserFormPower where User_Name='" + (CommonData.UserName ?? "").Replace("'", "''") + "'");
                if (d != null)
                {
                    // Only the first table of the result is used as the permission set.
                    CommonData.FormPower = d.Tables[0];
                }
                else
                {
                    // A null result still reaches SetUserFormPower, with a null table.
                    CommonData.FormPower = null;
                }
                SetUserFormPower(CommonData.FormPower);

            }
        }
        #endregion

        #region 窗口

        private void ShowForm(Type formType, string windowName)
        {
            // The cast to object[] selects the overload that takes an argument array and passes no
            // arguments.
            ShowForm(formType, windowName, (object[])null);
        }

        #endregion

    }
}
