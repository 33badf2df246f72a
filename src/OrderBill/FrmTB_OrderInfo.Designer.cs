using System;
using System.Windows.Forms;
using System.Drawing;
using Services.MODEL.OrderBill;
using Services.UI.CommonFunction;
using DevExpress.XtraGrid.Views.Base;

namespace Services.UI.OrderBill
{
    partial class FrmTB_OrderInfo : XtraFormSuper
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_OrderInfo));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Data = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetTB_CustBookingInfo_Main = new Services.MODEL.OrderBill.DataSetTB_CustBookingInfo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Old_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_OrdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ACCT_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RP_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_SEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_CutDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BeginCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Pick_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Pick_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INSTOCK_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickAddrInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickOptInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_EndCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Deli_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Deli_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneePerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliAddrInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliOptInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Insurance_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_InvNo_List = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SUM_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_VOL_XISHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_CHG_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Value_Ccy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Sales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WB_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Modifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Selected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Combox_BK_WB_FLAG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Com_ConsigneeName = new System.Windows.Forms.TextBox();
            this.Com_ShipperName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_BookingNo = new System.Windows.Forms.TextBox();
            this.com_BK_ACCT_COMPANY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_INSTOCK_CODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_OptSel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_BusinessType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_BK_INSTOCK_CODE = new System.Windows.Forms.Label();
            this.Label_BK_InvNo_List = new System.Windows.Forms.Label();
            this.TextBox_BK_InvNo_List = new System.Windows.Forms.TextBox();
            this.Label_Recorder = new System.Windows.Forms.Label();
            this.TextBox_Recorder = new System.Windows.Forms.TextBox();
            this.Label_BK_Date = new System.Windows.Forms.Label();
            this.Date_BK_Date_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_BK_Date_To = new System.Windows.Forms.Label();
            this.Date_BK_Date_To = new DevExpress.XtraEditors.DateEdit();
            this.Label_BK_WB_NO = new System.Windows.Forms.Label();
            this.TextBox_BK_WB_NO = new System.Windows.Forms.TextBox();
            this.Label_BK_BusinessType = new System.Windows.Forms.Label();
            this.Label_BK_OptSel = new System.Windows.Forms.Label();
            this.TextBox_BK_BillCustCode = new System.Windows.Forms.TextBox();
            this.Label_BK_BillCustName = new System.Windows.Forms.Label();
            this.Label_BK_ACCT_COMPANY = new System.Windows.Forms.Label();
            this.pageControls_M = new MyselfFormsControl.PageControls();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_LINENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PO_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INV_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_CcyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingPacking = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_Line = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PLT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_LH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_WH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_HH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btns_query = new DevExpress.XtraBars.BarButtonItem();
            this.btns_New = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.btns_transfer = new DevExpress.XtraBars.BarButtonItem();
            this.btns_saveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTB_CustBookingInfo_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BK_WB_FLAG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_ACCT_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_INSTOCK_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_OptSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BillCustName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingPacking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.pageControls_M);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1508, 530);
            this.splitContainerControl1.SplitterPosition = 353;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl_Data);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 93);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1504, 230);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "运单信息";
            // 
            // gridControl_Data
            // 
            this.gridControl_Data.DataSource = this.bindingSource_TB_CustBookingInfo;
            this.gridControl_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Data.EmbeddedNavigator.Name = "";
            this.gridControl_Data.Location = new System.Drawing.Point(2, 21);
            this.gridControl_Data.MainView = this.gridView1;
            this.gridControl_Data.Name = "gridControl_Data";
            this.gridControl_Data.Size = new System.Drawing.Size(1500, 207);
            this.gridControl_Data.TabIndex = 1;
            this.gridControl_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl_Data.DoubleClick += new System.EventHandler(this.gridControl_Data_DoubleClick);
            // 
            // bindingSource_TB_CustBookingInfo
            // 
            this.bindingSource_TB_CustBookingInfo.DataMember = "TB_CustBookingInfo";
            this.bindingSource_TB_CustBookingInfo.DataSource = this.dataSetTB_CustBookingInfo_Main;
            // 
            // dataSetTB_CustBookingInfo_Main
            // 
            this.dataSetTB_CustBookingInfo_Main.DataSetName = "DataSetTB_CustBookingInfo";
            this.dataSetTB_CustBookingInfo_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_WB_NO,
            this.col_BK_TYPE,
            this.col_BK_Date,
            this.col_BK_Old_WB_NO,
            this.col_BK_BusinessType,
            this.col_BK_OptSel,
            this.colBK_OrdNo,
            this.col_BK_BillCustCode,
            this.col_BK_BillCustName,
            this.col_BK_PAYMENT,
            this.col_BK_ACCT_COMPANY,
            this.col_BK_RP_NO,
            this.col_BK_PriceType,
            this.col_BK_RTCODE_F,
            this.col_BK_RTNAME_F,
            this.col_BK_RTCODE_S,
            this.col_BK_RTNAME_S,
            this.col_BK_CHGUNIT_F,
            this.col_BK_CHGQTY_F,
            this.col_BK_CHGUNIT_S,
            this.col_BK_CHGQTY_S,
            this.col_BK_BROKER_SEL,
            this.col_BK_BROKER_CutDateTime,
            this.col_BK_BeginCity_Name,
            this.col_BK_PickAllFlag,
            this.col_BK_DeliAllFlag,
            this.col_BK_Pick_Flag,
            this.col_BK_Pick_Cust_Flag,
            this.col_BK_INSTOCK_CODE,
            this.col_BK_PickDateTime,
            this.col_BK_ShipperCode,
            this.col_BK_ShipperName,
            this.col_BK_ShipperPerson,
            this.col_BK_ShipperTel,
            this.col_BK_PickAddrInfo,
            this.col_BK_PickOptInfo,
            this.col_BK_EndCity_Name,
            this.col_BK_ConsigneeCode,
            this.col_BK_ConsigneeName,
            this.col_BK_Deli_Flag,
            this.col_BK_Deli_Cust_Flag,
            this.col_BK_DeliDateTime,
            this.col_BK_ConsigneePerson,
            this.col_BK_ConsigneeTel,
            this.col_BK_DeliAddrInfo,
            this.col_BK_DeliOptInfo,
            this.col_BK_Insurance_Flag,
            this.col_BK_InvNo_List,
            this.col_BK_SUM_ITM_NAME,
            this.col_BK_TOT_PCS,
            this.col_BK_TOT_PLT,
            this.col_BK_TOT_CTN,
            this.col_BK_TOT_QTY,
            this.col_BK_TOT_QTY_UNIT,
            this.col_BK_ToT_VOL,
            this.col_BK_ToT_NT,
            this.col_BK_ToT_WT,
            this.col_BK_VOL_XISHU,
            this.col_BK_ToT_VOL_WT,
            this.col_BK_ToT_CHG_WT,
            this.col_BK_ToT_Value,
            this.col_BK_Value_Ccy,
            this.col_BK_Sales,
            this.col_BK_Rmk,
            this.col_BK_WB_FLAG,
            this.col_BK_STATUS,
            this.col_Recorder,
            this.col_RecordDate,
            this.col_Modifier,
            this.col_ModifyDate,
            this.col_Selected});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1148, 509, 216, 201);
            this.gridView1.GridControl = this.gridControl_Data;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // col_BK_WB_NO
            // 
            this.col_BK_WB_NO.Caption = "运单号码";
            this.col_BK_WB_NO.FieldName = "BK_WB_NO";
            this.col_BK_WB_NO.Name = "col_BK_WB_NO";
            this.col_BK_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_NO.Visible = true;
            this.col_BK_WB_NO.VisibleIndex = 0;
            this.col_BK_WB_NO.Width = 70;
            // 
            // col_BK_TYPE
            // 
            this.col_BK_TYPE.Caption = "运单类型";
            this.col_BK_TYPE.FieldName = "BK_TYPE";
            this.col_BK_TYPE.Name = "col_BK_TYPE";
            this.col_BK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_TYPE.Visible = true;
            this.col_BK_TYPE.VisibleIndex = 3;
            this.col_BK_TYPE.Width = 70;
            // 
            // col_BK_Date
            // 
            this.col_BK_Date.Caption = "运单日期";
            this.col_BK_Date.FieldName = "BK_Date";
            this.col_BK_Date.Name = "col_BK_Date";
            this.col_BK_Date.OptionsColumn.ReadOnly = true;
            this.col_BK_Date.Visible = true;
            this.col_BK_Date.VisibleIndex = 5;
            this.col_BK_Date.Width = 70;
            // 
            // col_BK_Old_WB_NO
            // 
            this.col_BK_Old_WB_NO.Caption = "原运单号";
            this.col_BK_Old_WB_NO.FieldName = "BK_Old_WB_NO";
            this.col_BK_Old_WB_NO.Name = "col_BK_Old_WB_NO";
            this.col_BK_Old_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_Old_WB_NO.Width = 70;
            // 
            // col_BK_BusinessType
            // 
            this.col_BK_BusinessType.Caption = "业务类型";
            this.col_BK_BusinessType.FieldName = "BK_BusinessType";
            this.col_BK_BusinessType.Name = "col_BK_BusinessType";
            this.col_BK_BusinessType.OptionsColumn.ReadOnly = true;
            this.col_BK_BusinessType.Visible = true;
            this.col_BK_BusinessType.VisibleIndex = 6;
            this.col_BK_BusinessType.Width = 70;
            // 
            // col_BK_OptSel
            // 
            this.col_BK_OptSel.Caption = "操作类型";
            this.col_BK_OptSel.FieldName = "BK_OptSel";
            this.col_BK_OptSel.Name = "col_BK_OptSel";
            this.col_BK_OptSel.OptionsColumn.ReadOnly = true;
            this.col_BK_OptSel.Visible = true;
            this.col_BK_OptSel.VisibleIndex = 7;
            this.col_BK_OptSel.Width = 70;
            // 
            // colBK_OrdNo
            // 
            this.colBK_OrdNo.Caption = "BookingNo.";
            this.colBK_OrdNo.FieldName = "BK_OrdNo";
            this.colBK_OrdNo.Name = "colBK_OrdNo";
            this.colBK_OrdNo.Visible = true;
            this.colBK_OrdNo.VisibleIndex = 4;
            // 
            // col_BK_BillCustCode
            // 
            this.col_BK_BillCustCode.Caption = "结算客户编码";
            this.col_BK_BillCustCode.FieldName = "BK_BillCustCode";
            this.col_BK_BillCustCode.Name = "col_BK_BillCustCode";
            this.col_BK_BillCustCode.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustCode.Visible = true;
            this.col_BK_BillCustCode.VisibleIndex = 8;
            this.col_BK_BillCustCode.Width = 94;
            // 
            // col_BK_BillCustName
            // 
            this.col_BK_BillCustName.Caption = "结算客户名称";
            this.col_BK_BillCustName.FieldName = "BK_BillCustName";
            this.col_BK_BillCustName.Name = "col_BK_BillCustName";
            this.col_BK_BillCustName.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustName.Visible = true;
            this.col_BK_BillCustName.VisibleIndex = 9;
            this.col_BK_BillCustName.Width = 94;
            // 
            // col_BK_PAYMENT
            // 
            this.col_BK_PAYMENT.Caption = "付款方式";
            this.col_BK_PAYMENT.FieldName = "BK_PAYMENT";
            this.col_BK_PAYMENT.Name = "col_BK_PAYMENT";
            this.col_BK_PAYMENT.OptionsColumn.ReadOnly = true;
            this.col_BK_PAYMENT.Visible = true;
            this.col_BK_PAYMENT.VisibleIndex = 10;
            this.col_BK_PAYMENT.Width = 70;
            // 
            // col_BK_ACCT_COMPANY
            // 
            this.col_BK_ACCT_COMPANY.Caption = "结算公司";
            this.col_BK_ACCT_COMPANY.FieldName = "BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.Name = "col_BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.OptionsColumn.ReadOnly = true;
            this.col_BK_ACCT_COMPANY.Visible = true;
            this.col_BK_ACCT_COMPANY.VisibleIndex = 11;
            this.col_BK_ACCT_COMPANY.Width = 70;
            // 
            // col_BK_RP_NO
            // 
            this.col_BK_RP_NO.Caption = "报价单号";
            this.col_BK_RP_NO.FieldName = "BK_RP_NO";
            this.col_BK_RP_NO.Name = "col_BK_RP_NO";
            this.col_BK_RP_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_RP_NO.Width = 70;
            // 
            // col_BK_PriceType
            // 
            this.col_BK_PriceType.Caption = "报价方式";
            this.col_BK_PriceType.FieldName = "BK_PriceType";
            this.col_BK_PriceType.Name = "col_BK_PriceType";
            this.col_BK_PriceType.OptionsColumn.ReadOnly = true;
            this.col_BK_PriceType.Visible = true;
            this.col_BK_PriceType.VisibleIndex = 12;
            this.col_BK_PriceType.Width = 70;
            // 
            // col_BK_RTCODE_F
            // 
            this.col_BK_RTCODE_F.Caption = "业务路线代码1";
            this.col_BK_RTCODE_F.FieldName = "BK_RTCODE_F";
            this.col_BK_RTCODE_F.Name = "col_BK_RTCODE_F";
            this.col_BK_RTCODE_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_F.Visible = true;
            this.col_BK_RTCODE_F.VisibleIndex = 13;
            this.col_BK_RTCODE_F.Width = 101;
            // 
            // col_BK_RTNAME_F
            // 
            this.col_BK_RTNAME_F.Caption = "业务路线名称1";
            this.col_BK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.col_BK_RTNAME_F.Name = "col_BK_RTNAME_F";
            this.col_BK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_F.Visible = true;
            this.col_BK_RTNAME_F.VisibleIndex = 14;
            this.col_BK_RTNAME_F.Width = 101;
            // 
            // col_BK_RTCODE_S
            // 
            this.col_BK_RTCODE_S.Caption = "业务路线代码2";
            this.col_BK_RTCODE_S.FieldName = "BK_RTCODE_S";
            this.col_BK_RTCODE_S.Name = "col_BK_RTCODE_S";
            this.col_BK_RTCODE_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_S.Visible = true;
            this.col_BK_RTCODE_S.VisibleIndex = 15;
            this.col_BK_RTCODE_S.Width = 101;
            // 
            // col_BK_RTNAME_S
            // 
            this.col_BK_RTNAME_S.Caption = "业务路线名称2";
            this.col_BK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.col_BK_RTNAME_S.Name = "col_BK_RTNAME_S";
            this.col_BK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_S.Visible = true;
            this.col_BK_RTNAME_S.VisibleIndex = 16;
            this.col_BK_RTNAME_S.Width = 101;
            // 
            // col_BK_CHGUNIT_F
            // 
            this.col_BK_CHGUNIT_F.Caption = "单位1";
            this.col_BK_CHGUNIT_F.FieldName = "BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.Name = "col_BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_F.Visible = true;
            this.col_BK_CHGUNIT_F.VisibleIndex = 17;
            this.col_BK_CHGUNIT_F.Width = 53;
            // 
            // col_BK_CHGQTY_F
            // 
            this.col_BK_CHGQTY_F.Caption = "数量1";
            this.col_BK_CHGQTY_F.FieldName = "BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.Name = "col_BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_F.Visible = true;
            this.col_BK_CHGQTY_F.VisibleIndex = 18;
            this.col_BK_CHGQTY_F.Width = 53;
            // 
            // col_BK_CHGUNIT_S
            // 
            this.col_BK_CHGUNIT_S.Caption = "单位2";
            this.col_BK_CHGUNIT_S.FieldName = "BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.Name = "col_BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_S.Visible = true;
            this.col_BK_CHGUNIT_S.VisibleIndex = 19;
            this.col_BK_CHGUNIT_S.Width = 53;
            // 
            // col_BK_CHGQTY_S
            // 
            this.col_BK_CHGQTY_S.Caption = "数量2";
            this.col_BK_CHGQTY_S.FieldName = "BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.Name = "col_BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_S.Visible = true;
            this.col_BK_CHGQTY_S.VisibleIndex = 20;
            this.col_BK_CHGQTY_S.Width = 53;
            // 
            // col_BK_BROKER_SEL
            // 
            this.col_BK_BROKER_SEL.Caption = "报关行选择";
            this.col_BK_BROKER_SEL.FieldName = "BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.Name = "col_BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_SEL.Visible = true;
            this.col_BK_BROKER_SEL.VisibleIndex = 21;
            this.col_BK_BROKER_SEL.Width = 82;
            // 
            // col_BK_BROKER_CutDateTime
            // 
            this.col_BK_BROKER_CutDateTime.Caption = "报关截单时间";
            this.col_BK_BROKER_CutDateTime.FieldName = "BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.Name = "col_BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_CutDateTime.Visible = true;
            this.col_BK_BROKER_CutDateTime.VisibleIndex = 22;
            this.col_BK_BROKER_CutDateTime.Width = 94;
            // 
            // col_BK_BeginCity_Name
            // 
            this.col_BK_BeginCity_Name.Caption = "始发城市";
            this.col_BK_BeginCity_Name.FieldName = "BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.Name = "col_BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_BeginCity_Name.Visible = true;
            this.col_BK_BeginCity_Name.VisibleIndex = 23;
            this.col_BK_BeginCity_Name.Width = 70;
            // 
            // col_BK_PickAllFlag
            // 
            this.col_BK_PickAllFlag.Caption = "含提ALL标识";
            this.col_BK_PickAllFlag.FieldName = "BK_PickAllFlag";
            this.col_BK_PickAllFlag.Name = "col_BK_PickAllFlag";
            this.col_BK_PickAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAllFlag.Visible = true;
            this.col_BK_PickAllFlag.VisibleIndex = 24;
            this.col_BK_PickAllFlag.Width = 90;
            // 
            // col_BK_DeliAllFlag
            // 
            this.col_BK_DeliAllFlag.Caption = "含派ALL标识";
            this.col_BK_DeliAllFlag.FieldName = "BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.Name = "col_BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAllFlag.Visible = true;
            this.col_BK_DeliAllFlag.VisibleIndex = 25;
            this.col_BK_DeliAllFlag.Width = 90;
            // 
            // col_BK_Pick_Flag
            // 
            this.col_BK_Pick_Flag.Caption = "安排上门提货";
            this.col_BK_Pick_Flag.FieldName = "BK_Pick_Flag";
            this.col_BK_Pick_Flag.Name = "col_BK_Pick_Flag";
            this.col_BK_Pick_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Flag.Visible = true;
            this.col_BK_Pick_Flag.VisibleIndex = 26;
            this.col_BK_Pick_Flag.Width = 94;
            // 
            // col_BK_Pick_Cust_Flag
            // 
            this.col_BK_Pick_Cust_Flag.Caption = "客户自送入仓";
            this.col_BK_Pick_Cust_Flag.FieldName = "BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.Name = "col_BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Cust_Flag.Visible = true;
            this.col_BK_Pick_Cust_Flag.VisibleIndex = 27;
            this.col_BK_Pick_Cust_Flag.Width = 94;
            // 
            // col_BK_INSTOCK_CODE
            // 
            this.col_BK_INSTOCK_CODE.Caption = "始发接货仓库";
            this.col_BK_INSTOCK_CODE.FieldName = "BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.Name = "col_BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.OptionsColumn.ReadOnly = true;
            this.col_BK_INSTOCK_CODE.Visible = true;
            this.col_BK_INSTOCK_CODE.VisibleIndex = 28;
            this.col_BK_INSTOCK_CODE.Width = 94;
            // 
            // col_BK_PickDateTime
            // 
            this.col_BK_PickDateTime.Caption = "要求发货时间";
            this.col_BK_PickDateTime.FieldName = "BK_PickDateTime";
            this.col_BK_PickDateTime.Name = "col_BK_PickDateTime";
            this.col_BK_PickDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_PickDateTime.Visible = true;
            this.col_BK_PickDateTime.VisibleIndex = 29;
            this.col_BK_PickDateTime.Width = 94;
            // 
            // col_BK_ShipperCode
            // 
            this.col_BK_ShipperCode.Caption = "发货客户代码";
            this.col_BK_ShipperCode.FieldName = "BK_ShipperCode";
            this.col_BK_ShipperCode.Name = "col_BK_ShipperCode";
            this.col_BK_ShipperCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperCode.Visible = true;
            this.col_BK_ShipperCode.VisibleIndex = 30;
            this.col_BK_ShipperCode.Width = 94;
            // 
            // col_BK_ShipperName
            // 
            this.col_BK_ShipperName.Caption = "发货客户名称";
            this.col_BK_ShipperName.FieldName = "BK_ShipperName";
            this.col_BK_ShipperName.Name = "col_BK_ShipperName";
            this.col_BK_ShipperName.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperName.Visible = true;
            this.col_BK_ShipperName.VisibleIndex = 31;
            this.col_BK_ShipperName.Width = 94;
            // 
            // col_BK_ShipperPerson
            // 
            this.col_BK_ShipperPerson.Caption = "发货联系人";
            this.col_BK_ShipperPerson.FieldName = "BK_ShipperPerson";
            this.col_BK_ShipperPerson.Name = "col_BK_ShipperPerson";
            this.col_BK_ShipperPerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperPerson.Visible = true;
            this.col_BK_ShipperPerson.VisibleIndex = 32;
            this.col_BK_ShipperPerson.Width = 82;
            // 
            // col_BK_ShipperTel
            // 
            this.col_BK_ShipperTel.Caption = "发货联系人电话";
            this.col_BK_ShipperTel.FieldName = "BK_ShipperTel";
            this.col_BK_ShipperTel.Name = "col_BK_ShipperTel";
            this.col_BK_ShipperTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperTel.Visible = true;
            this.col_BK_ShipperTel.VisibleIndex = 33;
            this.col_BK_ShipperTel.Width = 106;
            // 
            // col_BK_PickAddrInfo
            // 
            this.col_BK_PickAddrInfo.Caption = "提货地址信息";
            this.col_BK_PickAddrInfo.FieldName = "BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.Name = "col_BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAddrInfo.Visible = true;
            this.col_BK_PickAddrInfo.VisibleIndex = 34;
            this.col_BK_PickAddrInfo.Width = 94;
            // 
            // col_BK_PickOptInfo
            // 
            this.col_BK_PickOptInfo.Caption = "提货操作要求";
            this.col_BK_PickOptInfo.FieldName = "BK_PickOptInfo";
            this.col_BK_PickOptInfo.Name = "col_BK_PickOptInfo";
            this.col_BK_PickOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickOptInfo.Visible = true;
            this.col_BK_PickOptInfo.VisibleIndex = 35;
            this.col_BK_PickOptInfo.Width = 94;
            // 
            // col_BK_EndCity_Name
            // 
            this.col_BK_EndCity_Name.Caption = "到达城市";
            this.col_BK_EndCity_Name.FieldName = "BK_EndCity_Name";
            this.col_BK_EndCity_Name.Name = "col_BK_EndCity_Name";
            this.col_BK_EndCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_EndCity_Name.Visible = true;
            this.col_BK_EndCity_Name.VisibleIndex = 36;
            this.col_BK_EndCity_Name.Width = 70;
            // 
            // col_BK_ConsigneeCode
            // 
            this.col_BK_ConsigneeCode.Caption = "收货户编码";
            this.col_BK_ConsigneeCode.FieldName = "BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.Name = "col_BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeCode.Visible = true;
            this.col_BK_ConsigneeCode.VisibleIndex = 37;
            this.col_BK_ConsigneeCode.Width = 82;
            // 
            // col_BK_ConsigneeName
            // 
            this.col_BK_ConsigneeName.Caption = "收货客户名称";
            this.col_BK_ConsigneeName.FieldName = "BK_ConsigneeName";
            this.col_BK_ConsigneeName.Name = "col_BK_ConsigneeName";
            this.col_BK_ConsigneeName.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeName.Visible = true;
            this.col_BK_ConsigneeName.VisibleIndex = 38;
            this.col_BK_ConsigneeName.Width = 94;
            // 
            // col_BK_Deli_Flag
            // 
            this.col_BK_Deli_Flag.Caption = "安排送货上门";
            this.col_BK_Deli_Flag.FieldName = "BK_Deli_Flag";
            this.col_BK_Deli_Flag.Name = "col_BK_Deli_Flag";
            this.col_BK_Deli_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Flag.Visible = true;
            this.col_BK_Deli_Flag.VisibleIndex = 39;
            this.col_BK_Deli_Flag.Width = 94;
            // 
            // col_BK_Deli_Cust_Flag
            // 
            this.col_BK_Deli_Cust_Flag.Caption = "客户自提";
            this.col_BK_Deli_Cust_Flag.FieldName = "BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.Name = "col_BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Cust_Flag.Visible = true;
            this.col_BK_Deli_Cust_Flag.VisibleIndex = 40;
            this.col_BK_Deli_Cust_Flag.Width = 70;
            // 
            // col_BK_DeliDateTime
            // 
            this.col_BK_DeliDateTime.Caption = "要求交货时间";
            this.col_BK_DeliDateTime.FieldName = "BK_DeliDateTime";
            this.col_BK_DeliDateTime.Name = "col_BK_DeliDateTime";
            this.col_BK_DeliDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliDateTime.Visible = true;
            this.col_BK_DeliDateTime.VisibleIndex = 41;
            this.col_BK_DeliDateTime.Width = 94;
            // 
            // col_BK_ConsigneePerson
            // 
            this.col_BK_ConsigneePerson.Caption = "收货联系人";
            this.col_BK_ConsigneePerson.FieldName = "BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.Name = "col_BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneePerson.Visible = true;
            this.col_BK_ConsigneePerson.VisibleIndex = 42;
            this.col_BK_ConsigneePerson.Width = 82;
            // 
            // col_BK_ConsigneeTel
            // 
            this.col_BK_ConsigneeTel.Caption = "收货联系人电话";
            this.col_BK_ConsigneeTel.FieldName = "BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.Name = "col_BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeTel.Visible = true;
            this.col_BK_ConsigneeTel.VisibleIndex = 43;
            this.col_BK_ConsigneeTel.Width = 106;
            // 
            // col_BK_DeliAddrInfo
            // 
            this.col_BK_DeliAddrInfo.Caption = "收货地址信息";
            this.col_BK_DeliAddrInfo.FieldName = "BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.Name = "col_BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAddrInfo.Visible = true;
            this.col_BK_DeliAddrInfo.VisibleIndex = 44;
            this.col_BK_DeliAddrInfo.Width = 94;
            // 
            // col_BK_DeliOptInfo
            // 
            this.col_BK_DeliOptInfo.Caption = "收货操作要求";
            this.col_BK_DeliOptInfo.FieldName = "BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.Name = "col_BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliOptInfo.Visible = true;
            this.col_BK_DeliOptInfo.VisibleIndex = 45;
            this.col_BK_DeliOptInfo.Width = 94;
            // 
            // col_BK_Insurance_Flag
            // 
            this.col_BK_Insurance_Flag.Caption = "购买货物保险";
            this.col_BK_Insurance_Flag.FieldName = "BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.Name = "col_BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Insurance_Flag.Visible = true;
            this.col_BK_Insurance_Flag.VisibleIndex = 46;
            this.col_BK_Insurance_Flag.Width = 94;
            // 
            // col_BK_InvNo_List
            // 
            this.col_BK_InvNo_List.Caption = "发票号码";
            this.col_BK_InvNo_List.FieldName = "BK_InvNo_List";
            this.col_BK_InvNo_List.Name = "col_BK_InvNo_List";
            this.col_BK_InvNo_List.OptionsColumn.ReadOnly = true;
            this.col_BK_InvNo_List.Visible = true;
            this.col_BK_InvNo_List.VisibleIndex = 47;
            this.col_BK_InvNo_List.Width = 70;
            // 
            // col_BK_SUM_ITM_NAME
            // 
            this.col_BK_SUM_ITM_NAME.Caption = "货物名称";
            this.col_BK_SUM_ITM_NAME.FieldName = "BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.Name = "col_BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_SUM_ITM_NAME.Visible = true;
            this.col_BK_SUM_ITM_NAME.VisibleIndex = 48;
            this.col_BK_SUM_ITM_NAME.Width = 70;
            // 
            // col_BK_TOT_PCS
            // 
            this.col_BK_TOT_PCS.Caption = "总件数";
            this.col_BK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.col_BK_TOT_PCS.Name = "col_BK_TOT_PCS";
            this.col_BK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PCS.Visible = true;
            this.col_BK_TOT_PCS.VisibleIndex = 49;
            this.col_BK_TOT_PCS.Width = 58;
            // 
            // col_BK_TOT_PLT
            // 
            this.col_BK_TOT_PLT.Caption = "总板数";
            this.col_BK_TOT_PLT.FieldName = "BK_TOT_PLT";
            this.col_BK_TOT_PLT.Name = "col_BK_TOT_PLT";
            this.col_BK_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PLT.Visible = true;
            this.col_BK_TOT_PLT.VisibleIndex = 50;
            this.col_BK_TOT_PLT.Width = 58;
            // 
            // col_BK_TOT_CTN
            // 
            this.col_BK_TOT_CTN.Caption = "总箱数";
            this.col_BK_TOT_CTN.FieldName = "BK_TOT_CTN";
            this.col_BK_TOT_CTN.Name = "col_BK_TOT_CTN";
            this.col_BK_TOT_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_CTN.Visible = true;
            this.col_BK_TOT_CTN.VisibleIndex = 51;
            this.col_BK_TOT_CTN.Width = 58;
            // 
            // col_BK_TOT_QTY
            // 
            this.col_BK_TOT_QTY.Caption = "总数量";
            this.col_BK_TOT_QTY.FieldName = "BK_TOT_QTY";
            this.col_BK_TOT_QTY.Name = "col_BK_TOT_QTY";
            this.col_BK_TOT_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY.Visible = true;
            this.col_BK_TOT_QTY.VisibleIndex = 52;
            this.col_BK_TOT_QTY.Width = 58;
            // 
            // col_BK_TOT_QTY_UNIT
            // 
            this.col_BK_TOT_QTY_UNIT.Caption = "总数量单位";
            this.col_BK_TOT_QTY_UNIT.FieldName = "BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.Name = "col_BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY_UNIT.Visible = true;
            this.col_BK_TOT_QTY_UNIT.VisibleIndex = 53;
            this.col_BK_TOT_QTY_UNIT.Width = 82;
            // 
            // col_BK_ToT_VOL
            // 
            this.col_BK_ToT_VOL.Caption = "总体积";
            this.col_BK_ToT_VOL.FieldName = "BK_ToT_VOL";
            this.col_BK_ToT_VOL.Name = "col_BK_ToT_VOL";
            this.col_BK_ToT_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL.Visible = true;
            this.col_BK_ToT_VOL.VisibleIndex = 54;
            this.col_BK_ToT_VOL.Width = 58;
            // 
            // col_BK_ToT_NT
            // 
            this.col_BK_ToT_NT.Caption = "总净重";
            this.col_BK_ToT_NT.FieldName = "BK_ToT_NT";
            this.col_BK_ToT_NT.Name = "col_BK_ToT_NT";
            this.col_BK_ToT_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_NT.Visible = true;
            this.col_BK_ToT_NT.VisibleIndex = 55;
            this.col_BK_ToT_NT.Width = 58;
            // 
            // col_BK_ToT_WT
            // 
            this.col_BK_ToT_WT.Caption = "总毛重";
            this.col_BK_ToT_WT.FieldName = "BK_ToT_WT";
            this.col_BK_ToT_WT.Name = "col_BK_ToT_WT";
            this.col_BK_ToT_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_WT.Visible = true;
            this.col_BK_ToT_WT.VisibleIndex = 56;
            this.col_BK_ToT_WT.Width = 58;
            // 
            // col_BK_VOL_XISHU
            // 
            this.col_BK_VOL_XISHU.Caption = "材积系数";
            this.col_BK_VOL_XISHU.FieldName = "BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.Name = "col_BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.OptionsColumn.ReadOnly = true;
            this.col_BK_VOL_XISHU.Visible = true;
            this.col_BK_VOL_XISHU.VisibleIndex = 57;
            this.col_BK_VOL_XISHU.Width = 70;
            // 
            // col_BK_ToT_VOL_WT
            // 
            this.col_BK_ToT_VOL_WT.Caption = "总材重";
            this.col_BK_ToT_VOL_WT.FieldName = "BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.Name = "col_BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL_WT.Visible = true;
            this.col_BK_ToT_VOL_WT.VisibleIndex = 58;
            this.col_BK_ToT_VOL_WT.Width = 58;
            // 
            // col_BK_ToT_CHG_WT
            // 
            this.col_BK_ToT_CHG_WT.Caption = "收费总重量";
            this.col_BK_ToT_CHG_WT.FieldName = "BK_ToT_CHG_WT";
            this.col_BK_ToT_CHG_WT.Name = "col_BK_ToT_CHG_WT";
            this.col_BK_ToT_CHG_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_CHG_WT.Visible = true;
            this.col_BK_ToT_CHG_WT.VisibleIndex = 59;
            this.col_BK_ToT_CHG_WT.Width = 82;
            // 
            // col_BK_ToT_Value
            // 
            this.col_BK_ToT_Value.Caption = "总货值";
            this.col_BK_ToT_Value.FieldName = "BK_ToT_Value";
            this.col_BK_ToT_Value.Name = "col_BK_ToT_Value";
            this.col_BK_ToT_Value.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_Value.Visible = true;
            this.col_BK_ToT_Value.VisibleIndex = 60;
            this.col_BK_ToT_Value.Width = 58;
            // 
            // col_BK_Value_Ccy
            // 
            this.col_BK_Value_Ccy.Caption = "货值币种";
            this.col_BK_Value_Ccy.FieldName = "BK_Value_Ccy";
            this.col_BK_Value_Ccy.Name = "col_BK_Value_Ccy";
            this.col_BK_Value_Ccy.OptionsColumn.ReadOnly = true;
            this.col_BK_Value_Ccy.Visible = true;
            this.col_BK_Value_Ccy.VisibleIndex = 61;
            this.col_BK_Value_Ccy.Width = 70;
            // 
            // col_BK_Sales
            // 
            this.col_BK_Sales.Caption = "销售员";
            this.col_BK_Sales.FieldName = "BK_Sales";
            this.col_BK_Sales.Name = "col_BK_Sales";
            this.col_BK_Sales.OptionsColumn.ReadOnly = true;
            this.col_BK_Sales.Visible = true;
            this.col_BK_Sales.VisibleIndex = 62;
            this.col_BK_Sales.Width = 58;
            // 
            // col_BK_Rmk
            // 
            this.col_BK_Rmk.Caption = "备注";
            this.col_BK_Rmk.FieldName = "BK_Rmk";
            this.col_BK_Rmk.Name = "col_BK_Rmk";
            this.col_BK_Rmk.OptionsColumn.ReadOnly = true;
            this.col_BK_Rmk.Visible = true;
            this.col_BK_Rmk.VisibleIndex = 63;
            this.col_BK_Rmk.Width = 46;
            // 
            // col_BK_WB_FLAG
            // 
            this.col_BK_WB_FLAG.Caption = "运单标识";
            this.col_BK_WB_FLAG.FieldName = "BK_WB_FLAG";
            this.col_BK_WB_FLAG.Name = "col_BK_WB_FLAG";
            this.col_BK_WB_FLAG.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_FLAG.Visible = true;
            this.col_BK_WB_FLAG.VisibleIndex = 1;
            this.col_BK_WB_FLAG.Width = 70;
            // 
            // col_BK_STATUS
            // 
            this.col_BK_STATUS.Caption = "运单状态";
            this.col_BK_STATUS.FieldName = "BK_STATUS";
            this.col_BK_STATUS.Name = "col_BK_STATUS";
            this.col_BK_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_STATUS.Visible = true;
            this.col_BK_STATUS.VisibleIndex = 2;
            this.col_BK_STATUS.Width = 70;
            // 
            // col_Recorder
            // 
            this.col_Recorder.Caption = "录入人";
            this.col_Recorder.FieldName = "Recorder";
            this.col_Recorder.Name = "col_Recorder";
            this.col_Recorder.OptionsColumn.ReadOnly = true;
            this.col_Recorder.Visible = true;
            this.col_Recorder.VisibleIndex = 64;
            this.col_Recorder.Width = 58;
            // 
            // col_RecordDate
            // 
            this.col_RecordDate.Caption = "录入时间";
            this.col_RecordDate.FieldName = "RecordDate";
            this.col_RecordDate.Name = "col_RecordDate";
            this.col_RecordDate.OptionsColumn.ReadOnly = true;
            this.col_RecordDate.Visible = true;
            this.col_RecordDate.VisibleIndex = 65;
            this.col_RecordDate.Width = 70;
            // 
            // col_Modifier
            // 
            this.col_Modifier.Caption = "修改人";
            this.col_Modifier.FieldName = "Modifier";
            this.col_Modifier.Name = "col_Modifier";
            this.col_Modifier.OptionsColumn.ReadOnly = true;
            this.col_Modifier.Visible = true;
            this.col_Modifier.VisibleIndex = 66;
            this.col_Modifier.Width = 58;
            // 
            // col_ModifyDate
            // 
            this.col_ModifyDate.Caption = "修改时间";
            this.col_ModifyDate.FieldName = "ModifyDate";
            this.col_ModifyDate.Name = "col_ModifyDate";
            this.col_ModifyDate.OptionsColumn.ReadOnly = true;
            this.col_ModifyDate.Visible = true;
            this.col_ModifyDate.VisibleIndex = 67;
            this.col_ModifyDate.Width = 70;
            // 
            // col_Selected
            // 
            this.col_Selected.Caption = "选择";
            this.col_Selected.FieldName = "Selected";
            this.col_Selected.Name = "col_Selected";
            this.col_Selected.Width = 36;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Combox_BK_WB_FLAG);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.Label5);
            this.groupControl1.Controls.Add(this.Label4);
            this.groupControl1.Controls.Add(this.Com_ConsigneeName);
            this.groupControl1.Controls.Add(this.Com_ShipperName);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.TextBox_BookingNo);
            this.groupControl1.Controls.Add(this.com_BK_ACCT_COMPANY);
            this.groupControl1.Controls.Add(this.com_BK_INSTOCK_CODE);
            this.groupControl1.Controls.Add(this.com_BK_OptSel);
            this.groupControl1.Controls.Add(this.com_BK_BusinessType);
            this.groupControl1.Controls.Add(this.com_BK_BillCustName);
            this.groupControl1.Controls.Add(this.Label_BK_INSTOCK_CODE);
            this.groupControl1.Controls.Add(this.Label_BK_InvNo_List);
            this.groupControl1.Controls.Add(this.TextBox_BK_InvNo_List);
            this.groupControl1.Controls.Add(this.Label_Recorder);
            this.groupControl1.Controls.Add(this.TextBox_Recorder);
            this.groupControl1.Controls.Add(this.Label_BK_Date);
            this.groupControl1.Controls.Add(this.Date_BK_Date_Frm);
            this.groupControl1.Controls.Add(this.Label_BK_Date_To);
            this.groupControl1.Controls.Add(this.Date_BK_Date_To);
            this.groupControl1.Controls.Add(this.Label_BK_WB_NO);
            this.groupControl1.Controls.Add(this.TextBox_BK_WB_NO);
            this.groupControl1.Controls.Add(this.Label_BK_BusinessType);
            this.groupControl1.Controls.Add(this.Label_BK_OptSel);
            this.groupControl1.Controls.Add(this.TextBox_BK_BillCustCode);
            this.groupControl1.Controls.Add(this.Label_BK_BillCustName);
            this.groupControl1.Controls.Add(this.Label_BK_ACCT_COMPANY);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1504, 93);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // Combox_BK_WB_FLAG
            // 
            this.Combox_BK_WB_FLAG.Location = new System.Drawing.Point(812, 33);
            this.Combox_BK_WB_FLAG.Name = "Combox_BK_WB_FLAG";
            this.Combox_BK_WB_FLAG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_BK_WB_FLAG.Properties.Items.AddRange(new object[] {
            "",
            "运单",
            "临时运单"});
            this.Combox_BK_WB_FLAG.Size = new System.Drawing.Size(64, 21);
            this.Combox_BK_WB_FLAG.TabIndex = 203;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(752, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 202;
            this.label2.Tag = "BK_BusinessType";
            this.label2.Text = "运单标识:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(504, 64);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 201;
            this.Label5.Text = "收货客户:";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(311, 64);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 200;
            this.Label4.Text = "发货客户:";
            // 
            // Com_ConsigneeName
            // 
            this.Com_ConsigneeName.Location = new System.Drawing.Point(575, 60);
            this.Com_ConsigneeName.Name = "Com_ConsigneeName";
            this.Com_ConsigneeName.Size = new System.Drawing.Size(115, 21);
            this.Com_ConsigneeName.TabIndex = 64;
            this.Com_ConsigneeName.Tag = "Code";
            // 
            // Com_ShipperName
            // 
            this.Com_ShipperName.Location = new System.Drawing.Point(378, 60);
            this.Com_ShipperName.Name = "Com_ShipperName";
            this.Com_ShipperName.Size = new System.Drawing.Size(120, 21);
            this.Com_ShipperName.TabIndex = 62;
            this.Com_ShipperName.Tag = "Code";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(543, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 60;
            this.label1.Tag = "BK_WB_NO";
            this.label1.Text = "BookingNo. :";
            // 
            // TextBox_BookingNo
            // 
            this.TextBox_BookingNo.Location = new System.Drawing.Point(624, 31);
            this.TextBox_BookingNo.Name = "TextBox_BookingNo";
            this.TextBox_BookingNo.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BookingNo.TabIndex = 61;
            this.TextBox_BookingNo.Tag = "BK_WB_NO";
            // 
            // com_BK_ACCT_COMPANY
            // 
            this.com_BK_ACCT_COMPANY.Location = new System.Drawing.Point(762, 60);
            this.com_BK_ACCT_COMPANY.Name = "com_BK_ACCT_COMPANY";
            this.com_BK_ACCT_COMPANY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_ACCT_COMPANY.Size = new System.Drawing.Size(119, 21);
            this.com_BK_ACCT_COMPANY.TabIndex = 59;
            // 
            // com_BK_INSTOCK_CODE
            // 
            this.com_BK_INSTOCK_CODE.Location = new System.Drawing.Point(977, 60);
            this.com_BK_INSTOCK_CODE.Name = "com_BK_INSTOCK_CODE";
            this.com_BK_INSTOCK_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_INSTOCK_CODE.Size = new System.Drawing.Size(120, 21);
            this.com_BK_INSTOCK_CODE.TabIndex = 58;
            // 
            // com_BK_OptSel
            // 
            this.com_BK_OptSel.Location = new System.Drawing.Point(1120, 31);
            this.com_BK_OptSel.Name = "com_BK_OptSel";
            this.com_BK_OptSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_OptSel.Properties.Items.AddRange(new object[] {
            "",
            "集拼",
            "整车",
            "专车"});
            this.com_BK_OptSel.Size = new System.Drawing.Size(120, 21);
            this.com_BK_OptSel.TabIndex = 57;
            // 
            // com_BK_BusinessType
            // 
            this.com_BK_BusinessType.Location = new System.Drawing.Point(943, 31);
            this.com_BK_BusinessType.Name = "com_BK_BusinessType";
            this.com_BK_BusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BusinessType.Properties.Items.AddRange(new object[] {
            "",
            "普货",
            "结转",
            "一体化",
            "中港",
            "仓储"});
            this.com_BK_BusinessType.Size = new System.Drawing.Size(100, 21);
            this.com_BK_BusinessType.TabIndex = 56;
            // 
            // com_BK_BillCustName
            // 
            this.com_BK_BillCustName.Location = new System.Drawing.Point(155, 60);
            this.com_BK_BillCustName.Name = "com_BK_BillCustName";
            this.com_BK_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BillCustName.Size = new System.Drawing.Size(150, 21);
            this.com_BK_BillCustName.TabIndex = 54;
            this.com_BK_BillCustName.Tag = "Name";
            // 
            // Label_BK_INSTOCK_CODE
            // 
            this.Label_BK_INSTOCK_CODE.AutoSize = true;
            this.Label_BK_INSTOCK_CODE.Location = new System.Drawing.Point(890, 63);
            this.Label_BK_INSTOCK_CODE.Name = "Label_BK_INSTOCK_CODE";
            this.Label_BK_INSTOCK_CODE.Size = new System.Drawing.Size(83, 14);
            this.Label_BK_INSTOCK_CODE.TabIndex = 48;
            this.Label_BK_INSTOCK_CODE.Tag = "BK_INSTOCK_CODE";
            this.Label_BK_INSTOCK_CODE.Text = "始发接货仓库:";
            // 
            // Label_BK_InvNo_List
            // 
            this.Label_BK_InvNo_List.AutoSize = true;
            this.Label_BK_InvNo_List.Location = new System.Drawing.Point(1106, 63);
            this.Label_BK_InvNo_List.Name = "Label_BK_InvNo_List";
            this.Label_BK_InvNo_List.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_InvNo_List.TabIndex = 50;
            this.Label_BK_InvNo_List.Tag = "BK_InvNo_List";
            this.Label_BK_InvNo_List.Text = "发票号码:";
            // 
            // TextBox_BK_InvNo_List
            // 
            this.TextBox_BK_InvNo_List.Location = new System.Drawing.Point(1169, 60);
            this.TextBox_BK_InvNo_List.Name = "TextBox_BK_InvNo_List";
            this.TextBox_BK_InvNo_List.Size = new System.Drawing.Size(103, 21);
            this.TextBox_BK_InvNo_List.TabIndex = 51;
            this.TextBox_BK_InvNo_List.Tag = "BK_InvNo_List";
            // 
            // Label_Recorder
            // 
            this.Label_Recorder.AutoSize = true;
            this.Label_Recorder.Location = new System.Drawing.Point(1280, 63);
            this.Label_Recorder.Name = "Label_Recorder";
            this.Label_Recorder.Size = new System.Drawing.Size(47, 14);
            this.Label_Recorder.TabIndex = 52;
            this.Label_Recorder.Tag = "Recorder";
            this.Label_Recorder.Text = "录入人:";
            // 
            // TextBox_Recorder
            // 
            this.TextBox_Recorder.Location = new System.Drawing.Point(1329, 60);
            this.TextBox_Recorder.Name = "TextBox_Recorder";
            this.TextBox_Recorder.Size = new System.Drawing.Size(120, 21);
            this.TextBox_Recorder.TabIndex = 53;
            this.TextBox_Recorder.Tag = "Recorder";
            // 
            // Label_BK_Date
            // 
            this.Label_BK_Date.AutoSize = true;
            this.Label_BK_Date.Location = new System.Drawing.Point(208, 34);
            this.Label_BK_Date.Name = "Label_BK_Date";
            this.Label_BK_Date.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_Date.TabIndex = 28;
            this.Label_BK_Date.Tag = "BK_Date";
            this.Label_BK_Date.Text = "运单日期:";
            // 
            // Date_BK_Date_Frm
            // 
            this.Date_BK_Date_Frm.EditValue = null;
            this.Date_BK_Date_Frm.Location = new System.Drawing.Point(269, 31);
            this.Date_BK_Date_Frm.Name = "Date_BK_Date_Frm";
            this.Date_BK_Date_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BK_Date_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BK_Date_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_BK_Date_Frm.TabIndex = 29;
            this.Date_BK_Date_Frm.Tag = "BK_Date";
            // 
            // Label_BK_Date_To
            // 
            this.Label_BK_Date_To.AutoSize = true;
            this.Label_BK_Date_To.Location = new System.Drawing.Point(389, 34);
            this.Label_BK_Date_To.Name = "Label_BK_Date_To";
            this.Label_BK_Date_To.Size = new System.Drawing.Size(15, 14);
            this.Label_BK_Date_To.TabIndex = 30;
            this.Label_BK_Date_To.Tag = "BK_Date";
            this.Label_BK_Date_To.Text = "--";
            // 
            // Date_BK_Date_To
            // 
            this.Date_BK_Date_To.EditValue = null;
            this.Date_BK_Date_To.Location = new System.Drawing.Point(408, 31);
            this.Date_BK_Date_To.Name = "Date_BK_Date_To";
            this.Date_BK_Date_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BK_Date_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BK_Date_To.Size = new System.Drawing.Size(120, 21);
            this.Date_BK_Date_To.TabIndex = 31;
            this.Date_BK_Date_To.Tag = "BK_Date";
            // 
            // Label_BK_WB_NO
            // 
            this.Label_BK_WB_NO.AutoSize = true;
            this.Label_BK_WB_NO.Location = new System.Drawing.Point(14, 34);
            this.Label_BK_WB_NO.Name = "Label_BK_WB_NO";
            this.Label_BK_WB_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_WB_NO.TabIndex = 32;
            this.Label_BK_WB_NO.Tag = "BK_WB_NO";
            this.Label_BK_WB_NO.Text = "运单号码:";
            // 
            // TextBox_BK_WB_NO
            // 
            this.TextBox_BK_WB_NO.Location = new System.Drawing.Point(77, 31);
            this.TextBox_BK_WB_NO.Name = "TextBox_BK_WB_NO";
            this.TextBox_BK_WB_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BK_WB_NO.TabIndex = 33;
            this.TextBox_BK_WB_NO.Tag = "BK_WB_NO";
            // 
            // Label_BK_BusinessType
            // 
            this.Label_BK_BusinessType.AutoSize = true;
            this.Label_BK_BusinessType.Location = new System.Drawing.Point(880, 34);
            this.Label_BK_BusinessType.Name = "Label_BK_BusinessType";
            this.Label_BK_BusinessType.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_BusinessType.TabIndex = 34;
            this.Label_BK_BusinessType.Tag = "BK_BusinessType";
            this.Label_BK_BusinessType.Text = "业务类型:";
            // 
            // Label_BK_OptSel
            // 
            this.Label_BK_OptSel.AutoSize = true;
            this.Label_BK_OptSel.Location = new System.Drawing.Point(1054, 34);
            this.Label_BK_OptSel.Name = "Label_BK_OptSel";
            this.Label_BK_OptSel.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_OptSel.TabIndex = 36;
            this.Label_BK_OptSel.Tag = "BK_OptSel";
            this.Label_BK_OptSel.Text = "操作类型:";
            // 
            // TextBox_BK_BillCustCode
            // 
            this.TextBox_BK_BillCustCode.Enabled = false;
            this.TextBox_BK_BillCustCode.Location = new System.Drawing.Point(77, 60);
            this.TextBox_BK_BillCustCode.Name = "TextBox_BK_BillCustCode";
            this.TextBox_BK_BillCustCode.Size = new System.Drawing.Size(70, 21);
            this.TextBox_BK_BillCustCode.TabIndex = 39;
            this.TextBox_BK_BillCustCode.Tag = "Code";
            // 
            // Label_BK_BillCustName
            // 
            this.Label_BK_BillCustName.AutoSize = true;
            this.Label_BK_BillCustName.Location = new System.Drawing.Point(17, 63);
            this.Label_BK_BillCustName.Name = "Label_BK_BillCustName";
            this.Label_BK_BillCustName.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_BillCustName.TabIndex = 40;
            this.Label_BK_BillCustName.Tag = "BK_BillCustName";
            this.Label_BK_BillCustName.Text = "结算客户:";
            // 
            // Label_BK_ACCT_COMPANY
            // 
            this.Label_BK_ACCT_COMPANY.AutoSize = true;
            this.Label_BK_ACCT_COMPANY.Location = new System.Drawing.Point(696, 63);
            this.Label_BK_ACCT_COMPANY.Name = "Label_BK_ACCT_COMPANY";
            this.Label_BK_ACCT_COMPANY.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_ACCT_COMPANY.TabIndex = 44;
            this.Label_BK_ACCT_COMPANY.Tag = "BK_ACCT_COMPANY";
            this.Label_BK_ACCT_COMPANY.Text = "结算公司:";
            // 
            // pageControls_M
            // 
            this.pageControls_M.CurrentPage = 1;
            this.pageControls_M.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_M.Location = new System.Drawing.Point(0, 323);
            this.pageControls_M.Name = "pageControls_M";
            this.pageControls_M.Remark = "";
            this.pageControls_M.RowsInPage = 100;
            this.pageControls_M.RowsTotal = 1;
            this.pageControls_M.Size = new System.Drawing.Size(1504, 26);
            this.pageControls_M.TabIndex = 2;
            this.pageControls_M.PagerChanged += new MyselfFormsControl.PageControls.ChangePagerEvent(this.pageControls_PagerChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel1.ShowCaption = true;
            this.splitContainerControl2.Panel1.Text = "货物详细信息";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl2.Panel2.ShowCaption = true;
            this.splitContainerControl2.Panel2.Text = "PackingList";
            this.splitContainerControl2.Size = new System.Drawing.Size(1504, 167);
            this.splitContainerControl2.SplitterPosition = 754;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource_TB_CustBookingDetail;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(750, 144);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bindingSource_TB_CustBookingDetail
            // 
            this.bindingSource_TB_CustBookingDetail.DataMember = "TB_CustBookingDetail";
            this.bindingSource_TB_CustBookingDetail.DataSource = this.dataSetTB_CustBookingInfo_Main;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_LINENO,
            this.col_BK_ITM_NO,
            this.col_BK_ITM_NAME,
            this.col_BK_PO_NO,
            this.col_BK_INV_NO,
            this.col_BK_ITM_QTY,
            this.col_BK_ITM_QTY_UNIT,
            this.col_BK_ITM_PRICE,
            this.col_BK_ITM_AMT,
            this.col_BK_ITM_CcyCode,
            this.col_BK_ITM_PLT,
            this.col_BK_ITM_CTN,
            this.col_BK_ITM_WT,
            this.col_BK_ITM_NT,
            this.col_BK_ITM_VOL});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_LINENO
            // 
            this.col_BK_LINENO.Caption = "行号ID";
            this.col_BK_LINENO.FieldName = "BK_LINENO";
            this.col_BK_LINENO.Name = "col_BK_LINENO";
            this.col_BK_LINENO.OptionsColumn.ReadOnly = true;
            this.col_BK_LINENO.Visible = true;
            this.col_BK_LINENO.VisibleIndex = 0;
            this.col_BK_LINENO.Width = 58;
            // 
            // col_BK_ITM_NO
            // 
            this.col_BK_ITM_NO.Caption = "料号";
            this.col_BK_ITM_NO.FieldName = "BK_ITM_NO";
            this.col_BK_ITM_NO.Name = "col_BK_ITM_NO";
            this.col_BK_ITM_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NO.Visible = true;
            this.col_BK_ITM_NO.VisibleIndex = 1;
            this.col_BK_ITM_NO.Width = 46;
            // 
            // col_BK_ITM_NAME
            // 
            this.col_BK_ITM_NAME.Caption = "货物名称";
            this.col_BK_ITM_NAME.FieldName = "BK_ITM_NAME";
            this.col_BK_ITM_NAME.Name = "col_BK_ITM_NAME";
            this.col_BK_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NAME.Visible = true;
            this.col_BK_ITM_NAME.VisibleIndex = 2;
            this.col_BK_ITM_NAME.Width = 70;
            // 
            // col_BK_PO_NO
            // 
            this.col_BK_PO_NO.Caption = "客户订单号";
            this.col_BK_PO_NO.FieldName = "BK_PO_NO";
            this.col_BK_PO_NO.Name = "col_BK_PO_NO";
            this.col_BK_PO_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_PO_NO.Visible = true;
            this.col_BK_PO_NO.VisibleIndex = 3;
            this.col_BK_PO_NO.Width = 82;
            // 
            // col_BK_INV_NO
            // 
            this.col_BK_INV_NO.Caption = "发票号";
            this.col_BK_INV_NO.FieldName = "BK_INV_NO";
            this.col_BK_INV_NO.Name = "col_BK_INV_NO";
            this.col_BK_INV_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_INV_NO.Visible = true;
            this.col_BK_INV_NO.VisibleIndex = 4;
            this.col_BK_INV_NO.Width = 58;
            // 
            // col_BK_ITM_QTY
            // 
            this.col_BK_ITM_QTY.Caption = "数量";
            this.col_BK_ITM_QTY.FieldName = "BK_ITM_QTY";
            this.col_BK_ITM_QTY.Name = "col_BK_ITM_QTY";
            this.col_BK_ITM_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_QTY.Visible = true;
            this.col_BK_ITM_QTY.VisibleIndex = 5;
            this.col_BK_ITM_QTY.Width = 46;
            // 
            // col_BK_ITM_QTY_UNIT
            // 
            this.col_BK_ITM_QTY_UNIT.Caption = "数量单位";
            this.col_BK_ITM_QTY_UNIT.FieldName = "BK_ITM_QTY_UNIT";
            this.col_BK_ITM_QTY_UNIT.Name = "col_BK_ITM_QTY_UNIT";
            this.col_BK_ITM_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_QTY_UNIT.Visible = true;
            this.col_BK_ITM_QTY_UNIT.VisibleIndex = 6;
            this.col_BK_ITM_QTY_UNIT.Width = 70;
            // 
            // col_BK_ITM_PRICE
            // 
            this.col_BK_ITM_PRICE.Caption = "单价";
            this.col_BK_ITM_PRICE.FieldName = "BK_ITM_PRICE";
            this.col_BK_ITM_PRICE.Name = "col_BK_ITM_PRICE";
            this.col_BK_ITM_PRICE.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_PRICE.Visible = true;
            this.col_BK_ITM_PRICE.VisibleIndex = 7;
            this.col_BK_ITM_PRICE.Width = 46;
            // 
            // col_BK_ITM_AMT
            // 
            this.col_BK_ITM_AMT.Caption = "金额";
            this.col_BK_ITM_AMT.FieldName = "BK_ITM_AMT";
            this.col_BK_ITM_AMT.Name = "col_BK_ITM_AMT";
            this.col_BK_ITM_AMT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_AMT.Visible = true;
            this.col_BK_ITM_AMT.VisibleIndex = 8;
            this.col_BK_ITM_AMT.Width = 46;
            // 
            // col_BK_ITM_CcyCode
            // 
            this.col_BK_ITM_CcyCode.Caption = "币种";
            this.col_BK_ITM_CcyCode.FieldName = "BK_ITM_CcyCode";
            this.col_BK_ITM_CcyCode.Name = "col_BK_ITM_CcyCode";
            this.col_BK_ITM_CcyCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_CcyCode.Visible = true;
            this.col_BK_ITM_CcyCode.VisibleIndex = 9;
            this.col_BK_ITM_CcyCode.Width = 46;
            // 
            // col_BK_ITM_PLT
            // 
            this.col_BK_ITM_PLT.Caption = "板数";
            this.col_BK_ITM_PLT.FieldName = "BK_ITM_PLT";
            this.col_BK_ITM_PLT.Name = "col_BK_ITM_PLT";
            this.col_BK_ITM_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_PLT.Visible = true;
            this.col_BK_ITM_PLT.VisibleIndex = 10;
            this.col_BK_ITM_PLT.Width = 46;
            // 
            // col_BK_ITM_CTN
            // 
            this.col_BK_ITM_CTN.Caption = "箱数";
            this.col_BK_ITM_CTN.FieldName = "BK_ITM_CTN";
            this.col_BK_ITM_CTN.Name = "col_BK_ITM_CTN";
            this.col_BK_ITM_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_CTN.Visible = true;
            this.col_BK_ITM_CTN.VisibleIndex = 11;
            this.col_BK_ITM_CTN.Width = 46;
            // 
            // col_BK_ITM_WT
            // 
            this.col_BK_ITM_WT.Caption = "毛重";
            this.col_BK_ITM_WT.FieldName = "BK_ITM_WT";
            this.col_BK_ITM_WT.Name = "col_BK_ITM_WT";
            this.col_BK_ITM_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_WT.Visible = true;
            this.col_BK_ITM_WT.VisibleIndex = 12;
            this.col_BK_ITM_WT.Width = 46;
            // 
            // col_BK_ITM_NT
            // 
            this.col_BK_ITM_NT.Caption = "净重";
            this.col_BK_ITM_NT.FieldName = "BK_ITM_NT";
            this.col_BK_ITM_NT.Name = "col_BK_ITM_NT";
            this.col_BK_ITM_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NT.Visible = true;
            this.col_BK_ITM_NT.VisibleIndex = 13;
            this.col_BK_ITM_NT.Width = 46;
            // 
            // col_BK_ITM_VOL
            // 
            this.col_BK_ITM_VOL.Caption = "体积";
            this.col_BK_ITM_VOL.FieldName = "BK_ITM_VOL";
            this.col_BK_ITM_VOL.Name = "col_BK_ITM_VOL";
            this.col_BK_ITM_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_VOL.Visible = true;
            this.col_BK_ITM_VOL.VisibleIndex = 14;
            this.col_BK_ITM_VOL.Width = 46;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource_TB_CustBookingPacking;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(740, 144);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource_TB_CustBookingPacking
            // 
            this.bindingSource_TB_CustBookingPacking.DataMember = "TB_CustBookingPacking";
            this.bindingSource_TB_CustBookingPacking.DataSource = this.dataSetTB_CustBookingInfo_Main;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_Line,
            this.col_BK_PK_TYPE,
            this.col_BK_PLT_NO,
            this.col_BK_PK_LH,
            this.col_BK_PK_WH,
            this.col_BK_PK_HH,
            this.col_BK_PK_QTY,
            this.col_BK_PK_VOL});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_Line
            // 
            this.col_BK_Line.Caption = "行号";
            this.col_BK_Line.FieldName = "BK_Line";
            this.col_BK_Line.Name = "col_BK_Line";
            this.col_BK_Line.OptionsColumn.ReadOnly = true;
            this.col_BK_Line.Visible = true;
            this.col_BK_Line.VisibleIndex = 0;
            this.col_BK_Line.Width = 46;
            // 
            // col_BK_PK_TYPE
            // 
            this.col_BK_PK_TYPE.Caption = "包装类型";
            this.col_BK_PK_TYPE.FieldName = "BK_PK_TYPE";
            this.col_BK_PK_TYPE.Name = "col_BK_PK_TYPE";
            this.col_BK_PK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_TYPE.Visible = true;
            this.col_BK_PK_TYPE.VisibleIndex = 1;
            this.col_BK_PK_TYPE.Width = 70;
            // 
            // col_BK_PLT_NO
            // 
            this.col_BK_PLT_NO.Caption = "板号ID";
            this.col_BK_PLT_NO.FieldName = "BK_PLT_NO";
            this.col_BK_PLT_NO.Name = "col_BK_PLT_NO";
            this.col_BK_PLT_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_PLT_NO.Visible = true;
            this.col_BK_PLT_NO.VisibleIndex = 2;
            this.col_BK_PLT_NO.Width = 58;
            // 
            // col_BK_PK_LH
            // 
            this.col_BK_PK_LH.Caption = "货长";
            this.col_BK_PK_LH.FieldName = "BK_PK_LH";
            this.col_BK_PK_LH.Name = "col_BK_PK_LH";
            this.col_BK_PK_LH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_LH.Visible = true;
            this.col_BK_PK_LH.VisibleIndex = 3;
            this.col_BK_PK_LH.Width = 46;
            // 
            // col_BK_PK_WH
            // 
            this.col_BK_PK_WH.Caption = "货宽";
            this.col_BK_PK_WH.FieldName = "BK_PK_WH";
            this.col_BK_PK_WH.Name = "col_BK_PK_WH";
            this.col_BK_PK_WH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_WH.Visible = true;
            this.col_BK_PK_WH.VisibleIndex = 4;
            this.col_BK_PK_WH.Width = 46;
            // 
            // col_BK_PK_HH
            // 
            this.col_BK_PK_HH.Caption = "货高";
            this.col_BK_PK_HH.FieldName = "BK_PK_HH";
            this.col_BK_PK_HH.Name = "col_BK_PK_HH";
            this.col_BK_PK_HH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_HH.Visible = true;
            this.col_BK_PK_HH.VisibleIndex = 5;
            this.col_BK_PK_HH.Width = 46;
            // 
            // col_BK_PK_QTY
            // 
            this.col_BK_PK_QTY.Caption = "数量";
            this.col_BK_PK_QTY.FieldName = "BK_PK_QTY";
            this.col_BK_PK_QTY.Name = "col_BK_PK_QTY";
            this.col_BK_PK_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_QTY.Visible = true;
            this.col_BK_PK_QTY.VisibleIndex = 6;
            this.col_BK_PK_QTY.Width = 46;
            // 
            // col_BK_PK_VOL
            // 
            this.col_BK_PK_VOL.Caption = "体积";
            this.col_BK_PK_VOL.FieldName = "BK_PK_VOL";
            this.col_BK_PK_VOL.Name = "col_BK_PK_VOL";
            this.col_BK_PK_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_VOL.Visible = true;
            this.col_BK_PK_VOL.VisibleIndex = 7;
            this.col_BK_PK_VOL.Width = 46;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btns_query,
            this.btns_Edit,
            this.btns_Delete,
            this.btns_Copy,
            this.btns_transfer,
            this.btns_New,
            this.btns_saveGV});
            this.barManager1.MaxItemId = 21;
            // 
            // bar3
            // 
            this.bar3.Appearance.Options.UseImage = true;
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_query, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_New, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Edit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Delete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Copy, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_transfer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_saveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowRename = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // btns_query
            // 
            this.btns_query.Caption = "查询";
            this.btns_query.Id = 10;
            this.btns_query.ImageIndex = 1;
            this.btns_query.Name = "btns_query";
            this.btns_query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btns_New
            // 
            this.btns_New.Caption = "新增";
            this.btns_New.Id = 19;
            this.btns_New.ImageIndex = 13;
            this.btns_New.Name = "btns_New";
            this.btns_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_New_ItemClick);
            // 
            // btns_Edit
            // 
            this.btns_Edit.Caption = "修改";
            this.btns_Edit.Id = 12;
            this.btns_Edit.ImageIndex = 6;
            this.btns_Edit.Name = "btns_Edit";
            this.btns_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Edit_ItemClick);
            // 
            // btns_Delete
            // 
            this.btns_Delete.Caption = "删除";
            this.btns_Delete.Id = 13;
            this.btns_Delete.ImageIndex = 5;
            this.btns_Delete.Name = "btns_Delete";
            this.btns_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // btns_Copy
            // 
            this.btns_Copy.Caption = "复制";
            this.btns_Copy.Id = 14;
            this.btns_Copy.ImageIndex = 11;
            this.btns_Copy.Name = "btns_Copy";
            this.btns_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Copy_ItemClick);
            // 
            // btns_transfer
            // 
            this.btns_transfer.Caption = "转运单";
            this.btns_transfer.Id = 15;
            this.btns_transfer.ImageIndex = 17;
            this.btns_transfer.Name = "btns_transfer";
            this.btns_transfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_transfer_ItemClick);
            // 
            // btns_saveGV
            // 
            this.btns_saveGV.Caption = "保存网格设置";
            this.btns_saveGV.Id = 20;
            this.btns_saveGV.ImageIndex = 18;
            this.btns_saveGV.Name = "btns_saveGV";
            this.btns_saveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_saveGV_ItemClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.ico");
            this.imageList.Images.SetKeyName(1, "afind.ico");
            this.imageList.Images.SetKeyName(2, "cancel.ico");
            this.imageList.Images.SetKeyName(3, "CheckMark.ico");
            this.imageList.Images.SetKeyName(4, "close.ico");
            this.imageList.Images.SetKeyName(5, "delete.ico");
            this.imageList.Images.SetKeyName(6, "edit.ico");
            this.imageList.Images.SetKeyName(7, "exit.ICO");
            this.imageList.Images.SetKeyName(8, "export.ico");
            this.imageList.Images.SetKeyName(9, "find.ico");
            this.imageList.Images.SetKeyName(10, "help.ico");
            this.imageList.Images.SetKeyName(11, "import.ico");
            this.imageList.Images.SetKeyName(12, "Loading.gif");
            this.imageList.Images.SetKeyName(13, "new.ico");
            this.imageList.Images.SetKeyName(14, "open.ico");
            this.imageList.Images.SetKeyName(15, "print.ico");
            this.imageList.Images.SetKeyName(16, "reaccept.ico");
            this.imageList.Images.SetKeyName(17, "redo.ico");
            this.imageList.Images.SetKeyName(18, "save.ico");
            this.imageList.Images.SetKeyName(19, "redo.png");
            this.imageList.Images.SetKeyName(20, "undo.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = -1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // FrmTB_OrderInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1508, 556);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTB_OrderInfo";
            this.Text = "临时运单信息";
            this.Load += new System.EventHandler(this.FrmTB_OrderInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTB_CustBookingInfo_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BK_WB_FLAG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_ACCT_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_INSTOCK_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_OptSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BillCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingPacking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }



        #region 控件定义
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label Label_BK_Date;
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_Frm;
        private System.Windows.Forms.Label Label_BK_Date_To;
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_To;
        private System.Windows.Forms.Label Label_BK_WB_NO;
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO;
        private System.Windows.Forms.Label Label_BK_BusinessType;
        private System.Windows.Forms.Label Label_BK_OptSel;
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        private System.Windows.Forms.Label Label_BK_BillCustName;
        private System.Windows.Forms.Label Label_BK_ACCT_COMPANY;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Date;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Old_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ACCT_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RP_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_SEL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_CutDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickAllFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliAllFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Pick_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Pick_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INSTOCK_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperPerson;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperTel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickOptInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_EndCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Deli_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Deli_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneePerson;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeTel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliOptInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Insurance_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_InvNo_List;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SUM_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_VOL_XISHU;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_Value;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Value_Ccy;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Rmk;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        private Services.MODEL.OrderBill.DataSetTB_CustBookingInfo dataSetTB_CustBookingInfo_Main;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingInfo;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingDetail;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingPacking;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Line;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_LH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_WH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_HH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_VOL;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_LINENO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INV_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_VOL;

        private WebClient.ServiceFactory WebService = WebClient.ServiceFactory.getInstance();
        #endregion

        private System.Windows.Forms.Label Label_BK_INSTOCK_CODE;
        private System.Windows.Forms.Label Label_BK_InvNo_List;
        private System.Windows.Forms.TextBox TextBox_BK_InvNo_List;
        private System.Windows.Forms.Label Label_Recorder;
        private System.Windows.Forms.TextBox TextBox_Recorder;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BillCustName;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BusinessType;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_OptSel;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_ACCT_COMPANY;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_INSTOCK_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_Selected;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem btns_query;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private MyselfFormsControl.PageControls pageControls_M;
        private DevExpress.XtraBars.BarButtonItem btns_Edit;
        private DevExpress.XtraBars.BarButtonItem btns_Delete;
        private DevExpress.XtraBars.BarButtonItem btns_Copy;
        private DevExpress.XtraBars.BarButtonItem btns_transfer;
        private DevExpress.XtraBars.BarButtonItem btns_New;
        private DevExpress.XtraBars.BarButtonItem btns_saveGV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_BookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_OrdNo;
        private System.Windows.Forms.TextBox Com_ConsigneeName;
        private System.Windows.Forms.TextBox Com_ShipperName;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label Label4;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BK_WB_FLAG;
        private System.Windows.Forms.Label label2;
    }

}
