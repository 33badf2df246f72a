namespace Services.UI.Balance.Pay
{
    public partial class Frm_LoansAudit : Services.UI.CommonFunction.XtraFormSuper
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Query;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Audit;
        private DevExpress.XtraBars.BarButtonItem btn_UnAudit;
        private DevExpress.XtraBars.BarButtonItem btn_Del;
        private DevExpress.XtraBars.BarButtonItem btn_Export;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_query;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO_Sche;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TextBox_PC_CAR_NO;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_Frm;
        private System.Windows.Forms.Label Label_PC_DATE_To;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_To;
        private DevExpress.XtraEditors.ComboBoxEdit combox_PC_VENNAME;
        private System.Windows.Forms.Label Label_PC_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_StartDateTime_Frm;
        private System.Windows.Forms.Label Label_PC_StartDateTime_To;
        private DevExpress.XtraEditors.DateEdit Date_PC_StartDateTime_To;
        private System.Windows.Forms.Label Label_PC_VENCODE;
        private System.Windows.Forms.TextBox TextBox_PC_VENCODE;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private System.Windows.Forms.Label Label_PC_DATE;
        private System.Windows.Forms.Label Label_PC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BeginName;
        private System.Windows.Forms.Label Label_PC_TransName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TransName;
        private System.Windows.Forms.Label Label_PC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_EndName;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_AuditState;
        private MyselfFormsControl.PageControls pageControls_PC;
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TRUCK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_BeginName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TransName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_EndName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Plan_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Plan_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VENCODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VENNAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Pay_CarType;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT_CCY;
        private System.Windows.Forms.BindingSource binding_M;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_TOTAL_AMT_RMB;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_CAR_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_SJ_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_TOTAL_SUMMARY;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Bill_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_DriverLoan_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_DriverLoan_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceRate;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditState;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditor;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.BarButtonItem bar_ExportBill;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LoansAudit));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Audit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Del = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl_query = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_AuditState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.TextBox_BK_WB_NO_Sche = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBox_PC_CAR_NO = new System.Windows.Forms.TextBox();
            this.Date_PC_DATE_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_DATE_To = new System.Windows.Forms.Label();
            this.Date_PC_DATE_To = new DevExpress.XtraEditors.DateEdit();
            this.combox_PC_VENNAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_StartDateTime = new System.Windows.Forms.Label();
            this.Date_PC_StartDateTime_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_StartDateTime_To = new System.Windows.Forms.Label();
            this.Date_PC_StartDateTime_To = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_VENCODE = new System.Windows.Forms.Label();
            this.TextBox_PC_VENCODE = new System.Windows.Forms.TextBox();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_PC_NO = new System.Windows.Forms.TextBox();
            this.Label_PC_DATE = new System.Windows.Forms.Label();
            this.Label_PC_BeginName = new System.Windows.Forms.Label();
            this.Combox_PC_BeginName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TransName = new System.Windows.Forms.Label();
            this.Combox_PC_TransName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_EndName = new System.Windows.Forms.Label();
            this.Combox_PC_EndName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Data = new DevExpress.XtraGrid.GridControl();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_PC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TRUCK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_BeginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TransName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_EndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Plan_StartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Plan_ArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_StartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_ArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VENCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VENNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Pay_CarType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT_CCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_TOTAL_AMT_RMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_CAR_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_SJ_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_TOTAL_SUMMARY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Bill_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_DriverLoan_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_DriverLoan_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageControls_PC = new MyselfFormsControl.PageControls();
            this.bar_ExportBill = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).BeginInit();
            this.groupControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_AuditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_VENNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Query,
            this.btn_Audit,
            this.btn_UnAudit,
            this.btn_Del,
            this.btn_Export,
            this.btn_SaveGV,
            this.bar_ExportBill});
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Query, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Audit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_UnAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Del, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Export, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_ExportBill, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.Text = "Tools";
            // 
            // btn_Query
            // 
            this.btn_Query.Caption = "查询";
            this.btn_Query.Id = 0;
            this.btn_Query.ImageIndex = 18;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btn_Audit
            // 
            this.btn_Audit.Caption = "审核";
            this.btn_Audit.Id = 1;
            this.btn_Audit.ImageIndex = 4;
            this.btn_Audit.Name = "btn_Audit";
            this.btn_Audit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Audit_ItemClick);
            // 
            // btn_UnAudit
            // 
            this.btn_UnAudit.Caption = "反审";
            this.btn_UnAudit.Id = 2;
            this.btn_UnAudit.ImageIndex = 5;
            this.btn_UnAudit.Name = "btn_UnAudit";
            this.btn_UnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_UnAudit_ItemClick);
            // 
            // btn_Del
            // 
            this.btn_Del.Caption = "删除";
            this.btn_Del.Id = 3;
            this.btn_Del.ImageIndex = 2;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Del_ItemClick);
            // 
            // btn_Export
            // 
            this.btn_Export.Caption = "导出";
            this.btn_Export.Id = 4;
            this.btn_Export.ImageIndex = 6;
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Export_ItemClick);
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 5;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // groupControl_query
            // 
            this.groupControl_query.Controls.Add(this.label1);
            this.groupControl_query.Controls.Add(this.comboBox_AuditState);
            this.groupControl_query.Controls.Add(this.label9);
            this.groupControl_query.Controls.Add(this.TextBox_BK_WB_NO_Sche);
            this.groupControl_query.Controls.Add(this.label5);
            this.groupControl_query.Controls.Add(this.TextBox_PC_CAR_NO);
            this.groupControl_query.Controls.Add(this.Date_PC_DATE_Frm);
            this.groupControl_query.Controls.Add(this.Label_PC_DATE_To);
            this.groupControl_query.Controls.Add(this.Date_PC_DATE_To);
            this.groupControl_query.Controls.Add(this.combox_PC_VENNAME);
            this.groupControl_query.Controls.Add(this.Label_PC_StartDateTime);
            this.groupControl_query.Controls.Add(this.Date_PC_StartDateTime_Frm);
            this.groupControl_query.Controls.Add(this.Label_PC_StartDateTime_To);
            this.groupControl_query.Controls.Add(this.Date_PC_StartDateTime_To);
            this.groupControl_query.Controls.Add(this.Label_PC_VENCODE);
            this.groupControl_query.Controls.Add(this.TextBox_PC_VENCODE);
            this.groupControl_query.Controls.Add(this.Label_PC_NO);
            this.groupControl_query.Controls.Add(this.TextBox_PC_NO);
            this.groupControl_query.Controls.Add(this.Label_PC_DATE);
            this.groupControl_query.Controls.Add(this.Label_PC_BeginName);
            this.groupControl_query.Controls.Add(this.Combox_PC_BeginName);
            this.groupControl_query.Controls.Add(this.Label_PC_TransName);
            this.groupControl_query.Controls.Add(this.Combox_PC_TransName);
            this.groupControl_query.Controls.Add(this.Label_PC_EndName);
            this.groupControl_query.Controls.Add(this.Combox_PC_EndName);
            this.groupControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_query.Location = new System.Drawing.Point(0, 26);
            this.groupControl_query.Name = "groupControl_query";
            this.groupControl_query.Size = new System.Drawing.Size(1400, 103);
            this.groupControl_query.TabIndex = 4;
            this.groupControl_query.Text = "查询条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 128;
            this.label1.Tag = "PC_BeginName";
            this.label1.Text = "是否已审：";
            // 
            // comboBox_AuditState
            // 
            this.comboBox_AuditState.Location = new System.Drawing.Point(95, 32);
            this.comboBox_AuditState.Name = "comboBox_AuditState";
            this.comboBox_AuditState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_AuditState.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comboBox_AuditState.Size = new System.Drawing.Size(96, 21);
            this.comboBox_AuditState.TabIndex = 129;
            this.comboBox_AuditState.Tag = "AuditState";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(388, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 14);
            this.label9.TabIndex = 126;
            this.label9.Tag = "TC_NO";
            this.label9.Text = "运单号:";
            // 
            // TextBox_BK_WB_NO_Sche
            // 
            this.TextBox_BK_WB_NO_Sche.Location = new System.Drawing.Point(439, 32);
            this.TextBox_BK_WB_NO_Sche.Name = "TextBox_BK_WB_NO_Sche";
            this.TextBox_BK_WB_NO_Sche.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BK_WB_NO_Sche.TabIndex = 127;
            this.TextBox_BK_WB_NO_Sche.Tag = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1202, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 124;
            this.label5.Tag = "PC_NO";
            this.label5.Text = "车牌:";
            // 
            // TextBox_PC_CAR_NO
            // 
            this.TextBox_PC_CAR_NO.Location = new System.Drawing.Point(1241, 32);
            this.TextBox_PC_CAR_NO.Name = "TextBox_PC_CAR_NO";
            this.TextBox_PC_CAR_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_PC_CAR_NO.TabIndex = 125;
            this.TextBox_PC_CAR_NO.Tag = "PC_CAR_NO";
            // 
            // Date_PC_DATE_Frm
            // 
            this.Date_PC_DATE_Frm.EditValue = null;
            this.Date_PC_DATE_Frm.Location = new System.Drawing.Point(633, 32);
            this.Date_PC_DATE_Frm.Name = "Date_PC_DATE_Frm";
            this.Date_PC_DATE_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_DATE_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_DATE_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_DATE_Frm.TabIndex = 118;
            this.Date_PC_DATE_Frm.Tag = "PC_DATE";
            // 
            // Label_PC_DATE_To
            // 
            this.Label_PC_DATE_To.AutoSize = true;
            this.Label_PC_DATE_To.Location = new System.Drawing.Point(753, 35);
            this.Label_PC_DATE_To.Name = "Label_PC_DATE_To";
            this.Label_PC_DATE_To.Size = new System.Drawing.Size(15, 14);
            this.Label_PC_DATE_To.TabIndex = 119;
            this.Label_PC_DATE_To.Tag = "PC_DATE";
            this.Label_PC_DATE_To.Text = "--";
            // 
            // Date_PC_DATE_To
            // 
            this.Date_PC_DATE_To.EditValue = null;
            this.Date_PC_DATE_To.Location = new System.Drawing.Point(770, 32);
            this.Date_PC_DATE_To.Name = "Date_PC_DATE_To";
            this.Date_PC_DATE_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_DATE_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_DATE_To.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_DATE_To.TabIndex = 120;
            this.Date_PC_DATE_To.Tag = "PC_DATE";
            // 
            // combox_PC_VENNAME
            // 
            this.combox_PC_VENNAME.Location = new System.Drawing.Point(1047, 32);
            this.combox_PC_VENNAME.Name = "combox_PC_VENNAME";
            this.combox_PC_VENNAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_PC_VENNAME.Size = new System.Drawing.Size(144, 21);
            this.combox_PC_VENNAME.TabIndex = 117;
            this.combox_PC_VENNAME.Tag = "PC_VENNAME";
            // 
            // Label_PC_StartDateTime
            // 
            this.Label_PC_StartDateTime.AutoSize = true;
            this.Label_PC_StartDateTime.Location = new System.Drawing.Point(582, 68);
            this.Label_PC_StartDateTime.Name = "Label_PC_StartDateTime";
            this.Label_PC_StartDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_StartDateTime.TabIndex = 105;
            this.Label_PC_StartDateTime.Tag = "PC_StartDateTime";
            this.Label_PC_StartDateTime.Text = "实际发车时间:";
            // 
            // Date_PC_StartDateTime_Frm
            // 
            this.Date_PC_StartDateTime_Frm.EditValue = null;
            this.Date_PC_StartDateTime_Frm.Location = new System.Drawing.Point(671, 65);
            this.Date_PC_StartDateTime_Frm.Name = "Date_PC_StartDateTime_Frm";
            this.Date_PC_StartDateTime_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_StartDateTime_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_StartDateTime_Frm.TabIndex = 106;
            this.Date_PC_StartDateTime_Frm.Tag = "PC_StartDateTime";
            // 
            // Label_PC_StartDateTime_To
            // 
            this.Label_PC_StartDateTime_To.AutoSize = true;
            this.Label_PC_StartDateTime_To.Location = new System.Drawing.Point(798, 68);
            this.Label_PC_StartDateTime_To.Name = "Label_PC_StartDateTime_To";
            this.Label_PC_StartDateTime_To.Size = new System.Drawing.Size(15, 14);
            this.Label_PC_StartDateTime_To.TabIndex = 107;
            this.Label_PC_StartDateTime_To.Tag = "PC_StartDateTime";
            this.Label_PC_StartDateTime_To.Text = "--";
            // 
            // Date_PC_StartDateTime_To
            // 
            this.Date_PC_StartDateTime_To.EditValue = null;
            this.Date_PC_StartDateTime_To.Location = new System.Drawing.Point(816, 65);
            this.Date_PC_StartDateTime_To.Name = "Date_PC_StartDateTime_To";
            this.Date_PC_StartDateTime_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_StartDateTime_To.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_StartDateTime_To.TabIndex = 108;
            this.Date_PC_StartDateTime_To.Tag = "PC_StartDateTime";
            // 
            // Label_PC_VENCODE
            // 
            this.Label_PC_VENCODE.AutoSize = true;
            this.Label_PC_VENCODE.Location = new System.Drawing.Point(903, 35);
            this.Label_PC_VENCODE.Name = "Label_PC_VENCODE";
            this.Label_PC_VENCODE.Size = new System.Drawing.Size(71, 14);
            this.Label_PC_VENCODE.TabIndex = 109;
            this.Label_PC_VENCODE.Tag = "PC_VENCODE";
            this.Label_PC_VENCODE.Text = "运输供应商:";
            // 
            // TextBox_PC_VENCODE
            // 
            this.TextBox_PC_VENCODE.Enabled = false;
            this.TextBox_PC_VENCODE.Location = new System.Drawing.Point(980, 32);
            this.TextBox_PC_VENCODE.Name = "TextBox_PC_VENCODE";
            this.TextBox_PC_VENCODE.Size = new System.Drawing.Size(58, 21);
            this.TextBox_PC_VENCODE.TabIndex = 110;
            this.TextBox_PC_VENCODE.Tag = "PC_VENCODE";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.Location = new System.Drawing.Point(192, 35);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 84;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.Location = new System.Drawing.Point(255, 32);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_PC_NO.TabIndex = 85;
            this.TextBox_PC_NO.Tag = "PC_NO";
            // 
            // Label_PC_DATE
            // 
            this.Label_PC_DATE.AutoSize = true;
            this.Label_PC_DATE.Location = new System.Drawing.Point(568, 35);
            this.Label_PC_DATE.Name = "Label_PC_DATE";
            this.Label_PC_DATE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_DATE.TabIndex = 86;
            this.Label_PC_DATE.Tag = "PC_DATE";
            this.Label_PC_DATE.Text = "派车日期:";
            // 
            // Label_PC_BeginName
            // 
            this.Label_PC_BeginName.AutoSize = true;
            this.Label_PC_BeginName.Location = new System.Drawing.Point(22, 68);
            this.Label_PC_BeginName.Name = "Label_PC_BeginName";
            this.Label_PC_BeginName.Size = new System.Drawing.Size(47, 14);
            this.Label_PC_BeginName.TabIndex = 91;
            this.Label_PC_BeginName.Tag = "PC_BeginName";
            this.Label_PC_BeginName.Text = "始发地:";
            // 
            // Combox_PC_BeginName
            // 
            this.Combox_PC_BeginName.Location = new System.Drawing.Point(71, 65);
            this.Combox_PC_BeginName.Name = "Combox_PC_BeginName";
            this.Combox_PC_BeginName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_BeginName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_BeginName.TabIndex = 92;
            this.Combox_PC_BeginName.Tag = "PC_BeginName";
            // 
            // Label_PC_TransName
            // 
            this.Label_PC_TransName.AutoSize = true;
            this.Label_PC_TransName.Location = new System.Drawing.Point(206, 68);
            this.Label_PC_TransName.Name = "Label_PC_TransName";
            this.Label_PC_TransName.Size = new System.Drawing.Size(47, 14);
            this.Label_PC_TransName.TabIndex = 93;
            this.Label_PC_TransName.Tag = "PC_TransName";
            this.Label_PC_TransName.Text = "中转地:";
            // 
            // Combox_PC_TransName
            // 
            this.Combox_PC_TransName.Location = new System.Drawing.Point(255, 65);
            this.Combox_PC_TransName.Name = "Combox_PC_TransName";
            this.Combox_PC_TransName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TransName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_TransName.TabIndex = 94;
            this.Combox_PC_TransName.Tag = "PC_TransName";
            // 
            // Label_PC_EndName
            // 
            this.Label_PC_EndName.AutoSize = true;
            this.Label_PC_EndName.Location = new System.Drawing.Point(396, 68);
            this.Label_PC_EndName.Name = "Label_PC_EndName";
            this.Label_PC_EndName.Size = new System.Drawing.Size(47, 14);
            this.Label_PC_EndName.TabIndex = 95;
            this.Label_PC_EndName.Tag = "PC_EndName";
            this.Label_PC_EndName.Text = "目的地:";
            // 
            // Combox_PC_EndName
            // 
            this.Combox_PC_EndName.Location = new System.Drawing.Point(449, 65);
            this.Combox_PC_EndName.Name = "Combox_PC_EndName";
            this.Combox_PC_EndName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_EndName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_EndName.TabIndex = 96;
            this.Combox_PC_EndName.Tag = "PC_EndName";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.gridControl_Data);
            this.groupControl1.Controls.Add(this.pageControls_PC);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 129);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1400, 366);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "出车借款";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.button2);
            this.groupControl2.Controls.Add(this.button1);
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.dateEdit1);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Location = new System.Drawing.Point(449, 124);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 146);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "审核确认";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(306, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(225, 109);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(185, 53);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(44, 21);
            this.textEdit1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(39, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "借款日期：";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(105, 97);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 21);
            this.dateEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(216, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "审核出车借款，手续费率：               %";
            // 
            // gridControl_Data
            // 
            this.gridControl_Data.DataSource = this.binding_M;
            this.gridControl_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl_Data.EmbeddedNavigator.Name = "";
            this.gridControl_Data.Location = new System.Drawing.Point(2, 21);
            this.gridControl_Data.MainView = this.gridView1;
            this.gridControl_Data.Name = "gridControl_Data";
            this.gridControl_Data.Size = new System.Drawing.Size(1396, 317);
            this.gridControl_Data.TabIndex = 4;
            this.gridControl_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // binding_M
            // 
            this.binding_M.DataSource = typeof(Services.MODEL.Balance.Pay.V_LoansAudit);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_PC_NO,
            this.col_PC_DATE,
            this.col_PC_TRUCK_TYPE,
            this.col_PC_TYPE,
            this.col_PC_BeginName,
            this.col_PC_TransName,
            this.col_PC_EndName,
            this.col_PC_Plan_StartDateTime,
            this.col_PC_Plan_ArriveDateTime,
            this.col_PC_StartDateTime,
            this.col_PC_ArriveDateTime,
            this.col_PC_VENCODE,
            this.col_PC_VENNAME,
            this.col_PC_Pay_CarType,
            this.col_PC_AMT,
            this.col_PC_AMT_CCY,
            this.colPC_TOTAL_AMT_RMB,
            this.colPC_CAR_NO,
            this.colPC_SJ_NAME,
            this.colPC_TOTAL_SUMMARY,
            this.colPC_Bill_Flag,
            this.colPC_DriverLoan_Amt,
            this.colPC_DriverLoan_Reason,
            this.colServiceRate,
            this.colServiceAmt,
            this.colAuditState,
            this.colAuditor,
            this.colAuditDate,
            this.colSelected});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(603, 383, 216, 201);
            this.gridView1.GridControl = this.gridControl_Data;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_PC_NO
            // 
            this.col_PC_NO.Caption = "派车单号";
            this.col_PC_NO.FieldName = "PC_NO";
            this.col_PC_NO.Name = "col_PC_NO";
            this.col_PC_NO.OptionsColumn.ReadOnly = true;
            this.col_PC_NO.Visible = true;
            this.col_PC_NO.VisibleIndex = 1;
            this.col_PC_NO.Width = 70;
            // 
            // col_PC_DATE
            // 
            this.col_PC_DATE.Caption = "派车日期";
            this.col_PC_DATE.FieldName = "PC_DATE";
            this.col_PC_DATE.Name = "col_PC_DATE";
            this.col_PC_DATE.OptionsColumn.ReadOnly = true;
            this.col_PC_DATE.Visible = true;
            this.col_PC_DATE.VisibleIndex = 10;
            this.col_PC_DATE.Width = 120;
            // 
            // col_PC_TRUCK_TYPE
            // 
            this.col_PC_TRUCK_TYPE.Caption = "车辆类型";
            this.col_PC_TRUCK_TYPE.FieldName = "PC_TRUCK_TYPE";
            this.col_PC_TRUCK_TYPE.Name = "col_PC_TRUCK_TYPE";
            this.col_PC_TRUCK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_TRUCK_TYPE.Visible = true;
            this.col_PC_TRUCK_TYPE.VisibleIndex = 11;
            this.col_PC_TRUCK_TYPE.Width = 120;
            // 
            // col_PC_TYPE
            // 
            this.col_PC_TYPE.Caption = "订车操作类型";
            this.col_PC_TYPE.FieldName = "PC_TYPE";
            this.col_PC_TYPE.Name = "col_PC_TYPE";
            this.col_PC_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_TYPE.Visible = true;
            this.col_PC_TYPE.VisibleIndex = 12;
            this.col_PC_TYPE.Width = 120;
            // 
            // col_PC_BeginName
            // 
            this.col_PC_BeginName.Caption = "始发地";
            this.col_PC_BeginName.FieldName = "PC_BeginName";
            this.col_PC_BeginName.Name = "col_PC_BeginName";
            this.col_PC_BeginName.OptionsColumn.ReadOnly = true;
            this.col_PC_BeginName.Visible = true;
            this.col_PC_BeginName.VisibleIndex = 13;
            this.col_PC_BeginName.Width = 120;
            // 
            // col_PC_TransName
            // 
            this.col_PC_TransName.Caption = "中转地";
            this.col_PC_TransName.FieldName = "PC_TransName";
            this.col_PC_TransName.Name = "col_PC_TransName";
            this.col_PC_TransName.OptionsColumn.ReadOnly = true;
            this.col_PC_TransName.Visible = true;
            this.col_PC_TransName.VisibleIndex = 14;
            this.col_PC_TransName.Width = 120;
            // 
            // col_PC_EndName
            // 
            this.col_PC_EndName.Caption = "目的地";
            this.col_PC_EndName.FieldName = "PC_EndName";
            this.col_PC_EndName.Name = "col_PC_EndName";
            this.col_PC_EndName.OptionsColumn.ReadOnly = true;
            this.col_PC_EndName.Visible = true;
            this.col_PC_EndName.VisibleIndex = 15;
            this.col_PC_EndName.Width = 120;
            // 
            // col_PC_Plan_StartDateTime
            // 
            this.col_PC_Plan_StartDateTime.Caption = "要求发车时间";
            this.col_PC_Plan_StartDateTime.FieldName = "PC_Plan_StartDateTime";
            this.col_PC_Plan_StartDateTime.Name = "col_PC_Plan_StartDateTime";
            this.col_PC_Plan_StartDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_Plan_StartDateTime.Visible = true;
            this.col_PC_Plan_StartDateTime.VisibleIndex = 16;
            this.col_PC_Plan_StartDateTime.Width = 120;
            // 
            // col_PC_Plan_ArriveDateTime
            // 
            this.col_PC_Plan_ArriveDateTime.Caption = "要求到达时间";
            this.col_PC_Plan_ArriveDateTime.FieldName = "PC_Plan_ArriveDateTime";
            this.col_PC_Plan_ArriveDateTime.Name = "col_PC_Plan_ArriveDateTime";
            this.col_PC_Plan_ArriveDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_Plan_ArriveDateTime.Visible = true;
            this.col_PC_Plan_ArriveDateTime.VisibleIndex = 17;
            this.col_PC_Plan_ArriveDateTime.Width = 120;
            // 
            // col_PC_StartDateTime
            // 
            this.col_PC_StartDateTime.Caption = "实际发车时间";
            this.col_PC_StartDateTime.FieldName = "PC_StartDateTime";
            this.col_PC_StartDateTime.Name = "col_PC_StartDateTime";
            this.col_PC_StartDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_StartDateTime.Visible = true;
            this.col_PC_StartDateTime.VisibleIndex = 18;
            this.col_PC_StartDateTime.Width = 120;
            // 
            // col_PC_ArriveDateTime
            // 
            this.col_PC_ArriveDateTime.Caption = "实际到达时间";
            this.col_PC_ArriveDateTime.FieldName = "PC_ArriveDateTime";
            this.col_PC_ArriveDateTime.Name = "col_PC_ArriveDateTime";
            this.col_PC_ArriveDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_ArriveDateTime.Visible = true;
            this.col_PC_ArriveDateTime.VisibleIndex = 19;
            this.col_PC_ArriveDateTime.Width = 120;
            // 
            // col_PC_VENCODE
            // 
            this.col_PC_VENCODE.Caption = "运输供应商编码";
            this.col_PC_VENCODE.FieldName = "PC_VENCODE";
            this.col_PC_VENCODE.Name = "col_PC_VENCODE";
            this.col_PC_VENCODE.OptionsColumn.ReadOnly = true;
            this.col_PC_VENCODE.Visible = true;
            this.col_PC_VENCODE.VisibleIndex = 20;
            this.col_PC_VENCODE.Width = 120;
            // 
            // col_PC_VENNAME
            // 
            this.col_PC_VENNAME.Caption = "运输供应商名称";
            this.col_PC_VENNAME.FieldName = "PC_VENNAME";
            this.col_PC_VENNAME.Name = "col_PC_VENNAME";
            this.col_PC_VENNAME.OptionsColumn.ReadOnly = true;
            this.col_PC_VENNAME.Visible = true;
            this.col_PC_VENNAME.VisibleIndex = 21;
            this.col_PC_VENNAME.Width = 120;
            // 
            // col_PC_Pay_CarType
            // 
            this.col_PC_Pay_CarType.Caption = "结算车型";
            this.col_PC_Pay_CarType.FieldName = "PC_Pay_CarType";
            this.col_PC_Pay_CarType.Name = "col_PC_Pay_CarType";
            this.col_PC_Pay_CarType.OptionsColumn.ReadOnly = true;
            this.col_PC_Pay_CarType.Visible = true;
            this.col_PC_Pay_CarType.VisibleIndex = 22;
            this.col_PC_Pay_CarType.Width = 120;
            // 
            // col_PC_AMT
            // 
            this.col_PC_AMT.Caption = "运费金额";
            this.col_PC_AMT.FieldName = "PC_AMT";
            this.col_PC_AMT.Name = "col_PC_AMT";
            this.col_PC_AMT.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT.Visible = true;
            this.col_PC_AMT.VisibleIndex = 23;
            this.col_PC_AMT.Width = 120;
            // 
            // col_PC_AMT_CCY
            // 
            this.col_PC_AMT_CCY.Caption = "结算币种";
            this.col_PC_AMT_CCY.FieldName = "PC_AMT_CCY";
            this.col_PC_AMT_CCY.Name = "col_PC_AMT_CCY";
            this.col_PC_AMT_CCY.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT_CCY.Visible = true;
            this.col_PC_AMT_CCY.VisibleIndex = 24;
            this.col_PC_AMT_CCY.Width = 120;
            // 
            // colPC_TOTAL_AMT_RMB
            // 
            this.colPC_TOTAL_AMT_RMB.Caption = "应付（RMB）";
            this.colPC_TOTAL_AMT_RMB.FieldName = "PC_TOTAL_AMT_RMB";
            this.colPC_TOTAL_AMT_RMB.Name = "colPC_TOTAL_AMT_RMB";
            this.colPC_TOTAL_AMT_RMB.Visible = true;
            this.colPC_TOTAL_AMT_RMB.VisibleIndex = 25;
            // 
            // colPC_CAR_NO
            // 
            this.colPC_CAR_NO.Caption = "车牌号码";
            this.colPC_CAR_NO.FieldName = "PC_CAR_NO";
            this.colPC_CAR_NO.Name = "colPC_CAR_NO";
            this.colPC_CAR_NO.Visible = true;
            this.colPC_CAR_NO.VisibleIndex = 26;
            // 
            // colPC_SJ_NAME
            // 
            this.colPC_SJ_NAME.Caption = "司机";
            this.colPC_SJ_NAME.FieldName = "PC_SJ_NAME";
            this.colPC_SJ_NAME.Name = "colPC_SJ_NAME";
            this.colPC_SJ_NAME.Visible = true;
            this.colPC_SJ_NAME.VisibleIndex = 27;
            // 
            // colPC_TOTAL_SUMMARY
            // 
            this.colPC_TOTAL_SUMMARY.Caption = "货物信息";
            this.colPC_TOTAL_SUMMARY.FieldName = "PC_TOTAL_SUMMARY";
            this.colPC_TOTAL_SUMMARY.Name = "colPC_TOTAL_SUMMARY";
            this.colPC_TOTAL_SUMMARY.Visible = true;
            this.colPC_TOTAL_SUMMARY.VisibleIndex = 28;
            // 
            // colPC_Bill_Flag
            // 
            this.colPC_Bill_Flag.Caption = "账单状态";
            this.colPC_Bill_Flag.FieldName = "PC_Bill_Flag";
            this.colPC_Bill_Flag.Name = "colPC_Bill_Flag";
            this.colPC_Bill_Flag.Visible = true;
            this.colPC_Bill_Flag.VisibleIndex = 5;
            // 
            // colPC_DriverLoan_Amt
            // 
            this.colPC_DriverLoan_Amt.Caption = "借款金额";
            this.colPC_DriverLoan_Amt.FieldName = "PC_DriverLoan_Amt";
            this.colPC_DriverLoan_Amt.Name = "colPC_DriverLoan_Amt";
            this.colPC_DriverLoan_Amt.Visible = true;
            this.colPC_DriverLoan_Amt.VisibleIndex = 6;
            // 
            // colPC_DriverLoan_Reason
            // 
            this.colPC_DriverLoan_Reason.Caption = "借款说明";
            this.colPC_DriverLoan_Reason.FieldName = "PC_DriverLoan_Reason";
            this.colPC_DriverLoan_Reason.Name = "colPC_DriverLoan_Reason";
            this.colPC_DriverLoan_Reason.Visible = true;
            this.colPC_DriverLoan_Reason.VisibleIndex = 7;
            // 
            // colServiceRate
            // 
            this.colServiceRate.Caption = "手续费率";
            this.colServiceRate.FieldName = "ServiceRate";
            this.colServiceRate.Name = "colServiceRate";
            this.colServiceRate.Visible = true;
            this.colServiceRate.VisibleIndex = 9;
            // 
            // colServiceAmt
            // 
            this.colServiceAmt.Caption = "手续费";
            this.colServiceAmt.FieldName = "ServiceAmt";
            this.colServiceAmt.Name = "colServiceAmt";
            this.colServiceAmt.Visible = true;
            this.colServiceAmt.VisibleIndex = 8;
            // 
            // colAuditState
            // 
            this.colAuditState.Caption = "审核状态";
            this.colAuditState.FieldName = "AuditState";
            this.colAuditState.Name = "colAuditState";
            this.colAuditState.Visible = true;
            this.colAuditState.VisibleIndex = 2;
            // 
            // colAuditor
            // 
            this.colAuditor.Caption = "审核人";
            this.colAuditor.FieldName = "Auditor";
            this.colAuditor.Name = "colAuditor";
            this.colAuditor.Visible = true;
            this.colAuditor.VisibleIndex = 3;
            // 
            // colAuditDate
            // 
            this.colAuditDate.Caption = "审核日期";
            this.colAuditDate.FieldName = "AuditDate";
            this.colAuditDate.Name = "colAuditDate";
            this.colAuditDate.Visible = true;
            this.colAuditDate.VisibleIndex = 4;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // pageControls_PC
            // 
            this.pageControls_PC.CurrentPage = 1;
            this.pageControls_PC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_PC.Location = new System.Drawing.Point(2, 338);
            this.pageControls_PC.Name = "pageControls_PC";
            this.pageControls_PC.Remark = "";
            this.pageControls_PC.RowsInPage = 100;
            this.pageControls_PC.RowsTotal = 1;
            this.pageControls_PC.Size = new System.Drawing.Size(1396, 26);
            this.pageControls_PC.TabIndex = 3;
            this.pageControls_PC.PagerValueChangedEvent += new MyselfFormsControl.PageControls.PagerValueChanged(this.pageControls_PC_PagerValueChangedEvent);
            // 
            // bar_ExportBill
            // 
            this.bar_ExportBill.Caption = "打印请款单";
            this.bar_ExportBill.Id = 6;
            this.bar_ExportBill.ImageIndex = 15;
            this.bar_ExportBill.Name = "bar_ExportBill";
            this.bar_ExportBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_ExportBill_ItemClick);
            // 
            // Frm_LoansAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 495);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_query);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_LoansAudit";
            this.Text = "出车借款审批";
            this.Load += new System.EventHandler(this.Frm_LoansAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).EndInit();
            this.groupControl_query.ResumeLayout(false);
            this.groupControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_AuditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_VENNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
