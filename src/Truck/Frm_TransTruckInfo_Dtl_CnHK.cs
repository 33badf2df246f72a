// Missing from the first commit: the dispatch order detail, opened from the dispatch lists, 应付运输费用, the approval
// screen and the inquiry's 确认成交: one dispatch order (vendor, car, freight), its waybills and its costs, saved together.
using System;
using System.Data;
using Services.DAL.Truck;
using Services.MODEL.Truck;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车单明细（中港/国内）
    /// </summary>
    public class Frm_TransTruckInfo_Dtl_CnHK : XtraFormSuper
    {
        /// <summary>打开方式</summary>
        private WinOperateType _openType = WinOperateType.View;
        /// <summary>派车单号</summary>
        private string _pcNo = "";
        /// <summary>新派车单的来源：P 派车，D 配载</summary>
        protected FunType _funType = FunType.P;

        /// <summary>
        /// Edits one dispatch order held in dataSet_Main: the header row of TB_TransTruckInfo, its
        /// waybills in TB_CustPlan_TruckDetail and any costs the cost dialog adds, all sent to
        /// SaveEntity in one call. loadEntity always leaves a header row at index 0, which the
        /// bindings, the quote constructor, OperatTeam and the save all use. The buttons change
        /// only the in-memory data set, and nothing reaches the server until save, which then
        /// reloads the order by its number.
        /// </summary>
        protected DataSetTB_TransTruckInfo dataSet_Main;
        private System.Windows.Forms.BindingSource binding_M;
        protected System.Windows.Forms.Panel panel_Btn;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_CostType;
        private DevExpress.XtraEditors.SimpleButton btn_Cost;
        private DevExpress.XtraEditors.TextEdit TextBox_WB_NO;
        private DevExpress.XtraEditors.SimpleButton btn_AddWB;
        private DevExpress.XtraEditors.SimpleButton btn_DelWB;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_NO;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TRUCK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit TextBox_PC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit TextBox_PC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit TextBox_PC_VENNAME;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_VENCODE;
        private DevExpress.XtraEditors.ComboBoxEdit TextBox_PC_CAR_NO;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_SJ_NAME;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_AMT;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_AMT_CCY;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_TOTAL_AMT_RMB;
        private DevExpress.XtraGrid.GridControl gridControl_Dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Dtl;

        /// <summary>
        /// In View mode the button bar and header group are disabled after loading, so the order
        /// can be read but not changed.
        /// </summary>
        public Frm_TransTruckInfo_Dtl_CnHK(WinOperateType openType, string pcNo)
        {
            InitializeComponent();
            _openType = openType;
            _pcNo = pcNo;
            Text = "派车单明细-" + pcNo;
            Combox_CostType.SelectedIndex = 0;
            InitComboxList_TruckType(Combox_PC_TRUCK_TYPE);
            InitComboxList_Address(true, TextBox_PC_BeginName, TextBox_PC_EndName);
            InitComboxList_TransCompany(true, TextBox_PC_VENNAME, TextBox_PC_VENCODE);
            InitComboxList_CarNo(TextBox_PC_CAR_NO, TextBox_PC_SJ_NAME, TextBox_PC_VENNAME, TextBox_PC_VENCODE);
            loadEntity();
            if (openType == WinOperateType.View)
            {
                setControlEnable(panel_Btn, false);
                setControlEnable(groupControl1, false);
            }
        }

        /// <summary>
        /// 由询价单及成交报价生成派车单
        /// </summary>
        public Frm_TransTruckInfo_Dtl_CnHK(DataRow invitRow, DataRow quoteRow)
            : this(WinOperateType.Edit, invitRow["PC_NO"].ToString())
        {
            // This runs after the chained constructor, so row 0 already holds the inquiry's order,
            // or a default row if none was found; the quote's vendor and amount overwrite it, and
            // the inquiry ID goes to SaveEntity in ExtendedProperties.
            DataRow row = dataSet_Main.TB_TransTruckInfo.Rows[0];
            row["PC_VENCODE"] = quoteRow["QcompanyCode"];
            row["PC_VENNAME"] = quoteRow["Qcompany"];
            row["PC_AMT"] = quoteRow["Qmoney"];
            row["PC_AMT_CCY"] = invitRow["PC_AMT_CCY"];
            dataSet_Main.ExtendedProperties["InvitID"] = invitRow["ID"];
            Text += "  确认成交";
        }

        /// <summary>调度组：新派车单记下开单的调度组</summary>
        public string OperatTeam
        {
            // This writes straight into header row 0, so it only takes effect after construction
            // and before a save, since the reload after a save replaces the row.
            set { dataSet_Main.TB_TransTruckInfo.Rows[0]["PC_OperatTeam"] = value; }
        }

        /// <summary>
        /// A header that is not found becomes a default row with an empty PC_NO, which is the
        /// marker the save checks for, plus RMB currency and sign status N. AcceptChanges then
        /// marks every row unchanged, so later row states track only the user's edits.
        /// </summary>
        private void loadEntity()
        {
            dataSet_Main.Clear();
            if (_pcNo != "")
                DBMethod.LoadDataSetFrmDS(dataSet_Main, WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetEntity", _pcNo));
            if (dataSet_Main.TB_TransTruckInfo.Rows.Count == 0)
            {
                DataRow row = dataSet_Main.TB_TransTruckInfo.NewRow();
                row["PC_NO"] = "";
                row["PC_DATE"] = DateTime.Now;
                row["PC_TYPE"] = _funType.ToString();
                row["PC_AMT_CCY"] = "RMB";
                row["AP_SIGN_STATUS"] = "N";
                row["Recorder"] = CommonData.UserIdName;
                dataSet_Main.TB_TransTruckInfo.Rows.Add(row);
            }
            dataSet_Main.AcceptChanges();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            binding_M.EndEdit();
            gridView_Dtl.CloseEditor();
            if (!JudgeControlHasValue(Combox_PC_TRUCK_TYPE, ControlJudgeType.textHasValue, "车辆类型")
                || !JudgeControlHasValue(TextBox_PC_AMT, ControlJudgeType.isNullOrDigital, "运费"))
                return;
            DataRow row = dataSet_Main.TB_TransTruckInfo.Rows[0];
            // A new order gets its number only at save time, so a form closed unsaved uses no
            // number.
            if (row["PC_NO"].ToString() == "")
            {
                row["PC_NO"] = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_TB_TransTruckInfo), "GetNewPcNo").ToString();
                row["PC_TYPE"] = _funType.ToString();
            }
            DisposeEntityUserName(row, _openType);
            // HKD takes the HKD-to-RMB rate for the current date and any other currency gets 1;
            // for example, an RMB freight of 800 keeps rate 1.
            row["PC_AMT_RATE"] = row["PC_AMT_CCY"].Equals("HKD")
                ? CommonQuery.getCurrencyRate(CurrencyType.港币, CurrencyType.人民币, DateTime.Now) : 1m;
            object ret = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "SaveEntity", dataSet_Main);
            if (ReturnValuesClass.Deserialize(ret).ShowMessage())
            {
                // After ShowMessage returns true, InvitID is dropped so a second save does not
                // send the inquiry again, and the reload brings the row states in line with the
                // server.
                XtraFormSuper.ExitSign = true;
                _pcNo = row["PC_NO"].ToString();
                _openType = WinOperateType.Edit;
                dataSet_Main.ExtendedProperties.Remove("InvitID");
                Text = "派车单明细-" + _pcNo;
                loadEntity();
            }
        }

        /// <summary>费用：在本单的数据中追加，随派车单一起保存</summary>
        private void btn_Cost_Click(object sender, EventArgs e)
        {
            binding_M.EndEdit();
            // The cost type is the combo index plus one, so 补贴费用 (index 0) gives 1 and 司机借款 (index
            // 3) gives 4. ResetBindings redraws the header after the dialog has edited
            // dataSet_Main.
            new FrmTB_TransTruck_Cost(dataSet_Main, (FrmTB_TransTruck_Cost.COST_Type)(Combox_CostType.SelectedIndex + 1)).ShowDialog();
            binding_M.ResetBindings(false);
        }

        private void btn_AddWB_Click(object sender, EventArgs e)
        {
            string wbNo = TextBox_WB_NO.Text.Trim();
            // A blank entry or a waybill already listed is ignored silently; single quotes are
            // doubled so the number fits inside the quoted filter and SQL text.
            if (wbNo == "" || dataSet_Main.TB_CustPlan_TruckDetail.Select("TC_WB_NO='" + wbNo.Replace("'", "''") + "'").Length > 0) return;
            DataRow r = dataSet_Main.TB_CustPlan_TruckDetail.NewRow();
            r["TC_WB_NO"] = wbNo;
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format(
                "SELECT BK_ShipperName, BK_ConsigneeName, BK_TOT_PCS, BK_ToT_WT, BK_ToT_VOL FROM dbo.TB_CustBookingInfo WHERE BK_WB_NO='{0}'", wbNo.Replace("'", "''")));
            // An unknown waybill only raises an alert, because the new row was never added to the
            // table; only the first booking row found is copied.
            if (DBMethod.IsNullOrEmpty(ds))
            {
                MsgMethod.Alert("运单" + wbNo + "不存在。");
                return;
            }
            DataRow b = ds.Tables[0].Rows[0];
            r["TC_ShipperName"] = b["BK_ShipperName"];
            r["TC_ConsigneeName"] = b["BK_ConsigneeName"];
            r["TC_PCS"] = b["BK_TOT_PCS"];
            r["TC_WT"] = b["BK_ToT_WT"];
            r["TC_VOL"] = b["BK_ToT_VOL"];
            dataSet_Main.TB_CustPlan_TruckDetail.Rows.Add(r);
            TextBox_WB_NO.Text = "";
        }

        private void btn_DelWB_Click(object sender, EventArgs e)
        {
            DataRow r = gridView_Dtl.GetDataRow(gridView_Dtl.FocusedRowHandle);
            // A row loaded from the server is marked Deleted and kept for the save, while a row
            // added since the last load disappears at once; with no focused row nothing happens.
            if (r != null) r.Delete();
        }

        /// <summary>表头一个栏位：标签与编辑框，编辑框绑定派车单的列</summary>
        private void addField(DevExpress.XtraEditors.BaseEdit edit, string caption, string column, int x, int y)
        {
            // The label sits 3 px lower to line up with the editor, which is 70 px to its right.
            // ComboBoxEdit binds EditValue and other editors bind Text, and both write to the row
            // on every change.
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Location = new System.Drawing.Point(x, y + 3);
            label.Text = caption;
            edit.Location = new System.Drawing.Point(x + 70, y);
            edit.Name = column;
            edit.Size = new System.Drawing.Size(150, 21);
            if (edit is DevExpress.XtraEditors.PopupBaseEdit && ((DevExpress.XtraEditors.PopupBaseEdit)edit).Properties.Buttons.Count == 0)
                ((DevExpress.XtraEditors.PopupBaseEdit)edit).Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            edit.DataBindings.Add(new System.Windows.Forms.Binding(edit is DevExpress.XtraEditors.ComboBoxEdit ? "EditValue" : "Text", this.binding_M, column, true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupControl1.Controls.Add(label);
            this.groupControl1.Controls.Add(edit);
        }

        /// <summary>
        /// Header fields sit in three columns 230 px apart and 30 px per row. The read-only waybill
        /// grid is bound to the same dataSet_Main, with constraints off.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_Main = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.binding_M = new System.Windows.Forms.BindingSource();
            this.panel_Btn = new System.Windows.Forms.Panel();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Combox_CostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Cost = new DevExpress.XtraEditors.SimpleButton();
            this.TextBox_WB_NO = new DevExpress.XtraEditors.TextEdit();
            this.btn_AddWB = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DelWB = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TextBox_PC_NO = new DevExpress.XtraEditors.TextEdit();
            this.Combox_PC_TRUCK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_BeginName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_EndName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_VENNAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_VENCODE = new DevExpress.XtraEditors.TextEdit();
            this.TextBox_PC_CAR_NO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_SJ_NAME = new DevExpress.XtraEditors.TextEdit();
            this.TextBox_PC_AMT = new DevExpress.XtraEditors.TextEdit();
            this.Combox_PC_AMT_CCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_PC_TOTAL_AMT_RMB = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_Dtl = new DevExpress.XtraGrid.GridControl();
            this.gridView_Dtl = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dtl)).BeginInit();
            this.panel_Btn.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.EnforceConstraints = false;
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "TB_TransTruckInfo";
            this.binding_M.DataSource = this.dataSet_Main;
            // 
            // panel_Btn
            // 
            this.panel_Btn.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btn_Save, this.Combox_CostType, this.btn_Cost, this.TextBox_WB_NO, this.btn_AddWB, this.btn_DelWB });
            this.panel_Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Btn.Name = "panel_Btn";
            this.panel_Btn.Size = new System.Drawing.Size(900, 36);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(8, 6);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(60, 23);
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Combox_CostType
            // 
            this.Combox_CostType.Location = new System.Drawing.Point(80, 7);
            this.Combox_CostType.Name = "Combox_CostType";
            this.Combox_CostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_CostType.Properties.Items.AddRange(new object[] { "补贴费用", "异常费用", "代垫费用", "司机借款" });
            this.Combox_CostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combox_CostType.Size = new System.Drawing.Size(80, 21);
            // 
            // btn_Cost
            // 
            this.btn_Cost.Location = new System.Drawing.Point(166, 6);
            this.btn_Cost.Name = "btn_Cost";
            this.btn_Cost.Size = new System.Drawing.Size(50, 23);
            this.btn_Cost.Text = "费用";
            this.btn_Cost.Click += new System.EventHandler(this.btn_Cost_Click);
            // 
            // TextBox_WB_NO
            // 
            this.TextBox_WB_NO.Location = new System.Drawing.Point(240, 7);
            this.TextBox_WB_NO.Name = "TextBox_WB_NO";
            this.TextBox_WB_NO.Size = new System.Drawing.Size(110, 21);
            // 
            // btn_AddWB
            // 
            this.btn_AddWB.Location = new System.Drawing.Point(356, 6);
            this.btn_AddWB.Name = "btn_AddWB";
            this.btn_AddWB.Size = new System.Drawing.Size(70, 23);
            this.btn_AddWB.Text = "加入运单";
            this.btn_AddWB.Click += new System.EventHandler(this.btn_AddWB_Click);
            // 
            // btn_DelWB
            // 
            this.btn_DelWB.Location = new System.Drawing.Point(432, 6);
            this.btn_DelWB.Name = "btn_DelWB";
            this.btn_DelWB.Size = new System.Drawing.Size(70, 23);
            this.btn_DelWB.Text = "移除运单";
            this.btn_DelWB.Click += new System.EventHandler(this.btn_DelWB_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 150);
            this.groupControl1.Text = "派车单";
            this.addField(this.TextBox_PC_NO, "派车单号:", "PC_NO", 10, 28);
            this.addField(this.Combox_PC_TRUCK_TYPE, "车辆类型:", "PC_TRUCK_TYPE", 240, 28);
            this.addField(this.TextBox_PC_BeginName, "起运地:", "PC_BeginName", 470, 28);
            this.addField(this.TextBox_PC_EndName, "目的地:", "PC_EndName", 10, 58);
            this.addField(this.TextBox_PC_VENNAME, "供应商:", "PC_VENNAME", 240, 58);
            this.addField(this.TextBox_PC_CAR_NO, "车牌:", "PC_CAR_NO", 470, 58);
            this.addField(this.TextBox_PC_SJ_NAME, "司机:", "PC_SJ_NAME", 10, 88);
            this.addField(this.TextBox_PC_AMT, "运费:", "PC_AMT", 240, 88);
            this.addField(this.Combox_PC_AMT_CCY, "币种:", "PC_AMT_CCY", 470, 88);
            this.addField(this.TextBox_PC_TOTAL_AMT_RMB, "总额(RMB):", "PC_TOTAL_AMT_RMB", 10, 118);
            this.addField(this.TextBox_PC_VENCODE, "供应商代码:", "PC_VENCODE", 240, 118);
            this.TextBox_PC_NO.Properties.ReadOnly = true;
            this.TextBox_PC_VENCODE.Properties.ReadOnly = true;
            // 供应商、车辆（车辆档案）选择后填写的栏位
            this.TextBox_PC_VENNAME.Tag = "Name";
            this.TextBox_PC_VENCODE.Tag = "Code";
            this.TextBox_PC_CAR_NO.Tag = "CarNumber";
            this.TextBox_PC_SJ_NAME.Tag = "Driver_Name";
            this.TextBox_PC_TOTAL_AMT_RMB.Properties.ReadOnly = true;
            this.Combox_PC_AMT_CCY.Properties.Items.AddRange(new object[] { "RMB", "HKD", "USD" });
            // 
            // gridControl_Dtl
            // 
            this.gridControl_Dtl.DataMember = "TB_CustPlan_TruckDetail";
            this.gridControl_Dtl.DataSource = this.dataSet_Main;
            this.gridControl_Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Dtl.MainView = this.gridView_Dtl;
            this.gridControl_Dtl.Name = "gridControl_Dtl";
            this.gridControl_Dtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_Dtl });
            // 
            // gridView_Dtl
            // 
            this.gridView_Dtl.GridControl = this.gridControl_Dtl;
            this.gridView_Dtl.Name = "gridView_Dtl";
            this.gridView_Dtl.OptionsBehavior.Editable = false;
            this.gridView_Dtl.OptionsView.ColumnAutoWidth = false;
            // 栏位标题同 配载管理 查找 的计划明细
            foreach (string[] col in new[] {
                new[] { "TC_WB_NO", "运单号码" }, new[] { "TC_NO", "订车单号" }, new[] { "TC_ShipperName", "发货人" }, new[] { "TC_ConsigneeName", "收货人" },
                new[] { "TC_PCS", "件数" }, new[] { "TC_WT", "毛重" }, new[] { "TC_VOL", "体积" } })
                this.gridView_Dtl.Columns.AddVisible(col[0], col[1]).Width = 120;
            // 
            // Frm_TransTruckInfo_Dtl_CnHK
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl_Dtl);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Btn);
            this.Name = "Frm_TransTruckInfo_Dtl_CnHK";
            this.Text = "派车单明细";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dtl)).EndInit();
            this.panel_Btn.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
