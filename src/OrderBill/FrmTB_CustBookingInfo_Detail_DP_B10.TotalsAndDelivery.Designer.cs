using Services.UI.CommonFunction;
using System.Windows.Forms;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : XtraFormSuper
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            //panelControl2
            //
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(919, 443);
            this.panelControl2.TabIndex = 192;
            //
            //navBarGroup3
            //
            this.navBarGroup3.Caption = "运单信息";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup3.GroupClientHeight = 158;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            //
            //navBarGroup4
            //
            this.navBarGroup4.Caption = "货物信息";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer6;
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.GroupClientHeight = 444;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            //
            //Label18
            //
            this.Label18.AutoSize = true;
            this.Label18.BackColor = System.Drawing.SystemColors.Control;
            this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label18.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label18.Location = new System.Drawing.Point(19, 46);
            this.Label18.Name = "Label18";
            this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label18.Size = new System.Drawing.Size(40, 13);
            this.Label18.TabIndex = 179;
            this.Label18.Text = "单价:";
            //
            //Label19
            //
            this.Label19.AutoSize = true;
            this.Label19.BackColor = System.Drawing.SystemColors.Control;
            this.Label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label19.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label19.Location = new System.Drawing.Point(297, 46);
            this.Label19.Name = "Label19";
            this.Label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label19.Size = new System.Drawing.Size(40, 13);
            this.Label19.TabIndex = 180;
            this.Label19.Text = "金额:";
            //
            //txt_BK_ITM_PRICE
            //
            this.txt_BK_ITM_PRICE.AcceptsReturn = true;
            this.txt_BK_ITM_PRICE.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_PRICE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_PRICE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_PRICE", true));
            this.txt_BK_ITM_PRICE.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_PRICE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_PRICE.Location = new System.Drawing.Point(60, 41);
            this.txt_BK_ITM_PRICE.MaxLength = 12;
            this.txt_BK_ITM_PRICE.Name = "txt_BK_ITM_PRICE";
            this.txt_BK_ITM_PRICE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_PRICE.Size = new System.Drawing.Size(65, 22);
            this.txt_BK_ITM_PRICE.TabIndex = 254;
            //
            //txt_BK_ITM_NT
            //
            this.txt_BK_ITM_NT.AcceptsReturn = true;
            this.txt_BK_ITM_NT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ITM_NT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ITM_NT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_dtl_Add, "BK_ITM_NT", true));
            this.txt_BK_ITM_NT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ITM_NT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ITM_NT.Location = new System.Drawing.Point(429, 69);
            this.txt_BK_ITM_NT.MaxLength = 12;
            this.txt_BK_ITM_NT.Name = "txt_BK_ITM_NT";
            this.txt_BK_ITM_NT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ITM_NT.Size = new System.Drawing.Size(78, 22);
            this.txt_BK_ITM_NT.TabIndex = 262;
            //
            //Com_BK_ITM_CcyCode
            //
            this.Com_BK_ITM_CcyCode.BackColor = System.Drawing.SystemColors.Window;
            this.Com_BK_ITM_CcyCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_BK_ITM_CcyCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.binding_dtl_Add, "BK_ITM_CcyCode", true));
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
            this.Com_BK_ITM_CcyCode.Location = new System.Drawing.Point(417, 42);
            this.Com_BK_ITM_CcyCode.Name = "Com_BK_ITM_CcyCode";
            this.Com_BK_ITM_CcyCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_BK_ITM_CcyCode.Size = new System.Drawing.Size(73, 21);
            this.Com_BK_ITM_CcyCode.TabIndex = 258;
            //
            //Label65
            //
            this.Label65.AutoSize = true;
            this.Label65.BackColor = System.Drawing.SystemColors.Control;
            this.Label65.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label65.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label65.ForeColor = System.Drawing.Color.Blue;
            this.Label65.Location = new System.Drawing.Point(507, 74);
            this.Label65.Name = "Label65";
            this.Label65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label65.Size = new System.Drawing.Size(31, 13);
            this.Label65.TabIndex = 169;
            this.Label65.Text = "Kgs";
            //
            //Label58
            //
            this.Label58.AutoSize = true;
            this.Label58.BackColor = System.Drawing.SystemColors.Control;
            this.Label58.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label58.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label58.Location = new System.Drawing.Point(390, 74);
            this.Label58.Name = "Label58";
            this.Label58.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label58.Size = new System.Drawing.Size(40, 13);
            this.Label58.TabIndex = 172;
            this.Label58.Text = "净重:";
            //
            //txt_BK_ToT_NT
            //
            this.txt_BK_ToT_NT.AcceptsReturn = true;
            this.txt_BK_ToT_NT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_NT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_NT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_NT", true));
            this.txt_BK_ToT_NT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_NT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_NT.Location = new System.Drawing.Point(181, 40);
            this.txt_BK_ToT_NT.MaxLength = 12;
            this.txt_BK_ToT_NT.Name = "txt_BK_ToT_NT";
            this.txt_BK_ToT_NT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_NT.Size = new System.Drawing.Size(81, 22);
            this.txt_BK_ToT_NT.TabIndex = 162;
            //
            //Label48
            //
            this.Label48.AutoSize = true;
            this.Label48.BackColor = System.Drawing.SystemColors.Control;
            this.Label48.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label48.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label48.Location = new System.Drawing.Point(130, 46);
            this.Label48.Name = "Label48";
            this.Label48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label48.Size = new System.Drawing.Size(53, 13);
            this.Label48.TabIndex = 176;
            this.Label48.Text = "总净重:";
            //
            //Label55
            //
            this.Label55.AutoSize = true;
            this.Label55.BackColor = System.Drawing.SystemColors.Control;
            this.Label55.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label55.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label55.ForeColor = System.Drawing.Color.Blue;
            this.Label55.Location = new System.Drawing.Point(268, 46);
            this.Label55.Name = "Label55";
            this.Label55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label55.Size = new System.Drawing.Size(31, 13);
            this.Label55.TabIndex = 171;
            this.Label55.Text = "Kgs";
            //
            //txt_BK_ToT_Value
            //
            this.txt_BK_ToT_Value.AcceptsReturn = true;
            this.txt_BK_ToT_Value.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_Value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_Value.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_Value", true));
            this.txt_BK_ToT_Value.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_Value.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_Value.Location = new System.Drawing.Point(58, 53);
            this.txt_BK_ToT_Value.MaxLength = 12;
            this.txt_BK_ToT_Value.Name = "txt_BK_ToT_Value";
            this.txt_BK_ToT_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_Value.Size = new System.Drawing.Size(82, 22);
            this.txt_BK_ToT_Value.TabIndex = 167;
            //
            //Com_TotCcyCode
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
            this.Com_TotCcyCode.Location = new System.Drawing.Point(142, 54);
            this.Com_TotCcyCode.Name = "Com_TotCcyCode";
            this.Com_TotCcyCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_TotCcyCode.Size = new System.Drawing.Size(56, 21);
            this.Com_TotCcyCode.TabIndex = 168;
            //
            //Label50
            //
            this.Label50.AutoSize = true;
            this.Label50.BackColor = System.Drawing.SystemColors.Control;
            this.Label50.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label50.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label50.Location = new System.Drawing.Point(10, 59);
            this.Label50.Name = "Label50";
            this.Label50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label50.Size = new System.Drawing.Size(53, 13);
            this.Label50.TabIndex = 174;
            this.Label50.Text = "总货值:";
            //
            //Label40
            //
            this.Label40.AutoSize = true;
            this.Label40.BackColor = System.Drawing.SystemColors.Control;
            this.Label40.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label40.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label40.ForeColor = System.Drawing.Color.Blue;
            this.Label40.Location = new System.Drawing.Point(59, 28);
            this.Label40.Name = "Label40";
            this.Label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label40.Size = new System.Drawing.Size(31, 13);
            this.Label40.TabIndex = 188;
            this.Label40.Text = "Kgs";
            //
            //groupControl_TotalGoods
            //
            this.groupControl_TotalGoods.Controls.Add(this.Label56);
            this.groupControl_TotalGoods.Controls.Add(this.com_BK_TOT_QTY_UNIT);
            this.groupControl_TotalGoods.Controls.Add(this.Label53);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_SUM_ITM_NAME);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_VOL_WT);
            this.groupControl_TotalGoods.Controls.Add(this.Txt_BK_TOT_QTY);
            this.groupControl_TotalGoods.Controls.Add(this.label72);
            this.groupControl_TotalGoods.Controls.Add(this.label21);
            this.groupControl_TotalGoods.Controls.Add(this.Label36);
            this.groupControl_TotalGoods.Controls.Add(this.label23);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_INVNO_List);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_PLT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_CTN);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_TOT_PCS);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_CHG_WT);
            this.groupControl_TotalGoods.Controls.Add(this.Label44);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_WT);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_ToT_VOL);
            this.groupControl_TotalGoods.Controls.Add(this.Label35);
            this.groupControl_TotalGoods.Controls.Add(this.Label42);
            this.groupControl_TotalGoods.Controls.Add(this.Label43);
            this.groupControl_TotalGoods.Controls.Add(this.Label39);
            this.groupControl_TotalGoods.Controls.Add(this.Label24);
            this.groupControl_TotalGoods.Controls.Add(this.Label47);
            this.groupControl_TotalGoods.Controls.Add(this.Label20);
            this.groupControl_TotalGoods.Controls.Add(this.Label49);
            this.groupControl_TotalGoods.Controls.Add(this.txt_BK_VOL_XISHU);
            this.groupControl_TotalGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_TotalGoods.Enabled = false;
            this.groupControl_TotalGoods.Location = new System.Drawing.Point(0, 0);
            this.groupControl_TotalGoods.Name = "groupControl_TotalGoods";
            this.groupControl_TotalGoods.Size = new System.Drawing.Size(1141, 95);
            this.groupControl_TotalGoods.TabIndex = 1;
            this.groupControl_TotalGoods.Text = "汇总货物信息";
            //
            //Label56
            //
            this.Label56.AutoSize = true;
            this.Label56.BackColor = System.Drawing.SystemColors.Control;
            this.Label56.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label56.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label56.ForeColor = System.Drawing.Color.Blue;
            this.Label56.Location = new System.Drawing.Point(818, 33);
            this.Label56.Name = "Label56";
            this.Label56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label56.Size = new System.Drawing.Size(31, 13);
            this.Label56.TabIndex = 170;
            this.Label56.Text = "CBM";
            //
            //com_BK_TOT_QTY_UNIT
            //
            this.com_BK_TOT_QTY_UNIT.BackColor = System.Drawing.SystemColors.Window;
            this.com_BK_TOT_QTY_UNIT.Cursor = System.Windows.Forms.Cursors.Default;
            this.com_BK_TOT_QTY_UNIT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_QTY_UNIT", true));
            this.com_BK_TOT_QTY_UNIT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_BK_TOT_QTY_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.com_BK_TOT_QTY_UNIT.Location = new System.Drawing.Point(941, 64);
            this.com_BK_TOT_QTY_UNIT.Name = "com_BK_TOT_QTY_UNIT";
            this.com_BK_TOT_QTY_UNIT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.com_BK_TOT_QTY_UNIT.Size = new System.Drawing.Size(52, 21);
            this.com_BK_TOT_QTY_UNIT.TabIndex = 191;
            //
            //Label53
            //
            this.Label53.AutoSize = true;
            this.Label53.BackColor = System.Drawing.SystemColors.Control;
            this.Label53.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label53.ForeColor = System.Drawing.Color.Black;
            this.Label53.Location = new System.Drawing.Point(1001, 68);
            this.Label53.Name = "Label53";
            this.Label53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label53.Size = new System.Drawing.Size(47, 12);
            this.Label53.TabIndex = 173;
            this.Label53.Text = "总件数:";
            //
            //txt_BK_SUM_ITM_NAME
            //
            this.txt_BK_SUM_ITM_NAME.AcceptsReturn = true;
            this.txt_BK_SUM_ITM_NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_SUM_ITM_NAME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_SUM_ITM_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_SUM_ITM_NAME", true));
            this.txt_BK_SUM_ITM_NAME.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_SUM_ITM_NAME.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_SUM_ITM_NAME.Location = new System.Drawing.Point(78, 63);
            this.txt_BK_SUM_ITM_NAME.MaxLength = 100;
            this.txt_BK_SUM_ITM_NAME.Name = "txt_BK_SUM_ITM_NAME";
            this.txt_BK_SUM_ITM_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_SUM_ITM_NAME.Size = new System.Drawing.Size(202, 22);
            this.txt_BK_SUM_ITM_NAME.TabIndex = 165;
            //
            //txt_BK_ToT_VOL_WT
            //
            this.txt_BK_ToT_VOL_WT.AcceptsReturn = true;
            this.txt_BK_ToT_VOL_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_VOL_WT", true));
            this.txt_BK_ToT_VOL_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL_WT.Location = new System.Drawing.Point(758, 28);
            this.txt_BK_ToT_VOL_WT.MaxLength = 12;
            this.txt_BK_ToT_VOL_WT.Name = "txt_BK_ToT_VOL_WT";
            this.txt_BK_ToT_VOL_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL_WT.TabIndex = 187;
            //
            //Txt_BK_TOT_QTY
            //
            this.Txt_BK_TOT_QTY.AcceptsReturn = true;
            this.Txt_BK_TOT_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.Txt_BK_TOT_QTY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Txt_BK_TOT_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_QTY", true));
            this.Txt_BK_TOT_QTY.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_BK_TOT_QTY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Txt_BK_TOT_QTY.Location = new System.Drawing.Point(880, 63);
            this.Txt_BK_TOT_QTY.MaxLength = 4;
            this.Txt_BK_TOT_QTY.Name = "Txt_BK_TOT_QTY";
            this.Txt_BK_TOT_QTY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Txt_BK_TOT_QTY.Size = new System.Drawing.Size(60, 22);
            this.Txt_BK_TOT_QTY.TabIndex = 189;
            //
            //label72
            //
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.SystemColors.Control;
            this.label72.Cursor = System.Windows.Forms.Cursors.Default;
            this.label72.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Blue;
            this.label72.Location = new System.Drawing.Point(384, 33);
            this.label72.Name = "label72";
            this.label72.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label72.Size = new System.Drawing.Size(23, 13);
            this.label72.TabIndex = 185;
            this.label72.Text = "M3";
            //
            //label21
            //
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.Control;
            this.label21.Cursor = System.Windows.Forms.Cursors.Default;
            this.label21.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(828, 68);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 190;
            this.label21.Text = "总数量:";
            //
            //Label36
            //
            this.Label36.AutoSize = true;
            this.Label36.BackColor = System.Drawing.SystemColors.Control;
            this.Label36.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label36.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label36.Location = new System.Drawing.Point(11, 68);
            this.Label36.Name = "Label36";
            this.Label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label36.Size = new System.Drawing.Size(66, 13);
            this.Label36.TabIndex = 180;
            this.Label36.Text = "货物名称:";
            //
            //label23
            //
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.label23.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(532, 33);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 184;
            this.label23.Text = "Kgs";
            //
            //txt_BK_INVNO_List
            //
            this.txt_BK_INVNO_List.AcceptsReturn = true;
            this.txt_BK_INVNO_List.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_INVNO_List.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_INVNO_List.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_InvNo_List", true));
            this.txt_BK_INVNO_List.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_INVNO_List.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_INVNO_List.Location = new System.Drawing.Point(385, 63);
            this.txt_BK_INVNO_List.MaxLength = 500;
            this.txt_BK_INVNO_List.Name = "txt_BK_INVNO_List";
            this.txt_BK_INVNO_List.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_INVNO_List.Size = new System.Drawing.Size(432, 22);
            this.txt_BK_INVNO_List.TabIndex = 166;
            //
            //txt_BK_TOT_PLT
            //
            this.txt_BK_TOT_PLT.AcceptsReturn = true;
            this.txt_BK_TOT_PLT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_PLT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_PLT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_PLT", true));
            this.txt_BK_TOT_PLT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_PLT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_TOT_PLT.Location = new System.Drawing.Point(78, 28);
            this.txt_BK_TOT_PLT.MaxLength = 3;
            this.txt_BK_TOT_PLT.Name = "txt_BK_TOT_PLT";
            this.txt_BK_TOT_PLT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_PLT.Size = new System.Drawing.Size(57, 22);
            this.txt_BK_TOT_PLT.TabIndex = 159;
            //
            //txt_BK_TOT_CTN
            //
            this.txt_BK_TOT_CTN.AcceptsReturn = true;
            this.txt_BK_TOT_CTN.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_CTN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_CTN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_CTN", true));
            this.txt_BK_TOT_CTN.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_CTN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_TOT_CTN.Location = new System.Drawing.Point(196, 28);
            this.txt_BK_TOT_CTN.MaxLength = 4;
            this.txt_BK_TOT_CTN.Name = "txt_BK_TOT_CTN";
            this.txt_BK_TOT_CTN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_CTN.Size = new System.Drawing.Size(58, 22);
            this.txt_BK_TOT_CTN.TabIndex = 160;
            //
            //txt_BK_TOT_PCS
            //
            this.txt_BK_TOT_PCS.AcceptsReturn = true;
            this.txt_BK_TOT_PCS.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_TOT_PCS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_TOT_PCS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_TOT_PCS", true));
            this.txt_BK_TOT_PCS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_TOT_PCS.ForeColor = System.Drawing.Color.Black;
            this.txt_BK_TOT_PCS.Location = new System.Drawing.Point(1048, 61);
            this.txt_BK_TOT_PCS.MaxLength = 5;
            this.txt_BK_TOT_PCS.Name = "txt_BK_TOT_PCS";
            this.txt_BK_TOT_PCS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_TOT_PCS.Size = new System.Drawing.Size(54, 26);
            this.txt_BK_TOT_PCS.TabIndex = 169;
            this.txt_BK_TOT_PCS.Text = "1";
            this.txt_BK_TOT_PCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //txt_BK_ToT_CHG_WT
            //
            this.txt_BK_ToT_CHG_WT.AcceptsReturn = true;
            this.txt_BK_ToT_CHG_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_CHG_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_CHG_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_CHG_WT", true));
            this.txt_BK_ToT_CHG_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_CHG_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_CHG_WT.Location = new System.Drawing.Point(940, 28);
            this.txt_BK_ToT_CHG_WT.MaxLength = 12;
            this.txt_BK_ToT_CHG_WT.Name = "txt_BK_ToT_CHG_WT";
            this.txt_BK_ToT_CHG_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_CHG_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_CHG_WT.TabIndex = 164;
            //
            //Label44
            //
            this.Label44.AutoSize = true;
            this.Label44.BackColor = System.Drawing.SystemColors.Control;
            this.Label44.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label44.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label44.ForeColor = System.Drawing.Color.Blue;
            this.Label44.Location = new System.Drawing.Point(999, 33);
            this.Label44.Name = "Label44";
            this.Label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label44.Size = new System.Drawing.Size(31, 13);
            this.Label44.TabIndex = 172;
            this.Label44.Text = "Kgs";
            //
            //txt_BK_ToT_WT
            //
            this.txt_BK_ToT_WT.AcceptsReturn = true;
            this.txt_BK_ToT_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_WT", true));
            this.txt_BK_ToT_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_WT.Location = new System.Drawing.Point(464, 28);
            this.txt_BK_ToT_WT.MaxLength = 12;
            this.txt_BK_ToT_WT.Name = "txt_BK_ToT_WT";
            this.txt_BK_ToT_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_WT.Size = new System.Drawing.Size(66, 22);
            this.txt_BK_ToT_WT.TabIndex = 161;
            //
            //txt_BK_ToT_VOL
            //
            this.txt_BK_ToT_VOL.AcceptsReturn = true;
            this.txt_BK_ToT_VOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ToT_VOL", true));
            this.txt_BK_ToT_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL.Location = new System.Drawing.Point(324, 28);
            this.txt_BK_ToT_VOL.MaxLength = 12;
            this.txt_BK_ToT_VOL.Name = "txt_BK_ToT_VOL";
            this.txt_BK_ToT_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL.TabIndex = 163;
            //
            //Label35
            //
            this.Label35.AutoSize = true;
            this.Label35.BackColor = System.Drawing.SystemColors.Control;
            this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label35.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label35.Location = new System.Drawing.Point(304, 68);
            this.Label35.Name = "Label35";
            this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label35.Size = new System.Drawing.Size(79, 13);
            this.Label35.TabIndex = 181;
            this.Label35.Text = "发票号清单:";
            //
            //Label42
            //
            this.Label42.AutoSize = true;
            this.Label42.BackColor = System.Drawing.SystemColors.Control;
            this.Label42.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label42.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label42.Location = new System.Drawing.Point(24, 33);
            this.Label42.Name = "Label42";
            this.Label42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label42.Size = new System.Drawing.Size(53, 13);
            this.Label42.TabIndex = 179;
            this.Label42.Text = "总板数:";
            //
            //Label43
            //
            this.Label43.AutoSize = true;
            this.Label43.BackColor = System.Drawing.SystemColors.Control;
            this.Label43.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label43.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label43.ForeColor = System.Drawing.Color.Red;
            this.Label43.Location = new System.Drawing.Point(145, 33);
            this.Label43.Name = "Label43";
            this.Label43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label43.Size = new System.Drawing.Size(53, 13);
            this.Label43.TabIndex = 178;
            this.Label43.Text = "总箱数:";
            //
            //Label39
            //
            this.Label39.AutoSize = true;
            this.Label39.BackColor = System.Drawing.SystemColors.Control;
            this.Label39.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label39.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label39.Location = new System.Drawing.Point(710, 33);
            this.Label39.Name = "Label39";
            this.Label39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label39.Size = new System.Drawing.Size(53, 13);
            this.Label39.TabIndex = 186;
            this.Label39.Text = "总材重:";
            //
            //Label24
            //
            this.Label24.AutoSize = true;
            this.Label24.BackColor = System.Drawing.SystemColors.Control;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label24.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label24.Location = new System.Drawing.Point(573, 33);
            this.Label24.Name = "Label24";
            this.Label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label24.Size = new System.Drawing.Size(66, 13);
            this.Label24.TabIndex = 184;
            this.Label24.Text = "材积系数:";
            //
            //Label47
            //
            this.Label47.AutoSize = true;
            this.Label47.BackColor = System.Drawing.SystemColors.Control;
            this.Label47.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label47.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label47.ForeColor = System.Drawing.Color.Red;
            this.Label47.Location = new System.Drawing.Point(413, 33);
            this.Label47.Name = "Label47";
            this.Label47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label47.Size = new System.Drawing.Size(53, 13);
            this.Label47.TabIndex = 177;
            this.Label47.Text = "总重量:";
            //
            //Label20
            //
            this.Label20.AutoSize = true;
            this.Label20.BackColor = System.Drawing.SystemColors.Control;
            this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label20.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label20.Location = new System.Drawing.Point(865, 33);
            this.Label20.Name = "Label20";
            this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label20.Size = new System.Drawing.Size(79, 13);
            this.Label20.TabIndex = 182;
            this.Label20.Text = "收费总重量:";
            //
            //Label49
            //
            this.Label49.AutoSize = true;
            this.Label49.BackColor = System.Drawing.SystemColors.Control;
            this.Label49.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label49.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label49.ForeColor = System.Drawing.Color.Red;
            this.Label49.Location = new System.Drawing.Point(269, 33);
            this.Label49.Name = "Label49";
            this.Label49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label49.Size = new System.Drawing.Size(53, 13);
            this.Label49.TabIndex = 175;
            this.Label49.Text = "总体积:";
            //
            //txt_BK_VOL_XISHU
            //
            this.txt_BK_VOL_XISHU.AcceptsReturn = true;
            this.txt_BK_VOL_XISHU.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_VOL_XISHU.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_VOL_XISHU.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_VOL_XISHU", true));
            this.txt_BK_VOL_XISHU.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_VOL_XISHU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_VOL_XISHU.Location = new System.Drawing.Point(639, 28);
            this.txt_BK_VOL_XISHU.MaxLength = 3;
            this.txt_BK_VOL_XISHU.Name = "txt_BK_VOL_XISHU";
            this.txt_BK_VOL_XISHU.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_VOL_XISHU.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_VOL_XISHU.TabIndex = 185;
            this.txt_BK_VOL_XISHU.TextChanged += new System.EventHandler(this.txt_BK_VOL_XISHU_TextChanged);
            //
            //navBarGroupControlContainer3
            //
            this.navBarGroupControlContainer3.Controls.Add(this.groupBox_D);
            this.navBarGroupControlContainer3.Controls.Add(this.groupBox_P);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(1141, 155);
            this.navBarGroupControlContainer3.TabIndex = 4;
            //
            //groupBox_D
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
            //Combox_TC_RTNAME_D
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
            //binding_D
            //
            this.binding_D.DataMember = "TB_CustPlan_TruckInfo";
            this.binding_D.DataSource = this.dataSetTB_Main;
            //
            //TextBox_TC_CHGUNIT_D
            //
            this.TextBox_TC_CHGUNIT_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_CHGUNIT", true));
            this.TextBox_TC_CHGUNIT_D.Location = new System.Drawing.Point(116, 117);
            this.TextBox_TC_CHGUNIT_D.Name = "TextBox_TC_CHGUNIT_D";
            this.TextBox_TC_CHGUNIT_D.Size = new System.Drawing.Size(52, 21);
            this.TextBox_TC_CHGUNIT_D.TabIndex = 239;
            this.TextBox_TC_CHGUNIT_D.Tag = "TC_CHGUNIT";
            //
            //Label_TC_RTCODE_D
            //
            this.Label_TC_RTCODE_D.AutoSize = true;
            this.Label_TC_RTCODE_D.Location = new System.Drawing.Point(30, 120);
            this.Label_TC_RTCODE_D.Name = "Label_TC_RTCODE_D";
            this.Label_TC_RTCODE_D.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_RTCODE_D.TabIndex = 237;
            this.Label_TC_RTCODE_D.Tag = "TC_RTCODE";
            this.Label_TC_RTCODE_D.Text = "派送报价路线:";
            //
            //TextBox_TC_RTCODE_D
            //
            this.TextBox_TC_RTCODE_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_RTCODE", true));
            this.TextBox_TC_RTCODE_D.Location = new System.Drawing.Point(176, 117);
            this.TextBox_TC_RTCODE_D.Name = "TextBox_TC_RTCODE_D";
            this.TextBox_TC_RTCODE_D.Size = new System.Drawing.Size(127, 21);
            this.TextBox_TC_RTCODE_D.TabIndex = 238;
            this.TextBox_TC_RTCODE_D.Tag = "TC_RTCODE";
            //
            //Label_BlanceMode_D
            //
            this.Label_BlanceMode_D.Location = new System.Drawing.Point(347, 88);
            this.Label_BlanceMode_D.Name = "Label_BlanceMode_D";
            this.Label_BlanceMode_D.Size = new System.Drawing.Size(84, 14);
            this.Label_BlanceMode_D.TabIndex = 236;
            this.Label_BlanceMode_D.Text = "派送结算方式：";
            //
            //Combox_BlanceMode_D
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
            //TextBox_TC_BillCustCode_D
            //
            this.TextBox_TC_BillCustCode_D.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_D, "TC_BillCustCode", true));
            this.TextBox_TC_BillCustCode_D.Location = new System.Drawing.Point(116, 85);
            this.TextBox_TC_BillCustCode_D.Name = "TextBox_TC_BillCustCode_D";
            this.TextBox_TC_BillCustCode_D.Size = new System.Drawing.Size(52, 21);
            this.TextBox_TC_BillCustCode_D.TabIndex = 233;
            this.TextBox_TC_BillCustCode_D.Tag = "Code";
            //
            //Combox_TC_BillCustName_D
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
            //Label_TC_BillCustName_D
            //
            this.Label_TC_BillCustName_D.AutoSize = true;
            this.Label_TC_BillCustName_D.Location = new System.Drawing.Point(6, 88);
            this.Label_TC_BillCustName_D.Name = "Label_TC_BillCustName_D";
            this.Label_TC_BillCustName_D.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_BillCustName_D.TabIndex = 232;
            this.Label_TC_BillCustName_D.Tag = "TC_BillCustName";
            this.Label_TC_BillCustName_D.Text = "派送结算客户名称:";
            //
            //Label_TC_TYPE_D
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
            //Combox_TC_TYPE_D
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
            this.Combox_TC_TYPE_D.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combox_TC_TYPE_D.Size = new System.Drawing.Size(150, 21);
            this.Combox_TC_TYPE_D.TabIndex = 231;
            this.Combox_TC_TYPE_D.Tag = "TC_TYPE";
            this.Combox_TC_TYPE_D.TextChanged += new System.EventHandler(this.Combox_BlanceMode_D_TextChanged);
            //
            //Label_TC_IN_STOCK_D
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
            //Combox_TC_IN_STOCK_D
            //
            this.Combox_TC_IN_STOCK_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "TC_OUT_STOCK", true));
            this.Combox_TC_IN_STOCK_D.Location = new System.Drawing.Point(116, 53);
            this.Combox_TC_IN_STOCK_D.Name = "Combox_TC_IN_STOCK_D";
            this.Combox_TC_IN_STOCK_D.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_IN_STOCK_D.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_TC_IN_STOCK_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_IN_STOCK_D.Size = new System.Drawing.Size(150, 21);
            this.Combox_TC_IN_STOCK_D.TabIndex = 227;
            this.Combox_TC_IN_STOCK_D.Tag = "TC_IN_STOCK";
            //
            //Label_TC_Plan_ArriveDateTime_D
            //
            this.Label_TC_Plan_ArriveDateTime_D.AutoSize = true;
            this.Label_TC_Plan_ArriveDateTime_D.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_Plan_ArriveDateTime_D.Location = new System.Drawing.Point(6, 26);
            this.Label_TC_Plan_ArriveDateTime_D.Name = "Label_TC_Plan_ArriveDateTime_D";
            this.Label_TC_Plan_ArriveDateTime_D.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_Plan_ArriveDateTime_D.TabIndex = 228;
            this.Label_TC_Plan_ArriveDateTime_D.Tag = "TC_Plan_ArriveDateTime";
            this.Label_TC_Plan_ArriveDateTime_D.Text = "要求派送到达时间:";
            //
            //Date_TC_Plan_ArriveDateTime_D
            //
            this.Date_TC_Plan_ArriveDateTime_D.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_D, "TC_Plan_ArriveDateTime", true));
            this.Date_TC_Plan_ArriveDateTime_D.EditValue = null;
            this.Date_TC_Plan_ArriveDateTime_D.Location = new System.Drawing.Point(116, 23);
            this.Date_TC_Plan_ArriveDateTime_D.Name = "Date_TC_Plan_ArriveDateTime_D";
            this.Date_TC_Plan_ArriveDateTime_D.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_TC_Plan_ArriveDateTime_D.Properties.Appearance.Options.UseForeColor = true;
            this.Date_TC_Plan_ArriveDateTime_D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_Plan_ArriveDateTime_D.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_Plan_ArriveDateTime_D.Size = new System.Drawing.Size(150, 21);
            this.Date_TC_Plan_ArriveDateTime_D.TabIndex = 229;
            this.Date_TC_Plan_ArriveDateTime_D.Tag = "TC_Plan_ArriveDateTime";
            //
            //checkBox_D
            //
            this.checkBox_D.AutoSize = true;
            this.checkBox_D.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_D.Location = new System.Drawing.Point(25, 0);
            this.checkBox_D.Name = "checkBox_D";
            this.checkBox_D.Size = new System.Drawing.Size(122, 18);
            this.checkBox_D.TabIndex = 1;
            this.checkBox_D.Text = "同时生成派送订车";
            this.checkBox_D.UseVisualStyleBackColor = true;
            this.checkBox_D.CheckedChanged += new System.EventHandler(this.checkBox_D_CheckedChanged);
            //
            //groupBox_P
            //
            this.groupBox_P.Controls.Add(this.Label_TC_IN_STOCK_P);
            this.groupBox_P.Controls.Add(this.Combox_TC_IN_STOCK_P);
            this.groupBox_P.Controls.Add(this.Label_TC_TYPE_P);
            this.groupBox_P.Controls.Add(this.Combox_TC_TYPE_P);
            this.groupBox_P.Controls.Add(this.Label_TC_Plan_StartDateTime_P);
            this.groupBox_P.Controls.Add(this.Date_TC_Plan_StartDateTime_P);
            this.groupBox_P.Controls.Add(this.Combox_TC_RTNAME_P);
            this.groupBox_P.Controls.Add(this.TextBox_TC_CHGUNIT_P);
            this.groupBox_P.Controls.Add(this.Label_TC_RTCODE_P);
            this.groupBox_P.Controls.Add(this.TextBox_TC_RTCODE_P);
            this.groupBox_P.Controls.Add(this.Label_BlanceMode_P);
            this.groupBox_P.Controls.Add(this.Combox_BlanceMode_P);
            this.groupBox_P.Controls.Add(this.TextBox_TC_BillCustCode_P);
            this.groupBox_P.Controls.Add(this.Combox_TC_BillCustName_P);
            this.groupBox_P.Controls.Add(this.Label_TC_BillCustName_P);
            this.groupBox_P.Controls.Add(this.checkBox_P);
            this.groupBox_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_P.Location = new System.Drawing.Point(0, 0);
            this.groupBox_P.Name = "groupBox_P";
            this.groupBox_P.Size = new System.Drawing.Size(566, 155);
            this.groupBox_P.TabIndex = 0;
            this.groupBox_P.TabStop = false;
            this.groupBox_P.Text = "                                       提货订车信息";
            //
            //Label_TC_IN_STOCK_P
            //
            this.Label_TC_IN_STOCK_P.AutoSize = true;
            this.Label_TC_IN_STOCK_P.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_IN_STOCK_P.Location = new System.Drawing.Point(9, 56);
            this.Label_TC_IN_STOCK_P.Name = "Label_TC_IN_STOCK_P";
            this.Label_TC_IN_STOCK_P.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_IN_STOCK_P.TabIndex = 228;
            this.Label_TC_IN_STOCK_P.Tag = "TC_IN_STOCK";
            this.Label_TC_IN_STOCK_P.Text = "提货入库仓库:";
            //
            //Combox_TC_IN_STOCK_P
            //
            this.Combox_TC_IN_STOCK_P.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_P, "TC_IN_STOCK", true));
            this.Combox_TC_IN_STOCK_P.Enabled = false;
            this.Combox_TC_IN_STOCK_P.Location = new System.Drawing.Point(96, 53);
            this.Combox_TC_IN_STOCK_P.Name = "Combox_TC_IN_STOCK_P";
            this.Combox_TC_IN_STOCK_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_IN_STOCK_P.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_TC_IN_STOCK_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_IN_STOCK_P.Size = new System.Drawing.Size(150, 21);
            this.Combox_TC_IN_STOCK_P.TabIndex = 229;
            this.Combox_TC_IN_STOCK_P.Tag = "TC_IN_STOCK";
            //
            //binding_P
            //
            this.binding_P.DataMember = "TB_CustPlan_TruckInfo";
            this.binding_P.DataSource = this.dataSetTB_Main;
            //
            //Label_TC_TYPE_P
            //
            this.Label_TC_TYPE_P.AutoSize = true;
            this.Label_TC_TYPE_P.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_TYPE_P.Location = new System.Drawing.Point(268, 26);
            this.Label_TC_TYPE_P.Name = "Label_TC_TYPE_P";
            this.Label_TC_TYPE_P.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_TYPE_P.TabIndex = 226;
            this.Label_TC_TYPE_P.Tag = "TC_TYPE";
            this.Label_TC_TYPE_P.Text = "提货订车操作类型:";
            //
            //Combox_TC_TYPE_P
            //
            this.Combox_TC_TYPE_P.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_P, "TC_TYPE", true));
            this.Combox_TC_TYPE_P.Enabled = false;
            this.Combox_TC_TYPE_P.Location = new System.Drawing.Point(380, 23);
            this.Combox_TC_TYPE_P.Name = "Combox_TC_TYPE_P";
            this.Combox_TC_TYPE_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_TYPE_P.Properties.Appearance.Options.UseForeColor = true;
        }
        #endregion
    }
}
