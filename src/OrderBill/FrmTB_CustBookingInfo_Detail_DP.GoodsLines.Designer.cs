using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI.CommonFunction;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel; 
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Services.UI.OrderBill;

namespace Services.UI.OrderBill 
{
	public partial class FrmTB_CustBookingInfo_Detail_DP: XtraFormSuper
	{
		private void InitializeComponentPart3() {
			this.date_BK_Date.DataBindings.Add((new Binding("EditValue", this.binding_Main, "BK_Date", true)));
			this.date_BK_Date.EditValue = null;
			this.date_BK_Date.Location = new System.Drawing.Point(311, 11);
			this.date_BK_Date.Name = "date_BK_Date";
			this.date_BK_Date.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo)});
			this.date_BK_Date.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton()});
			this.date_BK_Date.Size = new System.Drawing.Size(129, 21);
			this.date_BK_Date.TabIndex = 187;
			// 
			// txt_BK_NO
			// 
			this.txt_BK_NO.AcceptsReturn = true;
			this.txt_BK_NO.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_NO.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_NO.DataBindings.Add((new Binding("Text", this.binding_Main, "BK_WB_NO", true)));
			this.txt_BK_NO.Enabled = false;
			this.txt_BK_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_NO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_NO.Location = new System.Drawing.Point(94, 10);
			this.txt_BK_NO.MaxLength = 0;
			this.txt_BK_NO.Name = "txt_BK_NO";
			this.txt_BK_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_NO.Size = new System.Drawing.Size(129, 22);
			this.txt_BK_NO.TabIndex = 89;
			this.txt_BK_NO.Text = "号码系统自动产生";
			// 
			// Label37
			// 
			this.Label37.AutoSize = true;
			this.Label37.BackColor = System.Drawing.SystemColors.Control;
			this.Label37.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label37.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label37.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label37.Location = new System.Drawing.Point(27, 15);
			this.Label37.Name = "Label37";
			this.Label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label37.Size = new System.Drawing.Size(66, 13);
			this.Label37.TabIndex = 90;
			this.Label37.Text = "运单号码:";
			// 
			// Label11
			// 
			this.Label11.AutoSize = true;
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.ForeColor = System.Drawing.Color.Red;
			this.Label11.Location = new System.Drawing.Point(247, 15);
			this.Label11.Name = "Label11";
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.Size = new System.Drawing.Size(66, 13);
			this.Label11.TabIndex = 91;
			this.Label11.Text = "运单日期:";
			// 
			// navBarGroupControlContainer4
			// 
			this.navBarGroupControlContainer4.Controls.Add(this.splitContainer1);
			this.navBarGroupControlContainer4.Controls.Add(this.groupControl_TotalGoods);
			this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
			this.navBarGroupControlContainer4.Size = new System.Drawing.Size(1158, 477);
			this.navBarGroupControlContainer4.TabIndex = 3;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 83);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.groupControl_GoodsDtl);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.groupControl_Packing);
			this.splitContainer1.Size = new System.Drawing.Size(1158, 394);
			this.splitContainer1.SplitterDistance = 716;
			this.splitContainer1.TabIndex = 1;
			// 
			// groupControl_GoodsDtl
			// 
			this.groupControl_GoodsDtl.Controls.Add(this.gridControl2);
			this.groupControl_GoodsDtl.Controls.Add(this.panelControl7);
			this.groupControl_GoodsDtl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl_GoodsDtl.Location = new System.Drawing.Point(0, 0);
			this.groupControl_GoodsDtl.Name = "groupControl_GoodsDtl";
			this.groupControl_GoodsDtl.Size = new System.Drawing.Size(716, 394);
			this.groupControl_GoodsDtl.TabIndex = 2;
			this.groupControl_GoodsDtl.Text = "箱单明细";
			// 
			// gridControl2
			// 
			this.gridControl2.ContextMenuStrip = this.contextMenuStrip;
			this.gridControl2.DataSource = this.binding_dtl;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.EmbeddedNavigator.Name = "";
			this.gridControl2.Location = new System.Drawing.Point(2, 184);
			this.gridControl2.MainView = this.gridView3;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(712, 208);
			this.gridControl2.TabIndex = 2;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
			this.contextMenuStrip.Name = "contextMenuStrip1";
			this.contextMenuStrip.Size = new System.Drawing.Size(149, 26);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTxt_Invoice});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
			this.toolStripMenuItem1.Text = "批量修改发票";
			// 
			// toolStripTxt_Invoice
			// 
			this.toolStripTxt_Invoice.Name = "toolStripTxt_Invoice";
			this.toolStripTxt_Invoice.Size = new System.Drawing.Size(100, 23);
			this.toolStripTxt_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTxt_Invoice_KeyDown);
			// 
			// binding_dtl
			// 
			this.binding_dtl.DataMember = "TB_CustBookingDetail";
			this.binding_dtl.DataSource = this.dataSetTB_Main;
			// 
			// gridView3
			// 
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_LINENO,
            this.col_BK_OLD_NO,
            this.col_BK_ITM_NO,
            this.col_BK_ITM_NAME,
            this.col_BK_PO_NO,
            this.col_BK_INV_NO,
            this.colBK_ITM_PCS,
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
			this.gridView3.OptionsView.ShowFooter = true;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			// 
			// col_BK_LINENO
			// 
			this.col_BK_LINENO.Caption = "行号";
			this.col_BK_LINENO.FieldName = "BK_LINENO";
			this.col_BK_LINENO.Name = "col_BK_LINENO";
			this.col_BK_LINENO.OptionsColumn.ReadOnly = true;
			this.col_BK_LINENO.Visible = true;
			this.col_BK_LINENO.VisibleIndex = 0;
			this.col_BK_LINENO.Width = 46;
			// 
			// col_BK_OLD_NO
			// 
			this.col_BK_OLD_NO.Caption = "原运单号码";
			this.col_BK_OLD_NO.FieldName = "BK_OLD_NO";
			this.col_BK_OLD_NO.Name = "col_BK_OLD_NO";
			this.col_BK_OLD_NO.OptionsColumn.ReadOnly = true;
			this.col_BK_OLD_NO.Visible = true;
			this.col_BK_OLD_NO.VisibleIndex = 1;
			this.col_BK_OLD_NO.Width = 82;
			// 
			// col_BK_ITM_NO
			// 
			this.col_BK_ITM_NO.Caption = "料号";
			this.col_BK_ITM_NO.FieldName = "BK_ITM_NO";
			this.col_BK_ITM_NO.Name = "col_BK_ITM_NO";
			this.col_BK_ITM_NO.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_NO.Visible = true;
			this.col_BK_ITM_NO.VisibleIndex = 2;
			this.col_BK_ITM_NO.Width = 46;
			// 
			// col_BK_ITM_NAME
			// 
			this.col_BK_ITM_NAME.Caption = "货物名称";
			this.col_BK_ITM_NAME.FieldName = "BK_ITM_NAME";
			this.col_BK_ITM_NAME.Name = "col_BK_ITM_NAME";
			this.col_BK_ITM_NAME.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_NAME.Visible = true;
			this.col_BK_ITM_NAME.VisibleIndex = 3;
			this.col_BK_ITM_NAME.Width = 70;
			// 
			// col_BK_PO_NO
			// 
			this.col_BK_PO_NO.Caption = "客户订单号";
			this.col_BK_PO_NO.FieldName = "BK_PO_NO";
			this.col_BK_PO_NO.Name = "col_BK_PO_NO";
			this.col_BK_PO_NO.OptionsColumn.ReadOnly = true;
			this.col_BK_PO_NO.Visible = true;
			this.col_BK_PO_NO.VisibleIndex = 4;
			this.col_BK_PO_NO.Width = 82;
			// 
			// col_BK_INV_NO
			// 
			this.col_BK_INV_NO.Caption = "发票号";
			this.col_BK_INV_NO.FieldName = "BK_INV_NO";
			this.col_BK_INV_NO.Name = "col_BK_INV_NO";
			this.col_BK_INV_NO.OptionsColumn.ReadOnly = true;
			this.col_BK_INV_NO.Visible = true;
			this.col_BK_INV_NO.VisibleIndex = 6;
			this.col_BK_INV_NO.Width = 58;
			// 
			// colBK_ITM_PCS
			// 
			this.colBK_ITM_PCS.Caption = "件数";
			this.colBK_ITM_PCS.FieldName = "BK_ITM_PCS";
			this.colBK_ITM_PCS.Name = "colBK_ITM_PCS";
			this.colBK_ITM_PCS.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.colBK_ITM_PCS.Visible = true;
			this.colBK_ITM_PCS.VisibleIndex = 5;
			this.colBK_ITM_PCS.Width = 46;
			// 
			// col_BK_ITM_QTY
			// 
			this.col_BK_ITM_QTY.Caption = "数量";
			this.col_BK_ITM_QTY.FieldName = "BK_ITM_QTY";
			this.col_BK_ITM_QTY.Name = "col_BK_ITM_QTY";
			this.col_BK_ITM_QTY.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_QTY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_QTY.Visible = true;
			this.col_BK_ITM_QTY.VisibleIndex = 7;
			this.col_BK_ITM_QTY.Width = 46;
			// 
			// col_BK_ITM_QTY_UNIT
			// 
			this.col_BK_ITM_QTY_UNIT.Caption = "数量单位";
			this.col_BK_ITM_QTY_UNIT.FieldName = "BK_ITM_QTY_UNIT";
			this.col_BK_ITM_QTY_UNIT.Name = "col_BK_ITM_QTY_UNIT";
			this.col_BK_ITM_QTY_UNIT.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_QTY_UNIT.Visible = true;
			this.col_BK_ITM_QTY_UNIT.VisibleIndex = 8;
			this.col_BK_ITM_QTY_UNIT.Width = 70;
			// 
			// col_BK_ITM_PRICE
			// 
			this.col_BK_ITM_PRICE.Caption = "单价";
			this.col_BK_ITM_PRICE.FieldName = "BK_ITM_PRICE";
			this.col_BK_ITM_PRICE.Name = "col_BK_ITM_PRICE";
			this.col_BK_ITM_PRICE.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_PRICE.Visible = true;
			this.col_BK_ITM_PRICE.VisibleIndex = 9;
			this.col_BK_ITM_PRICE.Width = 46;
			// 
			// col_BK_ITM_AMT
			// 
			this.col_BK_ITM_AMT.Caption = "金额";
			this.col_BK_ITM_AMT.FieldName = "BK_ITM_AMT";
			this.col_BK_ITM_AMT.Name = "col_BK_ITM_AMT";
			this.col_BK_ITM_AMT.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_AMT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_AMT.Visible = true;
			this.col_BK_ITM_AMT.VisibleIndex = 10;
			this.col_BK_ITM_AMT.Width = 46;
			// 
			// col_BK_ITM_CcyCode
			// 
			this.col_BK_ITM_CcyCode.Caption = "币种";
			this.col_BK_ITM_CcyCode.FieldName = "BK_ITM_CcyCode";
			this.col_BK_ITM_CcyCode.Name = "col_BK_ITM_CcyCode";
			this.col_BK_ITM_CcyCode.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_CcyCode.Visible = true;
			this.col_BK_ITM_CcyCode.VisibleIndex = 11;
			this.col_BK_ITM_CcyCode.Width = 46;
			// 
			// col_BK_ITM_PLT
			// 
			this.col_BK_ITM_PLT.Caption = "板数";
			this.col_BK_ITM_PLT.FieldName = "BK_ITM_PLT";
			this.col_BK_ITM_PLT.Name = "col_BK_ITM_PLT";
			this.col_BK_ITM_PLT.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_PLT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_PLT.Visible = true;
			this.col_BK_ITM_PLT.VisibleIndex = 12;
			this.col_BK_ITM_PLT.Width = 46;
			// 
			// col_BK_ITM_CTN
			// 
			this.col_BK_ITM_CTN.Caption = "箱数";
			this.col_BK_ITM_CTN.FieldName = "BK_ITM_CTN";
			this.col_BK_ITM_CTN.Name = "col_BK_ITM_CTN";
			this.col_BK_ITM_CTN.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_CTN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_CTN.Visible = true;
			this.col_BK_ITM_CTN.VisibleIndex = 13;
			this.col_BK_ITM_CTN.Width = 46;
			// 
			// col_BK_ITM_WT
			// 
			this.col_BK_ITM_WT.Caption = "毛重";
			this.col_BK_ITM_WT.FieldName = "BK_ITM_WT";
			this.col_BK_ITM_WT.Name = "col_BK_ITM_WT";
			this.col_BK_ITM_WT.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_WT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_WT.Visible = true;
			this.col_BK_ITM_WT.VisibleIndex = 14;
			this.col_BK_ITM_WT.Width = 46;
			// 
			// col_BK_ITM_NT
			// 
			this.col_BK_ITM_NT.Caption = "净重";
			this.col_BK_ITM_NT.FieldName = "BK_ITM_NT";
			this.col_BK_ITM_NT.Name = "col_BK_ITM_NT";
			this.col_BK_ITM_NT.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_NT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_NT.Visible = true;
			this.col_BK_ITM_NT.VisibleIndex = 15;
			this.col_BK_ITM_NT.Width = 46;
			// 
			// col_BK_ITM_VOL
			// 
			this.col_BK_ITM_VOL.Caption = "体积";
			this.col_BK_ITM_VOL.FieldName = "BK_ITM_VOL";
			this.col_BK_ITM_VOL.Name = "col_BK_ITM_VOL";
			this.col_BK_ITM_VOL.OptionsColumn.ReadOnly = true;
			this.col_BK_ITM_VOL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			this.col_BK_ITM_VOL.Visible = true;
			this.col_BK_ITM_VOL.VisibleIndex = 16;
			this.col_BK_ITM_VOL.Width = 46;
			// 
			// panelControl7
			// 
			this.panelControl7.Controls.Add(this.btn_importForOutStock);
			this.panelControl7.Controls.Add(this.combox_BK_ITM_NO);
			this.panelControl7.Controls.Add(this.combox_BK_ITM_NAME);
			this.panelControl7.Controls.Add(this.CmdSubFindWB);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_PCS);
			this.panelControl7.Controls.Add(this.CmdSubDelete);
			this.panelControl7.Controls.Add(this.combo_BK_PACKTYPE);
			this.panelControl7.Controls.Add(this.CmdSubAdd);
			this.panelControl7.Controls.Add(this.CmdSubEdit);
			this.panelControl7.Controls.Add(this.CmdSubInport);
			this.panelControl7.Controls.Add(this.label60);
			this.panelControl7.Controls.Add(this.label57);
			this.panelControl7.Controls.Add(this.label9);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_CTN);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_PLT);
			this.panelControl7.Controls.Add(this.txt_BK_INV_NO);
			this.panelControl7.Controls.Add(this.Com_BK_ITM_CcyCode);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_AMT);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_PRICE);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_VOL);
			this.panelControl7.Controls.Add(this.txt_BK_PO_NO);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_QTY);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_NT);
			this.panelControl7.Controls.Add(this.txt_BK_ITM_WT);
			this.panelControl7.Controls.Add(this.Com_BK_ITM_QTY_UNIT);
			this.panelControl7.Controls.Add(this.Label17);
			this.panelControl7.Controls.Add(this.Label3);
			this.panelControl7.Controls.Add(this.Label13);
			this.panelControl7.Controls.Add(this.Label19);
			this.panelControl7.Controls.Add(this.Label18);
			this.panelControl7.Controls.Add(this.Label8);
			this.panelControl7.Controls.Add(this.Label34);
			this.panelControl7.Controls.Add(this.Label27);
			this.panelControl7.Controls.Add(this.Label26);
			this.panelControl7.Controls.Add(this.Label32);
			this.panelControl7.Controls.Add(this.Label58);
			this.panelControl7.Controls.Add(this.Label63);
			this.panelControl7.Controls.Add(this.Label64);
			this.panelControl7.Controls.Add(this.Label65);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl7.Location = new System.Drawing.Point(2, 21);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(712, 163);
			this.panelControl7.TabIndex = 0;
			// 
			// btn_importForOutStock
			// 
			this.btn_importForOutStock.BackColor = System.Drawing.SystemColors.Control;
			this.btn_importForOutStock.Cursor = System.Windows.Forms.Cursors.Default;
			this.btn_importForOutStock.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_importForOutStock.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btn_importForOutStock.Image = global::Services.UI.Properties.Resources.Excel;
			this.btn_importForOutStock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_importForOutStock.Location = new System.Drawing.Point(637, 131);
			this.btn_importForOutStock.Name = "btn_importForOutStock";
			this.btn_importForOutStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btn_importForOutStock.Size = new System.Drawing.Size(59, 20);
			this.btn_importForOutStock.TabIndex = 268;
			this.btn_importForOutStock.Text = "出库导入";
			this.btn_importForOutStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_importForOutStock.UseVisualStyleBackColor = false;
			this.btn_importForOutStock.Click += new System.EventHandler(this.btn_importForOutStock_Click);
			// 
			// combox_BK_ITM_NO
			// 
			this.combox_BK_ITM_NO.DataBindings.Add((new Binding("EditValue", this.binding_dtl_Add, "BK_ITM_NO", true)));
			this.combox_BK_ITM_NO.Location = new System.Drawing.Point(77, 12);
			this.combox_BK_ITM_NO.Name = "combox_BK_ITM_NO";
			this.combox_BK_ITM_NO.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo)});
			this.combox_BK_ITM_NO.Size = new System.Drawing.Size(143, 21);
			this.combox_BK_ITM_NO.TabIndex = 250;
			this.combox_BK_ITM_NO.Tag = "BK_ITM_NO";
			this.combox_BK_ITM_NO.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			this.combox_BK_ITM_NO.TextChanged += new EventHandler(this.combox_BK_ITM_NO_TextChanged);
			// 
			// binding_dtl_Add
			// 
			this.binding_dtl_Add.DataMember = "TB_CustBookingDetail";
			this.binding_dtl_Add.DataSource = this.dataSet_Add;
			// 
			// dataSet_Add
			// 
			this.dataSet_Add.DataSetName = "DataSetTB_CustBookingInfo";
			this.dataSet_Add.EnforceConstraints = false;
			this.dataSet_Add.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// combox_BK_ITM_NAME
			// 
			this.combox_BK_ITM_NAME.DataBindings.Add((new Binding("EditValue", this.binding_dtl_Add, "BK_ITM_NAME", true)));
			this.combox_BK_ITM_NAME.Location = new System.Drawing.Point(266, 11);
			this.combox_BK_ITM_NAME.Name = "combox_BK_ITM_NAME";
			this.combox_BK_ITM_NAME.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo)});
			this.combox_BK_ITM_NAME.Size = new System.Drawing.Size(176, 21);
			this.combox_BK_ITM_NAME.TabIndex = 251;
			this.combox_BK_ITM_NAME.Tag = "BK_ITM_NAME";
			this.combox_BK_ITM_NAME.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// CmdSubFindWB
			// 
			this.CmdSubFindWB.BackColor = System.Drawing.SystemColors.Control;
			this.CmdSubFindWB.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdSubFindWB.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CmdSubFindWB.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CmdSubFindWB.Image = global::Services.UI.Properties.Resources.search;
			this.CmdSubFindWB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CmdSubFindWB.Location = new System.Drawing.Point(302, 131);
			this.CmdSubFindWB.Name = "CmdSubFindWB";
			this.CmdSubFindWB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdSubFindWB.Size = new System.Drawing.Size(69, 20);
			this.CmdSubFindWB.TabIndex = 267;
			this.CmdSubFindWB.Text = "查库存";
			this.CmdSubFindWB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdSubFindWB.UseVisualStyleBackColor = false;
			this.CmdSubFindWB.Click += new System.EventHandler(this.CmdSubFindWB_Click);
			// 
			// txt_BK_ITM_PCS
			// 
			this.txt_BK_ITM_PCS.AcceptsReturn = true;
			this.txt_BK_ITM_PCS.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_PCS.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_PCS.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_PCS", true)));
			this.txt_BK_ITM_PCS.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_PCS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_PCS.Location = new System.Drawing.Point(284, 68);
			this.txt_BK_ITM_PCS.MaxLength = 12;
			this.txt_BK_ITM_PCS.Name = "txt_BK_ITM_PCS";
			this.txt_BK_ITM_PCS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_PCS.Size = new System.Drawing.Size(53, 22);
			this.txt_BK_ITM_PCS.TabIndex = 256;
			this.txt_BK_ITM_PCS.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// CmdSubDelete
			// 
			this.CmdSubDelete.BackColor = System.Drawing.SystemColors.Control;
			this.CmdSubDelete.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdSubDelete.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CmdSubDelete.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdSubDelete.Image = global::Services.UI.Properties.Resources.cancel;
			this.CmdSubDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CmdSubDelete.Location = new System.Drawing.Point(508, 131);
			this.CmdSubDelete.Name = "CmdSubDelete";
			this.CmdSubDelete.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdSubDelete.Size = new System.Drawing.Size(59, 20);
			this.CmdSubDelete.TabIndex = 160;
			this.CmdSubDelete.Text = "删除";
			this.CmdSubDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdSubDelete.UseVisualStyleBackColor = false;
			this.CmdSubDelete.Click += new System.EventHandler(this.CmdSubDelete_Click);
			// 
			// combo_BK_PACKTYPE
			// 
			this.combo_BK_PACKTYPE.DataBindings.Add((new Binding("EditValue", this.binding_dtl_Add, "BK_PACKTYPE", true)));
			this.combo_BK_PACKTYPE.EditValue = "CT 纸板箱";
			this.combo_BK_PACKTYPE.Location = new System.Drawing.Point(77, 131);
			this.combo_BK_PACKTYPE.Name = "combo_BK_PACKTYPE";
			this.combo_BK_PACKTYPE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo)});
			this.combo_BK_PACKTYPE.Properties.Items.AddRange(new object[] {
            "",
            "CT 纸板箱",
            "PG 金属板",
            "BD 板",
            "CS 箱",
            "GG 粗麻袋",
            "LG 木材",
            "PE 托盘",
            "OT 其他"});
			this.combo_BK_PACKTYPE.Size = new System.Drawing.Size(130, 21);
			this.combo_BK_PACKTYPE.TabIndex = 265;
			this.combo_BK_PACKTYPE.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// CmdSubAdd
			// 
			this.CmdSubAdd.BackColor = System.Drawing.SystemColors.Control;
			this.CmdSubAdd.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdSubAdd.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CmdSubAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdSubAdd.Image = global::Services.UI.Properties.Resources.edit_add;
			this.CmdSubAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CmdSubAdd.Location = new System.Drawing.Point(380, 131);
			this.CmdSubAdd.Name = "CmdSubAdd";
			this.CmdSubAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdSubAdd.Size = new System.Drawing.Size(56, 20);
			this.CmdSubAdd.TabIndex = 266;
			this.CmdSubAdd.Text = "增加";
			this.CmdSubAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdSubAdd.UseVisualStyleBackColor = false;
			this.CmdSubAdd.Click += new System.EventHandler(this.CmdSubAdd_Click);
			// 
			// CmdSubEdit
			// 
			this.CmdSubEdit.BackColor = System.Drawing.SystemColors.Control;
			this.CmdSubEdit.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdSubEdit.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CmdSubEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdSubEdit.Image = global::Services.UI.Properties.Resources.pencil;
			this.CmdSubEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CmdSubEdit.Location = new System.Drawing.Point(443, 131);
			this.CmdSubEdit.Name = "CmdSubEdit";
			this.CmdSubEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdSubEdit.Size = new System.Drawing.Size(59, 20);
			this.CmdSubEdit.TabIndex = 51;
			this.CmdSubEdit.Text = "修改";
			this.CmdSubEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdSubEdit.UseVisualStyleBackColor = false;
			this.CmdSubEdit.Click += new System.EventHandler(this.CmdSubEdit_Click);
			this.CmdSubEdit.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// CmdSubInport
			// 
			this.CmdSubInport.BackColor = System.Drawing.SystemColors.Control;
			this.CmdSubInport.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdSubInport.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CmdSubInport.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdSubInport.Image = global::Services.UI.Properties.Resources.Excel;
			this.CmdSubInport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CmdSubInport.Location = new System.Drawing.Point(572, 131);
			this.CmdSubInport.Name = "CmdSubInport";
			this.CmdSubInport.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdSubInport.Size = new System.Drawing.Size(59, 20);
			this.CmdSubInport.TabIndex = 71;
			this.CmdSubInport.Text = "导入&I";
			this.CmdSubInport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CmdSubInport.UseVisualStyleBackColor = false;
			this.CmdSubInport.Click += new System.EventHandler(this.CmdSubInport_Click);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.BackColor = System.Drawing.SystemColors.Control;
			this.label60.Cursor = System.Windows.Forms.Cursors.Default;
			this.label60.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label60.ForeColor = System.Drawing.Color.Black;
			this.label60.Location = new System.Drawing.Point(9, 135);
			this.label60.Name = "label60";
			this.label60.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label60.Size = new System.Drawing.Size(66, 13);
			this.label60.TabIndex = 186;
			this.label60.Text = "包装种类:";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.BackColor = System.Drawing.SystemColors.Control;
			this.label57.Cursor = System.Windows.Forms.Cursors.Default;
			this.label57.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label57.ForeColor = System.Drawing.Color.Black;
			this.label57.Location = new System.Drawing.Point(248, 73);
			this.label57.Name = "label57";
			this.label57.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label57.Size = new System.Drawing.Size(40, 13);
			this.label57.TabIndex = 185;
			this.label57.Text = "件数:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.label9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(313, 105);
			this.label9.Name = "label9";
			this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label9.Size = new System.Drawing.Size(31, 13);
			this.label9.TabIndex = 184;
			this.label9.Text = "CBM";
			// 
			// txt_BK_ITM_CTN
			// 
			this.txt_BK_ITM_CTN.AcceptsReturn = true;
			this.txt_BK_ITM_CTN.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_CTN.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_CTN.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_CTN", true)));
			this.txt_BK_ITM_CTN.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_CTN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_CTN.Location = new System.Drawing.Point(184, 68);
			this.txt_BK_ITM_CTN.MaxLength = 12;
			this.txt_BK_ITM_CTN.Name = "txt_BK_ITM_CTN";
			this.txt_BK_ITM_CTN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_CTN.Size = new System.Drawing.Size(53, 22);
			this.txt_BK_ITM_CTN.TabIndex = 255;
			this.txt_BK_ITM_CTN.TextChanged += new EventHandler(this.txt_BK_ITM_PLT_CTN_TextChanged);
			this.txt_BK_ITM_CTN.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_PLT
			// 
			this.txt_BK_ITM_PLT.AcceptsReturn = true;
			this.txt_BK_ITM_PLT.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_PLT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_PLT.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_PLT", true)));
			this.txt_BK_ITM_PLT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_PLT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_PLT.Location = new System.Drawing.Point(78, 68);
			this.txt_BK_ITM_PLT.MaxLength = 12;
			this.txt_BK_ITM_PLT.Name = "txt_BK_ITM_PLT";
			this.txt_BK_ITM_PLT.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_PLT.Size = new System.Drawing.Size(53, 22);
			this.txt_BK_ITM_PLT.TabIndex = 254;
			this.txt_BK_ITM_PLT.TextChanged += new EventHandler(this.txt_BK_ITM_PLT_CTN_TextChanged);
			this.txt_BK_ITM_PLT.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_INV_NO
			// 
			this.txt_BK_INV_NO.AcceptsReturn = true;
			this.txt_BK_INV_NO.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_INV_NO.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_INV_NO.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_INV_NO", true)));
			this.txt_BK_INV_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_INV_NO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_INV_NO.Location = new System.Drawing.Point(77, 40);
			this.txt_BK_INV_NO.MaxLength = 3000;
			this.txt_BK_INV_NO.Name = "txt_BK_INV_NO";
			this.txt_BK_INV_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_INV_NO.Size = new System.Drawing.Size(618, 22);
			this.txt_BK_INV_NO.TabIndex = 253;
			this.txt_BK_INV_NO.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// Com_BK_ITM_CcyCode
			// 
			this.Com_BK_ITM_CcyCode.BackColor = System.Drawing.SystemColors.Window;
			this.Com_BK_ITM_CcyCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.Com_BK_ITM_CcyCode.DataBindings.Add((new Binding("SelectedItem", this.binding_dtl_Add, "BK_ITM_CcyCode", true)));
			this.Com_BK_ITM_CcyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Com_BK_ITM_CcyCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Com_BK_ITM_CcyCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Com_BK_ITM_CcyCode.Items.AddRange(new object[] {
            "",
            "USD",
            "RMB",
            "HKD",
            "JPY",
            "NTD",
            "GBP",
            "EUR",
            "Oth"});
			this.Com_BK_ITM_CcyCode.Location = new System.Drawing.Point(622, 101);
			this.Com_BK_ITM_CcyCode.Name = "Com_BK_ITM_CcyCode";
			this.Com_BK_ITM_CcyCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Com_BK_ITM_CcyCode.Size = new System.Drawing.Size(73, 21);
			this.Com_BK_ITM_CcyCode.TabIndex = 264;
			this.Com_BK_ITM_CcyCode.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_AMT
			// 
			this.txt_BK_ITM_AMT.AcceptsReturn = true;
			this.txt_BK_ITM_AMT.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_AMT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_AMT.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_AMT", true)));
			this.txt_BK_ITM_AMT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_AMT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_AMT.Location = new System.Drawing.Point(541, 100);
			this.txt_BK_ITM_AMT.MaxLength = 12;
			this.txt_BK_ITM_AMT.Name = "txt_BK_ITM_AMT";
			this.txt_BK_ITM_AMT.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_AMT.Size = new System.Drawing.Size(79, 22);
			this.txt_BK_ITM_AMT.TabIndex = 263;
			this.txt_BK_ITM_AMT.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_PRICE
			// 
			this.txt_BK_ITM_PRICE.AcceptsReturn = true;
			this.txt_BK_ITM_PRICE.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_PRICE.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_PRICE.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_PRICE", true)));
			this.txt_BK_ITM_PRICE.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_PRICE.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_PRICE.Location = new System.Drawing.Point(415, 100);
			this.txt_BK_ITM_PRICE.MaxLength = 12;
			this.txt_BK_ITM_PRICE.Name = "txt_BK_ITM_PRICE";
			this.txt_BK_ITM_PRICE.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_PRICE.Size = new System.Drawing.Size(65, 22);
			this.txt_BK_ITM_PRICE.TabIndex = 262;
			this.txt_BK_ITM_PRICE.TextChanged += new EventHandler(this.ITM_PRICE_Caculate_TextChanged);
			this.txt_BK_ITM_PRICE.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_VOL
			// 
			this.txt_BK_ITM_VOL.AcceptsReturn = true;
			this.txt_BK_ITM_VOL.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_VOL.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_VOL.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_VOL", true)));
			this.txt_BK_ITM_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_VOL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_VOL.Location = new System.Drawing.Point(234, 100);
			this.txt_BK_ITM_VOL.MaxLength = 12;
			this.txt_BK_ITM_VOL.Name = "txt_BK_ITM_VOL";
			this.txt_BK_ITM_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_VOL.Size = new System.Drawing.Size(76, 22);
			this.txt_BK_ITM_VOL.TabIndex = 261;
			this.txt_BK_ITM_VOL.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_PO_NO
			// 
			this.txt_BK_PO_NO.AcceptsReturn = true;
			this.txt_BK_PO_NO.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_PO_NO.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_PO_NO.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_PO_NO", true)));
			this.txt_BK_PO_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_PO_NO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_PO_NO.Location = new System.Drawing.Point(519, 12);
			this.txt_BK_PO_NO.MaxLength = 20;
			this.txt_BK_PO_NO.Name = "txt_BK_PO_NO";
			this.txt_BK_PO_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_PO_NO.Size = new System.Drawing.Size(176, 22);
			this.txt_BK_PO_NO.TabIndex = 252;
			this.txt_BK_PO_NO.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_QTY
			// 
			this.txt_BK_ITM_QTY.AcceptsReturn = true;
			this.txt_BK_ITM_QTY.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_QTY.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_QTY.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_QTY", true)));
			this.txt_BK_ITM_QTY.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_QTY.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_QTY.Location = new System.Drawing.Point(388, 67);
			this.txt_BK_ITM_QTY.MaxLength = 12;
			this.txt_BK_ITM_QTY.Name = "txt_BK_ITM_QTY";
			this.txt_BK_ITM_QTY.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_QTY.Size = new System.Drawing.Size(65, 22);
			this.txt_BK_ITM_QTY.TabIndex = 257;
			this.txt_BK_ITM_QTY.TextChanged += new EventHandler(this.ITM_PRICE_Caculate_TextChanged);
			this.txt_BK_ITM_QTY.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_NT
			// 
			this.txt_BK_ITM_NT.AcceptsReturn = true;
			this.txt_BK_ITM_NT.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_NT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_NT.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_NT", true)));
			this.txt_BK_ITM_NT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_NT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_NT.Location = new System.Drawing.Point(78, 100);
			this.txt_BK_ITM_NT.MaxLength = 12;
			this.txt_BK_ITM_NT.Name = "txt_BK_ITM_NT";
			this.txt_BK_ITM_NT.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_NT.Size = new System.Drawing.Size(78, 22);
			this.txt_BK_ITM_NT.TabIndex = 260;
			this.txt_BK_ITM_NT.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// txt_BK_ITM_WT
			// 
			this.txt_BK_ITM_WT.AcceptsReturn = true;
			this.txt_BK_ITM_WT.BackColor = System.Drawing.SystemColors.Window;
			this.txt_BK_ITM_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_BK_ITM_WT.DataBindings.Add((new Binding("Text", this.binding_dtl_Add, "BK_ITM_WT", true)));
			this.txt_BK_ITM_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_BK_ITM_WT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_BK_ITM_WT.Location = new System.Drawing.Point(584, 68);
			this.txt_BK_ITM_WT.MaxLength = 12;
			this.txt_BK_ITM_WT.Name = "txt_BK_ITM_WT";
			this.txt_BK_ITM_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_BK_ITM_WT.Size = new System.Drawing.Size(72, 22);
			this.txt_BK_ITM_WT.TabIndex = 259;
			this.txt_BK_ITM_WT.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// Com_BK_ITM_QTY_UNIT
			// 
			this.Com_BK_ITM_QTY_UNIT.BackColor = System.Drawing.SystemColors.Window;
			this.Com_BK_ITM_QTY_UNIT.Cursor = System.Windows.Forms.Cursors.Default;
			this.Com_BK_ITM_QTY_UNIT.DataBindings.Add((new Binding("SelectedItem", this.binding_dtl_Add, "BK_ITM_QTY_UNIT", true)));
			this.Com_BK_ITM_QTY_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Com_BK_ITM_QTY_UNIT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Com_BK_ITM_QTY_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Com_BK_ITM_QTY_UNIT.Items.AddRange(new object[] {
            "",
            "个",
            "板",
            "箱",
            "捆",
            "扎",
            "包",
            "托",
            "条",
            "千克",
            "台",
            "米",
            "Oth"});
			this.Com_BK_ITM_QTY_UNIT.Location = new System.Drawing.Point(454, 68);
			this.Com_BK_ITM_QTY_UNIT.Name = "Com_BK_ITM_QTY_UNIT";
			this.Com_BK_ITM_QTY_UNIT.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Com_BK_ITM_QTY_UNIT.Size = new System.Drawing.Size(52, 21);
			this.Com_BK_ITM_QTY_UNIT.TabIndex = 258;
			this.Com_BK_ITM_QTY_UNIT.KeyDown += new KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
			// 
			// Label17
			// 
			this.Label17.AutoSize = true;
			this.Label17.BackColor = System.Drawing.SystemColors.Control;
			this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label17.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label17.ForeColor = System.Drawing.Color.Black;
			this.Label17.Location = new System.Drawing.Point(142, 73);
			this.Label17.Name = "Label17";
			this.Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label17.Size = new System.Drawing.Size(40, 13);
			this.Label17.TabIndex = 183;
			this.Label17.Text = "箱数:";
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.Color.Black;
			this.Label3.Location = new System.Drawing.Point(42, 73);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(40, 13);
			this.Label3.TabIndex = 182;
			this.Label3.Text = "板数:";
			// 
			// Label13
			// 
			this.Label13.AutoSize = true;
			this.Label13.BackColor = System.Drawing.SystemColors.Control;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label13.ForeColor = System.Drawing.Color.Black;
			this.Label13.Location = new System.Drawing.Point(26, 45);
			this.Label13.Name = "Label13";
			this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label13.Size = new System.Drawing.Size(53, 13);
			this.Label13.TabIndex = 181;
			this.Label13.Text = "发票号:";
			// 
			// Label19
			// 
			this.Label19.AutoSize = true;
			this.Label19.BackColor = System.Drawing.SystemColors.Control;
			this.Label19.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label19.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label19.Location = new System.Drawing.Point(502, 105);
			this.Label19.Name = "Label19";
			this.Label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label19.Size = new System.Drawing.Size(40, 13);
			this.Label19.TabIndex = 180;
			this.Label19.Text = "金额:";
			// 
			// Label18
			// 
			this.Label18.AutoSize = true;
			this.Label18.BackColor = System.Drawing.SystemColors.Control;
			this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label18.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label18.Location = new System.Drawing.Point(373, 105);
			this.Label18.Name = "Label18";
			this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label18.Size = new System.Drawing.Size(40, 13);
			this.Label18.TabIndex = 179;
			this.Label18.Text = "单价:";
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.BackColor = System.Drawing.SystemColors.Control;
			this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label8.Location = new System.Drawing.Point(198, 105);
			this.Label8.Name = "Label8";
			this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label8.Size = new System.Drawing.Size(40, 13);
			this.Label8.TabIndex = 177;
			this.Label8.Text = "体积:";
			// 
			// Label34
			// 
			this.Label34.AutoSize = true;
			this.Label34.BackColor = System.Drawing.SystemColors.Control;
			this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label34.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label34.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label34.Location = new System.Drawing.Point(13, 16);
			this.Label34.Name = "Label34";
			this.Label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label34.Size = new System.Drawing.Size(66, 13);
			this.Label34.TabIndex = 176;
			this.Label34.Text = "货物料号:";
			// 
			// Label27
			// 
			this.Label27.AutoSize = true;
			this.Label27.BackColor = System.Drawing.SystemColors.Control;
			this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label27.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label27.Location = new System.Drawing.Point(444, 17);
			this.Label27.Name = "Label27";
			this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label27.Size = new System.Drawing.Size(79, 13);
			this.Label27.TabIndex = 175;
			this.Label27.Text = "客户订单号:";
			// 
			// Label26
			// 
			this.Label26.AutoSize = true;
			this.Label26.BackColor = System.Drawing.SystemColors.Control;
			this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label26.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label26.ForeColor = System.Drawing.Color.Black;
			this.Label26.Location = new System.Drawing.Point(224, 15);
			this.Label26.Name = "Label26";
			this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label26.Size = new System.Drawing.Size(40, 13);
			this.Label26.TabIndex = 174;
			this.Label26.Text = "名称:";
			// 
			// Label32
			// 
			this.Label32.AutoSize = true;
			this.Label32.BackColor = System.Drawing.SystemColors.Control;
			this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label32.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label32.ForeColor = System.Drawing.Color.Red;
			this.Label32.Location = new System.Drawing.Point(352, 72);
			this.Label32.Name = "Label32";
			this.Label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label32.Size = new System.Drawing.Size(40, 13);
			this.Label32.TabIndex = 173;
			this.Label32.Text = "数量:";
			// 
			// Label58
			// 
			this.Label58.AutoSize = true;
			this.Label58.BackColor = System.Drawing.SystemColors.Control;
			this.Label58.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label58.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label58.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label58.Location = new System.Drawing.Point(42, 105);
			this.Label58.Name = "Label58";
			this.Label58.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label58.Size = new System.Drawing.Size(40, 13);
			this.Label58.TabIndex = 172;
			this.Label58.Text = "净重:";
			// 
			// Label63
			// 
			this.Label63.AutoSize = true;
			this.Label63.BackColor = System.Drawing.SystemColors.Control;
			this.Label63.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label63.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label63.ForeColor = System.Drawing.Color.Red;
			this.Label63.Location = new System.Drawing.Point(548, 73);
			this.Label63.Name = "Label63";
			this.Label63.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label63.Size = new System.Drawing.Size(40, 13);
			this.Label63.TabIndex = 171;
			this.Label63.Text = "毛重:";
			// 
			// Label64
			// 
			this.Label64.AutoSize = true;
			this.Label64.BackColor = System.Drawing.SystemColors.Control;
			this.Label64.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label64.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label64.ForeColor = System.Drawing.Color.Blue;
			this.Label64.Location = new System.Drawing.Point(662, 73);
			this.Label64.Name = "Label64";
			this.Label64.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label64.Size = new System.Drawing.Size(31, 13);
			this.Label64.TabIndex = 170;
			this.Label64.Text = "Kgs";
			// 
			// Label65
			// 
			this.Label65.AutoSize = true;
			this.Label65.BackColor = System.Drawing.SystemColors.Control;
			this.Label65.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label65.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label65.ForeColor = System.Drawing.Color.Blue;
			this.Label65.Location = new System.Drawing.Point(155, 105);
			this.Label65.Name = "Label65";
			this.Label65.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label65.Size = new System.Drawing.Size(31, 13);
			this.Label65.TabIndex = 169;
			this.Label65.Text = "Kgs";
			// 
			// groupControl_Packing
			// 
			this.groupControl_Packing.Appearance.ForeColor = System.Drawing.Color.Black;
			this.groupControl_Packing.Appearance.Options.UseForeColor = true;
			this.groupControl_Packing.Controls.Add(this.gridControl1);
			this.groupControl_Packing.Controls.Add(this.panelControl6);
			this.groupControl_Packing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl_Packing.Location = new System.Drawing.Point(0, 0);
			this.groupControl_Packing.Name = "groupControl_Packing";
			this.groupControl_Packing.Size = new System.Drawing.Size(438, 394);
			this.groupControl_Packing.TabIndex = 1;
			this.groupControl_Packing.Text = "包装规格";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.binding_pl;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		}
	}
}
