// Missing from the first commit: the 订车管理-详细 screen, opened from Frm_CustPlan_OutStock (new / edit / copy / next leg / view):
// a plan header (出库计划 TB_CustPlan_TruckInfo, or 订车 TB_TransTruckInfo when opened with Tc_Type.PC) and its waybill lines, saved through the DAL.
using System;
using System.Data;
using System.Windows.Forms;
using Services.DAL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// Detail form for one plan or truck booking. Load reads the header into _dtHead and its
    /// waybills into _dtDet. The header editors are filled from and written back to that single row
    /// by matching each editor's Tag to a column. Save sends copies of both tables to SavePlan in
    /// one DataSet.
    /// </summary>
    public class Frm_CustPlan_OutStock_Dtl : XtraFormSuper
    {
        private WinOperateType _OpenType = WinOperateType.New;
        /// <summary>
        /// Stays Null when the parameterless constructor is used, and Null is handled like TC by
        /// _P, _Head and _Det.
        /// </summary>
        private Tc_Type _TcType = Tc_Type.Null;
        private string _KeyNo = "";
        /// <summary>
        /// Only read in the Copy branch of Load; with any other open type it changes nothing.
        /// </summary>
        private bool _Next = false;

        /// <summary>TC：出库计划；PC：订车</summary>
        protected string _P { get { return _TcType == Tc_Type.PC ? "PC" : "TC"; } }
        /// <summary>
        /// Every type except PC falls to the plan tables, so the table choice and the column prefix
        /// from _P always agree.
        /// </summary>
        private string _Head { get { return _TcType == Tc_Type.PC ? "TB_TransTruckInfo" : "TB_CustPlan_TruckInfo"; } }
        private string _Det { get { return _TcType == Tc_Type.PC ? "TB_TransTruckDet" : "TB_CustPlan_TruckDetail"; } }
        /// <summary>
        /// After Load this always holds exactly one row, either the loaded header or a new blank
        /// one, and the rest of the form only uses Rows[0].
        /// </summary>
        private DataTable _dtHead;
        private DataTable _dtDet;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.FlowLayoutPanel panel_Head;
        protected DevExpress.XtraEditors.TextEdit TextBox_NO;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_OPT_TYPE;
        protected DevExpress.XtraEditors.DateEdit Date_Date;
        protected DevExpress.XtraEditors.DateEdit Date_Plan_StartDateTime;
        protected DevExpress.XtraEditors.DateEdit Date_Plan_ArriveDateTime;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_BeginName;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_EndName;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_IN_STOCK;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_OUT_STOCK;
        protected DevExpress.XtraEditors.TextEdit TextBox_RMK;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_OPT_CODE;
        protected DevExpress.XtraEditors.TextEdit TextBox_VENNAME;
        protected DevExpress.XtraEditors.TextEdit TextBox_CAR_NO;
        protected DevExpress.XtraEditors.ComboBoxEdit Combox_CARTYPE;
        protected DevExpress.XtraEditors.TextEdit TextBox_SJ_NAME;
        protected DevExpress.XtraEditors.TextEdit TextBox_SJ_PHONE;
        protected DevExpress.XtraEditors.TextEdit TextBox_AMT;
        private System.Windows.Forms.Panel panel_Wb;
        protected System.Windows.Forms.TextBox TextBox_WB_NO;
        private DevExpress.XtraEditors.SimpleButton btn_AddWb;
        private DevExpress.XtraEditors.SimpleButton btn_DelWb;
        private DevExpress.XtraGrid.GridControl gridControl_Wb;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Wb;

        public Frm_CustPlan_OutStock_Dtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The open type, booking type and key have to be set before Load runs, because Load reads
        /// all three.
        /// </summary>
        public Frm_CustPlan_OutStock_Dtl(WinOperateType wop, Tc_Type tcType, string no)
            : this()
        {
            _OpenType = wop;
            _TcType = tcType;
            _KeyNo = no;
        }

        public Frm_CustPlan_OutStock_Dtl(WinOperateType wop, Tc_Type tcType, string no, bool next)
            : this(wop, tcType, no)
        {
            _Next = next;
        }

        private void Frm_CustPlan_OutStock_Dtl_Load(object sender, EventArgs e)
        {
            // 出库计划的类型 TP/TZ/TC；订车另有 TL/TS
            Combox_OPT_TYPE.Properties.Items.AddRange(_TcType == Tc_Type.PC ? new object[] { "TL", "TS", "TC", "TZ", "TP" } : new object[] { "TP", "TZ", "TC" });
            // The lists are filled before ShowRow further down, so the combo values ShowRow sets
            // land in lists that are already populated.
            InitComboxList_Stock(Combox_IN_STOCK, Combox_OUT_STOCK);
            InitComboxList_CarType(Combox_CARTYPE);
            InitComboxList_OptComList(Combox_OPT_CODE);
            setDateEditFormat(Date_Plan_StartDateTime, true);
            setDateEditFormat(Date_Plan_ArriveDateTime, true);
            // Labels of V_ fields carry the Tag "V_" (see AddField), so they are hidden or shown
            // together with their editors.
            foreach (Control c in panel_Head.Controls)
                if (c.Tag != null && c.Tag.ToString().StartsWith("V_")) c.Visible = _TcType == Tc_Type.PC;

            string no = _KeyNo.Replace("'", "''");
            // For New, _KeyNo is "", so no header is found and the blank-row branch below runs.
            _dtHead = WebService.MainWebService.GetDataSetbysqlAndTableName(string.Format("SELECT * FROM {0} WHERE {1}_NO='{2}'", _Head, _P, no), _Head).Tables[0];
            _dtDet = WebService.MainWebService.GetDataSetbysqlAndTableName(string.Format("SELECT {1}_NO, {1}_WB_NO FROM {0} WHERE {1}_NO='{2}'", _Det, _P, no), _Det).Tables[0];
            // Local-only column; it travels with the header copy at save time and, for a next leg,
            // holds the number of the source plan.
            _dtHead.Columns.Add("PrevNo");
            if (_dtHead.Rows.Count < 1)
            {
                DataRow r = _dtHead.NewRow();
                r[_P + "_Date"] = DateTime.Today;
                _dtHead.Rows.Add(r);
            }
            DataRow m = _dtHead.Rows[0];
            // Edit and View keep the loaded values. Only Copy clears the number, the modifier, the
            // status and the next-leg link so the row saves as a new plan.
            if (_OpenType == WinOperateType.Copy)
            {
                // 复制、下一程：新单号由保存时给出，未配载，未修改过；下一程从本单的终点出发，并记下本单
                m[_P + "_NO"] = "";
                m["Modifier"] = m["ModifyDate"] = DBNull.Value;
                m[_P + "_STATUS"] = DBNull.Value;
                m[_P + "_NEXT_NO"] = DBNull.Value;
                // This column exists in only one of the two header tables, so it is cleared only
                // when it is present.
                if (m.Table.Columns.Contains("TC_PC_NO")) m["TC_PC_NO"] = DBNull.Value;
                if (_Next)
                {
                    m["PrevNo"] = _KeyNo;
                    // Example: the source runs from A to B, so the next leg starts at B and the
                    // end point is left blank for the user to fill in.
                    m[_P + "_BeginName"] = m[_P + "_EndName"];
                    m[_P + "_EndName"] = DBNull.Value;
                }
            }
            ShowRow(m);
            // This runs after ShowRow, so whatever it puts in the company combo is not overwritten
            // by the empty value of the new row.
            if (_OpenType == WinOperateType.New) setOptCompany(Combox_OPT_CODE);
            _dtDet.Columns[_P + "_NO"].Caption = "订车单号";
            _dtDet.Columns[_P + "_WB_NO"].Caption = "运单号";
            gridControl_Wb.DataSource = _dtDet;
            // Copy is the only type that reaches the last two choices, and _Next decides between
            // the next-leg title and the copy title.
            this.Text += _OpenType == WinOperateType.New ? "- 新增" : _OpenType == WinOperateType.Edit ? "- 修改" : _OpenType == WinOperateType.View ? "- 查看" : _Next ? "- 下一程" : "- 复制";
            if (_OpenType == WinOperateType.View)
            {
                btn_Save.Enabled = false;
                panel_Head.Enabled = panel_Wb.Enabled = false;
            }
        }

        /// <summary>表头各控件的 Tag 为列名（去掉 TC_/PC_ 前缀；V_ 开头的只属于订车）</summary>
        private string Column(Control c)
        {
            // Example: with PC, Tag "V_AMT" becomes "PC_AMT"; with TC, Tag "NO" becomes "TC_NO".
            return _P + "_" + c.Tag.ToString().Replace("V_", "");
        }

        private void ShowRow(DataRow m)
        {
            foreach (Control c in panel_Head.Controls)
            {
                // Controls without a Tag, and columns the loaded table does not have, are skipped.
                if (c.Tag == null || !m.Table.Columns.Contains(Column(c))) continue;
                object v = m[Column(c)];
                DevExpress.XtraEditors.BaseEdit edit = c as DevExpress.XtraEditors.BaseEdit;
                // DBNull is turned into null so the editor shows as empty. Controls that are not
                // BaseEdit, such as labels, are left alone.
                if (edit != null) edit.EditValue = v == DBNull.Value ? null : v;
            }
        }

        private void btn_AddWb_Click(object sender, EventArgs e)
        {
            string wb = TextBox_WB_NO.Text.Trim();
            if (wb == "") return;
            // The waybill must already exist in the booking table before it can be added to the
            // plan.
            if (CommonQuery.querySingleValueFrmQry(string.Format("SELECT BK_WB_NO FROM dbo.TB_CustBookingInfo WHERE BK_WB_NO='{0}'", wb.Replace("'", "''"))).IsNullOrEmpty())
            {
                MsgMethod.Alert("运单不存在：" + wb);
                return;
            }
            // A waybill that is already in the list is ignored without a message.
            if (_dtDet.Select(_P + "_WB_NO='" + wb.Replace("'", "''") + "'").Length > 0) return;
            // For a new or copied plan the header number is still empty, so these lines carry no
            // plan number until the save fills one in.
            _dtDet.Rows.Add(_dtHead.Rows[0][_P + "_NO"], wb);
            TextBox_WB_NO.Text = "";
        }

        private void btn_DelWb_Click(object sender, EventArgs e)
        {
            // A row that was loaded is only marked Deleted, so the deletion still reaches
            // SavePlan. A row added after Load is removed outright.
            DataRow r = gridView_Wb.GetDataRow(gridView_Wb.FocusedRowHandle);
            if (r != null) r.Delete();
        }

        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(Combox_OPT_TYPE.Text) || string.IsNullOrEmpty(Date_Date.Text))
            {
                MsgMethod.Alert("请填写类型和日期。");
                return;
            }
            // The freight value must be empty or numeric, otherwise the save stops here.
            if (!JudgeControlHasValue(TextBox_AMT, ControlJudgeType.isNullOrDigital, "运费")) return;
            DataRow m = _dtHead.Rows[0];
            foreach (Control c in panel_Head.Controls)
            {
                // The number box is skipped, so the number stays as Load left it.
                if (c.Tag == null || c == TextBox_NO || !m.Table.Columns.Contains(Column(c))) continue;
                // Date editors give their EditValue. Every other control gives its displayed Text,
                // so combo values are saved as text.
                object v = c is DevExpress.XtraEditors.DateEdit ? ((DevExpress.XtraEditors.DateEdit)c).EditValue : c.Text;
                DataColumn col = m.Table.Columns[Column(c)];
                // Empty input is stored as DBNull, and decimal columns are converted. Example:
                // "350" is stored as 350m.
                m[col] = v == null || v.ToString() == "" ? DBNull.Value : col.DataType == typeof(decimal) ? Convert.ToDecimal(v) : v;
            }
            // Only Edit is passed through as Edit; Copy and New are both stamped as New.
            DisposeEntityUserName(m, _OpenType == WinOperateType.Edit ? WinOperateType.Edit : WinOperateType.New);
            DataSet ds = new DataSet();
            // Copies are used because a DataTable can belong to only one DataSet, and these tables
            // came from the DataSets the web service returned.
            ds.Tables.Add(_dtHead.Copy());
            ds.Tables.Add(_dtDet.Copy());
            ReturnValuesClass rvc = ReturnValuesClass.Deserialize(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "SavePlan", ds));
            if (rvc.IsOK) rvc.Message = "保存成功：" + rvc.Message;
            // The form closes only when ShowMessage returns true; otherwise the user can correct
            // the data and save again.
            if (rvc.ShowMessage()) this.Close();
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edits are not saved.
            this.Close();
        }

        /// <summary>标签与编辑框成对放入表头</summary>
        private void AddField(string caption, Control edit, string column)
        {
            Label label = new Label { Text = caption, AutoSize = false, Size = new System.Drawing.Size(80, 21), TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            edit.Tag = column;
            edit.Size = new System.Drawing.Size(160, 21);
            // Popup editors that have no buttons get a dropdown button added.
            if (edit is DevExpress.XtraEditors.PopupBaseEdit && ((DevExpress.XtraEditors.PopupBaseEdit)edit).Properties.Buttons.Count == 0)
                ((DevExpress.XtraEditors.PopupBaseEdit)edit).Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            if (column.StartsWith("V_")) label.Tag = "V_";
            panel_Head.Controls.Add(label);
            panel_Head.Controls.Add(edit);
            // After each pair the control count is even. Example: the third pair brings the count
            // to 6, so the flow breaks after its editor.
            panel_Head.SetFlowBreak(edit, panel_Head.Controls.Count % 6 == 0);     // 每行三对，标签不与编辑框分行
        }

        /// <summary>
        /// The AddField calls below decide both the order of the header fields and where each row
        /// breaks, so reordering them changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.panel_Head = new System.Windows.Forms.FlowLayoutPanel();
            this.TextBox_NO = new DevExpress.XtraEditors.TextEdit();
            this.Combox_OPT_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Date_Date = new DevExpress.XtraEditors.DateEdit();
            this.Date_Plan_StartDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Date_Plan_ArriveDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Combox_BeginName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combox_EndName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combox_IN_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combox_OUT_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_RMK = new DevExpress.XtraEditors.TextEdit();
            this.Combox_OPT_CODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_VENNAME = new DevExpress.XtraEditors.TextEdit();
            this.TextBox_CAR_NO = new DevExpress.XtraEditors.TextEdit();
            this.Combox_CARTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_SJ_NAME = new DevExpress.XtraEditors.TextEdit();
            this.TextBox_SJ_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.TextBox_AMT = new DevExpress.XtraEditors.TextEdit();
            this.panel_Wb = new System.Windows.Forms.Panel();
            this.TextBox_WB_NO = new System.Windows.Forms.TextBox();
            this.btn_AddWb = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DelWb = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Wb = new DevExpress.XtraGrid.GridControl();
            this.gridView_Wb = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btn_Save, this.btn_Cancel });
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_Save),
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_Cancel)});
            this.bar1.Text = "Tools";
            this.btn_Save.Caption = "保存";
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            this.btn_Cancel.Caption = "关闭";
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panel_Head
            // 
            this.panel_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Head.Height = 170;
            this.TextBox_NO.Enabled = false;
            this.AddField("单号", this.TextBox_NO, "NO");
            this.AddField("类型", this.Combox_OPT_TYPE, "OPT_TYPE");
            this.AddField("日期", this.Date_Date, "Date");
            this.AddField("要求发车", this.Date_Plan_StartDateTime, "Plan_StartDateTime");
            this.AddField("要求到达", this.Date_Plan_ArriveDateTime, "Plan_ArriveDateTime");
            this.AddField("起点", this.Combox_BeginName, "BeginName");
            this.AddField("终点", this.Combox_EndName, "EndName");
            this.AddField("入仓", this.Combox_IN_STOCK, "IN_STOCK");
            this.AddField("出仓", this.Combox_OUT_STOCK, "OUT_STOCK");
            this.AddField("操作公司", this.Combox_OPT_CODE, "OPT_CODE");
            this.AddField("备注", this.TextBox_RMK, "RMK");
            this.AddField("运输公司", this.TextBox_VENNAME, "V_VENNAME");
            this.AddField("车牌", this.TextBox_CAR_NO, "V_CAR_NO");
            this.AddField("车型", this.Combox_CARTYPE, "V_CARTYPE");
            this.AddField("司机", this.TextBox_SJ_NAME, "V_SJ_NAME");
            this.AddField("司机电话", this.TextBox_SJ_PHONE, "V_SJ_PHONE");
            this.AddField("运费", this.TextBox_AMT, "V_AMT");
            // 
            // panel_Wb
            // 
            this.panel_Wb.Controls.Add(this.TextBox_WB_NO);
            this.panel_Wb.Controls.Add(this.btn_AddWb);
            this.panel_Wb.Controls.Add(this.btn_DelWb);
            this.panel_Wb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Wb.Height = 32;
            this.TextBox_WB_NO.Location = new System.Drawing.Point(8, 6);
            this.TextBox_WB_NO.Size = new System.Drawing.Size(160, 21);
            this.btn_AddWb.Location = new System.Drawing.Point(176, 5);
            this.btn_AddWb.Size = new System.Drawing.Size(80, 23);
            this.btn_AddWb.Text = "添加运单";
            this.btn_AddWb.Click += new System.EventHandler(this.btn_AddWb_Click);
            this.btn_DelWb.Location = new System.Drawing.Point(262, 5);
            this.btn_DelWb.Size = new System.Drawing.Size(80, 23);
            this.btn_DelWb.Text = "删除运单";
            this.btn_DelWb.Click += new System.EventHandler(this.btn_DelWb_Click);
            // 
            // gridControl_Wb
            // 
            this.gridControl_Wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Wb.MainView = this.gridView_Wb;
            this.gridView_Wb.GridControl = this.gridControl_Wb;
            this.gridView_Wb.OptionsBehavior.Editable = false;
            // 
            // Frm_CustPlan_OutStock_Dtl
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl_Wb);
            this.Controls.Add(this.panel_Wb);
            this.Controls.Add(this.panel_Head);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_CustPlan_OutStock_Dtl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订车管理-详细";
            this.Load += new System.EventHandler(this.Frm_CustPlan_OutStock_Dtl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
