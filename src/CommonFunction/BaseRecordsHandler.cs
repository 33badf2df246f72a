/*
 * Provides a lookup popup for combo boxes. BindingControl takes a record type and a set of
 * controls, and hooks the first control so that opening it shows a BaseRecordsForm placed just
 * below it. The query button builds SQL from a template chosen by record type or from a custom
 * statement. It fills in the search text and filter text, runs the SQL through a static
 * web-service delegate, and merges the result into the form's dataset. Double-clicking a row
 * writes values back into every bound control according to the value pattern. GetInstance must run
 * before any query so the shared delegate is set, and BindingControl must run before the popup is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Web.Services.Protocols;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
namespace Services.UI.CommonFunction
{
    /// <summary>
    /// Instances come only from GetInstance because the constructor is private. Each instance owns
    /// one helper form, while all instances share the single web-service delegate.
    /// </summary>
    public class BaseRecordsHandler
    {
        #region 属性、参数
        /// <summary>
        /// This is shared by every instance and runs every lookup query. The last non-null delegate
        /// passed to GetInstance replaces it for all handlers, including ones created earlier.
        /// </summary>
        private static DelegateWebService wsFunction = null;
        /// <summary>
        /// This optional callback runs on every query. Its text is placed before filterString in
        /// the {1} slot of the SQL template.
        /// </summary>
        private DelegateFilter filterFunction = null;

        /// <summary>
        /// 获取web服务的委托
        /// </summary>
        /// <returns></returns>
        public static BaseRecordsHandler GetInstance()
        {
            // Passing null keeps any delegate already set. The default service is only assigned
            // when none exists yet.
            return GetInstance(null);
        }

        /// <summary>
        /// 获取web服务的委托
        /// </summary>
        /// <param name="delegateWebService"></param>
        /// <returns></returns>
        public static BaseRecordsHandler GetInstance(DelegateWebService delegateWebService)
        {
            // 为什么这么写？因为这是静态方法，如果调用
            // 这个函数，必须经过构造函数初始化，这样不
            // 符合业务要求。
            if (wsFunction == null || delegateWebService != null)
            {
                // For example, the first call with null installs the default service. A later call
                // with a custom delegate then switches all existing handlers to that delegate.
                if (delegateWebService != null)
                    wsFunction = delegateWebService;
                else
                {
                    // The default is the GetDataSetbysql method of the main web service from
                    // ServiceFactory.
                    wsFunction = global::Services.UI.WebClient.ServiceFactory.getInstance().MainWebService.GetDataSetbysql;
                }
            }
            // A fresh handler is returned on each call; only the static delegate carries over
            // between them.
            return new BaseRecordsHandler();
        }
        /// <summary>
        /// 设置绑定的控件
        /// </summary>
        /// <param name="cs"></param>
        public void SetBindingControl(params Control[] cs) {
            // This only replaces the control array. Unlike BindingControl, it hooks no events and
            // leaves the record type as it is.
            controls = cs;
        }
        /// <summary>
        /// 手动触发方式，弹出帮助窗体
        /// </summary>
        public void ShowHelpWindow()
        {
            // controls[0] is passed as the sender, so the controls must already be set. If that
            // control is disabled, the click handler returns and nothing is shown.
            bindingedControl_Click(controls[0], new EventArgs());
        }
        #endregion
        /// <summary>
        /// The popup form is created with the handler. It is disposed when the form hosting the
        /// first bound control is disposed.
        /// </summary>
        private BaseRecordsForm HelperW = new BaseRecordsForm();
        // 绑定显示帮助信息工作台的控件
        private Control[] controls;
        // 绑定控件的记录类型
        private RecordType recordType;
        // 取值方式
        private GetValuePattern valuePattern = GetValuePattern.Default;
        // 补充筛选条件
        private string filterString = "";
        // 自定义查询语句
        private string sqlQuery;
        // 双击标识
        public bool dblClkSign = false;
        // 参照显示规则
        public bool _special = false;

        /// <summary>
        /// Returns extra SQL condition text, which is inserted as-is, so it must begin with its own
        /// AND.
        /// </summary>
        public delegate string DelegateFilter();
        /// <summary>
        /// Takes a complete SQL statement and returns its result set.
        /// </summary>
        public delegate DataSet DelegateWebService(string sql);
        #region UI界面管理

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Name_LostFocus(object sender, EventArgs e)
        {
            HideHelperW();
        }

        /// <summary>
        /// 隐藏helperW
        /// </summary>
        private void HideHelperW()
        {
            if (null == HelperW)  return ;
            HelperW.Hide();        
        }

        /// <summary>
        /// 初始化帮助窗口
        /// </summary>
        private void InitHelpW()
        {
            // Each call adds these subscriptions again, so every call on the same form makes the
            // event run its handler one more time.
            HelperW.btnQuery.Click += new EventHandler(btnQuery_Click);//查询条件
            HelperW.btnClear.Click += new EventHandler(btnClear_Click);//重置查询条件
            HelperW.btn_exist.Click += new EventHandler(HelperW_HideEvent);

            // Add Key Down Event
            HelperW.textEdit1.KeyDown += new KeyEventHandler(textEdit1_KeyDown);
            // Address lookups show a tree list and hide the grid, while all other types do the
            // reverse. Both double-clicks go to gridControl_DoubleClick, which reads the row from
            // bindingSource_data.
            if (recordType ==RecordType.TB_BaseAddressInfo)
            {
                HelperW.gridControl3.Visible = false;
                HelperW.treeList1.DoubleClick += new EventHandler(gridControl_DoubleClick);
            }
            else {
                HelperW.treeList1.Visible=false;
                HelperW.gridControl3.DoubleClick += new EventHandler(gridControl_DoubleClick);
            }
            // The popup hides when it loses focus, and also when the host form closes, resizes or
            // changes its minimum size, so it does not float away from its control.
            HelperW.LostFocus += new EventHandler(HelperW_HideEvent);
            // FindForm must find a parent form here, so the first control has to be placed on a
            // form before binding.
            controls[0].FindForm().FormClosing += new FormClosingEventHandler(HelperW_HideEvent);
            controls[0].FindForm().Disposed += new EventHandler(BaseRecordsHandler_Disposed);
            controls[0].FindForm().Resize += new EventHandler(HelperW_HideEvent);
            controls[0].FindForm().MinimumSizeChanged += new EventHandler(HelperW_HideEvent);
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the button. The null sender and
            // arguments are never read by btnQuery_Click.
            if (e.KeyCode == Keys.Return) {
                btnQuery_Click(null, null);
            }
        }

        private void BaseRecordsHandler_Disposed(object sender, EventArgs e)
        {
            // Skips disposal if the popup is already gone, so a second Disposed event does not
            // dispose it twice.
            if (HelperW != null && !HelperW.IsDisposed) HelperW.Dispose();
        }


        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingedControl_Click(object sender, EventArgs e)
        {
            if (null == sender) return;
            Type t = sender.GetType();
            // Matching on the type name catches DevExpress combo editors. Their own dropdown is
            // closed so only the helper window appears.
            if (t.FullName.Contains("DevExpress.XtraEditors.ComboBox"))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                if (!ctl.Enabled) return;
                ctl.ClosePopup();
            }
            else
            {
                Control ctl = (Control)sender;
                if (!ctl.Enabled) return;
            }
            // The popup is hidden and then shown again, so each click moves it to the control's
            // current position.
            HideHelperW();
            if (null == HelperW || HelperW.IsDisposed)
            {
                InitHelpW();
            }
            // The position is recomputed on each show, so it follows the control if the host form
            // has moved.
            HelperW.Location = getControlPointByWindow(controls[0]);
            HelperW.TopLevel = true;
            HelperW.Show();
        }

        private void HelperW_HideEvent(object sender, EventArgs e)
        {
            HideHelperW();
        }

        /// <summary>
        /// 绑定显示控件位置及助手窗口位置
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        private Point getControlPointByWindow(Control ctl)
        {
            // Example on a 1920x1080 primary screen with a 400x300 popup: a control at (1700,900)
            // that is 20 high gives p=(1700,925). Then x=-180 moves X to 1520, and y=-145 moves Y
            // to 780. A control at (100,700) gives x=1420 and y=55, which are both positive, so it
            // stays at (100,725).
            Point p = ctl.PointToScreen(new Point(0, 0));
            p.Y = p.Y + ctl.Height + 5;
            int x = Screen.PrimaryScreen.Bounds.Width - p.X - HelperW.Width;
            int y = Screen.PrimaryScreen.Bounds.Height - p.Y - HelperW.Height;
            p.X = p.X + (x > 0 ? 0 : x);
            p.Y = p.Y + (y > 0 ? 0 : y);
            return p;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            
            // The cursor is saved so the finally block restores it even when the query throws.
            Cursor preCursor=Cursor.Current;
            try
            {
                Cursor.Current=Cursors.WaitCursor;
                string sql = "";
                // In each template, {0} takes the escaped search text and {1} takes the combined
                // filter. The T_sysUse_Company template has neither, so it ignores both. Types
                // that BindingControl rewrites to Default reach the Default case and use sqlQuery.
                switch (recordType)
                {
                    case RecordType.TB_BaseWareHouseInfo:
                        sql = "SELECT TOP 100 [STK_CODE] Code ,[STK_DESC] Name FROM [TB_BaseWareHouseInfo] WHERE 1=1 {1} AND (STK_CODE LIKE '%{0}%' OR STK_DESC LIKE '%{0}%')";
                        break;
                    case RecordType.T_custExisting:
                    case RecordType.Customer:
                        sql = "SELECT TOP 100 [Cust_Code] Code, [Cust_Name] Name,Cust_Name_Eng EngNm  FROM [dbo].[T_custExisting] WHERE  1=1 {1} AND  (Cust_Code LIKE '%{0}%'  OR Cust_Name  LIKE '%{0}%'  OR Cust_Name_Eng LIKE '%{0}%')  AND Cust_BalanceType='结算客户' AND IsDelete <> 'Y' AND System_State <> 'N' AND RepeatIsAuditing = 'Y'  ORDER BY Cust_Code";
                        break;
                    case RecordType.T_custExisting_Quote:
                        sql = "SELECT TOP 100 [RP_Cust_Code] Code, [RP_Cust_Name] Name,Cust_Name_Eng EngNm FROM [dbo].[V_SalesPriceLine] WHERE  1=1 {1} AND  (RP_Cust_Code LIKE '%{0}%'  OR RP_Cust_Name  LIKE '%{0}%' OR Cust_Name_Eng LIKE '%{0}%')   GROUP BY RP_Cust_Code,RP_Cust_Name,Cust_Name_Eng ORDER BY RP_Cust_Code,RP_Cust_Name,Cust_Name_Eng";
                        break;
                    case RecordType.T_custBussines:
                    case RecordType.CustExisting_All:
                        sql = "SELECT TOP 100 [Cust_Code] Code, [Cust_Name] Name,Cust_Name_Eng EngNm  FROM [dbo].[T_custExisting] WHERE  1=1 {1} AND  (Cust_Code LIKE '%{0}%'  OR Cust_Name  LIKE '%{0}%' OR Cust_Name_Eng LIKE '%{0}%')  AND System_State IN ('Y') ORDER BY Cust_Code";
                        break;
                    case RecordType.T_sysUse_Company:
                        sql = "SELECT TOP 100 Use_Company_Code Code,Company_Name_CH Name FROM dbo.T_sysUse_Company ";
                        break;
                    case RecordType.T_custExisting_Linkman:
                        sql = "SELECT TOP 100 Cust_Code Code, Linkman_Name Name,Link_Phone,Link_Address Cust_Address FROM dbo.T_custExisting_Linkman WHERE   1=1 {1} AND  Linkman_Name LIKE '%{0}%' ORDER BY Cust_Code,Linkman_Name";
                        break;
                    case RecordType.TB_BaseAddressInfo:
                        // Only the address query has no TOP 100 limit. It is ordered by Sort_Num
                        // to suit the tree list.
                        sql = "SELECT Addr_Code Code,Addr_Name Name,NUM_CODE,AdminCode ,STK_Code  FROM dbo.TB_BaseAddressInfo  WHERE   1=1 {1} AND (Addr_Code LIKE '%{0}%' OR Addr_Name LIKE '%{0}%' or NUM_CODE like '%{0}%')  ORDER BY Sort_Num,Addr_Code";
                        break;
                    case RecordType.T_TransCompany_Info:
                    case RecordType.T_TransCompany_Info_quote:
                        sql = "SELECT TOP 100  Company_Code Code,Company_Short Name FROM dbo.T_TransCompany_Info WHERE   1=1 and ISNULL(System_State,'')='Y' {1} AND (Company_Code LIKE '%{0}%' OR Company_Short LIKE '%{0}%' )  ORDER BY Company_Code";
                        break;
                    case RecordType.Vend:
                        sql = "SELECT TOP 100  Company_Code Code,Company_Short Name,Company_Code PC_VENCODE,Company_Short PC_VENNAME FROM dbo.T_TransCompany_Info WHERE   1=1 and ISNULL(System_State,'')='Y' {1} AND (Company_Code LIKE '%{0}%' OR Company_Short LIKE '%{0}%' )  ORDER BY Company_Code";
                        break;
                    case RecordType.Default:
                        // A Default type with no custom SQL throws here, and the exception goes
                        // out of the click handler to the caller.
                        if (!string.IsNullOrEmpty(sqlQuery))
                            sql = sqlQuery;
                        else
                            throw new Exception("未设置sql查询语句。");
                        break;
                    default:
                        break;
                }
                // Example: the filter function returns " AND A=1" and FilterString was set to
                // "B=2". {1} then becomes " AND A=1 AND B=2".
                string filter = "";
                if (filterFunction != null)
                    filter = filterFunction();
               

                // Single quotes are doubled, so typing O'Neil places O''Neil inside the LIKE
                // literals.
                DataSet ds = wsFunction(string.Format(sql, HelperW.textEdit1.Text.Replace("'", "''"),filter+filterString));
                // Earlier rows are cleared first, so each query shows only its own result, merged
                // into the dataset the grid is bound to.
                if (HelperW.dataSet_data != null)
                    HelperW.dataSet_data.Clear();
                HelperW.dataSet_data.Merge(ds);  
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
            finally {
                Cursor.Current=preCursor;
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the text of each bound control, then hides the popup.
                foreach (Control ctl in controls)
                {
                    if (null == ctl)
                        continue;
                    // In _special mode, controls named PC_VENNAME or PC_VENCODE are cleared only
                    // when their text passes the same literal match that SetControlsValue uses.
                    // All other controls are always cleared.
                    if (_special)
                    {
                        string val = ctl.Text;
                        if (ctl.Name.Contains("PC_VENNAME") || ctl.Name.Contains("PC_VENCODE"))
                        {
                            if ("000613;001171;".Contains(val) || val.Contains("软通"))
                            {
                                ctl.Text = string.Empty;
                            }
                        }
                        else
                        {
                            ctl.Text = string.Empty;
                        }
                    }
                    else
                    {
                        ctl.Text = string.Empty;
                    }
                }
                HideHelperW();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // With no current row, for example an empty result, nothing happens and the popup
                // stays open.
                if (HelperW.bindingSource_data.Current != null)
                {
                    DataRowView drv = HelperW.bindingSource_data.Current as DataRowView;
                    SetControlsValue(controls, drv);
                    HideHelperW();
                    // The flag is set after a pick and never reset here; resetting it is left to
                    // whatever code reads it.
                    dblClkSign = true;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        public void ClearGridField()
        {
            // Calls from another thread are sent to the UI thread with Invoke. Every grid column
            // is removed, including ones defined on the form.
            if (HelperW.InvokeRequired)
            {
                HelperW.Invoke(new DelegateClearGridField(ClearGridField));
            }
            else
            {
                HelperW.gridView1.Columns.Clear();
            }
        }
        private delegate void DelegateClearGridField();
        /// <summary>
        /// fields is an n-by-2 array: [i,0] is the data field name and [i,1] is the caption. The
        /// new columns are added after any that already exist.
        /// </summary>
        public void AddGridField(string[,] fields)
        {
            if (HelperW.InvokeRequired)
                HelperW.Invoke(new DelegateAddGridField(AddGridField), new object[] { fields });
            else
            {
                List<DevExpress.XtraGrid.Columns.GridColumn> columns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
                int startIndex = HelperW.gridView1.Columns.Count;
                for (int i = 0; i < fields.GetLength(0); i++)
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                    column.FieldName = fields[i, 0];
                    column.Name = "gridColumn_" + fields[i, 0];
                    column.Caption = fields[i, 1];
                    column.OptionsColumn.AllowEdit = false;
                    column.Visible = true;
                    // Example: with 2 existing columns and one new field, VisibleIndex becomes
                    // 2+1+0=3.
                    column.VisibleIndex = startIndex + 1 + i;
                    columns.Add(column);
                }
                HelperW.gridView1.Columns.AddRange(columns.ToArray());
                // Auto width is turned off so added columns keep their own widths, and a
                // horizontal scroll bar appears instead.
                HelperW.gridView1.OptionsView.ColumnAutoWidth = false;
                HelperW.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll | DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
                HelperW.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            }
        }
        private delegate void DelegateAddGridField(string[,] fields);
        #endregion

        /// <summary>
        /// 绑定单个控件
        /// </summary>
        /// <param name="recordType"></param>
        /// <param name="control"></param>
        public void BindingControl(RecordType recordType, System.Windows.Forms.Control control)
        {
            // A single null control is rejected before it is wrapped into an array.
            if (null == control) throw new Exception("传递参数不能为空。");
            BindingControl(recordType, new Control[] { control });
        }

        /// <summary>
        /// 传入控件绑定帮助，含过滤
        /// </summary>
        /// <param name="recordType"></param>
        /// <param name="controls"></param>
        /// <param name="filterFunction"></param>
        public void BindingControl(RecordType recordType, System.Windows.Forms.Control[] controls, DelegateFilter filterFunction)
        {
            // The other overloads never clear this, so a filter function set once stays active
            // across later bindings.
            this.filterFunction = filterFunction;
            BindingControl(recordType, controls);
        }
        /// <summary>
        /// 传入控件绑定帮助
        /// </summary>
        /// <param name="recordType"></param>
        /// <param name="controls"></param>
        public void BindingControl(RecordType recordType, params System.Windows.Forms.Control[] controls)
        {
            // Only controls[0] gets the popup hook. Every control in the array, including the
            // first, receives values when a row is picked.
            if (controls.Length < 1) throw new Exception("传递参数不能为空。");
            this.controls = controls;
            this.recordType = recordType;
            Type ctlType = this.controls[0].GetType();
            if (ctlType.FullName.Contains("DevExpress.XtraEditors.ComboBox"))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = (DevExpress.XtraEditors.ComboBoxEdit)this.controls[0];
                // QueryPopUp fires when the editor's dropdown is about to open, so the helper
                // window opens in its place.
                ctl.QueryPopUp += new System.ComponentModel.CancelEventHandler(bindingedControl_Click);
            }
            else if (ctlType.FullName.Contains("System.Windows.Forms.ComboBox"))
            {
                System.Windows.Forms.ComboBox ctl = (System.Windows.Forms.ComboBox)this.controls[0];
                ctl.Click += new System.EventHandler(bindingedControl_Click);
            }
            else
            {
                // Controls of any other type are rejected.
                throw new Exception("只能绑定到Combox控件上。");
            }
            // This must come after recordType is assigned, because InitHelpW chooses between the
            // tree and the grid from it.
            InitHelpW();
            // The setup here depends on the type: some types only add grid columns, while others
            // install their own SQL and switch recordType to Default.
            switch (this.recordType)
            { 
                case RecordType.T_custExisting_Quote:
                case RecordType.T_custBussines:
                    string[,] columns={ { "EngNm" ,  "英文名称"}
                };
                    AddGridField(columns);
                    break;
                case RecordType.T_custBussines_Address:
                    string[,] columnpCustAddress ={ { "Cust_Address" ,  "地址"}
                };
                    AddGridField(columnpCustAddress);
                    this.SqlQuery = "SELECT TOP 100 Cust_Code Code,Cust_Name Name,Cust_Address FROM dbo.T_custExisting WHERE  1=1 {1} AND  (Cust_Code LIKE '%{0}%'  OR Cust_Name  LIKE '%{0}%' OR Cust_Name_Eng LIKE '%{0}%')  AND ISNULL(IsDelete,'N') <> 'Y' AND ISNULL(System_State,'Y') <> 'N' ORDER BY Cust_Code";
                    // Switching to Default is what makes btnQuery_Click run the SqlQuery set just
                    // above.
                    this.recordType = RecordType.Default;
                    break;
                case RecordType.T_transVehicle_Info:
                                this.SqlQuery = @"SELECT TOP 100 v.RowID , v.Company_Code Code ,c.Company_Short Name ,v.Landmass_Mark CarNumber ,v.Vehicle_Type ,v.Vehicle_Kind ,v.Vehicle_Manage_Type ,v.Driver_Name ,v.Driver_Phone
FROM    dbo.T_transVehicle_Info v LEFT JOIN dbo.T_TransCompany_Info c ON c.Company_Code = v.Company_Code WHERE   1=1 {1} AND ISNULL(SystemState,'') IN ('Y','N','') AND (Landmass_Mark LIKE '%{0}%' )  ORDER BY Landmass_Mark";
                        
                        // The columns are cleared first so only the listed ones show. The address
                        // case above does not clear them, so it appends its column to the existing
                        // ones.
                        ClearGridField();
                        string[,] columns2 = {              { "Name" ,  "供应商名称"},
                                                                { "CarNumber" ,  "车牌号码"},
                                                                { "Vehicle_Type" ,  "车型"},
                                                                { "Vehicle_Kind" ,  "车辆类型"},
                                                                { "Vehicle_Manage_Type",  "管理方式"},
                                                                { "Driver_Name" ,  "司机"},
                                                                { "Driver_Phone" ,  "电话"}};
                        AddGridField(columns2);
                    this.recordType = RecordType.Default;
                    break;
                case RecordType.T_custExisting_Linkman:
                    ClearGridField();
                    this.SqlQuery = "SELECT TOP 100 Cust_Code Code, Linkman_Name Name,Link_Phone,Link_Address Cust_Address FROM dbo.T_custExisting_Linkman WHERE   1=1 {1} AND  Linkman_Name LIKE '%{0}%' ORDER BY Cust_Code,Linkman_Name";
                    string[,] columnLink = {              { "Code" ,  "客户编码"},
                                                                { "Name" ,  "联系人"},
                                                                { "Link_Phone" ,  "电话"},
                                                                { "Cust_Address",  "地址"}};
                    AddGridField(columnLink);
                    // From here on the query comes from the sqlQuery copy, not from the Linkman
                    // case in btnQuery_Click.
                    this.recordType = RecordType.Default;
                    break;
            }
        }
        #region 属性
        /// <summary>
        /// 查询条件
        /// </summary>
        public string FilterString
        {
            set
            {
                // A null or empty value leaves the previous filter in place.
                if (!string.IsNullOrEmpty(value))
                {
                    // Example: "Status='Y'" becomes " AND Status='Y'", and " and x=1" is kept with
                    // a leading space. The test ignores leading spaces and letter case.
                    if (!value.TrimStart().ToLower().StartsWith("and")) filterString = " AND " + value;
                    else
                        filterString = " " + value;
                }
            }
        }
        /// <summary>
        /// 记录类型
        /// </summary>
        public enum RecordType
        {
            TB_BaseWareHouseInfo,
            T_custExisting,
            T_custExisting_Quote,
            T_custBussines,
            T_custBussines_Address,
            T_custExisting_Linkman,
            T_sysUse_Company,
            TB_BaseAddressInfo,
            T_transVehicle_Info,
            T_TransCompany_Info,
            T_TransCompany_Info_quote,
            /// <summary>供应商</summary>
            Vend,
            /// <summary>委托（结算）客户</summary>
            Customer,
            /// <summary>全部客户</summary>
            CustExisting_All,
            /// <summary>
            /// Means use SqlQuery. Querying with no custom statement set throws.
            /// </summary>
            Default

        }
        /// <summary>
        /// 取值方式
        /// </summary>
        public enum GetValuePattern
        {
            /// <summary>
            /// Takes the column named by each control's Tag. The other patterns write the same Code
            /// and/or Name value to every control.
            /// </summary>
            Default,
            CodeName,
            Code,
            Name
        }

        /// <summary>
        /// 取值方式
        /// </summary>
        public GetValuePattern ValuePattern
        {
            set { valuePattern = value; }
            get { return valuePattern; }
        }

        /// <summary>
        /// 自定义查询语句
        /// </summary>
        public string SqlQuery
        {
            // This is write-only. BindingControl also sets it for some types, overwriting any
            // earlier custom statement.
            set { sqlQuery = value; }
        }
        #endregion
        #region 参照显示

        /// <summary>
        /// 设置控件的值
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="drv"></param>
        public void SetControlsValue(Control[] controls, DataRowView drv)
        {
            // Values are written to each control held in this.controls.
            foreach (Control ctl in this.controls)
            {
                if (null == ctl) continue;
                string value = "";
                try
                {
                    switch (valuePattern)
                    {
                        case GetValuePattern.Default:
                            // A control with no Tag is skipped and keeps its text. A Tag naming a
                            // column that is not in the result sets the text to empty.
                            if (ctl.Tag == null) continue;
                            if (drv.Row.Table.Columns.Contains(ctl.Tag.ToString()))
                                value = drv[ctl.Tag.ToString()].ToString();
                            break;
                        case GetValuePattern.CodeName:
                            // Example: Code "C001" and Name "Alpha" give "C001-Alpha".
                            value = drv["Code"].ToString() + "-" + drv["Name"].ToString();
                            break;
                        case GetValuePattern.Code:
                            value = drv["Code"].ToString();
                            break;
                        case GetValuePattern.Name:
                            value = drv["Name"].ToString();
                            break;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                if (_special)
                {
                    // Controls named PC_VENNAME or PC_VENCODE only take values found as a
                    // substring of the literal list or containing the literal text. Other controls
                    // always take the value.
                    if (ctl.Name.Contains("PC_VENNAME") || ctl.Name.Contains("PC_VENCODE"))
                    {
                        if ("000613;001171;".Contains(value) || value.Contains("软通"))
                        {
                            ctl.Text = value;
                        }
                    }
                    else
                    {
                        ctl.Text = value;
                    }
                }
                else {
                    ctl.Text = value;
                }
            }
        }
        #endregion
        // 防止生成实例
        private BaseRecordsHandler() { }
    }
}
