namespace Services.UI.OrderBill
{
    partial class FrmTB_CustBookingInfo_Detail_DP
    {
        private void InitializeComponentPart4()
        {
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 156);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(434, 236);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // binding_pl
            // 
            this.binding_pl.DataMember = "TB_CustBookingPacking";
            this.binding_pl.DataSource = this.dataSetTB_Main;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_Line,
            this.col_BK_PK_TYPE,
            this.col_BK_PK_LH,
            this.col_BK_PK_WH,
            this.col_BK_PK_HH,
            this.col_BK_PK_QTY,
            this.col_BK_PK_VOL});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_Line
            // 
            this.col_BK_Line.Caption = "行号";
            this.col_BK_Line.FieldName = "BK_Line";
            this.col_BK_Line.Name = "col_BK_Line";
            this.col_BK_Line.OptionsColumn.AllowEdit = false;
            this.col_BK_Line.OptionsColumn.ReadOnly = true;
            this.col_BK_Line.Visible = true;
            this.col_BK_Line.VisibleIndex = 0;
            this.col_BK_Line.Width = 46;
            // 
            // col_BK_PK_TYPE
            // 
            this.col_BK_PK_TYPE.Caption = "包装类型";
            this.col_BK_PK_TYPE.ColumnEdit = this.repositoryItemComboBox1;
            this.col_BK_PK_TYPE.FieldName = "BK_PK_TYPE";
            this.col_BK_PK_TYPE.Name = "col_BK_PK_TYPE";
            this.col_BK_PK_TYPE.Visible = true;
            this.col_BK_PK_TYPE.VisibleIndex = 1;
            this.col_BK_PK_TYPE.Width = 70;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "板",
            "箱"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // col_BK_PK_LH
            // 
            this.col_BK_PK_LH.Caption = "货长";
            this.col_BK_PK_LH.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_BK_PK_LH.FieldName = "BK_PK_LH";
            this.col_BK_PK_LH.Name = "col_BK_PK_LH";
            this.col_BK_PK_LH.Visible = true;
            this.col_BK_PK_LH.VisibleIndex = 2;
            this.col_BK_PK_LH.Width = 46;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // col_BK_PK_WH
            // 
            this.col_BK_PK_WH.Caption = "货宽";
            this.col_BK_PK_WH.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_BK_PK_WH.FieldName = "BK_PK_WH";
            this.col_BK_PK_WH.Name = "col_BK_PK_WH";
            this.col_BK_PK_WH.Visible = true;
            this.col_BK_PK_WH.VisibleIndex = 3;
            this.col_BK_PK_WH.Width = 46;
            // 
            // col_BK_PK_HH
            // 
            this.col_BK_PK_HH.Caption = "货高";
            this.col_BK_PK_HH.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_BK_PK_HH.FieldName = "BK_PK_HH";
            this.col_BK_PK_HH.Name = "col_BK_PK_HH";
            this.col_BK_PK_HH.Visible = true;
            this.col_BK_PK_HH.VisibleIndex = 4;
            this.col_BK_PK_HH.Width = 46;
            // 
            // col_BK_PK_QTY
            // 
            this.col_BK_PK_QTY.Caption = "数量";
            this.col_BK_PK_QTY.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_BK_PK_QTY.FieldName = "BK_PK_QTY";
            this.col_BK_PK_QTY.Name = "col_BK_PK_QTY";
            this.col_BK_PK_QTY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_PK_QTY.Visible = true;
            this.col_BK_PK_QTY.VisibleIndex = 5;
            this.col_BK_PK_QTY.Width = 46;
            // 
            // col_BK_PK_VOL
            // 
            this.col_BK_PK_VOL.Caption = "体积(CBM)";
            this.col_BK_PK_VOL.FieldName = "BK_PK_VOL";
            this.col_BK_PK_VOL.Name = "col_BK_PK_VOL";
            this.col_BK_PK_VOL.OptionsColumn.AllowEdit = false;
            this.col_BK_PK_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_VOL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_PK_VOL.Visible = true;
            this.col_BK_PK_VOL.VisibleIndex = 6;
            this.col_BK_PK_VOL.Width = 79;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.label61);
            this.panelControl6.Controls.Add(this.label38);
            this.panelControl6.Controls.Add(this.btn_Delete);
            this.panelControl6.Controls.Add(this.btn_Add);
            this.panelControl6.Controls.Add(this.Com_PackType);
            this.panelControl6.Controls.Add(this.Label_BK_PK_LH);
            this.panelControl6.Controls.Add(this.TextBox_BK_PK_LH);
            this.panelControl6.Controls.Add(this.Label_BK_PK_TYPE);
            this.panelControl6.Controls.Add(this.Label_BK_PK_WH);
            this.panelControl6.Controls.Add(this.TextBox_BK_PK_WH);
            this.panelControl6.Controls.Add(this.Label_BK_PK_HH);
            this.panelControl6.Controls.Add(this.TextBox_BK_PK_HH);
            this.panelControl6.Controls.Add(this.Label_BK_PK_QTY);
            this.panelControl6.Controls.Add(this.TextBox_BK_PK_QTY);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(2, 21);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(434, 135);
            this.panelControl6.TabIndex = 0;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Blue;
            this.label61.Location = new System.Drawing.Point(5, 18);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(379, 14);
            this.label61.TabIndex = 173;
            this.label61.Tag = "BK_PK_QTY";
            this.label61.Text = "注：当录入包装规格时，运单的总件数、总体积，将根据包装规格计算";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(5, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 14);
            this.label38.TabIndex = 172;
            this.label38.Tag = "BK_PK_QTY";
            this.label38.Text = "注：长度单位CM";
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Delete.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Delete.Image = global::Services.UI.Properties.Resources.cancel;
            this.btn_Delete.Location = new System.Drawing.Point(338, 96);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_Delete.Size = new System.Drawing.Size(23, 23);
            this.btn_Delete.TabIndex = 171;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Add.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Add.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Add.Image = global::Services.UI.Properties.Resources.edit_add;
            this.btn_Add.Location = new System.Drawing.Point(298, 96);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_Add.Size = new System.Drawing.Size(23, 23);
            this.btn_Add.TabIndex = 305;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // Com_PackType
            // 
            this.Com_PackType.BackColor = System.Drawing.SystemColors.Window;
            this.Com_PackType.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_PackType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.binding_pl_Add, "BK_PK_TYPE", true));
            this.Com_PackType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com_PackType.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_PackType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_PackType.Items.AddRange(new object[] {
            "PLT",
            "CTN"});
            this.Com_PackType.Location = new System.Drawing.Point(8, 98);
            this.Com_PackType.Name = "Com_PackType";
            this.Com_PackType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_PackType.Size = new System.Drawing.Size(56, 21);
            this.Com_PackType.TabIndex = 300;
            this.Com_PackType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            // 
            // binding_pl_Add
            // 
            this.binding_pl_Add.DataMember = "TB_CustBookingPacking";
            this.binding_pl_Add.DataSource = this.dataSet_Add;
            // 
            // Label_BK_PK_LH
            // 
            this.Label_BK_PK_LH.AutoSize = true;
            this.Label_BK_PK_LH.Location = new System.Drawing.Point(89, 73);
            this.Label_BK_PK_LH.Name = "Label_BK_PK_LH";
            this.Label_BK_PK_LH.Size = new System.Drawing.Size(35, 14);
            this.Label_BK_PK_LH.TabIndex = 24;
            this.Label_BK_PK_LH.Tag = "BK_PK_LH";
            this.Label_BK_PK_LH.Text = "货长:";
            // 
            // TextBox_BK_PK_LH
            // 
            this.TextBox_BK_PK_LH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_pl_Add, "BK_PK_LH", true));
            this.TextBox_BK_PK_LH.Location = new System.Drawing.Point(86, 98);
            this.TextBox_BK_PK_LH.Name = "TextBox_BK_PK_LH";
            this.TextBox_BK_PK_LH.Size = new System.Drawing.Size(37, 21);
            this.TextBox_BK_PK_LH.TabIndex = 301;
            this.TextBox_BK_PK_LH.Tag = "BK_PK_LH";
            this.TextBox_BK_PK_LH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            // 
            // Label_BK_PK_TYPE
            // 
            this.Label_BK_PK_TYPE.AutoSize = true;
            this.Label_BK_PK_TYPE.Location = new System.Drawing.Point(5, 73);
            this.Label_BK_PK_TYPE.Name = "Label_BK_PK_TYPE";
            this.Label_BK_PK_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_PK_TYPE.TabIndex = 16;
            this.Label_BK_PK_TYPE.Tag = "BK_PK_TYPE";
            this.Label_BK_PK_TYPE.Text = "包装类型:";
            // 
            // Label_BK_PK_WH
            // 
            this.Label_BK_PK_WH.AutoSize = true;
            this.Label_BK_PK_WH.Location = new System.Drawing.Point(144, 73);
            this.Label_BK_PK_WH.Name = "Label_BK_PK_WH";
            this.Label_BK_PK_WH.Size = new System.Drawing.Size(35, 14);
            this.Label_BK_PK_WH.TabIndex = 18;
            this.Label_BK_PK_WH.Tag = "BK_PK_WH";
            this.Label_BK_PK_WH.Text = "货宽:";
            // 
            // TextBox_BK_PK_WH
            // 
            this.TextBox_BK_PK_WH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_pl_Add, "BK_PK_WH", true));
            this.TextBox_BK_PK_WH.Location = new System.Drawing.Point(139, 98);
            this.TextBox_BK_PK_WH.Name = "TextBox_BK_PK_WH";
            this.TextBox_BK_PK_WH.Size = new System.Drawing.Size(40, 21);
            this.TextBox_BK_PK_WH.TabIndex = 302;
            this.TextBox_BK_PK_WH.Tag = "BK_PK_WH";
            this.TextBox_BK_PK_WH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            // 
            // Label_BK_PK_HH
            // 
            this.Label_BK_PK_HH.AutoSize = true;
            this.Label_BK_PK_HH.Location = new System.Drawing.Point(202, 73);
            this.Label_BK_PK_HH.Name = "Label_BK_PK_HH";
            this.Label_BK_PK_HH.Size = new System.Drawing.Size(35, 14);
            this.Label_BK_PK_HH.TabIndex = 20;
            this.Label_BK_PK_HH.Tag = "BK_PK_HH";
            this.Label_BK_PK_HH.Text = "货高:";
            // 
            // TextBox_BK_PK_HH
            // 
            this.TextBox_BK_PK_HH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_pl_Add, "BK_PK_HH", true));
            this.TextBox_BK_PK_HH.Location = new System.Drawing.Point(201, 98);
            this.TextBox_BK_PK_HH.Name = "TextBox_BK_PK_HH";
            this.TextBox_BK_PK_HH.Size = new System.Drawing.Size(36, 21);
            this.TextBox_BK_PK_HH.TabIndex = 303;
            this.TextBox_BK_PK_HH.Tag = "BK_PK_HH";
            this.TextBox_BK_PK_HH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            // 
            // Label_BK_PK_QTY
            // 
            this.Label_BK_PK_QTY.AutoSize = true;
            this.Label_BK_PK_QTY.Location = new System.Drawing.Point(252, 73);
            this.Label_BK_PK_QTY.Name = "Label_BK_PK_QTY";
            this.Label_BK_PK_QTY.Size = new System.Drawing.Size(35, 14);
            this.Label_BK_PK_QTY.TabIndex = 22;
            this.Label_BK_PK_QTY.Tag = "BK_PK_QTY";
            this.Label_BK_PK_QTY.Text = "数量:";
            // 
            // TextBox_BK_PK_QTY
            // 
            this.TextBox_BK_PK_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_pl_Add, "BK_PK_QTY", true));
            this.TextBox_BK_PK_QTY.Location = new System.Drawing.Point(254, 98);
            this.TextBox_BK_PK_QTY.Name = "TextBox_BK_PK_QTY";
            this.TextBox_BK_PK_QTY.Size = new System.Drawing.Size(32, 21);
            this.TextBox_BK_PK_QTY.TabIndex = 304;
            this.TextBox_BK_PK_QTY.Tag = "BK_PK_QTY";
            this.TextBox_BK_PK_QTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            // 
            // groupControl_TotalGoods
            // 
            this.groupControl_TotalGoods.Controls.Add(this.label23);
            this.groupControl_TotalGoods.Controls.Add(this.com_BK_TOT_QTY_UNIT);
            this.groupControl_TotalGoods.Controls.Add(this.Txt_BK_TOT_QTY);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_CHG_WT);
            this.groupControl_TotalGoods.Controls.Add(this.label21);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_VOL_WT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_VOL_XISHU);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_INVNO_List);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_SUM_ITM_NAME);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_PLT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_CTN);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_Value);
            this.groupControl_TotalGoods.Controls.Add(this.Com_TotCcyCode);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_WT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_VOL);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_NT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_PCS);
            this.groupControl_TotalGoods.Controls.Add(this.Label20);
            this.groupControl_TotalGoods.Controls.Add(this.Label40);
            this.groupControl_TotalGoods.Controls.Add(this.Label39);
            this.groupControl_TotalGoods.Controls.Add(this.Label24);
            this.groupControl_TotalGoods.Controls.Add(this.Label35);
            this.groupControl_TotalGoods.Controls.Add(this.Label36);
            this.groupControl_TotalGoods.Controls.Add(this.Label42);
            this.groupControl_TotalGoods.Controls.Add(this.Label43);
            this.groupControl_TotalGoods.Controls.Add(this.Label47);
            this.groupControl_TotalGoods.Controls.Add(this.Label48);
            this.groupControl_TotalGoods.Controls.Add(this.Label49);
            this.groupControl_TotalGoods.Controls.Add(this.Label50);
            this.groupControl_TotalGoods.Controls.Add(this.Label44);
            this.groupControl_TotalGoods.Controls.Add(this.Label53);
            this.groupControl_TotalGoods.Controls.Add(this.Label56);
            this.groupControl_TotalGoods.Controls.Add(this.Label55);
            this.groupControl_TotalGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_TotalGoods.Location = new System.Drawing.Point(0, 0);
            this.groupControl_TotalGoods.Name = "groupControl_TotalGoods";
            this.groupControl_TotalGoods.Size = new System.Drawing.Size(1158, 83);
            this.groupControl_TotalGoods.TabIndex = 0;
            this.groupControl_TotalGoods.Text = "汇总货物信息";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.label23.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(895, 30);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 184;
            this.label23.Text = "Kgs";
            // 
            // com_BK_TOT_QTY_UNIT
            // 
            this.com_BK_TOT_QTY_UNIT.BackColor = System.Drawing.SystemColors.Window;
            this.com_BK_TOT_QTY_UNIT.Cursor = System.Windows.Forms.Cursors.Default;
            this.com_BK_TOT_QTY_UNIT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_QTY_UNIT", true));
            this.com_BK_TOT_QTY_UNIT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_BK_TOT_QTY_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.com_BK_TOT_QTY_UNIT.Location = new System.Drawing.Point(532, 25);
            this.com_BK_TOT_QTY_UNIT.Name = "com_BK_TOT_QTY_UNIT";
            this.com_BK_TOT_QTY_UNIT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.com_BK_TOT_QTY_UNIT.Size = new System.Drawing.Size(52, 21);
            this.com_BK_TOT_QTY_UNIT.TabIndex = 191;
            // 
            // Txt_BK_TOT_QTY
            // 
            this.Txt_BK_TOT_QTY.AcceptsReturn = true;
            this.Txt_BK_TOT_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.Txt_BK_TOT_QTY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Txt_BK_TOT_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_QTY", true));
            this.Txt_BK_TOT_QTY.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_BK_TOT_QTY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Txt_BK_TOT_QTY.Location = new System.Drawing.Point(471, 24);
            this.Txt_BK_TOT_QTY.MaxLength = 4;
            this.Txt_BK_TOT_QTY.Name = "Txt_BK_TOT_QTY";
            this.Txt_BK_TOT_QTY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Txt_BK_TOT_QTY.Size = new System.Drawing.Size(60, 22);
            this.Txt_BK_TOT_QTY.TabIndex = 189;
            // 
            // txt_BK_ToT_CHG_WT
            // 
            this.txt_BK_ToT_CHG_WT.AcceptsReturn = true;
            this.txt_BK_ToT_CHG_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_CHG_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_CHG_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_CHG_WT", true));
            this.txt_BK_ToT_CHG_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_CHG_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_CHG_WT.Location = new System.Drawing.Point(881, 54);
            this.txt_BK_ToT_CHG_WT.MaxLength = 12;
            this.txt_BK_ToT_CHG_WT.Name = "txt_BK_ToT_CHG_WT";
            this.txt_BK_ToT_CHG_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_CHG_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_CHG_WT.TabIndex = 164;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.Control;
            this.label21.Cursor = System.Windows.Forms.Cursors.Default;
            this.label21.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(419, 30);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 190;
            this.label21.Text = "总数量:";
            // 
            // txt_BK_ToT_VOL_WT
            // 
            this.txt_BK_ToT_VOL_WT.AcceptsReturn = true;
            this.txt_BK_ToT_VOL_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_VOL_WT", true));
            this.txt_BK_ToT_VOL_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL_WT.Location = new System.Drawing.Point(703, 54);
            this.txt_BK_ToT_VOL_WT.MaxLength = 12;
            this.txt_BK_ToT_VOL_WT.Name = "txt_BK_ToT_VOL_WT";
            this.txt_BK_ToT_VOL_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL_WT.TabIndex = 187;
            // 
            // txt_BK_VOL_XISHU
            // 
            this.txt_BK_VOL_XISHU.AcceptsReturn = true;
            this.txt_BK_VOL_XISHU.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_VOL_XISHU.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_VOL_XISHU.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_VOL_XISHU", true));
            this.txt_BK_VOL_XISHU.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_VOL_XISHU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_VOL_XISHU.Location = new System.Drawing.Point(592, 54);
            this.txt_BK_VOL_XISHU.MaxLength = 3;
            this.txt_BK_VOL_XISHU.Name = "txt_BK_VOL_XISHU";
            this.txt_BK_VOL_XISHU.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_VOL_XISHU.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_VOL_XISHU.TabIndex = 185;
            this.txt_BK_VOL_XISHU.TextChanged += new System.EventHandler(this.txt_BK_VOL_XISHU_TextChanged);
            // 
            // txt_BK_INVNO_List
            // 
            this.txt_BK_INVNO_List.AcceptsReturn = true;
            this.txt_BK_INVNO_List.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_INVNO_List.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_INVNO_List.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_InvNo_List", true));
            this.txt_BK_INVNO_List.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_INVNO_List.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_INVNO_List.Location = new System.Drawing.Point(86, 54);
            this.txt_BK_INVNO_List.MaxLength = 5000;
            this.txt_BK_INVNO_List.Name = "txt_BK_INVNO_List";
            this.txt_BK_INVNO_List.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_INVNO_List.Size = new System.Drawing.Size(253, 22);
            this.txt_BK_INVNO_List.TabIndex = 166;
            // 
            // txt_BK_SUM_ITM_NAME
            // 
            this.txt_BK_SUM_ITM_NAME.AcceptsReturn = true;
            this.txt_BK_SUM_ITM_NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_SUM_ITM_NAME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_SUM_ITM_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_SUM_ITM_NAME", true));
            this.txt_BK_SUM_ITM_NAME.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_SUM_ITM_NAME.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_SUM_ITM_NAME.Location = new System.Drawing.Point(86, 24);
            this.txt_BK_SUM_ITM_NAME.MaxLength = 100;
            this.txt_BK_SUM_ITM_NAME.Name = "txt_BK_SUM_ITM_NAME";
            this.txt_BK_SUM_ITM_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_SUM_ITM_NAME.Size = new System.Drawing.Size(124, 22);
            this.txt_BK_SUM_ITM_NAME.TabIndex = 165;
            // 
            // txt_BK_TOT_PLT
            // 
            this.txt_BK_TOT_PLT.AcceptsReturn = true;
            this.txt_BK_TOT_PLT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_PLT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_PLT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_PLT", true));
            this.txt_BK_TOT_PLT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_PLT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_TOT_PLT.Location = new System.Drawing.Point(256, 24);
            this.txt_BK_TOT_PLT.MaxLength = 3;
            this.txt_BK_TOT_PLT.Name = "txt_BK_TOT_PLT";
            this.txt_BK_TOT_PLT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_PLT.Size = new System.Drawing.Size(57, 22);
            this.txt_BK_TOT_PLT.TabIndex = 159;
            // 
            // txt_BK_TOT_CTN
            // 
            this.txt_BK_TOT_CTN.AcceptsReturn = true;
            this.txt_BK_TOT_CTN.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_CTN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_CTN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_CTN", true));
            this.txt_BK_TOT_CTN.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_CTN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_TOT_CTN.Location = new System.Drawing.Point(360, 24);
            this.txt_BK_TOT_CTN.MaxLength = 4;
            this.txt_BK_TOT_CTN.Name = "txt_BK_TOT_CTN";
            this.txt_BK_TOT_CTN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_CTN.Size = new System.Drawing.Size(58, 22);
            this.txt_BK_TOT_CTN.TabIndex = 160;
            // 
            // txt_BK_ToT_Value
            // 
            this.txt_BK_ToT_Value.AcceptsReturn = true;
            this.txt_BK_ToT_Value.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_Value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_Value.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_Value", true));
            this.txt_BK_ToT_Value.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_Value.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_Value.Location = new System.Drawing.Point(986, 24);
            this.txt_BK_ToT_Value.MaxLength = 12;
            this.txt_BK_ToT_Value.Name = "txt_BK_ToT_Value";
            this.txt_BK_ToT_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_Value.Size = new System.Drawing.Size(82, 22);
            this.txt_BK_ToT_Value.TabIndex = 167;
            // 
            // Com_TotCcyCode
            // 
            this.Com_TotCcyCode.BackColor = System.Drawing.SystemColors.Window;
            this.Com_TotCcyCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_TotCcyCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_Value_Ccy", true));
            this.Com_TotCcyCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_TotCcyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_TotCcyCode.Items.AddRange(new object[] {
            "RMB",
            "USD",
            "HKD",
            "JPY",
            "NTD",
            "GBP",
            "EUR"});
            this.Com_TotCcyCode.Location = new System.Drawing.Point(1070, 25);
            this.Com_TotCcyCode.Name = "Com_TotCcyCode";
            this.Com_TotCcyCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_TotCcyCode.Size = new System.Drawing.Size(56, 21);
            this.Com_TotCcyCode.TabIndex = 168;
            // 
            // txt_BK_ToT_WT
            // 
            this.txt_BK_ToT_WT.AcceptsReturn = true;
            this.txt_BK_ToT_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_WT", true));
            this.txt_BK_ToT_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_WT.Location = new System.Drawing.Point(827, 24);
            this.txt_BK_ToT_WT.MaxLength = 12;
            this.txt_BK_ToT_WT.Name = "txt_BK_ToT_WT";
            this.txt_BK_ToT_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_WT.Size = new System.Drawing.Size(66, 22);
            this.txt_BK_ToT_WT.TabIndex = 161;
            // 
            // txt_BK_ToT_VOL
            // 
            this.txt_BK_ToT_VOL.AcceptsReturn = true;
            this.txt_BK_ToT_VOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_VOL", true));
            this.txt_BK_ToT_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL.Location = new System.Drawing.Point(410, 54);
            this.txt_BK_ToT_VOL.MaxLength = 12;
            this.txt_BK_ToT_VOL.Name = "txt_BK_ToT_VOL";
            this.txt_BK_ToT_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL.TabIndex = 163;
            // 
            // txt_BK_ToT_NT
            // 
            this.txt_BK_ToT_NT.AcceptsReturn = true;
            this.txt_BK_ToT_NT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_NT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_NT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_NT", true));
            this.txt_BK_ToT_NT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_NT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_NT.Location = new System.Drawing.Point(651, 24);
            this.txt_BK_ToT_NT.MaxLength = 12;
            this.txt_BK_ToT_NT.Name = "txt_BK_ToT_NT";
            this.txt_BK_ToT_NT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_NT.Size = new System.Drawing.Size(81, 22);
            this.txt_BK_ToT_NT.TabIndex = 162;
            // 
            // txt_BK_TOT_PCS
            // 
            this.txt_BK_TOT_PCS.AcceptsReturn = true;
            this.txt_BK_TOT_PCS.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_PCS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_PCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_PCS", true));
            this.txt_BK_TOT_PCS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_PCS.ForeColor = System.Drawing.Color.Black;
            this.txt_BK_TOT_PCS.Location = new System.Drawing.Point(1040, 50);
            this.txt_BK_TOT_PCS.MaxLength = 5;
            this.txt_BK_TOT_PCS.Name = "txt_BK_TOT_PCS";
            this.txt_BK_TOT_PCS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_PCS.Size = new System.Drawing.Size(54, 26);
            this.txt_BK_TOT_PCS.TabIndex = 169;
            this.txt_BK_TOT_PCS.Text = "1";
            this.txt_BK_TOT_PCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.BackColor = System.Drawing.SystemColors.Control;
            this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label20.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label20.Location = new System.Drawing.Point(806, 59);
            this.Label20.Name = "Label20";
            this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label20.Size = new System.Drawing.Size(79, 13);
            this.Label20.TabIndex = 182;
            this.Label20.Text = "收费总重量:";
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.BackColor = System.Drawing.SystemColors.Control;
            this.Label40.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label40.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label40.ForeColor = System.Drawing.Color.Blue;
            this.Label40.Location = new System.Drawing.Point(778, 59);
            this.Label40.Name = "Label40";
            this.Label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label40.Size = new System.Drawing.Size(31, 13);
            this.Label40.TabIndex = 188;
            this.Label40.Text = "Kgs";
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.BackColor = System.Drawing.SystemColors.Control;
            this.Label39.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label39.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label39.Location = new System.Drawing.Point(655, 59);
            this.Label39.Name = "Label39";
            this.Label39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label39.Size = new System.Drawing.Size(53, 13);
            this.Label39.TabIndex = 186;
            this.Label39.Text = "总材重:";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.BackColor = System.Drawing.SystemColors.Control;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label24.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label24.Location = new System.Drawing.Point(526, 59);
            this.Label24.Name = "Label24";
            this.Label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label24.Size = new System.Drawing.Size(66, 13);
            this.Label24.TabIndex = 184;
            this.Label24.Text = "材积系数:";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.BackColor = System.Drawing.SystemColors.Control;
            this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label35.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label35.Location = new System.Drawing.Point(5, 59);
            this.Label35.Name = "Label35";
            this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label35.Size = new System.Drawing.Size(79, 13);
            this.Label35.TabIndex = 181;
            this.Label35.Text = "发票号清单:";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.BackColor = System.Drawing.SystemColors.Control;
            this.Label36.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label36.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label36.Location = new System.Drawing.Point(19, 30);
            this.Label36.Name = "Label36";
            this.Label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label36.Size = new System.Drawing.Size(66, 13);
            this.Label36.TabIndex = 180;
            this.Label36.Text = "货物名称:";
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.BackColor = System.Drawing.SystemColors.Control;
            this.Label42.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label42.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label42.Location = new System.Drawing.Point(210, 30);
            this.Label42.Name = "Label42";
            this.Label42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label42.Size = new System.Drawing.Size(53, 13);
            this.Label42.TabIndex = 179;
            this.Label42.Text = "总板数:";
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.BackColor = System.Drawing.SystemColors.Control;
            this.Label43.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label43.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label43.Location = new System.Drawing.Point(313, 30);
            this.Label43.Name = "Label43";
            this.Label43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label43.Size = new System.Drawing.Size(53, 13);
            this.Label43.TabIndex = 178;
            this.Label43.Text = "总箱数:";
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.BackColor = System.Drawing.SystemColors.Control;
            this.Label47.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label47.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label47.ForeColor = System.Drawing.Color.Red;
            this.Label47.Location = new System.Drawing.Point(776, 30);
            this.Label47.Name = "Label47";
            this.Label47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label47.Size = new System.Drawing.Size(53, 13);
            this.Label47.TabIndex = 177;
            this.Label47.Text = "总毛重:";
            // 
            // Label48
            // 
            this.Label48.AutoSize = true;
            this.Label48.BackColor = System.Drawing.SystemColors.Control;
            this.Label48.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label48.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label48.Location = new System.Drawing.Point(600, 30);
            this.Label48.Name = "Label48";
            this.Label48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label48.Size = new System.Drawing.Size(53, 13);
            this.Label48.TabIndex = 176;
            this.Label48.Text = "总净重:";
            // 
            // Label49
            // 
            this.Label49.AutoSize = true;
            this.Label49.BackColor = System.Drawing.SystemColors.Control;
            this.Label49.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label49.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label49.Location = new System.Drawing.Point(362, 59);
            this.Label49.Name = "Label49";
            this.Label49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label49.Size = new System.Drawing.Size(53, 13);
            this.Label49.TabIndex = 175;
            this.Label49.Text = "总体积:";
            // 
            // Label50
            // 
            this.Label50.AutoSize = true;
            this.Label50.BackColor = System.Drawing.SystemColors.Control;
            this.Label50.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label50.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label50.Location = new System.Drawing.Point(938, 30);
            this.Label50.Name = "Label50";
            this.Label50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label50.Size = new System.Drawing.Size(53, 13);
            this.Label50.TabIndex = 174;
            this.Label50.Text = "总货值:";
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.BackColor = System.Drawing.SystemColors.Control;
            this.Label44.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label44.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label44.ForeColor = System.Drawing.Color.Blue;
            this.Label44.Location = new System.Drawing.Point(956, 59);
            this.Label44.Name = "Label44";
            this.Label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label44.Size = new System.Drawing.Size(31, 13);
            this.Label44.TabIndex = 172;
            this.Label44.Text = "Kgs";
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.BackColor = System.Drawing.SystemColors.Control;
            this.Label53.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label53.ForeColor = System.Drawing.Color.Black;
            this.Label53.Location = new System.Drawing.Point(993, 58);
            this.Label53.Name = "Label53";
            this.Label53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label53.Size = new System.Drawing.Size(47, 12);
            this.Label53.TabIndex = 173;
            this.Label53.Text = "总件数:";
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.BackColor = System.Drawing.SystemColors.Control;
            this.Label56.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label56.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label56.ForeColor = System.Drawing.Color.Blue;
            this.Label56.Location = new System.Drawing.Point(482, 59);
            this.Label56.Name = "Label56";
            this.Label56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label56.Size = new System.Drawing.Size(31, 13);
            this.Label56.TabIndex = 170;
            this.Label56.Text = "CBM";
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.BackColor = System.Drawing.SystemColors.Control;
            this.Label55.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label55.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label55.ForeColor = System.Drawing.Color.Blue;
            this.Label55.Location = new System.Drawing.Point(738, 30);
            this.Label55.Name = "Label55";
            this.Label55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label55.Size = new System.Drawing.Size(31, 13);
            this.Label55.TabIndex = 171;
            this.Label55.Text = "Kgs";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.groupBox_D);
            this.navBarGroupControlContainer3.Controls.Add(this.groupBox_P);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(1141, 155);
            this.navBarGroupControlContainer3.TabIndex = 4;
            // 
            // groupBox_D
            // 
            this.groupBox_D.Controls.Add(this.Combox_TC_RTNAME_D);
            this.groupBox_D.Controls.Add(this.TextBox_TC_CHGUNIT_D);
            this.groupBox_D.Controls.Add(this.Label_TC_RTCODE_D);
            this.groupBox_D.Controls.Add(this.TextBox_TC_RTCODE_D);
            this.groupBox_D.Controls.Add(this.Label_BlanceMode_D);
            this.groupBox_D.Controls.Add(this.Combox_BlanceMode_D);
            this.groupBox_D.Controls.Add(this.TextBox_TC_BillCustCode_D);
            this.groupBox_D.Controls.Add(this.Combox_TC_BillCustName_D);
            this.groupBox_D.Controls.Add(this.Label_TC_BillCustName_D);
            this.groupBox_D.Controls.Add(this.Label_TC_TYPE_D);
            this.groupBox_D.Controls.Add(this.Combox_TC_TYPE_D);
            this.groupBox_D.Controls.Add(this.Label_TC_IN_STOCK_D);
            this.groupBox_D.Controls.Add(this.Combox_TC_IN_STOCK_D);
            this.groupBox_D.Controls.Add(this.Label_TC_Plan_ArriveDateTime_D);
            this.groupBox_D.Controls.Add(this.Date_TC_Plan_ArriveDateTime_D);
            this.groupBox_D.Controls.Add(this.checkBox_D);
            this.groupBox_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_D.Location = new System.Drawing.Point(566, 0);
            this.groupBox_D.Name = "groupBox_D";
            this.groupBox_D.Size = new System.Drawing.Size(575, 155);
            this.groupBox_D.TabIndex = 1;
            this.groupBox_D.TabStop = false;
            this.groupBox_D.Text = "                                      派送订车信息";
            // 
            // Combox_TC_RTNAME_D
            // 
            this.Combox_TC_RTNAME_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "TC_RTNAME", true));
            this.Combox_TC_RTNAME_D.Location = new System.Drawing.Point(315, 117);
            this.Combox_TC_RTNAME_D.Name = "Combox_TC_RTNAME_D";
            this.Combox_TC_RTNAME_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_RTNAME_D.Size = new System.Drawing.Size(245, 21);
            this.Combox_TC_RTNAME_D.TabIndex = 240;
            this.Combox_TC_RTNAME_D.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.Combox_TC_RTNAME_D_QueryPopUp);
            // 
            // binding_D
            // 
            this.binding_D.DataMember = "TB_CustPlan_TruckInfo";
            this.binding_D.DataSource = this.dataSetTB_Main;
            // 
            // TextBox_TC_CHGUNIT_D
            // 
            this.TextBox_TC_CHGUNIT_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_CHGUNIT", true));
            this.TextBox_TC_CHGUNIT_D.Location = new System.Drawing.Point(116, 117);
            this.TextBox_TC_CHGUNIT_D.Name = "TextBox_TC_CHGUNIT_D";
            this.TextBox_TC_CHGUNIT_D.Size = new System.Drawing.Size(52, 21);
            this.TextBox_TC_CHGUNIT_D.TabIndex = 239;
            this.TextBox_TC_CHGUNIT_D.Tag = "TC_CHGUNIT";
            // 
            // Label_TC_RTCODE_D
            // 
            this.Label_TC_RTCODE_D.AutoSize = true;
            this.Label_TC_RTCODE_D.Location = new System.Drawing.Point(30, 120);
            this.Label_TC_RTCODE_D.Name = "Label_TC_RTCODE_D";
            this.Label_TC_RTCODE_D.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_RTCODE_D.TabIndex = 237;
            this.Label_TC_RTCODE_D.Tag = "TC_RTCODE";
            this.Label_TC_RTCODE_D.Text = "派送报价路线:";
            // 
            // TextBox_TC_RTCODE_D
            // 
            this.TextBox_TC_RTCODE_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_RTCODE", true));
            this.TextBox_TC_RTCODE_D.Location = new System.Drawing.Point(176, 117);
            this.TextBox_TC_RTCODE_D.Name = "TextBox_TC_RTCODE_D";
            this.TextBox_TC_RTCODE_D.Size = new System.Drawing.Size(127, 21);
            this.TextBox_TC_RTCODE_D.TabIndex = 238;
            this.TextBox_TC_RTCODE_D.Tag = "TC_RTCODE";
            // 
            // Label_BlanceMode_D
            // 
            this.Label_BlanceMode_D.Location = new System.Drawing.Point(347, 88);
            this.Label_BlanceMode_D.Name = "Label_BlanceMode_D";
            this.Label_BlanceMode_D.Size = new System.Drawing.Size(84, 14);
            this.Label_BlanceMode_D.TabIndex = 236;
            this.Label_BlanceMode_D.Text = "派送结算方式：";
            // 
            // Combox_BlanceMode_D
            // 
            this.Combox_BlanceMode_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "BlanceMode", true));
            this.Combox_BlanceMode_D.Location = new System.Drawing.Point(439, 85);
            this.Combox_BlanceMode_D.Name = "Combox_BlanceMode_D";
            this.Combox_BlanceMode_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_BlanceMode_D.Properties.Items.AddRange(new object[] {
            "",
            "月结",
            "现金"});
            this.Combox_BlanceMode_D.Size = new System.Drawing.Size(121, 21);
            this.Combox_BlanceMode_D.TabIndex = 235;
            this.Combox_BlanceMode_D.TextChanged += new System.EventHandler(this.Combox_BlanceMode_D_TextChanged);
            // 
            // TextBox_TC_BillCustCode_D
            // 
            this.TextBox_TC_BillCustCode_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_BillCustCode", true));
            this.TextBox_TC_BillCustCode_D.Location = new System.Drawing.Point(116, 85);
            this.TextBox_TC_BillCustCode_D.Name = "TextBox_TC_BillCustCode_D";
            this.TextBox_TC_BillCustCode_D.Size = new System.Drawing.Size(52, 21);
            this.TextBox_TC_BillCustCode_D.TabIndex = 233;
            this.TextBox_TC_BillCustCode_D.Tag = "Code";
            // 
            // Combox_TC_BillCustName_D
            // 
            this.Combox_TC_BillCustName_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_BillCustName", true));
            this.Combox_TC_BillCustName_D.Location = new System.Drawing.Point(176, 85);
            this.Combox_TC_BillCustName_D.Name = "Combox_TC_BillCustName_D";
            this.Combox_TC_BillCustName_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_BillCustName_D.Size = new System.Drawing.Size(163, 21);
            this.Combox_TC_BillCustName_D.TabIndex = 234;
            this.Combox_TC_BillCustName_D.Tag = "Name";
            // 
            // Label_TC_BillCustName_D
            // 
            this.Label_TC_BillCustName_D.AutoSize = true;
            this.Label_TC_BillCustName_D.Location = new System.Drawing.Point(6, 88);
            this.Label_TC_BillCustName_D.Name = "Label_TC_BillCustName_D";
            this.Label_TC_BillCustName_D.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_BillCustName_D.TabIndex = 232;
            this.Label_TC_BillCustName_D.Tag = "TC_BillCustName";
            this.Label_TC_BillCustName_D.Text = "派送结算客户名称:";
            // 
            // Label_TC_TYPE_D
            // 
            this.Label_TC_TYPE_D.AutoSize = true;
            this.Label_TC_TYPE_D.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_TYPE_D.Location = new System.Drawing.Point(303, 26);
            this.Label_TC_TYPE_D.Name = "Label_TC_TYPE_D";
            this.Label_TC_TYPE_D.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_TYPE_D.TabIndex = 230;
            this.Label_TC_TYPE_D.Tag = "TC_TYPE";
            this.Label_TC_TYPE_D.Text = "派送订车操作类型:";
            // 
            // Combox_TC_TYPE_D
            // 
            this.Combox_TC_TYPE_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "TC_TYPE", true));
            this.Combox_TC_TYPE_D.Location = new System.Drawing.Point(410, 23);
            this.Combox_TC_TYPE_D.Name = "Combox_TC_TYPE_D";
            this.Combox_TC_TYPE_D.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_TYPE_D.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_TC_TYPE_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_TYPE_D.Properties.Items.AddRange(new object[] {
            "DS-软通派送",
            "DC-客户自提"});
            this.Combox_TC_TYPE_D.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combox_TC_TYPE_D.Size = new System.Drawing.Size(150, 21);
            this.Combox_TC_TYPE_D.TabIndex = 231;
            this.Combox_TC_TYPE_D.Tag = "TC_TYPE";
            this.Combox_TC_TYPE_D.TextChanged += new System.EventHandler(this.Combox_BlanceMode_D_TextChanged);
            // 
            // Label_TC_IN_STOCK_D
            // 
            this.Label_TC_IN_STOCK_D.AutoSize = true;
            this.Label_TC_IN_STOCK_D.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_IN_STOCK_D.Location = new System.Drawing.Point(30, 56);
            this.Label_TC_IN_STOCK_D.Name = "Label_TC_IN_STOCK_D";
            this.Label_TC_IN_STOCK_D.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_IN_STOCK_D.TabIndex = 226;
            this.Label_TC_IN_STOCK_D.Tag = "TC_IN_STOCK";
            this.Label_TC_IN_STOCK_D.Text = "派送出库仓库:";
            // 
            // Combox_TC_IN_STOCK_D
            // 
            this.Combox_TC_IN_STOCK_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "TC_OUT_STOCK", true));
            this.Combox_TC_IN_STOCK_D.Location = new System.Drawing.Point(116, 53);
            this.Combox_TC_IN_STOCK_D.Name = "Combox_TC_IN_STOCK_D";
        }
    }
}
