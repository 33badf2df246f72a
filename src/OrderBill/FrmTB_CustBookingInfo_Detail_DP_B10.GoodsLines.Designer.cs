#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Services.UI;
using Services.UI.CommonFunction;
using MessageHelper;
using System.Data.Odbc;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Imaging;
using Drawing = System.Drawing;
using Services.DAL;
#endregion
namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : XtraFormSuper

    {

        #region 默认构造函数




        #endregion

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_CustBookingInfo_Detail_DP_B10));
            // 
            // groupControl_GoodsDtl
            // 
            this.groupControl_GoodsDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_GoodsDtl.Location = new System.Drawing.Point(0, 95);
            this.groupControl_GoodsDtl.Name = "groupControl_GoodsDtl";
            this.groupControl_GoodsDtl.Size = new System.Drawing.Size(1141, 347);
            this.groupControl_GoodsDtl.TabIndex = 3;
            this.groupControl_GoodsDtl.Text = "货物明细";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.binding_dtl;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(2, 167);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1137, 178);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // binding_dtl
            // 
            this.binding_dtl.DataMember = "TB_CustBookingDetail";
            this.binding_dtl.DataSource = this.dataSetTB_Main;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBK_LINENO,
            this.colBK_PO_NO,
            this.colBK_INV_NO,
            this.colBK_ITM_PLT,
            this.colBK_ITM_CTN,
            this.colBK_ITM_WT,
            this.colBK_ITM_VOL,
            this.colBK_FBA,
            this.colBK_DeliTo_WhCode,
            this.colBK_DeliTo_Wh,
            this.colBK_DeliType,
            this.colBK_PostCode,
            this.colBK_Deli_ExpreNo,
            this.colBK_Remark,
            this.colBK_ITM_NO,
            this.colBK_ITM_NAME,
            this.colBK_ITM_QTY,
            this.colBK_ITM_QTY_UNIT,
            this.colBK_ITM_PCS,
            this.colBK_PACKTYPE,
            this.colBK_RPT_SpecList});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBK_LINENO
            // 
            this.colBK_LINENO.Caption = "行号";
            this.colBK_LINENO.FieldName = "BK_LINENO";
            this.colBK_LINENO.Name = "colBK_LINENO";
            this.colBK_LINENO.Visible = true;
            this.colBK_LINENO.VisibleIndex = 0;
            this.colBK_LINENO.Width = 45;
            // 
            // colBK_PO_NO
            // 
            this.colBK_PO_NO.Caption = "唛头";
            this.colBK_PO_NO.FieldName = "BK_PO_NO";
            this.colBK_PO_NO.Name = "colBK_PO_NO";
            this.colBK_PO_NO.Visible = true;
            this.colBK_PO_NO.VisibleIndex = 1;
            this.colBK_PO_NO.Width = 84;
            // 
            // colBK_INV_NO
            // 
            this.colBK_INV_NO.Caption = "发票号";
            this.colBK_INV_NO.FieldName = "BK_INV_NO";
            this.colBK_INV_NO.Name = "colBK_INV_NO";
            this.colBK_INV_NO.Visible = true;
            this.colBK_INV_NO.VisibleIndex = 3;
            this.colBK_INV_NO.Width = 77;
            // 
            // colBK_ITM_PLT
            // 
            this.colBK_ITM_PLT.Caption = "板";
            this.colBK_ITM_PLT.FieldName = "BK_ITM_PLT";
            this.colBK_ITM_PLT.Name = "colBK_ITM_PLT";
            this.colBK_ITM_PLT.Visible = true;
            this.colBK_ITM_PLT.VisibleIndex = 10;
            this.colBK_ITM_PLT.Width = 57;
            // 
            // colBK_ITM_CTN
            // 
            this.colBK_ITM_CTN.Caption = "箱";
            this.colBK_ITM_CTN.FieldName = "BK_ITM_CTN";
            this.colBK_ITM_CTN.Name = "colBK_ITM_CTN";
            this.colBK_ITM_CTN.Visible = true;
            this.colBK_ITM_CTN.VisibleIndex = 11;
            this.colBK_ITM_CTN.Width = 64;
            // 
            // colBK_ITM_WT
            // 
            this.colBK_ITM_WT.Caption = "重量";
            this.colBK_ITM_WT.FieldName = "BK_ITM_WT";
            this.colBK_ITM_WT.Name = "colBK_ITM_WT";
            this.colBK_ITM_WT.Visible = true;
            this.colBK_ITM_WT.VisibleIndex = 12;
            this.colBK_ITM_WT.Width = 46;
            // 
            // colBK_ITM_VOL
            // 
            this.colBK_ITM_VOL.Caption = "体积";
            this.colBK_ITM_VOL.FieldName = "BK_ITM_VOL";
            this.colBK_ITM_VOL.Name = "colBK_ITM_VOL";
            this.colBK_ITM_VOL.Visible = true;
            this.colBK_ITM_VOL.VisibleIndex = 13;
            this.colBK_ITM_VOL.Width = 64;
            // 
            // colBK_FBA
            // 
            this.colBK_FBA.Caption = "FBA号";
            this.colBK_FBA.FieldName = "BK_FBA";
            this.colBK_FBA.Name = "colBK_FBA";
            this.colBK_FBA.Visible = true;
            this.colBK_FBA.VisibleIndex = 8;
            // 
            // colBK_DeliTo_WhCode
            // 
            this.colBK_DeliTo_WhCode.Caption = "派送仓库";
            this.colBK_DeliTo_WhCode.FieldName = "BK_DeliTo_WhCode";
            this.colBK_DeliTo_WhCode.Name = "colBK_DeliTo_WhCode";
            this.colBK_DeliTo_WhCode.Visible = true;
            this.colBK_DeliTo_WhCode.VisibleIndex = 6;
            this.colBK_DeliTo_WhCode.Width = 99;
            // 
            // colBK_DeliTo_Wh
            // 
            this.colBK_DeliTo_Wh.Caption = "派送地址";
            this.colBK_DeliTo_Wh.FieldName = "BK_DeliTo_Wh";
            this.colBK_DeliTo_Wh.Name = "colBK_DeliTo_Wh";
            this.colBK_DeliTo_Wh.Visible = true;
            this.colBK_DeliTo_Wh.VisibleIndex = 5;
            this.colBK_DeliTo_Wh.Width = 77;
            // 
            // colBK_DeliType
            // 
            this.colBK_DeliType.Caption = "派送方式";
            this.colBK_DeliType.FieldName = "BK_DeliType";
            this.colBK_DeliType.Name = "colBK_DeliType";
            this.colBK_DeliType.Visible = true;
            this.colBK_DeliType.VisibleIndex = 4;
            this.colBK_DeliType.Width = 77;
            // 
            // colBK_PostCode
            // 
            this.colBK_PostCode.Caption = "邮政编码";
            this.colBK_PostCode.FieldName = "BK_PostCode";
            this.colBK_PostCode.Name = "colBK_PostCode";
            this.colBK_PostCode.Visible = true;
            this.colBK_PostCode.VisibleIndex = 7;
            // 
            // colBK_Deli_ExpreNo
            // 
            this.colBK_Deli_ExpreNo.Caption = "派送快递单号";
            this.colBK_Deli_ExpreNo.FieldName = "BK_Deli_ExpreNo";
            this.colBK_Deli_ExpreNo.Name = "colBK_Deli_ExpreNo";
            this.colBK_Deli_ExpreNo.Visible = true;
            this.colBK_Deli_ExpreNo.VisibleIndex = 9;
            this.colBK_Deli_ExpreNo.Width = 101;
            // 
            // colBK_Remark
            // 
            this.colBK_Remark.Caption = "备注";
            this.colBK_Remark.FieldName = "BK_Remark";
            this.colBK_Remark.Name = "colBK_Remark";
            this.colBK_Remark.Visible = true;
            this.colBK_Remark.VisibleIndex = 16;
            this.colBK_Remark.Width = 49;
            // 
            // colBK_ITM_NO
            // 
            this.colBK_ITM_NO.Caption = "货物料号";
            this.colBK_ITM_NO.FieldName = "BK_ITM_NO";
            this.colBK_ITM_NO.Name = "colBK_ITM_NO";
            this.colBK_ITM_NO.Width = 87;
            // 
            // colBK_ITM_NAME
            // 
            this.colBK_ITM_NAME.Caption = "货物名称/追踪码";
            this.colBK_ITM_NAME.FieldName = "BK_ITM_NAME";
            this.colBK_ITM_NAME.Name = "colBK_ITM_NAME";
            this.colBK_ITM_NAME.Visible = true;
            this.colBK_ITM_NAME.VisibleIndex = 2;
            this.colBK_ITM_NAME.Width = 114;
            // 
            // colBK_ITM_QTY
            // 
            this.colBK_ITM_QTY.Caption = "数量";
            this.colBK_ITM_QTY.FieldName = "BK_ITM_QTY";
            this.colBK_ITM_QTY.Name = "colBK_ITM_QTY";
            this.colBK_ITM_QTY.Width = 64;
            // 
            // colBK_ITM_QTY_UNIT
            // 
            this.colBK_ITM_QTY_UNIT.Caption = "数量单位";
            this.colBK_ITM_QTY_UNIT.FieldName = "BK_ITM_QTY_UNIT";
            this.colBK_ITM_QTY_UNIT.Name = "colBK_ITM_QTY_UNIT";
            this.colBK_ITM_QTY_UNIT.Width = 69;
            // 
            // colBK_ITM_PCS
            // 
            this.colBK_ITM_PCS.Caption = "件数";
            this.colBK_ITM_PCS.FieldName = "BK_ITM_PCS";
            this.colBK_ITM_PCS.Name = "colBK_ITM_PCS";
            this.colBK_ITM_PCS.Width = 74;
            // 
            // colBK_PACKTYPE
            // 
            this.colBK_PACKTYPE.Caption = "包装方式";
            this.colBK_PACKTYPE.FieldName = "BK_PACKTYPE";
            this.colBK_PACKTYPE.Name = "colBK_PACKTYPE";
            this.colBK_PACKTYPE.Visible = true;
            this.colBK_PACKTYPE.VisibleIndex = 14;
            this.colBK_PACKTYPE.Width = 76;
            // 
            // colBK_RPT_SpecList
            // 
            this.colBK_RPT_SpecList.Caption = "包装规格";
            this.colBK_RPT_SpecList.FieldName = "BK_RPT_SpecList";
            this.colBK_RPT_SpecList.Name = "colBK_RPT_SpecList";
            this.colBK_RPT_SpecList.Visible = true;
            this.colBK_RPT_SpecList.VisibleIndex = 15;
            this.colBK_RPT_SpecList.Width = 89;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.txt_BK_ITM_NAME);
            this.panelControl7.Controls.Add(this.textBox2);
            this.panelControl7.Controls.Add(this.label3);
            this.panelControl7.Controls.Add(this.textBox1);
            this.panelControl7.Controls.Add(this.label17);
            this.panelControl7.Controls.Add(this.combox_BK_ITM_NO);
            this.panelControl7.Controls.Add(this.Label32);
            this.panelControl7.Controls.Add(this.combo_BK_PACKTYPE);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_PCS);
            this.panelControl7.Controls.Add(this.label60);
            this.panelControl7.Controls.Add(this.textBox4);
            this.panelControl7.Controls.Add(this.Label26);
            this.panelControl7.Controls.Add(this.Com_BK_ITM_QTY_UNIT);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_QTY);
            this.panelControl7.Controls.Add(this.textBox3);
            this.panelControl7.Controls.Add(this.Label34);
            this.panelControl7.Controls.Add(this.label61);
            this.panelControl7.Controls.Add(this.label38);
            this.panelControl7.Controls.Add(this.cmb_DeliWH);
            this.panelControl7.Controls.Add(this.cmb_DeliWH_Code);
            this.panelControl7.Controls.Add(this.label57);
            this.panelControl7.Controls.Add(this.LabelDeliWH);
            this.panelControl7.Controls.Add(this.LabelDeliType);
            this.panelControl7.Controls.Add(this.cmb_DeliType);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_PLT);
            this.panelControl7.Controls.Add(this.label8);
            this.panelControl7.Controls.Add(this.txt_FBA);
            this.panelControl7.Controls.Add(this.LabelFBA);
            this.panelControl7.Controls.Add(this.CmdSubFindWB);
            this.panelControl7.Controls.Add(this.CmdSubDelete);
            this.panelControl7.Controls.Add(this.CmdSubAdd);
            this.panelControl7.Controls.Add(this.CmdSubEdit);
            this.panelControl7.Controls.Add(this.CmdSubInport);
            this.panelControl7.Controls.Add(this.label9);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_CTN);
            this.panelControl7.Controls.Add(this.txt_BK_INV_NO);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_VOL);
            this.panelControl7.Controls.Add(this.txt_BK_PO_NO);
            this.panelControl7.Controls.Add(this.txt_BK_ITM_WT);
            this.panelControl7.Controls.Add(this.LabelBK_ITM_CTN);
            this.panelControl7.Controls.Add(this.Label13);
            this.panelControl7.Controls.Add(this.LabelBK_ITM_VOL);
            this.panelControl7.Controls.Add(this.LabelBK_PO_NO);
            this.panelControl7.Controls.Add(this.LabelBK_ITM_WT);
            this.panelControl7.Controls.Add(this.Label64);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 21);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1137, 146);
            this.panelControl7.TabIndex = 0;
            // 
            // txt_BK_ITM_NAME
            // 
            this.txt_BK_ITM_NAME.AcceptsReturn = true;
            this.txt_BK_ITM_NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_NAME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_NAME", true));
            this.txt_BK_ITM_NAME.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_NAME.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_NAME.Location = new System.Drawing.Point(372, 7);
            this.txt_BK_ITM_NAME.MaxLength = 300;
            this.txt_BK_ITM_NAME.Name = "txt_BK_ITM_NAME";
            this.txt_BK_ITM_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_NAME.Size = new System.Drawing.Size(192, 22);
            this.txt_BK_ITM_NAME.TabIndex = 313;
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
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_PostCode", true));
            this.textBox2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox2.Location = new System.Drawing.Point(446, 75);
            this.textBox2.MaxLength = 0;
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox2.Size = new System.Drawing.Size(82, 22);
            this.textBox2.TabIndex = 311;
            this.textBox2.Tag = "Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(407, 80);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 312;
            this.label3.Text = "邮编:";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_RPT_SpecList", true));
            this.textBox1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.Location = new System.Drawing.Point(821, 80);
            this.textBox1.MaxLength = 10000;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox1.Size = new System.Drawing.Size(130, 51);
            this.textBox1.TabIndex = 267;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.SystemColors.Control;
            this.label17.Cursor = System.Windows.Forms.Cursors.Default;
            this.label17.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(749, 80);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 310;
            this.label17.Text = "货物规格:";
            // 
            // combox_BK_ITM_NO
            // 
            this.combox_BK_ITM_NO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_dtl_Add, "BK_ITM_NO", true));
            this.combox_BK_ITM_NO.Location = new System.Drawing.Point(440, 110);
            this.combox_BK_ITM_NO.Name = "combox_BK_ITM_NO";
            this.combox_BK_ITM_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_BK_ITM_NO.Size = new System.Drawing.Size(143, 21);
            this.combox_BK_ITM_NO.TabIndex = 250;
            this.combox_BK_ITM_NO.Tag = "BK_ITM_NO";
            this.combox_BK_ITM_NO.Visible = false;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.BackColor = System.Drawing.SystemColors.Control;
            this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label32.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label32.ForeColor = System.Drawing.Color.Black;
            this.Label32.Location = new System.Drawing.Point(624, 46);
            this.Label32.Name = "Label32";
            this.Label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label32.Size = new System.Drawing.Size(40, 13);
            this.Label32.TabIndex = 173;
            this.Label32.Text = "数量:";
            // 
            // combo_BK_PACKTYPE
            // 
            this.combo_BK_PACKTYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_dtl_Add, "BK_PACKTYPE", true));
            this.combo_BK_PACKTYPE.EditValue = "CT 纸板箱";
            this.combo_BK_PACKTYPE.Location = new System.Drawing.Point(863, 42);
            this.combo_BK_PACKTYPE.Name = "combo_BK_PACKTYPE";
            this.combo_BK_PACKTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.combo_BK_PACKTYPE.Size = new System.Drawing.Size(83, 21);
            this.combo_BK_PACKTYPE.TabIndex = 262;
            // 
            // txt_BK_ITM_PCS
            // 
            this.txt_BK_ITM_PCS.AcceptsReturn = true;
            this.txt_BK_ITM_PCS.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_PCS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_PCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_PCS", true));
            this.txt_BK_ITM_PCS.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_PCS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_PCS.Location = new System.Drawing.Point(290, 41);
            this.txt_BK_ITM_PCS.MaxLength = 12;
            this.txt_BK_ITM_PCS.Name = "txt_BK_ITM_PCS";
            this.txt_BK_ITM_PCS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_PCS.Size = new System.Drawing.Size(53, 22);
            this.txt_BK_ITM_PCS.TabIndex = 257;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.SystemColors.Control;
            this.label60.Cursor = System.Windows.Forms.Cursors.Default;
            this.label60.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(795, 46);
            this.label60.Name = "label60";
            this.label60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label60.Size = new System.Drawing.Size(66, 13);
            this.label60.TabIndex = 186;
            this.label60.Text = "包装种类:";
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_Remark", true));
            this.textBox4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox4.Location = new System.Drawing.Point(998, 80);
            this.textBox4.MaxLength = 9999;
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox4.Size = new System.Drawing.Size(130, 51);
            this.textBox4.TabIndex = 268;
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label26.ForeColor = System.Drawing.Color.Black;
            this.Label26.Location = new System.Drawing.Point(306, 12);
            this.Label26.Name = "Label26";
            this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label26.Size = new System.Drawing.Size(66, 13);
            this.Label26.TabIndex = 174;
            this.Label26.Text = "货物名称:";
            // 
            // Com_BK_ITM_QTY_UNIT
            // 
            this.Com_BK_ITM_QTY_UNIT.BackColor = System.Drawing.SystemColors.Window;
            this.Com_BK_ITM_QTY_UNIT.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_BK_ITM_QTY_UNIT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.binding_dtl_Add, "BK_ITM_QTY_UNIT", true));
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
            this.Com_BK_ITM_QTY_UNIT.Location = new System.Drawing.Point(733, 42);
            this.Com_BK_ITM_QTY_UNIT.Name = "Com_BK_ITM_QTY_UNIT";
            this.Com_BK_ITM_QTY_UNIT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_BK_ITM_QTY_UNIT.Size = new System.Drawing.Size(52, 21);
            this.Com_BK_ITM_QTY_UNIT.TabIndex = 261;
            // 
            // txt_BK_ITM_QTY
            // 
            this.txt_BK_ITM_QTY.AcceptsReturn = true;
            this.txt_BK_ITM_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_QTY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_QTY", true));
            this.txt_BK_ITM_QTY.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_QTY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_QTY.Location = new System.Drawing.Point(667, 41);
            this.txt_BK_ITM_QTY.MaxLength = 12;
            this.txt_BK_ITM_QTY.Name = "txt_BK_ITM_QTY";
            this.txt_BK_ITM_QTY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_QTY.Size = new System.Drawing.Size(65, 22);
            this.txt_BK_ITM_QTY.TabIndex = 260;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_Deli_ExpreNo", true));
            this.textBox3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox3.Location = new System.Drawing.Point(618, 80);
            this.textBox3.MaxLength = 999;
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox3.Size = new System.Drawing.Size(130, 51);
            this.textBox3.TabIndex = 266;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.BackColor = System.Drawing.SystemColors.Control;
            this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label34.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label34.Location = new System.Drawing.Point(370, 114);
            this.Label34.Name = "Label34";
            this.Label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label34.Size = new System.Drawing.Size(66, 13);
            this.Label34.TabIndex = 176;
            this.Label34.Text = "货物料号:";
            this.Label34.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.SystemColors.Control;
            this.label61.Cursor = System.Windows.Forms.Cursors.Default;
            this.label61.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(954, 80);
            this.label61.Name = "label61";
            this.label61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label61.Size = new System.Drawing.Size(40, 13);
            this.label61.TabIndex = 276;
            this.label61.Text = "备注:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.SystemColors.Control;
            this.label38.Cursor = System.Windows.Forms.Cursors.Default;
            this.label38.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(549, 80);
            this.label38.Name = "label38";
            this.label38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label38.Size = new System.Drawing.Size(66, 13);
            this.label38.TabIndex = 275;
            this.label38.Text = "快递单号:";
            // 
            // cmb_DeliWH
            // 
            this.cmb_DeliWH.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_DeliWH.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmb_DeliWH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_DeliTo_Wh", true));
            this.cmb_DeliWH.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_DeliWH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_DeliWH.Location = new System.Drawing.Point(286, 76);
            this.cmb_DeliWH.Name = "cmb_DeliWH";
            this.cmb_DeliWH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_DeliWH.Size = new System.Drawing.Size(110, 21);
            this.cmb_DeliWH.TabIndex = 265;
            this.cmb_DeliWH.Tag = "Name";
            // 
            // cmb_DeliWH_Code
            // 
            this.cmb_DeliWH_Code.AcceptsReturn = true;
            this.cmb_DeliWH_Code.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_DeliWH_Code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cmb_DeliWH_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_DeliTo_WhCode", true));
            this.cmb_DeliWH_Code.Enabled = false;
            this.cmb_DeliWH_Code.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_DeliWH_Code.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_DeliWH_Code.Location = new System.Drawing.Point(222, 75);
            this.cmb_DeliWH_Code.MaxLength = 0;
            this.cmb_DeliWH_Code.Name = "cmb_DeliWH_Code";
            this.cmb_DeliWH_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_DeliWH_Code.Size = new System.Drawing.Size(60, 22);
            this.cmb_DeliWH_Code.TabIndex = 264;
            this.cmb_DeliWH_Code.Tag = "Code";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.SystemColors.Control;
            this.label57.Cursor = System.Windows.Forms.Cursors.Default;
            this.label57.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(254, 46);
            this.label57.Name = "label57";
            this.label57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label57.Size = new System.Drawing.Size(40, 13);
            this.label57.TabIndex = 185;
            this.label57.Text = "件数:";
            // 
            // LabelDeliWH
            // 
            this.LabelDeliWH.AutoSize = true;
            this.LabelDeliWH.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDeliWH.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelDeliWH.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDeliWH.ForeColor = System.Drawing.Color.Black;
            this.LabelDeliWH.Location = new System.Drawing.Point(153, 80);
            this.LabelDeliWH.Name = "LabelDeliWH";
            this.LabelDeliWH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelDeliWH.Size = new System.Drawing.Size(66, 13);
            this.LabelDeliWH.TabIndex = 274;
            this.LabelDeliWH.Text = "派送仓库:";
            // 
            // LabelDeliType
            // 
            this.LabelDeliType.AutoSize = true;
            this.LabelDeliType.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDeliType.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelDeliType.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDeliType.ForeColor = System.Drawing.Color.Red;
            this.LabelDeliType.Location = new System.Drawing.Point(0, 80);
            this.LabelDeliType.Name = "LabelDeliType";
            this.LabelDeliType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelDeliType.Size = new System.Drawing.Size(66, 13);
            this.LabelDeliType.TabIndex = 270;
            this.LabelDeliType.Text = "派送方式:";
            // 
            // cmb_DeliType
            // 
            this.cmb_DeliType.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_DeliType.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmb_DeliType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.binding_dtl_Add, "BK_DeliType", true));
            this.cmb_DeliType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DeliType.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_DeliType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_DeliType.Items.AddRange(new object[] {
            "",
            "UPS",
            "USPS",
            "FEDEX",
            "卡车",
            "自提",
            "待定"});
            this.cmb_DeliType.Location = new System.Drawing.Point(70, 76);
            this.cmb_DeliType.Name = "cmb_DeliType";
            this.cmb_DeliType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_DeliType.Size = new System.Drawing.Size(73, 21);
            this.cmb_DeliType.TabIndex = 263;
            // 
            // txt_BK_ITM_PLT
            // 
            this.txt_BK_ITM_PLT.AcceptsReturn = true;
            this.txt_BK_ITM_PLT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_PLT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_PLT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_PLT", true));
            this.txt_BK_ITM_PLT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_PLT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_PLT.Location = new System.Drawing.Point(70, 41);
            this.txt_BK_ITM_PLT.MaxLength = 12;
            this.txt_BK_ITM_PLT.Name = "txt_BK_ITM_PLT";
            this.txt_BK_ITM_PLT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_PLT.Size = new System.Drawing.Size(53, 22);
            this.txt_BK_ITM_PLT.TabIndex = 255;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(26, 46);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 182;
            this.label8.Text = "板数:";
            // 
            // txt_FBA
            // 
            this.txt_FBA.AcceptsReturn = true;
            this.txt_FBA.BackColor = System.Drawing.SystemColors.Window;
            this.txt_FBA.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_FBA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_FBA", true));
            this.txt_FBA.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FBA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_FBA.Location = new System.Drawing.Point(936, 7);
            this.txt_FBA.MaxLength = 20;
            this.txt_FBA.Name = "txt_FBA";
            this.txt_FBA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_FBA.Size = new System.Drawing.Size(192, 22);
            this.txt_FBA.TabIndex = 254;
            // 
            // LabelFBA
            // 
            this.LabelFBA.AutoSize = true;
            this.LabelFBA.BackColor = System.Drawing.SystemColors.Control;
            this.LabelFBA.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelFBA.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFBA.ForeColor = System.Drawing.Color.Black;
            this.LabelFBA.Location = new System.Drawing.Point(884, 12);
            this.LabelFBA.Name = "LabelFBA";
            this.LabelFBA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelFBA.Size = new System.Drawing.Size(48, 13);
            this.LabelFBA.TabIndex = 268;
            this.LabelFBA.Text = "FBA号:";
            // 
            // CmdSubFindWB
            // 
            this.CmdSubFindWB.BackColor = System.Drawing.SystemColors.Control;
            this.CmdSubFindWB.Cursor = System.Windows.Forms.Cursors.Default;
            this.CmdSubFindWB.Enabled = false;
            this.CmdSubFindWB.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdSubFindWB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CmdSubFindWB.Image = ((System.Drawing.Image)(resources.GetObject("CmdSubFindWB.Image")));
            this.CmdSubFindWB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdSubFindWB.Location = new System.Drawing.Point(28, 111);
            this.CmdSubFindWB.Name = "CmdSubFindWB";
            this.CmdSubFindWB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdSubFindWB.Size = new System.Drawing.Size(69, 20);
            this.CmdSubFindWB.TabIndex = 269;
            this.CmdSubFindWB.Text = "查库存";
            this.CmdSubFindWB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CmdSubFindWB.UseVisualStyleBackColor = false;
            this.CmdSubFindWB.Click += new System.EventHandler(this.CmdSubFindWB_Click);
            // 
            // CmdSubDelete
            // 
            this.CmdSubDelete.BackColor = System.Drawing.SystemColors.Control;
            this.CmdSubDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.CmdSubDelete.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdSubDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdSubDelete.Image = ((System.Drawing.Image)(resources.GetObject("CmdSubDelete.Image")));
            this.CmdSubDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdSubDelete.Location = new System.Drawing.Point(234, 111);
            this.CmdSubDelete.Name = "CmdSubDelete";
            this.CmdSubDelete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdSubDelete.Size = new System.Drawing.Size(59, 20);
            this.CmdSubDelete.TabIndex = 272;
            this.CmdSubDelete.Text = "删除";
            this.CmdSubDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CmdSubDelete.UseVisualStyleBackColor = false;
            this.CmdSubDelete.Click += new System.EventHandler(this.CmdSubDelete_Click);
            // 
            // CmdSubAdd
            // 
            this.CmdSubAdd.BackColor = System.Drawing.SystemColors.Control;
            this.CmdSubAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.CmdSubAdd.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdSubAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdSubAdd.Image = ((System.Drawing.Image)(resources.GetObject("CmdSubAdd.Image")));
            this.CmdSubAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdSubAdd.Location = new System.Drawing.Point(106, 111);
            this.CmdSubAdd.Name = "CmdSubAdd";
            this.CmdSubAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdSubAdd.Size = new System.Drawing.Size(56, 20);
            this.CmdSubAdd.TabIndex = 270;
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
            this.CmdSubEdit.Image = ((System.Drawing.Image)(resources.GetObject("CmdSubEdit.Image")));
            this.CmdSubEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdSubEdit.Location = new System.Drawing.Point(169, 111);
            this.CmdSubEdit.Name = "CmdSubEdit";
            this.CmdSubEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdSubEdit.Size = new System.Drawing.Size(59, 20);
            this.CmdSubEdit.TabIndex = 271;
            this.CmdSubEdit.Text = "修改";
            this.CmdSubEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CmdSubEdit.UseVisualStyleBackColor = false;
            this.CmdSubEdit.Click += new System.EventHandler(this.CmdSubEdit_Click);
            // 
            // CmdSubInport
            // 
            this.CmdSubInport.BackColor = System.Drawing.SystemColors.Control;
            this.CmdSubInport.Cursor = System.Windows.Forms.Cursors.Default;
            this.CmdSubInport.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdSubInport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdSubInport.Image = ((System.Drawing.Image)(resources.GetObject("CmdSubInport.Image")));
            this.CmdSubInport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdSubInport.Location = new System.Drawing.Point(298, 111);
            this.CmdSubInport.Name = "CmdSubInport";
            this.CmdSubInport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CmdSubInport.Size = new System.Drawing.Size(59, 20);
            this.CmdSubInport.TabIndex = 273;
            this.CmdSubInport.Text = "导入&I";
            this.CmdSubInport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CmdSubInport.UseVisualStyleBackColor = false;
            this.CmdSubInport.Click += new System.EventHandler(this.CmdSubInport_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(592, 46);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 184;
            this.label9.Text = "M3";
            // 
            // txt_BK_ITM_CTN
            // 
            this.txt_BK_ITM_CTN.AcceptsReturn = true;
            this.txt_BK_ITM_CTN.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_CTN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_CTN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_CTN", true));
            this.txt_BK_ITM_CTN.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_CTN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_CTN.Location = new System.Drawing.Point(179, 41);
            this.txt_BK_ITM_CTN.MaxLength = 12;
            this.txt_BK_ITM_CTN.Name = "txt_BK_ITM_CTN";
            this.txt_BK_ITM_CTN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_CTN.Size = new System.Drawing.Size(60, 22);
            this.txt_BK_ITM_CTN.TabIndex = 256;
            // 
            // txt_BK_INV_NO
            // 
            this.txt_BK_INV_NO.AcceptsReturn = true;
            this.txt_BK_INV_NO.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_INV_NO.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_INV_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_INV_NO", true));
            this.txt_BK_INV_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_INV_NO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_INV_NO.Location = new System.Drawing.Point(655, 7);
            this.txt_BK_INV_NO.MaxLength = 300;
            this.txt_BK_INV_NO.Name = "txt_BK_INV_NO";
            this.txt_BK_INV_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_INV_NO.Size = new System.Drawing.Size(192, 22);
            this.txt_BK_INV_NO.TabIndex = 253;
            // 
            // txt_BK_ITM_VOL
            // 
            this.txt_BK_ITM_VOL.AcceptsReturn = true;
            this.txt_BK_ITM_VOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_VOL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_VOL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_VOL", true));
            this.txt_BK_ITM_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_VOL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_VOL.Location = new System.Drawing.Point(528, 41);
            this.txt_BK_ITM_VOL.MaxLength = 12;
            this.txt_BK_ITM_VOL.Name = "txt_BK_ITM_VOL";
            this.txt_BK_ITM_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_VOL.Size = new System.Drawing.Size(60, 22);
            this.txt_BK_ITM_VOL.TabIndex = 259;
            // 
            // txt_BK_PO_NO
            // 
            this.txt_BK_PO_NO.AcceptsReturn = true;
            this.txt_BK_PO_NO.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_PO_NO.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_PO_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_PO_NO", true));
            this.txt_BK_PO_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_PO_NO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_PO_NO.Location = new System.Drawing.Point(70, 7);
            this.txt_BK_PO_NO.MaxLength = 20;
            this.txt_BK_PO_NO.Name = "txt_BK_PO_NO";
            this.txt_BK_PO_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_PO_NO.Size = new System.Drawing.Size(192, 22);
            this.txt_BK_PO_NO.TabIndex = 252;
            // 
            // txt_BK_ITM_WT
            // 
            this.txt_BK_ITM_WT.AcceptsReturn = true;
            this.txt_BK_ITM_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_WT", true));
            this.txt_BK_ITM_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_WT.Location = new System.Drawing.Point(392, 41);
            this.txt_BK_ITM_WT.MaxLength = 12;
            this.txt_BK_ITM_WT.Name = "txt_BK_ITM_WT";
            this.txt_BK_ITM_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_WT.Size = new System.Drawing.Size(60, 22);
            this.txt_BK_ITM_WT.TabIndex = 258;
            // 
            // LabelBK_ITM_CTN
            // 
            this.LabelBK_ITM_CTN.AutoSize = true;
            this.LabelBK_ITM_CTN.BackColor = System.Drawing.SystemColors.Control;
            this.LabelBK_ITM_CTN.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelBK_ITM_CTN.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBK_ITM_CTN.ForeColor = System.Drawing.Color.Red;
            this.LabelBK_ITM_CTN.Location = new System.Drawing.Point(137, 46);
            this.LabelBK_ITM_CTN.Name = "LabelBK_ITM_CTN";
            this.LabelBK_ITM_CTN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelBK_ITM_CTN.Size = new System.Drawing.Size(40, 13);
            this.LabelBK_ITM_CTN.TabIndex = 183;
            this.LabelBK_ITM_CTN.Text = "箱数:";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.BackColor = System.Drawing.SystemColors.Control;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.Color.Black;
            this.Label13.Location = new System.Drawing.Point(604, 12);
            this.Label13.Name = "Label13";
            this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label13.Size = new System.Drawing.Size(53, 13);
            this.Label13.TabIndex = 181;
            this.Label13.Text = "发票号:";
            // 
            // LabelBK_ITM_VOL
            // 
            this.LabelBK_ITM_VOL.AutoSize = true;
            this.LabelBK_ITM_VOL.BackColor = System.Drawing.SystemColors.Control;
            this.LabelBK_ITM_VOL.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelBK_ITM_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBK_ITM_VOL.ForeColor = System.Drawing.Color.Black;
            this.LabelBK_ITM_VOL.Location = new System.Drawing.Point(492, 46);
            this.LabelBK_ITM_VOL.Name = "LabelBK_ITM_VOL";
            this.LabelBK_ITM_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelBK_ITM_VOL.Size = new System.Drawing.Size(40, 13);
            this.LabelBK_ITM_VOL.TabIndex = 177;
            this.LabelBK_ITM_VOL.Text = "体积:";
            // 
            // LabelBK_PO_NO
            // 
            this.LabelBK_PO_NO.AutoSize = true;
            this.LabelBK_PO_NO.BackColor = System.Drawing.SystemColors.Control;
            this.LabelBK_PO_NO.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelBK_PO_NO.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBK_PO_NO.ForeColor = System.Drawing.Color.Red;
            this.LabelBK_PO_NO.Location = new System.Drawing.Point(35, 12);
            this.LabelBK_PO_NO.Name = "LabelBK_PO_NO";
            this.LabelBK_PO_NO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelBK_PO_NO.Size = new System.Drawing.Size(40, 13);
            this.LabelBK_PO_NO.TabIndex = 175;
            this.LabelBK_PO_NO.Text = "唛头:";
            // 
            // LabelBK_ITM_WT
            // 
            this.LabelBK_ITM_WT.AutoSize = true;
            this.LabelBK_ITM_WT.BackColor = System.Drawing.SystemColors.Control;
            this.LabelBK_ITM_WT.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelBK_ITM_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBK_ITM_WT.ForeColor = System.Drawing.Color.Black;
            this.LabelBK_ITM_WT.Location = new System.Drawing.Point(356, 46);
            this.LabelBK_ITM_WT.Name = "LabelBK_ITM_WT";
            this.LabelBK_ITM_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelBK_ITM_WT.Size = new System.Drawing.Size(40, 13);
            this.LabelBK_ITM_WT.TabIndex = 171;
            this.LabelBK_ITM_WT.Text = "重量:";
            // 
            // Label64
            // 
            this.Label64.AutoSize = true;
            this.Label64.BackColor = System.Drawing.SystemColors.Control;
            this.Label64.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label64.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label64.ForeColor = System.Drawing.Color.Blue;
            this.Label64.Location = new System.Drawing.Point(455, 46);
            this.Label64.Name = "Label64";
            this.Label64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label64.Size = new System.Drawing.Size(31, 13);
            this.Label64.TabIndex = 170;
            this.Label64.Text = "Kgs";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.txt_BK_ToT_NT);
            this.panelControl3.Controls.Add(this.Label48);
            this.panelControl3.Controls.Add(this.Label55);
            this.panelControl3.Controls.Add(this.txt_BK_ToT_Value);
            this.panelControl3.Controls.Add(this.Com_TotCcyCode);
            this.panelControl3.Controls.Add(this.Label50);
            this.panelControl3.Controls.Add(this.Label40);
            this.panelControl3.Location = new System.Drawing.Point(57, 242);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(767, 100);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_BK_ITM_AMT);
            this.panelControl1.Controls.Add(this.navBarControl2);
            this.panelControl1.Controls.Add(this.Label18);
            this.panelControl1.Controls.Add(this.Label19);
            this.panelControl1.Controls.Add(this.txt_BK_ITM_PRICE);
            this.panelControl1.Controls.Add(this.txt_BK_ITM_NT);
            this.panelControl1.Controls.Add(this.Com_BK_ITM_CcyCode);
            this.panelControl1.Controls.Add(this.Label65);
            this.panelControl1.Controls.Add(this.Label58);
            this.panelControl1.Location = new System.Drawing.Point(38, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(629, 100);
            this.panelControl1.TabIndex = 3;
            // 
            // txt_BK_ITM_AMT
            // 
            this.txt_BK_ITM_AMT.AcceptsReturn = true;
            this.txt_BK_ITM_AMT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_AMT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_AMT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_AMT", true));
            this.txt_BK_ITM_AMT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_AMT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_AMT.Location = new System.Drawing.Point(336, 41);
            this.txt_BK_ITM_AMT.MaxLength = 12;
            this.txt_BK_ITM_AMT.Name = "txt_BK_ITM_AMT";
            this.txt_BK_ITM_AMT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_AMT.Size = new System.Drawing.Size(79, 22);
            this.txt_BK_ITM_AMT.TabIndex = 257;
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup2;
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4});
            this.navBarControl2.Location = new System.Drawing.Point(534, 90);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 1144;
            this.navBarControl2.Size = new System.Drawing.Size(941, 542);
            this.navBarControl2.TabIndex = 0;
            this.navBarControl2.Text = "navBarControl2";
            this.navBarControl2.View = new DevExpress.XtraNavBar.ViewInfo.ExplorerBarViewInfoRegistrator();
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Appearance.Options.UseTextOptions = true;
            this.navBarGroup2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.navBarGroup2.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup2.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup2.AppearanceHotTracked.Options.UseTextOptions = true;
            this.navBarGroup2.AppearanceHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.navBarGroup2.Caption = "结算信息";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(919, 157);
            this.navBarGroupControlContainer5.TabIndex = 1;
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Controls.Add(this.panelControl2);
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(919, 443);
            this.navBarGroupControlContainer6.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
