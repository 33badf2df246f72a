namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP : Services.UI.CommonFunction.XtraFormSuper
    {
        private void InitializeComponentPart2()
        {
            txt_BK_RP_Time_F.Cursor = System.Windows.Forms.Cursors.IBeam;
            txt_BK_RP_Time_F.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_Time_F", true));
            txt_BK_RP_Time_F.Enabled = false;
            txt_BK_RP_Time_F.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_BK_RP_Time_F.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_BK_RP_Time_F.Location = new System.Drawing.Point(618, 34);
            txt_BK_RP_Time_F.MaxLength = 50;
            txt_BK_RP_Time_F.Name = "txt_BK_RP_Time_F";
            txt_BK_RP_Time_F.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_BK_RP_Time_F.Size = new System.Drawing.Size(28, 22);
            txt_BK_RP_Time_F.TabIndex = 198;
            // label67
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.SystemColors.Control;
            this.label67.Cursor = System.Windows.Forms.Cursors.Default;
            this.label67.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label67.Location = new System.Drawing.Point(581, 69);
            this.label67.Name = "label67";
            this.label67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label67.Size = new System.Drawing.Size(46, 13);
            this.label67.TabIndex = 197;
            this.label67.Text = "时效：";
            // label66
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.SystemColors.Control;
            this.label66.Cursor = System.Windows.Forms.Cursors.Default;
            this.label66.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label66.Location = new System.Drawing.Point(581, 39);
            this.label66.Name = "label66";
            this.label66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label66.Size = new System.Drawing.Size(46, 13);
            this.label66.TabIndex = 196;
            this.label66.Text = "时效：";
            // Com_RT_Code2
            this.Com_RT_Code2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_RTCODE_S", true));
            this.Com_RT_Code2.Location = new System.Drawing.Point(460, 65);
            this.Com_RT_Code2.Name = "Com_RT_Code2";
            this.Com_RT_Code2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_RT_Code2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_RT_Code2.Size = new System.Drawing.Size(115, 21);
            this.Com_RT_Code2.TabIndex = 107;
            this.Com_RT_Code2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEdit4_QueryPopUp);
            // Com_RT_Code1
            this.Com_RT_Code1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_RTCODE_F", true));
            this.Com_RT_Code1.Location = new System.Drawing.Point(460, 35);
            this.Com_RT_Code1.Name = "Com_RT_Code1";
            this.Com_RT_Code1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_RT_Code1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_RT_Code1.Size = new System.Drawing.Size(115, 21);
            this.Com_RT_Code1.TabIndex = 106;
            this.Com_RT_Code1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEdit3_QueryPopUp);
            // txt_BK_RP_OptSel
            this.txt_BK_RP_OptSel.AcceptsReturn = true;
            this.txt_BK_RP_OptSel.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_RP_OptSel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_RP_OptSel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_OptSel", true));
            this.txt_BK_RP_OptSel.Enabled = false;
            this.txt_BK_RP_OptSel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_RP_OptSel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_RP_OptSel.Location = new System.Drawing.Point(96, 34);
            this.txt_BK_RP_OptSel.MaxLength = 0;
            this.txt_BK_RP_OptSel.Name = "txt_BK_RP_OptSel";
            this.txt_BK_RP_OptSel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_RP_OptSel.Size = new System.Drawing.Size(58, 22);
            this.txt_BK_RP_OptSel.TabIndex = 105;
            this.txt_BK_RP_OptSel.Tag = "BK_RP_OptSel";
            this.txt_BK_RP_OptSel.Text = "BK_RP_OptSel";
            this.txt_BK_RP_OptSel.TextChanged += new System.EventHandler(this.txt_BK_RP_OptSel_TextChanged);
            // txt_BK_RP_OptSel_S
            this.txt_BK_RP_OptSel_S.AcceptsReturn = true;
            this.txt_BK_RP_OptSel_S.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_RP_OptSel_S.Cursor = System.Windows.Forms.Cursors.IBeam;
           this.txt_BK_RP_OptSel_S.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_OptSel_S", true));
            this.txt_BK_RP_OptSel_S.Enabled = false;
            this.txt_BK_RP_OptSel_S.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_RP_OptSel_S.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_RP_OptSel_S.Location = new System.Drawing.Point(96, 64);
            this.txt_BK_RP_OptSel_S.MaxLength = 0;
            this.txt_BK_RP_OptSel_S.Name = "txt_BK_RP_OptSel_S";
            this.txt_BK_RP_OptSel_S.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_RP_OptSel_S.Size = new System.Drawing.Size(58, 22);
            this.txt_BK_RP_OptSel_S.TabIndex = 104;
            this.txt_BK_RP_OptSel_S.Tag = "BK_RP_OptSel_S";
            this.txt_BK_RP_OptSel_S.Text = "BK_RP_OptSel_S";
            this.txt_BK_RP_OptSel_S.TextChanged += new System.EventHandler(this.txt_BK_RP_OptSel_TextChanged);
            // Com_BillCustName
            this.Com_BillCustName.BackColor = System.Drawing.SystemColors.Window;
            this.Com_BillCustName.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_BillCustName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_BillCustName", true));
            this.Com_BillCustName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_BillCustName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_BillCustName.Location = new System.Drawing.Point(158, 5);
            this.Com_BillCustName.Name = "Com_BillCustName";
            this.Com_BillCustName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_BillCustName.Size = new System.Drawing.Size(417, 21);
            this.Com_BillCustName.TabIndex = 92;
            this.Com_BillCustName.Tag = "Name";
            this.Com_BillCustName.TextChanged += new System.EventHandler(this.Com_BillCustName_TextChanged);
            // Com_Unit1
            this.Com_Unit1.BackColor = System.Drawing.SystemColors.Window;
            this.Com_Unit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_Unit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_CHGUNIT_F", true));
            this.Com_Unit1.Enabled = false;
            this.Com_Unit1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_Unit1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_Unit1.Location = new System.Drawing.Point(157, 35);
            this.Com_Unit1.Name = "Com_Unit1";
            this.Com_Unit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_Unit1.Size = new System.Drawing.Size(52, 21);
            this.Com_Unit1.TabIndex = 95;
            this.Com_Unit1.Text = "Com_Unit";
            // txt_RT_Name1
            this.txt_RT_Name1.AcceptsReturn = true;
            this.txt_RT_Name1.BackColor = System.Drawing.SystemColors.Window;
            this.txt_RT_Name1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_RT_Name1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RTNAME_F", true));
            this.txt_RT_Name1.Enabled = false;
            this.txt_RT_Name1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RT_Name1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_RT_Name1.Location = new System.Drawing.Point(214, 34);
            this.txt_RT_Name1.MaxLength = 0;
            this.txt_RT_Name1.Name = "txt_RT_Name1";
            this.txt_RT_Name1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RT_Name1.Size = new System.Drawing.Size(239, 22);
            this.txt_RT_Name1.TabIndex = 94;
            // txt_RT_Name2
            this.txt_RT_Name2.AcceptsReturn = true;
            this.txt_RT_Name2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_RT_Name2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_RT_Name2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RTNAME_S", true));
            this.txt_RT_Name2.Enabled = false;
            this.txt_RT_Name2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RT_Name2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_RT_Name2.Location = new System.Drawing.Point(214, 64);
            this.txt_RT_Name2.MaxLength = 0;
            this.txt_RT_Name2.Name = "txt_RT_Name2";
            this.txt_RT_Name2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RT_Name2.Size = new System.Drawing.Size(239, 22);
            this.txt_RT_Name2.TabIndex = 97;
            // Com_Unit2
            this.Com_Unit2.BackColor = System.Drawing.SystemColors.Window;
            this.Com_Unit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_Unit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_CHGUNIT_S", true));
            this.Com_Unit2.Enabled = false;
            this.Com_Unit2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_Unit2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_Unit2.Location = new System.Drawing.Point(157, 65);
            this.Com_Unit2.Name = "Com_Unit2";
            this.Com_Unit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_Unit2.Size = new System.Drawing.Size(52, 21);
            this.Com_Unit2.TabIndex = 98;
            this.Com_Unit2.Text = "Com_Unit";
            // txt_BillCustCode
            this.txt_BillCustCode.AcceptsReturn = true;
            this.txt_BillCustCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BillCustCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BillCustCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_BillCustCode", true));
            this.txt_BillCustCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BillCustCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BillCustCode.Location = new System.Drawing.Point(94, 4);
            this.txt_BillCustCode.MaxLength = 0;
            this.txt_BillCustCode.Name = "txt_BillCustCode";
            this.txt_BillCustCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BillCustCode.Size = new System.Drawing.Size(60, 22);
            this.txt_BillCustCode.TabIndex = 91;
            this.txt_BillCustCode.Tag = "Code";
            this.txt_BillCustCode.TextChanged += new System.EventHandler(this.txt_BillCustCode_TextChanged);
            // Label45
            this.Label45.AutoSize = true;
            this.Label45.BackColor = System.Drawing.SystemColors.Control;
            this.Label45.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label45.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label45.ForeColor = System.Drawing.Color.Red;
            this.Label45.Location = new System.Drawing.Point(4, 39);
            this.Label45.Name = "Label45";
            this.Label45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label45.Size = new System.Drawing.Size(87, 13);
            this.Label45.TabIndex = 101;
            this.Label45.Text = "业务路线(1):";
            // Label7
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Red;
            this.Label7.Location = new System.Drawing.Point(25, 9);
            this.Label7.Name = "Label7";
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.Size = new System.Drawing.Size(66, 13);
            this.Label7.TabIndex = 100;
            this.Label7.Text = "结算客户:";
            // Label59
            this.Label59.AutoSize = true;
            this.Label59.BackColor = System.Drawing.SystemColors.Control;
            this.Label59.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label59.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label59.Location = new System.Drawing.Point(4,69);
            this.Label59.Name = "Label59";
            this.Label59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label59.Size = new System.Drawing.Size(87, 13);
            this.Label59.TabIndex = 99;
            this.Label59.Text = "业务路线(2):";
            // navBarGroupControlContainer2
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl_End);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl_Begin);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl_BkNo);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(1141, 308);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // panelControl_End
            this.panelControl_End.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl_End.Appearance.Options.UseBackColor = true;
            this.panelControl_End.Controls.Add(this.txt_ConsigneePerson);
            this.panelControl_End.Controls.Add(this.Com_ConsigneeName);
            this.panelControl_End.Controls.Add(this.Com_ECity);
            this.panelControl_End.Controls.Add(this.check_BK_Deli_Cust_Flag);
            this.panelControl_End.Controls.Add(this.check_BK_Deli_Flag);
            this.panelControl_End.Controls.Add(this.date_BK_DeliDateTime);
            this.panelControl_End.Controls.Add(this.txt_DeliOptInfo);
            this.panelControl_End.Controls.Add(this.txt_DeliAddrInfo);
            this.panelControl_End.Controls.Add(this.txt_ConsigneeTel);
            this.panelControl_End.Controls.Add(this.txt_ConSigneeCode);
            this.panelControl_End.Controls.Add(this.Label51);
            this.panelControl_End.Controls.Add(this.Label31);
            this.panelControl_End.Controls.Add(this.Label30);
            this.panelControl_End.Controls.Add(this.Label29);
            this.panelControl_End.Controls.Add(this.Label5);
            this.panelControl_End.Controls.Add(this.Label22);
            this.panelControl_End.Controls.Add(this.Label33);
            this.panelControl_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_End.Location = new System.Drawing.Point(566, 40);
            this.panelControl_End.Name = "panelControl_End";
            this.panelControl_End.Size = new System.Drawing.Size(575, 268);
            this.panelControl_End.TabIndex = 94;
            // txt_ConsigneePerson
            this.txt_ConsigneePerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_ConsigneePerson", true));
            this.txt_ConsigneePerson.Location = new System.Drawing.Point(99, 97);
            this.txt_ConsigneePerson.Name = "txt_ConsigneePerson";
            this.txt_ConsigneePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ConsigneePerson.Size = new System.Drawing.Size(158, 21);
            this.txt_ConsigneePerson.TabIndex = 194;
            this.txt_ConsigneePerson.Tag = "Name";
            // Com_ConsigneeName
            this.Com_ConsigneeName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_ConsigneeName", true));
            this.Com_ConsigneeName.Location = new System.Drawing.Point(201, 70);
            this.Com_ConsigneeName.Name = "Com_ConsigneeName";
            this.Com_ConsigneeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_ConsigneeName.Size = new System.Drawing.Size(359, 21);
            this.Com_ConsigneeName.TabIndex = 193;
            this.Com_ConsigneeName.Tag = "Name";
            // Com_ECity
            this.Com_ECity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_EndCity_Name", true));
            this.Com_ECity.Location = new System.Drawing.Point(99, 14);
            this.Com_ECity.Name = "Com_ECity";
            this.Com_ECity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_ECity.Size = new System.Drawing.Size(160, 21);
            this.Com_ECity.TabIndex = 192;
            // check_BK_Deli_Cust_Flag
            this.check_BK_Deli_Cust_Flag.AutoSize = true;
            this.check_BK_Deli_Cust_Flag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_Deli_Cust_Flag", true));
            this.check_BK_Deli_Cust_Flag.Location = new System.Drawing.Point(454, 14);
            this.check_BK_Deli_Cust_Flag.Name = "check_BK_Deli_Cust_Flag";
            this.check_BK_Deli_Cust_Flag.Size = new System.Drawing.Size(74, 18);
            this.check_BK_Deli_Cust_Flag.TabIndex = 191;
            this.check_BK_Deli_Cust_Flag.Text = "客户自提";
            this.check_BK_Deli_Cust_Flag.UseVisualStyleBackColor = true;
            // check_BK_Deli_Flag
            this.check_BK_Deli_Flag.AutoSize = true;
            this.check_BK_Deli_Flag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_Deli_Flag", true));
            this.check_BK_Deli_Flag.Location = new System.Drawing.Point(304, 14);
            this.check_BK_Deli_Flag.Name = "check_BK_Deli_Flag";
            this.check_BK_Deli_Flag.Size = new System.Drawing.Size(98, 18);
            this.check_BK_Deli_Flag.TabIndex = 190;
            this.check_BK_Deli_Flag.Text = "安排送货上门";
            this.check_BK_Deli_Flag.UseVisualStyleBackColor = true;
            // date_BK_DeliDateTime
            this.date_BK_DeliDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_DeliDateTime", true));
            this.date_BK_DeliDateTime.EditValue = null;
            this.date_BK_DeliDateTime.Location = new System.Drawing.Point(99, 43);
            this.date_BK_DeliDateTime.Name = "date_BK_DeliDateTime";
            this.date_BK_DeliDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BK_DeliDateTime.Properties.Mask.EditMask = "G";
            this.date_BK_DeliDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_BK_DeliDateTime.Size = new System.Drawing.Size(160, 21);
            this.date_BK_DeliDateTime.TabIndex = 189;
            // txt_DeliOptInfo
            this.txt_DeliOptInfo.AcceptsReturn = true;
            this.txt_DeliOptInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txt_DeliOptInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_DeliOptInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_DeliOptInfo", true));
            this.txt_DeliOptInfo.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DeliOptInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_DeliOptInfo.Location = new System.Drawing.Point(99, 173);
            this.txt_DeliOptInfo.MaxLength = 0;
            this.txt_DeliOptInfo.Multiline = true;
            this.txt_DeliOptInfo.Name = "txt_DeliOptInfo";
            this.txt_DeliOptInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_DeliOptInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_DeliOptInfo.Size = new System.Drawing.Size(461, 89);
            this.txt_DeliOptInfo.TabIndex = 170;
            // txt_DeliAddrInfo
            this.txt_DeliAddrInfo.AcceptsReturn = true;
            this.txt_DeliAddrInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txt_DeliAddrInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_DeliAddrInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_DeliAddrInfo", true));
            this.txt_DeliAddrInfo.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DeliAddrInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_DeliAddrInfo.Location = new System.Drawing.Point(99, 126);
            this.txt_DeliAddrInfo.MaxLength = 0;
            this.txt_DeliAddrInfo.Multiline = true;
            this.txt_DeliAddrInfo.Name = "txt_DeliAddrInfo";
            this.txt_DeliAddrInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_DeliAddrInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_DeliAddrInfo.Size = new System.Drawing.Size(461, 37);
            this.txt_DeliAddrInfo.TabIndex = 169;
            this.txt_DeliAddrInfo.Tag = "Cust_Address";
            // txt_ConsigneeTel
            this.txt_ConsigneeTel.AcceptsReturn = true;
            this.txt_ConsigneeTel.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ConsigneeTel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ConsigneeTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ConsigneeTel", true));
            this.txt_ConsigneeTel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ConsigneeTel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ConsigneeTel.Location = new System.Drawing.Point(366, 97);
            this.txt_ConsigneeTel.MaxLength = 50;
            this.txt_ConsigneeTel.Name = "txt_ConsigneeTel";
            this.txt_ConsigneeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ConsigneeTel.Size = new System.Drawing.Size(194, 22);
            this.txt_ConsigneeTel.TabIndex = 168;
            this.txt_ConsigneeTel.Tag = "Link_Phone";
            // txt_ConSigneeCode
            this.txt_ConSigneeCode.AcceptsReturn = true;
            this.txt_ConSigneeCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ConSigneeCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ConSigneeCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ConsigneeCode", true));
            this.txt_ConSigneeCode.Enabled = false;
            this.txt_ConSigneeCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ConSigneeCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ConSigneeCode.Location = new System.Drawing.Point(99, 71);
            this.txt_ConSigneeCode.MaxLength = 0;
            this.txt_ConSigneeCode.Name = "txt_ConSigneeCode";
            this.txt_ConSigneeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ConSigneeCode.Size = new System.Drawing.Size(96, 22);
            this.txt_ConSigneeCode.TabIndex = 165;
            this.txt_ConSigneeCode.Tag = "Code";
            this.txt_ConSigneeCode.TextChanged += new System.EventHandler(this.txt_ConSigneeCode_TextChanged);
            // Label51
            this.Label51.AutoSize = true;
            this.Label51.BackColor = System.Drawing.SystemColors.Control;
            this.Label51.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label51.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label51.Location = new System.Drawing.Point(-3, 173);
            this.Label51.Name = "Label51";
            this.Label51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label51.Size = new System.Drawing.Size(105, 13);
            this.Label51.TabIndex = 179;
            this.Label51.Text = "目的地操作要求:";
            // Label31
            this.Label31.AutoSize = true;
            this.Label31.BackColor = System.Drawing.SystemColors.Control;
            this.Label31.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label31.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label31.Location = new System.Drawing.Point(33, 133);
            this.Label31.Name = "Label31";
            this.Label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label31.Size = new System.Drawing.Size(66, 13);
            this.Label31.TabIndex = 178;
            this.Label31.Text = "收货地址:";
            // Label30
            this.Label30.AutoSize = true;
            this.Label30.BackColor = System.Drawing.SystemColors.Control;
            this.Label30.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label30.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label30.Location = new System.Drawing.Point(261, 103);
            this.Label30.Name = "Label30";
            this.Label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label30.Size = new System.Drawing.Size(105, 13);
            this.Label30.TabIndex = 177;
            this.Label30.Text = "收货联系人电话:";
            // Label29
            this.Label29.AutoSize = true;
            this.Label29.BackColor = System.Drawing.SystemColors.Control;
            this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label29.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label29.Location = new System.Drawing.Point(21, 103);
            this.Label29.Name = "Label29";
            this.Label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label29.Size = new System.Drawing.Size(79, 13);
            this.Label29.TabIndex = 176;
            this.Label29.Text = "收货联系人:";
            // Label5
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Red;
            this.Label5.Location = new System.Drawing.Point(36, 77);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 175;
            this.Label5.Text = "收货客户:";
            // Label22
            this.Label22.AutoSize = true;
            this.Label22.BackColor = System.Drawing.SystemColors.Control;
            this.Label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label22.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label22.Location = new System.Drawing.Point(32, 21);
            this.Label22.Name = "Label22";
            this.Label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label22.Size = new System.Drawing.Size(66, 13);
            this.Label22.TabIndex = 174;
            this.Label22.Text = "目的城市:";
            // Label33
            this.Label33.AutoSize = true;
            this.Label33.BackColor = System.Drawing.SystemColors.Control;
            this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label33.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label33.ForeColor = System.Drawing.Color.Red;
            this.Label33.Location = new System.Drawing.Point(9, 47);
            this.Label33.Name = "Label33";
            this.Label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label33.Size = new System.Drawing.Size(92, 13);
            this.Label33.TabIndex = 173;
            this.Label33.Text = "要求交货时间:";
            // panelControl_Begin
            this.panelControl_Begin.Controls.Add(this.txt_PickOptInfo);
            this.panelControl_Begin.Controls.Add(this.txt_ShipperPerson);
            this.panelControl_Begin.Controls.Add(this.Com_ShipperName);
            this.panelControl_Begin.Controls.Add(this.Com_Stock);
            this.panelControl_Begin.Controls.Add(this.Com_SCity);
            this.panelControl_Begin.Controls.Add(this.check_BK_Pick_Cust_Flag);
            this.panelControl_Begin.Controls.Add(this.check_BK_Pick_Flag);
            this.panelControl_Begin.Controls.Add(this.txt_ShipperCode);
            this.panelControl_Begin.Controls.Add(this.date_BK_PickDateTime);
            this.panelControl_Begin.Controls.Add(this.Label10);
            this.panelControl_Begin.Controls.Add(this.Label25);
            this.panelControl_Begin.Controls.Add(this.Label2);
            this.panelControl_Begin.Controls.Add(this.Label15);
            this.panelControl_Begin.Controls.Add(this.txt_ShipperTel);
            this.panelControl_Begin.Controls.Add(this.Label16);
            this.panelControl_Begin.Controls.Add(this.Label14);
            this.panelControl_Begin.Controls.Add(this.txt_PickAddrInfo);
            this.panelControl_Begin.Controls.Add(this.Label6);
            this.panelControl_Begin.Controls.Add(this.Label4);
            this.panelControl_Begin.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_Begin.Location = new System.Drawing.Point(0, 40);
            this.panelControl_Begin.Name = "panelControl_Begin";
            this.panelControl_Begin.Size = new System.Drawing.Size(566, 268);
            this.panelControl_Begin.TabIndex = 93;
            // txt_PickOptInfo
            this.txt_PickOptInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_PickOptInfo", true));
            this.txt_PickOptInfo.Location = new System.Drawing.Point(94, 176);
            this.txt_PickOptInfo.Name = "txt_PickOptInfo";
            this.txt_PickOptInfo.Size = new System.Drawing.Size(433, 89);
            this.txt_PickOptInfo.TabIndex = 197;
            this.txt_PickOptInfo.Text = "";
            // txt_ShipperPerson
            this.txt_ShipperPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_ShipperPerson", true));
            this.txt_ShipperPerson.Location = new System.Drawing.Point(96, 97);
            this.txt_ShipperPerson.Name = "txt_ShipperPerson";
            this.txt_ShipperPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ShipperPerson.Size = new System.Drawing.Size(153, 21);
            this.txt_ShipperPerson.TabIndex = 195;
            this.txt_ShipperPerson.Tag = "Name";
            // Com_ShipperName
            this.Com_ShipperName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_ShipperName", true));
            this.Com_ShipperName.Location = new System.Drawing.Point(202, 68);
            this.Com_ShipperName.Name = "Com_ShipperName";
            this.Com_ShipperName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_ShipperName.Size = new System.Drawing.Size(327, 21);
            this.Com_ShipperName.TabIndex = 194;
            this.Com_ShipperName.Tag = "Name";
            // Com_Stock
            this.Com_Stock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_INSTOCK_CODE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Com_Stock.Location = new System.Drawing.Point(360, 40);
            this.Com_Stock.Name = "Com_Stock";
            this.Com_Stock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_Stock.Size = new System.Drawing.Size(169, 21);
            this.Com_Stock.TabIndex = 193;
            this.Com_Stock.SelectedValueChanged += new System.EventHandler(this.Com_Stock_SelectedValueChanged);
            // Com_SCity
            this.Com_SCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_BeginCity_Name", true));
            this.Com_SCity.Location = new System.Drawing.Point(96, 13);
            this.Com_SCity.Name = "Com_SCity";
            this.Com_SCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_SCity.Size = new System.Drawing.Size(153, 21);
            this.Com_SCity.TabIndex = 191;
            // check_BK_Pick_Cust_Flag
            this.check_BK_Pick_Cust_Flag.AutoSize = true;
            this.check_BK_Pick_Cust_Flag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_Pick_Cust_Flag", true));
            this.check_BK_Pick_Cust_Flag.Location = new System.Drawing.Point(381, 14);
            this.check_BK_Pick_Cust_Flag.Name = "check_BK_Pick_Cust_Flag";
            this.check_BK_Pick_Cust_Flag.Size = new System.Drawing.Size(98, 18);
            this.check_BK_Pick_Cust_Flag.TabIndex = 190;
            this.check_BK_Pick_Cust_Flag.Text = "客户自送入仓";
            this.check_BK_Pick_Cust_Flag.UseVisualStyleBackColor = true;
            this.check_BK_Pick_Cust_Flag.CheckedChanged += new System.EventHandler(this.check_BK_Pick_Cust_Flag_CheckedChanged);
            // check_BK_Pick_Flag
            this.check_BK_Pick_Flag.AutoSize = true;
            this.check_BK_Pick_Flag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_Pick_Flag", true));
            this.check_BK_Pick_Flag.Location = new System.Drawing.Point(275, 14);
            this.check_BK_Pick_Flag.Name = "check_BK_Pick_Flag";
            this.check_BK_Pick_Flag.Size = new System.Drawing.Size(98, 18);
            this.check_BK_Pick_Flag.TabIndex = 189;
            this.check_BK_Pick_Flag.Text = "安排上门提货";
            this.check_BK_Pick_Flag.UseVisualStyleBackColor = true;
            this.check_BK_Pick_Flag.CheckedChanged += new System.EventHandler(this.check_BK_Pick_Cust_Flag_CheckedChanged);
            // txt_ShipperCode
            this.txt_ShipperCode.AcceptsReturn = true;
            this.txt_ShipperCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ShipperCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ShipperCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ShipperCode", true));
            this.txt_ShipperCode.Enabled = false;
            this.txt_ShipperCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ShipperCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ShipperCode.Location = new System.Drawing.Point(96, 69);
            this.txt_ShipperCode.MaxLength = 0;
            this.txt_ShipperCode.Name = "txt_ShipperCode";
            this.txt_ShipperCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ShipperCode.Size = new System.Drawing.Size(99, 22);
            this.txt_ShipperCode.TabIndex = 167;
            this.txt_ShipperCode.Tag = "Code";
            this.txt_ShipperCode.TextChanged += new System.EventHandler(this.txt_ShipperCode_TextChanged);
            // date_BK_PickDateTime
            this.date_BK_PickDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_PickDateTime", true));
            this.date_BK_PickDateTime.EditValue = null;
            this.date_BK_PickDateTime.Location = new System.Drawing.Point(96, 41);
            this.date_BK_PickDateTime.Name = "date_BK_PickDateTime";
            this.date_BK_PickDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BK_PickDateTime.Properties.DisplayFormat.FormatString = "g";
            this.date_BK_PickDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
           this.date_BK_PickDateTime.Properties.Mask.EditMask = "G";
            this.date_BK_PickDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_BK_PickDateTime.Size = new System.Drawing.Size(153, 21);
            this.date_BK_PickDateTime.TabIndex = 188;
            // Label10
            this.Label10.AutoSize = true;
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(3, 176);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(92, 13);
            this.Label10.TabIndex = 180;
            this.Label10.Text = "始发操作要求:";
            // Label25
            this.Label25.AutoSize = true;
            this.Label25.BackColor = System.Drawing.SystemColors.Control;
            this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label25.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label25.ForeColor = System.Drawing.Color.Red;
            this.Label25.Location = new System.Drawing.Point(6, 42);
            this.Label25.Name = "Label25";
            this.Label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label25.Size = new System.Drawing.Size(92, 13);
            this.Label25.TabIndex = 173;
            this.Label25.Text = "要求提货时间:";
            // Label2
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(30, 17);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(66, 13);
            this.Label2.TabIndex = 179;
            this.Label2.Text = "始发城市:";
            // Label15
            this.Label15.AutoSize = true;
            this.Label15.BackColor = System.Drawing.SystemColors.Control;
            this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label15.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label15.Location = new System.Drawing.Point(263, 102);
            this.Label15.Name = "Label15";
            this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label15.Size = new System.Drawing.Size(105, 13);
            this.Label15.TabIndex = 174;
            this.Label15.Text = "发货联系人电话:";
            // txt_ShipperTel
            this.txt_ShipperTel.AcceptsReturn = true;
            this.txt_ShipperTel.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ShipperTel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ShipperTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_ShipperTel", true));
            this.txt_ShipperTel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ShipperTel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ShipperTel.Location = new System.Drawing.Point(369, 96);
            this.txt_ShipperTel.MaxLength = 50;
            this.txt_ShipperTel.Name = "txt_ShipperTel";
            this.txt_ShipperTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ShipperTel.Size = new System.Drawing.Size(160, 22);
            this.txt_ShipperTel.TabIndex = 170;
            this.txt_ShipperTel.Tag = "Link_Phone";
            // Label16
            this.Label16.AutoSize = true;
            this.Label16.BackColor = System.Drawing.SystemColors.Control;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Black;
            this.Label16.Location = new System.Drawing.Point(278, 45);
            this.Label16.Name = "Label16";
            this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label16.Size = new System.Drawing.Size(65, 12);
            this.Label16.TabIndex = 178;
            this.Label16.Text = "始发仓库：";
            // Label14
            this.Label14.AutoSize = true;
            this.Label14.BackColor = System.Drawing.SystemColors.Control;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label14.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label14.Location = new System.Drawing.Point(19, 102);
            this.Label14.Name = "Label14";
            this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label14.Size = new System.Drawing.Size(79, 13);
            this.Label14.TabIndex = 175;
            this.Label14.Text = "发货联系人:";
            // txt_PickAddrInfo
            this.txt_PickAddrInfo.AcceptsReturn = true;
            this.txt_PickAddrInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txt_PickAddrInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_PickAddrInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_PickAddrInfo", true));
            this.txt_PickAddrInfo.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PickAddrInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_PickAddrInfo.Location = new System.Drawing.Point(96, 126);
            this.txt_PickAddrInfo.MaxLength = 0;
            this.txt_PickAddrInfo.Multiline = true;
            this.txt_PickAddrInfo.Name = "txt_PickAddrInfo";
            this.txt_PickAddrInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_PickAddrInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_PickAddrInfo.Size = new System.Drawing.Size(434, 37);
            this.txt_PickAddrInfo.TabIndex = 171;
            this.txt_PickAddrInfo.Tag = "Cust_Address";
            // Label6
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Location = new System.Drawing.Point(31, 131);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(66, 13);
            this.Label6.TabIndex = 176;
            this.Label6.Text = "发货地址:";
            // Label4
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Red;
            this.Label4.Location = new System.Drawing.Point(30, 74);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 177;
            this.Label4.Text = "发货客户:";
            // panelControl_BkNo
            this.panelControl_BkNo.Controls.Add(this.com_BK_CANGDAN_NO);
            this.panelControl_BkNo.Controls.Add(this.label69);
            this.panelControl_BkNo.Controls.Add(this.txt_BK_OrdNo);
            this.panelControl_BkNo.Controls.Add(this.label54);
            this.panelControl_BkNo.Controls.Add(this.com_OPT_COMPANY);
            this.panelControl_BkNo.Controls.Add(this.label12);
            this.panelControl_BkNo.Controls.Add(this.date_BK_Date);
            this.panelControl_BkNo.Controls.Add(this.txt_BK_NO);
            this.panelControl_BkNo.Controls.Add(this.Label37);
            this.panelControl_BkNo.Controls.Add(this.Label11);
            this.panelControl_BkNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_BkNo.Location = new System.Drawing.Point(0, 0);
            this.panelControl_BkNo.Name = "panelControl_BkNo";
            this.panelControl_BkNo.Size = new System.Drawing.Size(1141, 40);
            this.panelControl_BkNo.TabIndex = 92;
            // com_BK_CANGDAN_NO
            this.com_BK_CANGDAN_NO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_CANGDAN_NO", true));
            this.com_BK_CANGDAN_NO.Location = new System.Drawing.Point(777, 11);
            this.com_BK_CANGDAN_NO.Name = "com_BK_CANGDAN_NO";
            this.com_BK_CANGDAN_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_CANGDAN_NO.Properties.Items.AddRange(new object[] {
            "",
            "CIP",
            "CIF",
            "DAP",
            "DDU",
            "DDP"});
            this.com_BK_CANGDAN_NO.Size = new System.Drawing.Size(129, 21);
            this.com_BK_CANGDAN_NO.TabIndex = 196;
            // label69
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.SystemColors.Control;
            this.label69.Cursor = System.Windows.Forms.Cursors.Default;
            this.label69.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label69.Location = new System.Drawing.Point(713, 15);
            this.label69.Name = "label69";
            this.label69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label69.Size = new System.Drawing.Size(66, 13);
            this.label69.TabIndex = 195;
            this.label69.Text = "贸易条款:";
            // txt_BK_OrdNo
            this.txt_BK_OrdNo.AcceptsReturn = true;
            this.txt_BK_OrdNo.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_OrdNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_OrdNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_OrdNo", true));
            this.txt_BK_OrdNo.Enabled = false;
            this.txt_BK_OrdNo.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_OrdNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_OrdNo.Location = new System.Drawing.Point(552, 10);
            this.txt_BK_OrdNo.MaxLength = 0;
            this.txt_BK_OrdNo.Name = "txt_BK_OrdNo";
            this.txt_BK_OrdNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_OrdNo.Size = new System.Drawing.Size(129, 22);
            this.txt_BK_OrdNo.TabIndex = 192;
            // label54
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.SystemColors.Control;
            this.label54.Cursor = System.Windows.Forms.Cursors.Default;
            this.label54.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label54.Location = new System.Drawing.Point(470, 15);
            this.label54.Name = "label54";
            this.label54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label54.Size = new System.Drawing.Size(84, 13);
            this.label54.TabIndex = 191;
            this.label54.Text = "BookingNo.:";
            // com_OPT_COMPANY
            this.com_OPT_COMPANY.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_OPT_COMPANY", true));
            this.com_OPT_COMPANY.Location = new System.Drawing.Point(995, 11);
            this.com_OPT_COMPANY.Name = "com_OPT_COMPANY";
            this.com_OPT_COMPANY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_OPT_COMPANY.Size = new System.Drawing.Size(129, 21);
            this.com_OPT_COMPANY.TabIndex = 190;
            // label12
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(927, 15);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 189;
            this.label12.Text = "操作公司：";
        }

    }
}
