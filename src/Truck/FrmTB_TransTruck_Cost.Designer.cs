namespace Services.UI.Truck
{
    partial class FrmTB_TransTruck_Cost
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_TransTruck_Cost));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList_main = new System.Windows.Forms.ImageList(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl_Main = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.binding_Main = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Main = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWayB_FreeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWayB_FreeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWayB_FreeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWayB_Currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWayB_OptCompany_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWayb_Remk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COST_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COST_AMT_RMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colEndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.label_Total = new DevExpress.XtraEditors.LabelControl();
            this.bindingSource_TB_CustBookingInfo = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btn_AllUnSlct = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AllSlct = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Data = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Old_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_No_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OrdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ACCT_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_IsHigh = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col_BK_TOT_PackType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_VOL_XISHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Value_Ccy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_SPECList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Sales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INOUT_CARGO_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CANGDAN_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_SEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_OKFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_DateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_CutDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WB_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OPT_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignRMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Modifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Main)).BeginInit();
            this.groupControl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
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
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList_main;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Save,
            this.btn_Cancel,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Id = 0;
            this.btn_Save.ImageIndex = 7;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Caption = "取消";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 12;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // imageList_main
            // 
            this.imageList_main.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_main.ImageStream")));
            this.imageList_main.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_main.Images.SetKeyName(0, "back.png");
            this.imageList_main.Images.SetKeyName(1, "blank.gif");
            this.imageList_main.Images.SetKeyName(2, "cancel.png");
            this.imageList_main.Images.SetKeyName(3, "cut.png");
            this.imageList_main.Images.SetKeyName(4, "edit_add.png");
            this.imageList_main.Images.SetKeyName(5, "edit_remove.png");
            this.imageList_main.Images.SetKeyName(6, "Excel.png");
            this.imageList_main.Images.SetKeyName(7, "filesave.png");
            this.imageList_main.Images.SetKeyName(8, "help.png");
            this.imageList_main.Images.SetKeyName(9, "mini_add.png");
            this.imageList_main.Images.SetKeyName(10, "mini_edit.png");
            this.imageList_main.Images.SetKeyName(11, "mini_refresh.png");
            this.imageList_main.Images.SetKeyName(12, "no.png");
            this.imageList_main.Images.SetKeyName(13, "ok.png");
            this.imageList_main.Images.SetKeyName(14, "pencil.png");
            this.imageList_main.Images.SetKeyName(15, "print.png");
            this.imageList_main.Images.SetKeyName(16, "redo.png");
            this.imageList_main.Images.SetKeyName(17, "reload.png");
            this.imageList_main.Images.SetKeyName(18, "search.png");
            this.imageList_main.Images.SetKeyName(19, "sum.png");
            this.imageList_main.Images.SetKeyName(20, "tip.png");
            this.imageList_main.Images.SetKeyName(21, "undo.png");
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // groupControl_Main
            // 
            this.groupControl_Main.Controls.Add(this.gridControl1);
            this.groupControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Main.Location = new System.Drawing.Point(0, 213);
            this.groupControl_Main.Name = "groupControl_Main";
            this.groupControl_Main.Size = new System.Drawing.Size(1010, 280);
            this.groupControl_Main.TabIndex = 4;
            this.groupControl_Main.Text = "groupControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Main;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPopupContainerEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1006, 257);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // binding_Main
            // 
            this.binding_Main.DataMember = "TB_TransTruck_Cost";
            this.binding_Main.DataSource = this.dataSet_Main;
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.DataSetName = "DataSetTB_TransTruckInfo";
            this.dataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWayB_FreeCode,
            this.colWayB_FreeName,
            this.colWayB_FreeMoney,
            this.colWayB_Currency,
            this.colWayB_OptCompany_Code,
            this.colRecorder,
            this.colWayb_Remk,
            this.COST_Rate,
            this.COST_AMT_RMB,
            this.colBeginName,
            this.colEndName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWayb_Remk, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colWayB_FreeCode
            // 
            this.colWayB_FreeCode.Caption = "项目编码";
            this.colWayB_FreeCode.FieldName = "COST_CODE";
            this.colWayB_FreeCode.Name = "colWayB_FreeCode";
            this.colWayB_FreeCode.OptionsColumn.AllowEdit = false;
            this.colWayB_FreeCode.Visible = true;
            this.colWayB_FreeCode.VisibleIndex = 0;
            this.colWayB_FreeCode.Width = 56;
            // 
            // colWayB_FreeName
            // 
            this.colWayB_FreeName.Caption = "项目名称";
            this.colWayB_FreeName.FieldName = "COST_Name";
            this.colWayB_FreeName.Name = "colWayB_FreeName";
            this.colWayB_FreeName.OptionsColumn.AllowEdit = false;
            this.colWayB_FreeName.Visible = true;
            this.colWayB_FreeName.VisibleIndex = 1;
            this.colWayB_FreeName.Width = 71;
            // 
            // colWayB_FreeMoney
            // 
            this.colWayB_FreeMoney.Caption = "费用金额";
            this.colWayB_FreeMoney.DisplayFormat.FormatString = "n2";
            this.colWayB_FreeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWayB_FreeMoney.FieldName = "COST_AMT";
            this.colWayB_FreeMoney.Name = "colWayB_FreeMoney";
            this.colWayB_FreeMoney.Visible = true;
            this.colWayB_FreeMoney.VisibleIndex = 2;
            this.colWayB_FreeMoney.Width = 65;
            // 
            // colWayB_Currency
            // 
            this.colWayB_Currency.Caption = "币制";
            this.colWayB_Currency.FieldName = "COST_CCY";
            this.colWayB_Currency.Name = "colWayB_Currency";
            this.colWayB_Currency.OptionsColumn.AllowEdit = false;
            this.colWayB_Currency.Visible = true;
            this.colWayB_Currency.VisibleIndex = 3;
            this.colWayB_Currency.Width = 46;
            // 
            // colWayB_OptCompany_Code
            // 
            this.colWayB_OptCompany_Code.Caption = "操作公司";
            this.colWayB_OptCompany_Code.FieldName = "COST_OPT_CODE";
            this.colWayB_OptCompany_Code.Name = "colWayB_OptCompany_Code";
            this.colWayB_OptCompany_Code.OptionsColumn.AllowEdit = false;
            this.colWayB_OptCompany_Code.Visible = true;
            this.colWayB_OptCompany_Code.VisibleIndex = 9;
            this.colWayB_OptCompany_Code.Width = 62;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "操作人";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.OptionsColumn.AllowEdit = false;
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 10;
            this.colRecorder.Width = 63;
            // 
            // colWayb_Remk
            // 
            this.colWayb_Remk.Caption = "备注";
            this.colWayb_Remk.FieldName = "COST_RMK";
            this.colWayb_Remk.Name = "colWayb_Remk";
            this.colWayb_Remk.Visible = true;
            this.colWayb_Remk.VisibleIndex = 8;
            this.colWayb_Remk.Width = 361;
            // 
            // COST_Rate
            // 
            this.COST_Rate.Caption = "汇率";
            this.COST_Rate.FieldName = "COST_Rate";
            this.COST_Rate.Name = "COST_Rate";
            this.COST_Rate.Visible = true;
            this.COST_Rate.VisibleIndex = 4;
            this.COST_Rate.Width = 54;
            // 
            // COST_AMT_RMB
            // 
            this.COST_AMT_RMB.Caption = "人民币金额";
            this.COST_AMT_RMB.FieldName = "COST_AMT_RMB";
            this.COST_AMT_RMB.Name = "COST_AMT_RMB";
            this.COST_AMT_RMB.Visible = true;
            this.COST_AMT_RMB.VisibleIndex = 5;
            this.COST_AMT_RMB.Width = 54;
            // 
            // colBeginName
            // 
            this.colBeginName.Caption = "起始地点";
            this.colBeginName.ColumnEdit = this.repositoryItemComboBox1;
            this.colBeginName.FieldName = "BeginName";
            this.colBeginName.Name = "colBeginName";
            this.colBeginName.Visible = true;
            this.colBeginName.VisibleIndex = 6;
            this.colBeginName.Width = 76;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.DropDownRows = 2;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colEndName
            // 
            this.colEndName.Caption = "终止地点";
            this.colEndName.ColumnEdit = this.repositoryItemComboBox1;
            this.colEndName.FieldName = "EndName";
            this.colEndName.Name = "colEndName";
            this.colEndName.Visible = true;
            this.colEndName.VisibleIndex = 7;
            this.colEndName.Width = 77;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // label_Total
            // 
            this.label_Total.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.label_Total.Appearance.Options.UseForeColor = true;
            this.label_Total.Location = new System.Drawing.Point(461, 497);
            this.label_Total.Name = "label_Total";
            this.label_Total.Size = new System.Drawing.Size(70, 14);
            this.label_Total.TabIndex = 5;
            this.label_Total.Text = "labelControl1";
            // 
            // bindingSource_TB_CustBookingInfo
            // 
            this.bindingSource_TB_CustBookingInfo.DataMember = "TB_CustBookingInfo";
            this.bindingSource_TB_CustBookingInfo.DataSource = this.dataSet_Main;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btn_AllUnSlct);
            this.groupControl2.Controls.Add(this.btn_AllSlct);
            this.groupControl2.Controls.Add(this.gridControl_Data);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1010, 187);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "运单信息                               全选表示按车录入,系统会为应收结算每一票都产生费用; 只选其中的一票表示按票录入,系统只会为应收结算产生一票的费用";
            // 
            // btn_AllUnSlct
            // 
            this.btn_AllUnSlct.Location = new System.Drawing.Point(110, 0);
            this.btn_AllUnSlct.Name = "btn_AllUnSlct";
            this.btn_AllUnSlct.Size = new System.Drawing.Size(48, 23);
            this.btn_AllUnSlct.TabIndex = 10;
            this.btn_AllUnSlct.Text = "全不选";
            this.btn_AllUnSlct.Click += new System.EventHandler(this.btn_AllUnSlct_Click);
            // 
            // btn_AllSlct
            // 
            this.btn_AllSlct.Location = new System.Drawing.Point(56, 0);
            this.btn_AllSlct.Name = "btn_AllSlct";
            this.btn_AllSlct.Size = new System.Drawing.Size(48, 23);
            this.btn_AllSlct.TabIndex = 9;
            this.btn_AllSlct.Text = "全选";
            this.btn_AllSlct.Click += new System.EventHandler(this.btn_AllSlct_Click);
            // 
            // gridControl_Data
            // 
            this.gridControl_Data.DataSource = this.bindingSource_TB_CustBookingInfo;
            this.gridControl_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Data.EmbeddedNavigator.Name = "";
            this.gridControl_Data.Location = new System.Drawing.Point(2, 21);
            this.gridControl_Data.MainView = this.gridView2;
            this.gridControl_Data.Name = "gridControl_Data";
            this.gridControl_Data.Size = new System.Drawing.Size(1006, 164);
            this.gridControl_Data.TabIndex = 1;
            this.gridControl_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_WB_NO,
            this.col_BK_TYPE,
            this.col_BK_Date,
            this.col_BK_Old_WB_NO,
            this.colBK_CHG_WB_NO,
            this.colBK_CHG_WB_No_S,
            this.col_BK_OrdNo,
            this.col_BK_BusinessType,
            this.col_BK_OptSel,
            this.col_BK_BillCustCode,
            this.col_BK_BillCustName,
            this.col_BK_PAYMENT,
            this.col_BK_ACCT_COMPANY,
            this.col_BK_PriceType,
            this.col_BK_RTCODE_F,
            this.col_BK_RTNAME_F,
            this.col_BK_RTCODE_S,
            this.col_BK_RTNAME_S,
            this.col_BK_CHGUNIT_F,
            this.col_BK_CHGQTY_F,
            this.col_BK_CHGUNIT_S,
            this.col_BK_CHGQTY_S,
            this.col_BK_IsHigh,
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
            this.col_BK_TOT_PackType,
            this.col_BK_ToT_VOL,
            this.col_BK_ToT_NT,
            this.col_BK_ToT_WT,
            this.col_BK_VOL_XISHU,
            this.col_BK_ToT_VOL_WT,
            this.col_BK_ToT_Value,
            this.col_BK_Value_Ccy,
            this.col_BK_RPT_STATUS,
            this.col_BK_RPT_TOTAL_PCS,
            this.colBK_RPT_SPECList,
            this.col_BK_RPT_TOTAL_VOL,
            this.col_BK_RPT_TOTAL_WT,
            this.gridColumn3,
            this.col_BK_Sales,
            this.col_BK_INOUT_CARGO_NO,
            this.col_BK_CANGDAN_NO,
            this.col_BK_BROKER_SEL,
            this.col_BK_BROKER_OKFlag,
            this.col_BK_BROKER_DateTime,
            this.col_BK_BROKER_Num,
            this.col_BK_BROKER_NO,
            this.col_BK_BROKER_NAME,
            this.col_BK_BROKER_CutDateTime,
            this.col_BK_Rmk,
            this.col_BK_WB_FLAG,
            this.col_BK_STATUS,
            this.col_BK_OPT_COMPANY,
            this.col_BK_SignName,
            this.col_BK_SignDesc,
            this.col_BK_SignDateTime,
            this.col_BK_SignRMK,
            this.col_BK_SignStatus,
            this.col_Recorder,
            this.col_RecordDate,
            this.col_Modifier,
            this.col_ModifyDate,
            this.colBK_RPT_TOTAL_VOL_WT,
            this.colSelected});
            this.gridView2.GridControl = this.gridControl_Data;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_WB_NO
            // 
            this.col_BK_WB_NO.Caption = "运单号码";
            this.col_BK_WB_NO.FieldName = "BK_WB_NO";
            this.col_BK_WB_NO.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_BK_WB_NO.Name = "col_BK_WB_NO";
            this.col_BK_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_NO.Visible = true;
            this.col_BK_WB_NO.VisibleIndex = 1;
            this.col_BK_WB_NO.Width = 70;
            // 
            // col_BK_TYPE
            // 
            this.col_BK_TYPE.Caption = "运单类型";
            this.col_BK_TYPE.FieldName = "BK_TYPE";
            this.col_BK_TYPE.Name = "col_BK_TYPE";
            this.col_BK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_TYPE.Visible = true;
            this.col_BK_TYPE.VisibleIndex = 2;
            this.col_BK_TYPE.Width = 70;
            // 
            // col_BK_Date
            // 
            this.col_BK_Date.Caption = "运单日期";
            this.col_BK_Date.FieldName = "BK_Date";
            this.col_BK_Date.Name = "col_BK_Date";
            this.col_BK_Date.OptionsColumn.ReadOnly = true;
            this.col_BK_Date.Visible = true;
            this.col_BK_Date.VisibleIndex = 3;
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
            // colBK_CHG_WB_NO
            // 
            this.colBK_CHG_WB_NO.Caption = "一程计费单";
            this.colBK_CHG_WB_NO.FieldName = "BK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.Name = "colBK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO.Width = 82;
            // 
            // colBK_CHG_WB_No_S
            // 
            this.colBK_CHG_WB_No_S.Caption = "二程计费单";
            this.colBK_CHG_WB_No_S.FieldName = "BK_CHG_WB_NO_S";
            this.colBK_CHG_WB_No_S.Name = "colBK_CHG_WB_No_S";
            this.colBK_CHG_WB_No_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_No_S.Width = 82;
            // 
            // col_BK_OrdNo
            // 
            this.col_BK_OrdNo.Caption = "BookingNo";
            this.col_BK_OrdNo.FieldName = "BK_OrdNo";
            this.col_BK_OrdNo.Name = "col_BK_OrdNo";
            this.col_BK_OrdNo.OptionsColumn.ReadOnly = true;
            this.col_BK_OrdNo.Width = 80;
            // 
            // col_BK_BusinessType
            // 
            this.col_BK_BusinessType.Caption = "业务类型";
            this.col_BK_BusinessType.FieldName = "BK_BusinessType";
            this.col_BK_BusinessType.Name = "col_BK_BusinessType";
            this.col_BK_BusinessType.OptionsColumn.ReadOnly = true;
            this.col_BK_BusinessType.Visible = true;
            this.col_BK_BusinessType.VisibleIndex = 4;
            this.col_BK_BusinessType.Width = 70;
            // 
            // col_BK_OptSel
            // 
            this.col_BK_OptSel.Caption = "操作类型";
            this.col_BK_OptSel.FieldName = "BK_OptSel";
            this.col_BK_OptSel.Name = "col_BK_OptSel";
            this.col_BK_OptSel.OptionsColumn.ReadOnly = true;
            this.col_BK_OptSel.Visible = true;
            this.col_BK_OptSel.VisibleIndex = 5;
            this.col_BK_OptSel.Width = 70;
            // 
            // col_BK_BillCustCode
            // 
            this.col_BK_BillCustCode.Caption = "结算客户编码";
            this.col_BK_BillCustCode.FieldName = "BK_BillCustCode";
            this.col_BK_BillCustCode.Name = "col_BK_BillCustCode";
            this.col_BK_BillCustCode.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustCode.Visible = true;
            this.col_BK_BillCustCode.VisibleIndex = 6;
            this.col_BK_BillCustCode.Width = 94;
            // 
            // col_BK_BillCustName
            // 
            this.col_BK_BillCustName.Caption = "结算客户名称";
            this.col_BK_BillCustName.FieldName = "BK_BillCustName";
            this.col_BK_BillCustName.Name = "col_BK_BillCustName";
            this.col_BK_BillCustName.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustName.Visible = true;
            this.col_BK_BillCustName.VisibleIndex = 7;
            this.col_BK_BillCustName.Width = 94;
            // 
            // col_BK_PAYMENT
            // 
            this.col_BK_PAYMENT.Caption = "付款方式";
            this.col_BK_PAYMENT.FieldName = "BK_PAYMENT";
            this.col_BK_PAYMENT.Name = "col_BK_PAYMENT";
            this.col_BK_PAYMENT.OptionsColumn.ReadOnly = true;
            this.col_BK_PAYMENT.Width = 70;
            // 
            // col_BK_ACCT_COMPANY
            // 
            this.col_BK_ACCT_COMPANY.Caption = "结算公司";
            this.col_BK_ACCT_COMPANY.FieldName = "BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.Name = "col_BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.OptionsColumn.ReadOnly = true;
            this.col_BK_ACCT_COMPANY.Width = 70;
            // 
            // col_BK_PriceType
            // 
            this.col_BK_PriceType.Caption = "报价方式";
            this.col_BK_PriceType.FieldName = "BK_PriceType";
            this.col_BK_PriceType.Name = "col_BK_PriceType";
            this.col_BK_PriceType.OptionsColumn.ReadOnly = true;
            this.col_BK_PriceType.Width = 70;
            // 
            // col_BK_RTCODE_F
            // 
            this.col_BK_RTCODE_F.Caption = "业务路线代码1";
            this.col_BK_RTCODE_F.FieldName = "BK_RTCODE_F";
            this.col_BK_RTCODE_F.Name = "col_BK_RTCODE_F";
            this.col_BK_RTCODE_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_F.Width = 101;
            // 
            // col_BK_RTNAME_F
            // 
            this.col_BK_RTNAME_F.Caption = "业务路线名称1";
            this.col_BK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.col_BK_RTNAME_F.Name = "col_BK_RTNAME_F";
            this.col_BK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_F.Visible = true;
            this.col_BK_RTNAME_F.VisibleIndex = 10;
            this.col_BK_RTNAME_F.Width = 101;
            // 
            // col_BK_RTCODE_S
            // 
            this.col_BK_RTCODE_S.Caption = "业务路线代码2";
            this.col_BK_RTCODE_S.FieldName = "BK_RTCODE_S";
            this.col_BK_RTCODE_S.Name = "col_BK_RTCODE_S";
            this.col_BK_RTCODE_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_S.Width = 101;
            // 
            // col_BK_RTNAME_S
            // 
            this.col_BK_RTNAME_S.Caption = "业务路线名称2";
            this.col_BK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.col_BK_RTNAME_S.Name = "col_BK_RTNAME_S";
            this.col_BK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_S.Width = 101;
            // 
            // col_BK_CHGUNIT_F
            // 
            this.col_BK_CHGUNIT_F.Caption = "单位1";
            this.col_BK_CHGUNIT_F.FieldName = "BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.Name = "col_BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_F.Visible = true;
            this.col_BK_CHGUNIT_F.VisibleIndex = 11;
            this.col_BK_CHGUNIT_F.Width = 53;
            // 
            // col_BK_CHGQTY_F
            // 
            this.col_BK_CHGQTY_F.Caption = "数量1";
            this.col_BK_CHGQTY_F.FieldName = "BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.Name = "col_BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_F.Visible = true;
            this.col_BK_CHGQTY_F.VisibleIndex = 12;
            this.col_BK_CHGQTY_F.Width = 53;
            // 
            // col_BK_CHGUNIT_S
            // 
            this.col_BK_CHGUNIT_S.Caption = "单位2";
            this.col_BK_CHGUNIT_S.FieldName = "BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.Name = "col_BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_S.Width = 53;
            // 
            // col_BK_CHGQTY_S
            // 
            this.col_BK_CHGQTY_S.Caption = "数量2";
            this.col_BK_CHGQTY_S.FieldName = "BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.Name = "col_BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_S.Visible = true;
            this.col_BK_CHGQTY_S.VisibleIndex = 13;
            this.col_BK_CHGQTY_S.Width = 53;
            // 
            // col_BK_IsHigh
            // 
            this.col_BK_IsHigh.Caption = "是否高速安排";
            this.col_BK_IsHigh.FieldName = "BK_IsHigh";
            this.col_BK_IsHigh.Name = "col_BK_IsHigh";
            this.col_BK_IsHigh.OptionsColumn.ReadOnly = true;
            this.col_BK_IsHigh.Width = 94;
            // 
            // col_BK_BeginCity_Name
            // 
            this.col_BK_BeginCity_Name.Caption = "始发城市";
            this.col_BK_BeginCity_Name.FieldName = "BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.Name = "col_BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_BeginCity_Name.Visible = true;
            this.col_BK_BeginCity_Name.VisibleIndex = 14;
            this.col_BK_BeginCity_Name.Width = 70;
            // 
            // col_BK_PickAllFlag
            // 
            this.col_BK_PickAllFlag.Caption = "含提ALL标识";
            this.col_BK_PickAllFlag.FieldName = "BK_PickAllFlag";
            this.col_BK_PickAllFlag.Name = "col_BK_PickAllFlag";
            this.col_BK_PickAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAllFlag.Width = 90;
            // 
            // col_BK_DeliAllFlag
            // 
            this.col_BK_DeliAllFlag.Caption = "含派ALL标识";
            this.col_BK_DeliAllFlag.FieldName = "BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.Name = "col_BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAllFlag.Width = 90;
            // 
            // col_BK_Pick_Flag
            // 
            this.col_BK_Pick_Flag.Caption = "安排上门提货";
            this.col_BK_Pick_Flag.FieldName = "BK_Pick_Flag";
            this.col_BK_Pick_Flag.Name = "col_BK_Pick_Flag";
            this.col_BK_Pick_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Flag.Width = 94;
            // 
            // col_BK_Pick_Cust_Flag
            // 
            this.col_BK_Pick_Cust_Flag.Caption = "客户自送入仓";
            this.col_BK_Pick_Cust_Flag.FieldName = "BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.Name = "col_BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Cust_Flag.Width = 94;
            // 
            // col_BK_INSTOCK_CODE
            // 
            this.col_BK_INSTOCK_CODE.Caption = "始发接货仓库";
            this.col_BK_INSTOCK_CODE.FieldName = "BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.Name = "col_BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.OptionsColumn.ReadOnly = true;
            this.col_BK_INSTOCK_CODE.Visible = true;
            this.col_BK_INSTOCK_CODE.VisibleIndex = 15;
            this.col_BK_INSTOCK_CODE.Width = 94;
            // 
            // col_BK_PickDateTime
            // 
            this.col_BK_PickDateTime.Caption = "要求发货时间";
            this.col_BK_PickDateTime.DisplayFormat.FormatString = "t";
            this.col_BK_PickDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BK_PickDateTime.FieldName = "BK_PickDateTime";
            this.col_BK_PickDateTime.Name = "col_BK_PickDateTime";
            this.col_BK_PickDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_PickDateTime.Width = 94;
            // 
            // col_BK_ShipperCode
            // 
            this.col_BK_ShipperCode.Caption = "发货客户代码";
            this.col_BK_ShipperCode.FieldName = "BK_ShipperCode";
            this.col_BK_ShipperCode.Name = "col_BK_ShipperCode";
            this.col_BK_ShipperCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperCode.Width = 94;
            // 
            // col_BK_ShipperName
            // 
            this.col_BK_ShipperName.Caption = "发货客户名称";
            this.col_BK_ShipperName.FieldName = "BK_ShipperName";
            this.col_BK_ShipperName.Name = "col_BK_ShipperName";
            this.col_BK_ShipperName.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperName.Visible = true;
            this.col_BK_ShipperName.VisibleIndex = 9;
            this.col_BK_ShipperName.Width = 94;
            // 
            // col_BK_ShipperPerson
            // 
            this.col_BK_ShipperPerson.Caption = "发货联系人";
            this.col_BK_ShipperPerson.FieldName = "BK_ShipperPerson";
            this.col_BK_ShipperPerson.Name = "col_BK_ShipperPerson";
            this.col_BK_ShipperPerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperPerson.Width = 82;
            // 
            // col_BK_ShipperTel
            // 
            this.col_BK_ShipperTel.Caption = "发货联系人电话";
            this.col_BK_ShipperTel.FieldName = "BK_ShipperTel";
            this.col_BK_ShipperTel.Name = "col_BK_ShipperTel";
            this.col_BK_ShipperTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperTel.Width = 106;
            // 
            // col_BK_PickAddrInfo
            // 
            this.col_BK_PickAddrInfo.Caption = "提货地址信息";
            this.col_BK_PickAddrInfo.FieldName = "BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.Name = "col_BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAddrInfo.Width = 94;
            // 
            // col_BK_PickOptInfo
            // 
            this.col_BK_PickOptInfo.Caption = "提货操作要求";
            this.col_BK_PickOptInfo.FieldName = "BK_PickOptInfo";
            this.col_BK_PickOptInfo.Name = "col_BK_PickOptInfo";
            this.col_BK_PickOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickOptInfo.Width = 94;
            // 
            // col_BK_EndCity_Name
            // 
            this.col_BK_EndCity_Name.Caption = "到达城市";
            this.col_BK_EndCity_Name.FieldName = "BK_EndCity_Name";
            this.col_BK_EndCity_Name.Name = "col_BK_EndCity_Name";
            this.col_BK_EndCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_EndCity_Name.Visible = true;
            this.col_BK_EndCity_Name.VisibleIndex = 16;
            this.col_BK_EndCity_Name.Width = 70;
            // 
            // col_BK_ConsigneeCode
            // 
            this.col_BK_ConsigneeCode.Caption = "收货户编码";
            this.col_BK_ConsigneeCode.FieldName = "BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.Name = "col_BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeCode.Width = 82;
            // 
            // col_BK_ConsigneeName
            // 
            this.col_BK_ConsigneeName.Caption = "收货客户名称";
            this.col_BK_ConsigneeName.FieldName = "BK_ConsigneeName";
            this.col_BK_ConsigneeName.Name = "col_BK_ConsigneeName";
            this.col_BK_ConsigneeName.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeName.Visible = true;
            this.col_BK_ConsigneeName.VisibleIndex = 8;
            this.col_BK_ConsigneeName.Width = 94;
            // 
            // col_BK_Deli_Flag
            // 
            this.col_BK_Deli_Flag.Caption = "安排送货上门";
            this.col_BK_Deli_Flag.FieldName = "BK_Deli_Flag";
            this.col_BK_Deli_Flag.Name = "col_BK_Deli_Flag";
            this.col_BK_Deli_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Flag.Width = 94;
            // 
            // col_BK_Deli_Cust_Flag
            // 
            this.col_BK_Deli_Cust_Flag.Caption = "客户自提";
            this.col_BK_Deli_Cust_Flag.FieldName = "BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.Name = "col_BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Cust_Flag.Width = 70;
            // 
            // col_BK_DeliDateTime
            // 
            this.col_BK_DeliDateTime.Caption = "要求交货时间";
            this.col_BK_DeliDateTime.DisplayFormat.FormatString = "t";
            this.col_BK_DeliDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BK_DeliDateTime.FieldName = "BK_DeliDateTime";
            this.col_BK_DeliDateTime.Name = "col_BK_DeliDateTime";
            this.col_BK_DeliDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliDateTime.Width = 94;
            // 
            // col_BK_ConsigneePerson
            // 
            this.col_BK_ConsigneePerson.Caption = "收货联系人";
            this.col_BK_ConsigneePerson.FieldName = "BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.Name = "col_BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneePerson.Width = 82;
            // 
            // col_BK_ConsigneeTel
            // 
            this.col_BK_ConsigneeTel.Caption = "收货联系人电话";
            this.col_BK_ConsigneeTel.FieldName = "BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.Name = "col_BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeTel.Width = 106;
            // 
            // col_BK_DeliAddrInfo
            // 
            this.col_BK_DeliAddrInfo.Caption = "收货地址信息";
            this.col_BK_DeliAddrInfo.FieldName = "BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.Name = "col_BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAddrInfo.Width = 94;
            // 
            // col_BK_DeliOptInfo
            // 
            this.col_BK_DeliOptInfo.Caption = "收货操作要求";
            this.col_BK_DeliOptInfo.FieldName = "BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.Name = "col_BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliOptInfo.Width = 94;
            // 
            // col_BK_Insurance_Flag
            // 
            this.col_BK_Insurance_Flag.Caption = "购买货物保险";
            this.col_BK_Insurance_Flag.FieldName = "BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.Name = "col_BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Insurance_Flag.Width = 94;
            // 
            // col_BK_InvNo_List
            // 
            this.col_BK_InvNo_List.Caption = "发票号码";
            this.col_BK_InvNo_List.FieldName = "BK_InvNo_List";
            this.col_BK_InvNo_List.Name = "col_BK_InvNo_List";
            this.col_BK_InvNo_List.OptionsColumn.ReadOnly = true;
            this.col_BK_InvNo_List.Visible = true;
            this.col_BK_InvNo_List.VisibleIndex = 17;
            this.col_BK_InvNo_List.Width = 70;
            // 
            // col_BK_SUM_ITM_NAME
            // 
            this.col_BK_SUM_ITM_NAME.Caption = "货物名称";
            this.col_BK_SUM_ITM_NAME.FieldName = "BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.Name = "col_BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_SUM_ITM_NAME.Visible = true;
            this.col_BK_SUM_ITM_NAME.VisibleIndex = 18;
            this.col_BK_SUM_ITM_NAME.Width = 70;
            // 
            // col_BK_TOT_PCS
            // 
            this.col_BK_TOT_PCS.Caption = "总件数";
            this.col_BK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.col_BK_TOT_PCS.Name = "col_BK_TOT_PCS";
            this.col_BK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PCS.Visible = true;
            this.col_BK_TOT_PCS.VisibleIndex = 19;
            this.col_BK_TOT_PCS.Width = 58;
            // 
            // col_BK_TOT_PLT
            // 
            this.col_BK_TOT_PLT.Caption = "总板数";
            this.col_BK_TOT_PLT.FieldName = "BK_TOT_PLT";
            this.col_BK_TOT_PLT.Name = "col_BK_TOT_PLT";
            this.col_BK_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PLT.Visible = true;
            this.col_BK_TOT_PLT.VisibleIndex = 20;
            this.col_BK_TOT_PLT.Width = 58;
            // 
            // col_BK_TOT_CTN
            // 
            this.col_BK_TOT_CTN.Caption = "总箱数";
            this.col_BK_TOT_CTN.FieldName = "BK_TOT_CTN";
            this.col_BK_TOT_CTN.Name = "col_BK_TOT_CTN";
            this.col_BK_TOT_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_CTN.Width = 58;
            // 
            // col_BK_TOT_QTY
            // 
            this.col_BK_TOT_QTY.Caption = "总数量";
            this.col_BK_TOT_QTY.FieldName = "BK_TOT_QTY";
            this.col_BK_TOT_QTY.Name = "col_BK_TOT_QTY";
            this.col_BK_TOT_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY.Width = 58;
            // 
            // col_BK_TOT_QTY_UNIT
            // 
            this.col_BK_TOT_QTY_UNIT.Caption = "总数量单位";
            this.col_BK_TOT_QTY_UNIT.FieldName = "BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.Name = "col_BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY_UNIT.Width = 82;
            // 
            // col_BK_TOT_PackType
            // 
            this.col_BK_TOT_PackType.Caption = "包装种类";
            this.col_BK_TOT_PackType.FieldName = "BK_TOT_PackType";
            this.col_BK_TOT_PackType.Name = "col_BK_TOT_PackType";
            this.col_BK_TOT_PackType.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PackType.Width = 70;
            // 
            // col_BK_ToT_VOL
            // 
            this.col_BK_ToT_VOL.Caption = "总体积";
            this.col_BK_ToT_VOL.FieldName = "BK_ToT_VOL";
            this.col_BK_ToT_VOL.Name = "col_BK_ToT_VOL";
            this.col_BK_ToT_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL.Visible = true;
            this.col_BK_ToT_VOL.VisibleIndex = 21;
            this.col_BK_ToT_VOL.Width = 58;
            // 
            // col_BK_ToT_NT
            // 
            this.col_BK_ToT_NT.Caption = "总净重";
            this.col_BK_ToT_NT.FieldName = "BK_ToT_NT";
            this.col_BK_ToT_NT.Name = "col_BK_ToT_NT";
            this.col_BK_ToT_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_NT.Width = 58;
            // 
            // col_BK_ToT_WT
            // 
            this.col_BK_ToT_WT.Caption = "总毛重";
            this.col_BK_ToT_WT.FieldName = "BK_ToT_WT";
            this.col_BK_ToT_WT.Name = "col_BK_ToT_WT";
            this.col_BK_ToT_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_WT.Visible = true;
            this.col_BK_ToT_WT.VisibleIndex = 22;
            this.col_BK_ToT_WT.Width = 58;
            // 
            // col_BK_VOL_XISHU
            // 
            this.col_BK_VOL_XISHU.Caption = "材积系数";
            this.col_BK_VOL_XISHU.FieldName = "BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.Name = "col_BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.OptionsColumn.ReadOnly = true;
            this.col_BK_VOL_XISHU.Width = 70;
            // 
            // col_BK_ToT_VOL_WT
            // 
            this.col_BK_ToT_VOL_WT.Caption = "总材重";
            this.col_BK_ToT_VOL_WT.FieldName = "BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.Name = "col_BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL_WT.Width = 58;
            // 
            // col_BK_ToT_Value
            // 
            this.col_BK_ToT_Value.Caption = "总货值";
            this.col_BK_ToT_Value.FieldName = "BK_ToT_Value";
            this.col_BK_ToT_Value.Name = "col_BK_ToT_Value";
            this.col_BK_ToT_Value.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_Value.Width = 58;
            // 
            // col_BK_Value_Ccy
            // 
            this.col_BK_Value_Ccy.Caption = "货值币种";
            this.col_BK_Value_Ccy.FieldName = "BK_Value_Ccy";
            this.col_BK_Value_Ccy.Name = "col_BK_Value_Ccy";
            this.col_BK_Value_Ccy.OptionsColumn.ReadOnly = true;
            this.col_BK_Value_Ccy.Width = 70;
            // 
            // col_BK_RPT_STATUS
            // 
            this.col_BK_RPT_STATUS.Caption = "收货状态";
            this.col_BK_RPT_STATUS.FieldName = "BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.Name = "col_BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_STATUS.Width = 70;
            // 
            // col_BK_RPT_TOTAL_PCS
            // 
            this.col_BK_RPT_TOTAL_PCS.Caption = "收货总件数";
            this.col_BK_RPT_TOTAL_PCS.FieldName = "BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.Name = "col_BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_PCS.Width = 82;
            // 
            // colBK_RPT_SPECList
            // 
            this.colBK_RPT_SPECList.Caption = "收货规格";
            this.colBK_RPT_SPECList.FieldName = "BK_RPT_SPECList";
            this.colBK_RPT_SPECList.Name = "colBK_RPT_SPECList";
            // 
            // col_BK_RPT_TOTAL_VOL
            // 
            this.col_BK_RPT_TOTAL_VOL.Caption = "收货总体积";
            this.col_BK_RPT_TOTAL_VOL.FieldName = "BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.Name = "col_BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_VOL.Width = 82;
            // 
            // col_BK_RPT_TOTAL_WT
            // 
            this.col_BK_RPT_TOTAL_WT.Caption = "收货总重量";
            this.col_BK_RPT_TOTAL_WT.FieldName = "BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.Name = "col_BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_WT.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "计费总重量";
            this.gridColumn3.FieldName = "BK_RPT_CHG_WT";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 92;
            // 
            // col_BK_Sales
            // 
            this.col_BK_Sales.Caption = "销售员";
            this.col_BK_Sales.FieldName = "BK_Sales";
            this.col_BK_Sales.Name = "col_BK_Sales";
            this.col_BK_Sales.OptionsColumn.ReadOnly = true;
            this.col_BK_Sales.Width = 58;
            // 
            // col_BK_INOUT_CARGO_NO
            // 
            this.col_BK_INOUT_CARGO_NO.Caption = "进/出境载单号";
            this.col_BK_INOUT_CARGO_NO.FieldName = "BK_INOUT_CARGO_NO";
            this.col_BK_INOUT_CARGO_NO.Name = "col_BK_INOUT_CARGO_NO";
            this.col_BK_INOUT_CARGO_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_INOUT_CARGO_NO.Width = 99;
            // 
            // col_BK_CANGDAN_NO
            // 
            this.col_BK_CANGDAN_NO.Caption = "仓舱号码";
            this.col_BK_CANGDAN_NO.FieldName = "BK_CANGDAN_NO";
            this.col_BK_CANGDAN_NO.Name = "col_BK_CANGDAN_NO";
            this.col_BK_CANGDAN_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_CANGDAN_NO.Width = 70;
            // 
            // col_BK_BROKER_SEL
            // 
            this.col_BK_BROKER_SEL.Caption = "香港报关选择";
            this.col_BK_BROKER_SEL.FieldName = "BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.Name = "col_BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_SEL.Width = 82;
            // 
            // col_BK_BROKER_OKFlag
            // 
            this.col_BK_BROKER_OKFlag.Caption = "报关完成标记(Y/N)";
            this.col_BK_BROKER_OKFlag.FieldName = "BK_BROKER_OKFlag";
            this.col_BK_BROKER_OKFlag.Name = "col_BK_BROKER_OKFlag";
            this.col_BK_BROKER_OKFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_OKFlag.Width = 125;
            // 
            // col_BK_BROKER_DateTime
            // 
            this.col_BK_BROKER_DateTime.Caption = "报关完成时间";
            this.col_BK_BROKER_DateTime.FieldName = "BK_BROKER_DateTime";
            this.col_BK_BROKER_DateTime.Name = "col_BK_BROKER_DateTime";
            this.col_BK_BROKER_DateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_DateTime.Width = 94;
            // 
            // col_BK_BROKER_Num
            // 
            this.col_BK_BROKER_Num.Caption = "报关票数";
            this.col_BK_BROKER_Num.FieldName = "BK_BROKER_Num";
            this.col_BK_BROKER_Num.Name = "col_BK_BROKER_Num";
            this.col_BK_BROKER_Num.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_Num.Width = 70;
            // 
            // col_BK_BROKER_NO
            // 
            this.col_BK_BROKER_NO.Caption = "报关单号";
            this.col_BK_BROKER_NO.FieldName = "BK_BROKER_NO";
            this.col_BK_BROKER_NO.Name = "col_BK_BROKER_NO";
            this.col_BK_BROKER_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_NO.Width = 70;
            // 
            // col_BK_BROKER_NAME
            // 
            this.col_BK_BROKER_NAME.Caption = "报关行名称";
            this.col_BK_BROKER_NAME.FieldName = "BK_BROKER_NAME";
            this.col_BK_BROKER_NAME.Name = "col_BK_BROKER_NAME";
            this.col_BK_BROKER_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_NAME.Width = 82;
            // 
            // col_BK_BROKER_CutDateTime
            // 
            this.col_BK_BROKER_CutDateTime.Caption = "报关截单时间";
            this.col_BK_BROKER_CutDateTime.FieldName = "BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.Name = "col_BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_CutDateTime.Width = 94;
            // 
            // col_BK_Rmk
            // 
            this.col_BK_Rmk.Caption = "备注";
            this.col_BK_Rmk.FieldName = "BK_Rmk";
            this.col_BK_Rmk.Name = "col_BK_Rmk";
            this.col_BK_Rmk.OptionsColumn.ReadOnly = true;
            this.col_BK_Rmk.Width = 46;
            // 
            // col_BK_WB_FLAG
            // 
            this.col_BK_WB_FLAG.Caption = "运单标识";
            this.col_BK_WB_FLAG.FieldName = "BK_WB_FLAG";
            this.col_BK_WB_FLAG.Name = "col_BK_WB_FLAG";
            this.col_BK_WB_FLAG.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_FLAG.Width = 70;
            // 
            // col_BK_STATUS
            // 
            this.col_BK_STATUS.Caption = "运单状态";
            this.col_BK_STATUS.FieldName = "BK_STATUS";
            this.col_BK_STATUS.Name = "col_BK_STATUS";
            this.col_BK_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_STATUS.Width = 70;
            // 
            // col_BK_OPT_COMPANY
            // 
            this.col_BK_OPT_COMPANY.Caption = "操作公司";
            this.col_BK_OPT_COMPANY.FieldName = "BK_OPT_COMPANY";
            this.col_BK_OPT_COMPANY.Name = "col_BK_OPT_COMPANY";
            this.col_BK_OPT_COMPANY.OptionsColumn.ReadOnly = true;
            this.col_BK_OPT_COMPANY.Width = 70;
            // 
            // col_BK_SignName
            // 
            this.col_BK_SignName.Caption = "签收人";
            this.col_BK_SignName.FieldName = "BK_SignName";
            this.col_BK_SignName.Name = "col_BK_SignName";
            this.col_BK_SignName.OptionsColumn.ReadOnly = true;
            this.col_BK_SignName.Width = 58;
            // 
            // col_BK_SignDesc
            // 
            this.col_BK_SignDesc.Caption = "签收状态";
            this.col_BK_SignDesc.FieldName = "BK_SignDesc";
            this.col_BK_SignDesc.Name = "col_BK_SignDesc";
            this.col_BK_SignDesc.OptionsColumn.ReadOnly = true;
            this.col_BK_SignDesc.Width = 70;
            // 
            // col_BK_SignDateTime
            // 
            this.col_BK_SignDateTime.Caption = "签收时间";
            this.col_BK_SignDateTime.FieldName = "BK_SignDateTime";
            this.col_BK_SignDateTime.Name = "col_BK_SignDateTime";
            this.col_BK_SignDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_SignDateTime.Visible = true;
            this.col_BK_SignDateTime.VisibleIndex = 23;
            this.col_BK_SignDateTime.Width = 70;
            // 
            // col_BK_SignRMK
            // 
            this.col_BK_SignRMK.Caption = "签收备注";
            this.col_BK_SignRMK.FieldName = "BK_SignRMK";
            this.col_BK_SignRMK.Name = "col_BK_SignRMK";
            this.col_BK_SignRMK.OptionsColumn.ReadOnly = true;
            this.col_BK_SignRMK.Width = 70;
            // 
            // col_BK_SignStatus
            // 
            this.col_BK_SignStatus.Caption = "签收状态";
            this.col_BK_SignStatus.FieldName = "BK_SignStatus";
            this.col_BK_SignStatus.Name = "col_BK_SignStatus";
            this.col_BK_SignStatus.OptionsColumn.ReadOnly = true;
            this.col_BK_SignStatus.Width = 70;
            // 
            // col_Recorder
            // 
            this.col_Recorder.Caption = "录入人";
            this.col_Recorder.FieldName = "Recorder";
            this.col_Recorder.Name = "col_Recorder";
            this.col_Recorder.OptionsColumn.ReadOnly = true;
            this.col_Recorder.Visible = true;
            this.col_Recorder.VisibleIndex = 24;
            this.col_Recorder.Width = 58;
            // 
            // col_RecordDate
            // 
            this.col_RecordDate.Caption = "录入时间";
            this.col_RecordDate.FieldName = "RecordDate";
            this.col_RecordDate.Name = "col_RecordDate";
            this.col_RecordDate.OptionsColumn.ReadOnly = true;
            this.col_RecordDate.Visible = true;
            this.col_RecordDate.VisibleIndex = 25;
            this.col_RecordDate.Width = 70;
            // 
            // col_Modifier
            // 
            this.col_Modifier.Caption = "修改人";
            this.col_Modifier.FieldName = "Modifier";
            this.col_Modifier.Name = "col_Modifier";
            this.col_Modifier.OptionsColumn.ReadOnly = true;
            this.col_Modifier.Width = 58;
            // 
            // col_ModifyDate
            // 
            this.col_ModifyDate.Caption = "修改时间";
            this.col_ModifyDate.FieldName = "ModifyDate";
            this.col_ModifyDate.Name = "col_ModifyDate";
            this.col_ModifyDate.OptionsColumn.ReadOnly = true;
            this.col_ModifyDate.Width = 70;
            // 
            // colBK_RPT_TOTAL_VOL_WT
            // 
            this.colBK_RPT_TOTAL_VOL_WT.Caption = "收货总材重";
            this.colBK_RPT_TOTAL_VOL_WT.FieldName = "BK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Name = "colBK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Width = 82;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 47;
            // 
            // FrmTB_TransTruck_Cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 515);
            this.Controls.Add(this.label_Total);
            this.Controls.Add(this.groupControl_Main);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTB_TransTruck_Cost";
            this.Text = "FrmTB_TransTruck_Cost";
            this.Load += new System.EventHandler(this.FrmTB_TransTruck_Cost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Main)).EndInit();
            this.groupControl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        protected System.Windows.Forms.ImageList imageList_main;
        private DevExpress.XtraEditors.GroupControl groupControl_Main;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWayB_FreeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colWayB_FreeName;
        private DevExpress.XtraGrid.Columns.GridColumn colWayB_FreeMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colWayB_Currency;
        private DevExpress.XtraGrid.Columns.GridColumn colWayB_OptCompany_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;
        private DevExpress.XtraGrid.Columns.GridColumn colWayb_Remk;
        private DevExpress.XtraGrid.Columns.GridColumn COST_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn COST_AMT_RMB;
        private Services.MODEL.Truck.DataSetTB_TransTruckInfo dataSet_Main;
        private System.Windows.Forms.BindingSource binding_Main;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.LabelControl label_Total;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingInfo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Date;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Old_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_No_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OrdNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ACCT_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_IsHigh;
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
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PackType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_VOL_XISHU;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_Value;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Value_Ccy;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_SPECList;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INOUT_CARGO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CANGDAN_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_SEL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_OKFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_DateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_Num;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_CutDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Rmk;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OPT_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignDesc;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignRMK;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.SimpleButton btn_AllUnSlct;
        private DevExpress.XtraEditors.SimpleButton btn_AllSlct;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
    }
}
