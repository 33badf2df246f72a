/*
 * Provides a dialog for creating or editing a single vehicle repair record held as one row in a
 * typed DataSet that is bound to the editors. The operation type passed to the constructor decides
 * which fields are stamped on load, which remote save method is called, and whether the dialog
 * closes after saving. To choose a vehicle, the user opens a popup search panel that queries the
 * vehicle table by plate and supplier text. Double-clicking a result copies its marks into the
 * bound editors, and saving sends the whole DataSet to the server.
 */
using System;
namespace Services.UI.Truck.OwnerVehicle
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Services.DAL.Truck;
    using Services.MODEL.Base;
    using Services.MODEL.Truck;
    using Services.PUBLIC;
    using Services.UI.CommonFunction;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class Frm_transVehicleRepair_Dtl : XtraFormSuper
    {
        /// <summary>
        /// Fixed at construction. It selects the defaults applied on load, the server method used
        /// by save, and whether the form closes afterwards.
        /// </summary>
        private WinOperateType _OpreationType;
        private System.Data.DataRow _sourceRow;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnSave;
        private BarButtonItem btnExit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GroupControl groupControl1;
        private LabelControl labelControl10;
        private MemoEdit txtRemark;
        private LabelControl labelControl8;
        private ComboBoxEdit cboRepair_CurrencyType;
        private TextEdit txtRepair_Money;
        private LabelControl labelControl7;
        private TextEdit txtRepair_Invoice;
        private LabelControl labelControl2;
        private LabelControl labelControl6;
        private TextEdit txtHongKong_Mark;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit txtRepair_Factory;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private DateEdit txtRepair_Date;
        /// <summary>
        /// Holds the one repair row that every bound editor reads and writes through binding_Main;
        /// save always uses Rows[0].
        /// </summary>
        private DataSetOwnerVehicleManage DataSet_Main;
        private BindingSource binding_Main;
        private ComboBoxEdit cboRepair_Type;
        private System.Windows.Forms.ErrorProvider error;
        private LabelControl labelControl9;
        private LabelControl labelControl17;
        private LabelControl labelControl11;
        /// <summary>
        /// Popup editor whose dropdown hosts the vehicle search panel; its text is also one of the
        /// required fields on save.
        /// </summary>
        private PopupContainerEdit txtLandmass_Mark;
        private PopupContainerControl popupContainerControl1;
        /// <summary>
        /// Receives the vehicle search results shown in gridControl1 through bdCarNumber.
        /// </summary>
        private DataSetBaseRecords dataSetTransVehicle_Info1;
        private BindingSource bdCarNumber;
        private DevExpress.XtraEditors.PanelControl panelControlvechiclestatus;
        private DevExpress.XtraEditors.TextEdit carnumberkong;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtCompany_Name;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit carnumber;
        private DevExpress.XtraEditors.SimpleButton btnCarNumSelect;
        private LabelControl labelControl40;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colCompany_Name;
        private TextEdit txt_Vehicle_Kind;
        private GridColumn colVehicle_Manage_Type;
        private IContainer components = null;

        public Frm_transVehicleRepair_Dtl(WinOperateType type)
        {
            this.InitializeComponent();
            this._OpreationType = type;
        }

        public Frm_transVehicleRepair_Dtl(WinOperateType type, DataRow mainRow) : this(type)
        {
            this._sourceRow = mainRow;
            // ImportRow copies the caller's row into this form's own table, so edits stay local
            // until save.
            this.DataSet_Main.TB_transVehicleRepair.ImportRow(mainRow);
            // Marks the imported row Unchanged, so later edits register as modifications of an
            // existing row rather than as an insert.
            this.DataSet_Main.AcceptChanges();
        }

        private void FrmTransVehicleRepairNewEdit_Load(object sender, EventArgs e)
        {
            switch (this._OpreationType)
            {
                case WinOperateType.New:
                    // New mode starts from an empty table, so AddNew creates the only row, which
                    // later becomes Rows[0].
                    this.binding_Main.AddNew();
                    ((DataRowView) this.binding_Main.Current)["Recorder"] = CommonData.UserName;
                    ((DataRowView) this.binding_Main.Current)["RecordDate"] = DateTime.Now;
                    ((DataRowView) this.binding_Main.Current)["Operation_Company_Code"] = CommonData.CompanyCode;
                    ((DataRowView) this.binding_Main.Current)["Repair_Type"] = "验车类";
                    ((DataRowView) this.binding_Main.Current)["Repair_CurrencyType"] = "HKD";
                    // Pre-fills the amount with zero so the required-amount check passes when no
                    // cost is entered.
                    this.txtRepair_Money.Text = "0";
                    this.txtRepair_Date.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
                    break;

                case WinOperateType.Edit:
                    ((DataRowView) this.binding_Main.Current)["Modifier"] = CommonData.UserName;
                    ((DataRowView) this.binding_Main.Current)["ModifyDate"] = DateTime.Now;
                    ((DataRowView) this.binding_Main.Current)["Operation_Company_Code"] = CommonData.CompanyCode;
                    break;
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moving focus away from the editor being typed in lets it post its pending value to
            // the binding before the checks read the controls.
            this.txtRemark.Focus();
            // Checks run in the order date, vehicle, amount; the first one that returns false
            // stops the save with nothing sent.
            if (!this.JudgeControlHasValue(this.txtRepair_Date, XtraFormSuper.ControlJudgeType.textHasValue, "日期")
                || !this.JudgeControlHasValue(this.txtLandmass_Mark, XtraFormSuper.ControlJudgeType.textHasValue, "车辆")
                || !this.JudgeControlHasValue(this.txtRepair_Money, XtraFormSuper.ControlJudgeType.textHasValue, "金额"))
            {
                return;
            }
            // Commits the bound edits into the DataRow; without this, the last edits would be
            // missing from the DataSet sent to the server.
            this.binding_Main.EndEdit();
            base.DisposeEntityUserName<DataRow>(this.DataSet_Main.TB_transVehicleRepair.Rows[0], this._OpreationType);
            string methodname = "SaveTB_transVehicleRepair";
            if (this._OpreationType == WinOperateType.Edit)
            {
                methodname = "UpdateTB_transVehicleRepair";
            }
            // Sends the entire DataSet, including row state, to the chosen data-access method.
            object ret = WebService.WebServiceCommonMethod(typeof(DAL_OwnerVehicleManage), methodname, (DataSet) this.DataSet_Main);
            if (ReturnValuesClass.Deserialize(ret).ShowMessage())
            {
                XtraFormSuper.ExitSign = true;
                // After a successful save, only Edit mode closes; New mode leaves the form open.
                if (this._OpreationType == WinOperateType.Edit)
                {
                    base.Close();
                }
            }
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        private void btnCarNumSelect_Click(object sender, EventArgs e)
        {
            string strSql = "";
            // Each non-empty box adds an AND condition with a substring LIKE match; doubling
            // single quotes keeps the typed text inside the SQL literal.
            if (this.carnumber.Text != "")
            {
                strSql = strSql + " AND Landmass_Mark LIKE '%" + this.carnumber.Text.Replace("'", "''") + "%'";
            }
            if (this.carnumberkong.Text != "")
            {
                strSql = strSql + " AND HongKong_Mark LIKE '%" + this.carnumberkong.Text.Replace("'", "''") + "%'";
            }
            if (this.txtCompany_Name.Text != "")
            {
                strSql = strSql + " AND Company_Name LIKE '%" + this.txtCompany_Name.Text.Replace("'", "''") + "%'";
            }
            DataSet set = WebService.MainWebService.GetDataSetbysql("SELECT * FROM   [T_transVehicle_Info] WHERE [T_transVehicle_Info].[SystemState] ='Y' AND Company_Name LIKE '%evnenex%' " + strSql);
            // Clears the previous results so each search replaces the list rather than adding to
            // it.
            this.dataSetTransVehicle_Info1.T_TransVehicle_Info.Clear();
            // Merge matches tables by name, so the result table is renamed to land in the typed
            // table behind the grid.
            set.Tables[0].TableName = "T_TransVehicle_Info";
            this.dataSetTransVehicle_Info1.Merge(set);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Current is null when the grid is empty, so a double-click then does nothing.
            if (this.bdCarNumber.Current != null)
            {
                this.txtLandmass_Mark.Text = ((DataRowView) this.bdCarNumber.Current).Row["Landmass_Mark"].ToString().Trim();
                this.txtHongKong_Mark.Text = ((DataRowView) this.bdCarNumber.Current).Row["HongKong_Mark"].ToString().Trim();
                // The vehicle's management type is written into the Vehicle_Kind field of the
                // repair row.
                this.txt_Vehicle_Kind.Text = ((DataRowView) this.bdCarNumber.Current).Row["Vehicle_Manage_Type"].ToString().Trim();
                // The copied values reach the DataRow only when the binding ends editing on save.
                this.txtLandmass_Mark.ClosePopup();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: popupContainerControl1 sits in groupControl1 but is shown only as
        /// txtLandmass_Mark's dropdown, and the amount editor uses a numeric n2 mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_transVehicleRepair_Dtl));
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.btnSave = new BarButtonItem();
            this.btnExit = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.groupControl1 = new GroupControl();
            this.txtRepair_Invoice = new TextEdit();
            this.binding_Main = new BindingSource(this.components);
            this.DataSet_Main = new DataSetOwnerVehicleManage();
            this.txt_Vehicle_Kind = new TextEdit();
            this.popupContainerControl1 = new PopupContainerControl();
            this.panelControlvechiclestatus = new PanelControl();
            this.carnumberkong = new TextEdit();
            this.labelControl55 = new LabelControl();
            this.txtCompany_Name = new TextEdit();
            this.labelControl53 = new LabelControl();
            this.carnumber = new TextEdit();
            this.btnCarNumSelect = new SimpleButton();
            this.labelControl40 = new LabelControl();
            this.gridControl1 = new GridControl();
            this.bdCarNumber = new BindingSource(this.components);
            this.dataSetTransVehicle_Info1 = new DataSetBaseRecords();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colCompany_Name = new GridColumn();
            this.colVehicle_Manage_Type = new GridColumn();
            this.txtLandmass_Mark = new PopupContainerEdit();
            this.labelControl11 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.cboRepair_Type = new ComboBoxEdit();
            this.labelControl10 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.cboRepair_CurrencyType = new ComboBoxEdit();
            this.txtRepair_Money = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.txtHongKong_Mark = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtRepair_Factory = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtRepair_Date = new DateEdit();
            this.txtRemark = new MemoEdit();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            ((ISupportInitialize) this.barManager1).BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.txtRepair_Invoice.Properties).BeginInit();
            ((ISupportInitialize) this.binding_Main).BeginInit();
            ((ISupportInitialize) this.DataSet_Main).BeginInit();
            ((ISupportInitialize) this.txt_Vehicle_Kind.Properties).BeginInit();
            ((ISupportInitialize) this.popupContainerControl1).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((ISupportInitialize) this.panelControlvechiclestatus).BeginInit();
            this.panelControlvechiclestatus.SuspendLayout();
            ((ISupportInitialize) this.carnumberkong.Properties).BeginInit();
            ((ISupportInitialize) this.txtCompany_Name.Properties).BeginInit();
            ((ISupportInitialize) this.carnumber.Properties).BeginInit();
            ((ISupportInitialize) this.gridControl1).BeginInit();
            ((ISupportInitialize) this.bdCarNumber).BeginInit();
            ((ISupportInitialize) this.dataSetTransVehicle_Info1).BeginInit();
            ((ISupportInitialize) this.gridView1).BeginInit();
            ((ISupportInitialize) this.txtLandmass_Mark.Properties).BeginInit();
            ((ISupportInitialize) this.cboRepair_Type.Properties).BeginInit();
            ((ISupportInitialize) this.cboRepair_CurrencyType.Properties).BeginInit();
            ((ISupportInitialize) this.txtRepair_Money.Properties).BeginInit();
            ((ISupportInitialize) this.txtHongKong_Mark.Properties).BeginInit();
            ((ISupportInitialize) this.txtRepair_Factory.Properties).BeginInit();
            ((ISupportInitialize) this.txtRepair_Date.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.txtRepair_Date.Properties).BeginInit();
            ((ISupportInitialize) this.txtRemark.Properties).BeginInit();
            ((ISupportInitialize) this.error).BeginInit();
            base.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            this.imageList1.Images.SetKeyName(0, "back.png");
            this.imageList1.Images.SetKeyName(1, "blank.gif");
            this.imageList1.Images.SetKeyName(2, "cancel.png");
            this.imageList1.Images.SetKeyName(3, "cut.png");
            this.imageList1.Images.SetKeyName(4, "edit_add.png");
            this.imageList1.Images.SetKeyName(5, "edit_remove.png");
            this.imageList1.Images.SetKeyName(6, "Excel.png");
            this.imageList1.Images.SetKeyName(7, "filesave.png");
            this.imageList1.Images.SetKeyName(8, "help.png");
            this.imageList1.Images.SetKeyName(9, "mini_add.png");
            this.imageList1.Images.SetKeyName(10, "mini_edit.png");
            this.imageList1.Images.SetKeyName(11, "mini_refresh.png");
            this.imageList1.Images.SetKeyName(12, "no.png");
            this.imageList1.Images.SetKeyName(13, "ok.png");
            this.imageList1.Images.SetKeyName(14, "pencil.png");
            this.imageList1.Images.SetKeyName(15, "print.png");
            this.imageList1.Images.SetKeyName(16, "redo.png");
            this.imageList1.Images.SetKeyName(17, "reload.png");
            this.imageList1.Images.SetKeyName(18, "search.png");
            this.imageList1.Images.SetKeyName(19, "sum.png");
            this.imageList1.Images.SetKeyName(20, "tip.png");
            this.imageList1.Images.SetKeyName(21, "undo.png");
            this.imageList1.Images.SetKeyName(22, "gvDragAndDropArrowDown.gif");
            this.imageList1.Images.SetKeyName(23, "gvDragAndDropArrowUp.gif");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnSave, this.btnExit });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnSave, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnExit, BarItemPaintStyle.CaptionGlyph) });
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 0;
            this.btnSave.ImageIndex = 7;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "返回";
            this.btnExit.Id = 1;
            this.btnExit.ImageIndex = 0;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtRepair_Invoice);
            this.groupControl1.Controls.Add(this.txt_Vehicle_Kind);
            this.groupControl1.Controls.Add(this.popupContainerControl1);
            this.groupControl1.Controls.Add(this.txtLandmass_Mark);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.cboRepair_Type);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.cboRepair_CurrencyType);
            this.groupControl1.Controls.Add(this.txtRepair_Money);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtHongKong_Mark);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtRepair_Factory);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtRepair_Date);
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(532, 198);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "保存条件";
            // 
            // txtRepair_Invoice
            // 
            this.txtRepair_Invoice.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_Invoice", true));
            this.txtRepair_Invoice.Location = new System.Drawing.Point(79, 81);
            this.txtRepair_Invoice.Name = "txtRepair_Invoice";
            this.txtRepair_Invoice.Size = new System.Drawing.Size(172, 21);
            this.txtRepair_Invoice.TabIndex = 6;
            // 
            // binding_Main
            // 
            this.binding_Main.DataMember = "TB_transVehicleRepair";
            this.binding_Main.DataSource = this.DataSet_Main;
            // 
            // DataSet_Main
            // 
            this.DataSet_Main.DataSetName = "DataSetOwnerVehicleManage";
            this.DataSet_Main.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // txt_Vehicle_Kind
            // 
            this.txt_Vehicle_Kind.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Vehicle_Kind", true));
            this.txt_Vehicle_Kind.Location = new System.Drawing.Point(80, 80);
            this.txt_Vehicle_Kind.Name = "txt_Vehicle_Kind";
            this.txt_Vehicle_Kind.Properties.ReadOnly = true;
            this.txt_Vehicle_Kind.Size = new System.Drawing.Size(100, 21);
            this.txt_Vehicle_Kind.TabIndex = 391;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.panelControlvechiclestatus);
            this.popupContainerControl1.Location = new System.Drawing.Point(21, 149);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(458, 194);
            this.popupContainerControl1.TabIndex = 390;
            // 
            // panelControlvechiclestatus
            // 
            this.panelControlvechiclestatus.Controls.Add(this.carnumberkong);
            this.panelControlvechiclestatus.Controls.Add(this.labelControl55);
            this.panelControlvechiclestatus.Controls.Add(this.txtCompany_Name);
            this.panelControlvechiclestatus.Controls.Add(this.labelControl53);
            this.panelControlvechiclestatus.Controls.Add(this.carnumber);
            this.panelControlvechiclestatus.Controls.Add(this.btnCarNumSelect);
            this.panelControlvechiclestatus.Controls.Add(this.labelControl40);
            this.panelControlvechiclestatus.Controls.Add(this.gridControl1);
            this.panelControlvechiclestatus.Dock = DockStyle.Fill;
            this.panelControlvechiclestatus.Location = new System.Drawing.Point(0, 0);
            this.panelControlvechiclestatus.Name = "panelControlvechiclestatus";
            this.panelControlvechiclestatus.Size = new System.Drawing.Size(458, 194);
            this.panelControlvechiclestatus.TabIndex = 388;
            // 
            // carnumberkong
            // 
            this.carnumberkong.Location = new System.Drawing.Point(183, 8);
            this.carnumberkong.Name = "carnumberkong";
            this.carnumberkong.Size = new System.Drawing.Size(65, 21);
            this.carnumberkong.TabIndex = 10;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(129, 11);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 9;
            this.labelControl55.Text = "第二车牌";
            // 
            // txtCompany_Name
            // 
            this.txtCompany_Name.Location = new System.Drawing.Point(320, 8);
            this.txtCompany_Name.Name = "txtCompany_Name";
            this.txtCompany_Name.Size = new System.Drawing.Size(79, 21);
            this.txtCompany_Name.TabIndex = 8;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(254, 11);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 14);
            this.labelControl53.TabIndex = 7;
            this.labelControl53.Text = "运输供应商";
            // 
            // carnumber
            // 
            this.carnumber.Location = new System.Drawing.Point(59, 8);
            this.carnumber.Name = "carnumber";
            this.carnumber.Size = new System.Drawing.Size(64, 21);
            this.carnumber.TabIndex = 6;
            // 
            // btnCarNumSelect
            // 
            this.btnCarNumSelect.Location = new System.Drawing.Point(405, 8);
            this.btnCarNumSelect.Name = "btnCarNumSelect";
            this.btnCarNumSelect.Size = new System.Drawing.Size(44, 23);
            this.btnCarNumSelect.TabIndex = 3;
            this.btnCarNumSelect.Text = "查询";
            this.btnCarNumSelect.Click += new EventHandler(this.btnCarNumSelect_Click);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(5, 11);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(48, 14);
            this.labelControl40.TabIndex = 1;
            this.labelControl40.Text = "第一车牌";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bdCarNumber;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(447, 158);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new EventHandler(this.gridControl1_DoubleClick);
            // 
            // bdCarNumber
            // 
            this.bdCarNumber.DataMember = "T_transVehicle_Info";
            this.bdCarNumber.DataSource = this.dataSetTransVehicle_Info1;
            // 
            // dataSetTransVehicle_Info1
            // 
            this.dataSetTransVehicle_Info1.DataSetName = "DataSetTransVehicle_Info";
            this.dataSetTransVehicle_Info1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.colCompany_Name, this.colVehicle_Manage_Type });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "第一车牌";
            this.gridColumn1.FieldName = "Landmass_Mark";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 81;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "第二车牌";
            this.gridColumn2.FieldName = "HongKong_Mark";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 82;
            // 
            // colCompany_Name
            // 
            this.colCompany_Name.Caption = "运输供应商";
            this.colCompany_Name.FieldName = "Company_Name";
            this.colCompany_Name.Name = "colCompany_Name";
            this.colCompany_Name.Visible = true;
            this.colCompany_Name.VisibleIndex = 2;
            this.colCompany_Name.Width = 282;
            // 
            // colVehicle_Manage_Type
            // 
            this.colVehicle_Manage_Type.Caption = "管理方式";
            this.colVehicle_Manage_Type.FieldName = "Vehicle_Manage_Type";
            this.colVehicle_Manage_Type.Name = "colVehicle_Manage_Type";
            this.colVehicle_Manage_Type.Visible = true;
            this.colVehicle_Manage_Type.VisibleIndex = 3;
            // 
            // txtLandmass_Mark
            // 
            this.txtLandmass_Mark.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Landmass_Mark", true));
            this.txtLandmass_Mark.Location = new System.Drawing.Point(250, 25);
            this.txtLandmass_Mark.Name = "txtLandmass_Mark";
            this.txtLandmass_Mark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtLandmass_Mark.Properties.PopupControl = this.popupContainerControl1;
            this.txtLandmass_Mark.Size = new System.Drawing.Size(100, 21);
            this.txtLandmass_Mark.TabIndex = 67;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(352, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 65;
            this.labelControl11.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(352, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 64;
            this.labelControl9.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(182, 31);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 63;
            this.labelControl17.Text = "*";
            // 
            // cboRepair_Type
            // 
            this.cboRepair_Type.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_Type", true));
            this.cboRepair_Type.EditValue = "验车类";
            this.cboRepair_Type.Location = new System.Drawing.Point(79, 53);
            this.cboRepair_Type.Name = "cboRepair_Type";
            this.cboRepair_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboRepair_Type.Properties.Items.AddRange(new object[] { "验车类", "保养类", "维修类", "轮胎类" });
            this.cboRepair_Type.Properties.NullText = "验车类";
            this.cboRepair_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboRepair_Type.Size = new System.Drawing.Size(100, 21);
            this.cboRepair_Type.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 112);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "备注";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(371, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "维修币别";
            // 
            // cboRepair_CurrencyType
            // 
            this.cboRepair_CurrencyType.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_CurrencyType", true));
            this.cboRepair_CurrencyType.EditValue = "HKD";
            this.cboRepair_CurrencyType.Location = new System.Drawing.Point(425, 53);
            this.cboRepair_CurrencyType.Name = "cboRepair_CurrencyType";
            this.cboRepair_CurrencyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboRepair_CurrencyType.Properties.Items.AddRange(new object[] { "RMB", "HKD", "USD" });
            this.cboRepair_CurrencyType.Properties.NullText = "HKD";
            this.cboRepair_CurrencyType.Size = new System.Drawing.Size(100, 21);
            this.cboRepair_CurrencyType.TabIndex = 8;
            // 
            // txtRepair_Money
            // 
            this.txtRepair_Money.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_Money", true));
            this.txtRepair_Money.EditValue = "";
            this.txtRepair_Money.Location = new System.Drawing.Point(250, 53);
            this.txtRepair_Money.Name = "txtRepair_Money";
            this.txtRepair_Money.Properties.Mask.EditMask = "n2";
            this.txtRepair_Money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRepair_Money.Size = new System.Drawing.Size(100, 21);
            this.txtRepair_Money.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(196, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "维修金额";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "维修发票号";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(196, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "第一车牌";
            // 
            // txtHongKong_Mark
            // 
            this.txtHongKong_Mark.DataBindings.Add(new Binding("EditValue", this.binding_Main, "HongKong_Mark", true));
            this.txtHongKong_Mark.Location = new System.Drawing.Point(425, 25);
            this.txtHongKong_Mark.Name = "txtHongKong_Mark";
            this.txtHongKong_Mark.Properties.ReadOnly = true;
            this.txtHongKong_Mark.Size = new System.Drawing.Size(100, 21);
            this.txtHongKong_Mark.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(371, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "第二车牌";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "维修类别";
            // 
            // txtRepair_Factory
            // 
            this.txtRepair_Factory.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_Factory", true));
            this.txtRepair_Factory.Location = new System.Drawing.Point(310, 81);
            this.txtRepair_Factory.Name = "txtRepair_Factory";
            this.txtRepair_Factory.Size = new System.Drawing.Size(215, 21);
            this.txtRepair_Factory.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(268, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "维修厂";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "维修日期";
            // 
            // txtRepair_Date
            // 
            this.txtRepair_Date.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Repair_Date", true));
            this.txtRepair_Date.EditValue = null;
            this.txtRepair_Date.Location = new System.Drawing.Point(79, 25);
            this.txtRepair_Date.Name = "txtRepair_Date";
            this.txtRepair_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtRepair_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtRepair_Date.Size = new System.Drawing.Size(100, 21);
            this.txtRepair_Date.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new Binding("EditValue", this.binding_Main, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(79, 110);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(446, 79);
            this.txtRemark.TabIndex = 9;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // Frm_transVehicleRepair_Dtl
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(532, 224);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.Name = "Frm_transVehicleRepair_Dtl";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考核车辆维修记录[编辑]";
            this.Load += new EventHandler(this.FrmTransVehicleRepairNewEdit_Load);
            ((ISupportInitialize) this.barManager1).EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.txtRepair_Invoice.Properties).EndInit();
            ((ISupportInitialize) this.binding_Main).EndInit();
            ((ISupportInitialize) this.DataSet_Main).EndInit();
            ((ISupportInitialize) this.txt_Vehicle_Kind.Properties).EndInit();
            ((ISupportInitialize) this.popupContainerControl1).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((ISupportInitialize) this.panelControlvechiclestatus).EndInit();
            this.panelControlvechiclestatus.ResumeLayout(false);
            this.panelControlvechiclestatus.PerformLayout();
            ((ISupportInitialize) this.carnumberkong.Properties).EndInit();
            ((ISupportInitialize) this.txtCompany_Name.Properties).EndInit();
            ((ISupportInitialize) this.carnumber.Properties).EndInit();
            ((ISupportInitialize) this.gridControl1).EndInit();
            ((ISupportInitialize) this.bdCarNumber).EndInit();
            ((ISupportInitialize) this.dataSetTransVehicle_Info1).EndInit();
            ((ISupportInitialize) this.gridView1).EndInit();
            ((ISupportInitialize) this.txtLandmass_Mark.Properties).EndInit();
            ((ISupportInitialize) this.cboRepair_Type.Properties).EndInit();
            ((ISupportInitialize) this.cboRepair_CurrencyType.Properties).EndInit();
            ((ISupportInitialize) this.txtRepair_Money.Properties).EndInit();
            ((ISupportInitialize) this.txtHongKong_Mark.Properties).EndInit();
            ((ISupportInitialize) this.txtRepair_Factory.Properties).EndInit();
            ((ISupportInitialize) this.txtRepair_Date.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.txtRepair_Date.Properties).EndInit();
            ((ISupportInitialize) this.txtRemark.Properties).EndInit();
            ((ISupportInitialize) this.error).EndInit();
            base.ResumeLayout(false);
        }
    }
}
