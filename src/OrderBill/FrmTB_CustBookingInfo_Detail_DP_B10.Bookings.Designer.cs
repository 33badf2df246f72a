namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10
    {
        private void InitializeComponentPart5()
        {
            this.Combox_TC_TYPE_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_TYPE_P.Properties.Items.AddRange(new object[] {
            "PS-软通提货",
            "PC-客户自送"});
            this.Combox_TC_TYPE_P.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combox_TC_TYPE_P.Size = new System.Drawing.Size(150, 21);
            this.Combox_TC_TYPE_P.TabIndex = 227;
            this.Combox_TC_TYPE_P.Tag = "TC_TYPE";
            this.Combox_TC_TYPE_P.TextChanged += new System.EventHandler(this.Combox_BlanceMode_P_TextChanged);
            // 
            // Label_TC_Plan_StartDateTime_P
            // 
            this.Label_TC_Plan_StartDateTime_P.AutoSize = true;
            this.Label_TC_Plan_StartDateTime_P.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_Plan_StartDateTime_P.Location = new System.Drawing.Point(9, 26);
            this.Label_TC_Plan_StartDateTime_P.Name = "Label_TC_Plan_StartDateTime_P";
            this.Label_TC_Plan_StartDateTime_P.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_Plan_StartDateTime_P.TabIndex = 213;
            this.Label_TC_Plan_StartDateTime_P.Tag = "TC_Plan_StartDateTime";
            this.Label_TC_Plan_StartDateTime_P.Text = "要求提货时间:";
            // 
            // Date_TC_Plan_StartDateTime_P
            // 
            this.Date_TC_Plan_StartDateTime_P.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_P, "TC_Plan_StartDateTime", true));
            this.Date_TC_Plan_StartDateTime_P.EditValue = null;
            this.Date_TC_Plan_StartDateTime_P.Enabled = false;
            this.Date_TC_Plan_StartDateTime_P.Location = new System.Drawing.Point(96, 23);
            this.Date_TC_Plan_StartDateTime_P.Name = "Date_TC_Plan_StartDateTime_P";
            this.Date_TC_Plan_StartDateTime_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_TC_Plan_StartDateTime_P.Properties.Appearance.Options.UseForeColor = true;
            this.Date_TC_Plan_StartDateTime_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_Plan_StartDateTime_P.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_Plan_StartDateTime_P.Size = new System.Drawing.Size(150, 21);
            this.Date_TC_Plan_StartDateTime_P.TabIndex = 214;
            this.Date_TC_Plan_StartDateTime_P.Tag = "TC_Plan_StartDateTime";
            // 
            // Combox_TC_RTNAME_P
            // 
            this.Combox_TC_RTNAME_P.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_P, "TC_RTNAME", true));
            this.Combox_TC_RTNAME_P.Location = new System.Drawing.Point(266, 117);
            this.Combox_TC_RTNAME_P.Name = "Combox_TC_RTNAME_P";
            this.Combox_TC_RTNAME_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_RTNAME_P.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_TC_RTNAME_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_RTNAME_P.Size = new System.Drawing.Size(264, 21);
            this.Combox_TC_RTNAME_P.TabIndex = 158;
            this.Combox_TC_RTNAME_P.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.Combox_TC_RTNAME_P_QueryPopUp);
            // 
            // TextBox_TC_CHGUNIT_P
            // 
            this.TextBox_TC_CHGUNIT_P.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_P, "TC_CHGUNIT", true));
            this.TextBox_TC_CHGUNIT_P.ForeColor = System.Drawing.Color.Black;
            this.TextBox_TC_CHGUNIT_P.Location = new System.Drawing.Point(96, 117);
            this.TextBox_TC_CHGUNIT_P.Name = "TextBox_TC_CHGUNIT_P";
            this.TextBox_TC_CHGUNIT_P.Size = new System.Drawing.Size(49, 21);
            this.TextBox_TC_CHGUNIT_P.TabIndex = 157;
            this.TextBox_TC_CHGUNIT_P.Tag = "TC_CHGUNIT";
            // 
            // Label_TC_RTCODE_P
            // 
            this.Label_TC_RTCODE_P.AutoSize = true;
            this.Label_TC_RTCODE_P.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_RTCODE_P.Location = new System.Drawing.Point(9, 120);
            this.Label_TC_RTCODE_P.Name = "Label_TC_RTCODE_P";
            this.Label_TC_RTCODE_P.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_RTCODE_P.TabIndex = 155;
            this.Label_TC_RTCODE_P.Tag = "TC_RTCODE";
            this.Label_TC_RTCODE_P.Text = "提货报价路线:";
            // 
            // TextBox_TC_RTCODE_P
            // 
            this.TextBox_TC_RTCODE_P.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_P, "TC_RTCODE", true));
            this.TextBox_TC_RTCODE_P.ForeColor = System.Drawing.Color.Black;
            this.TextBox_TC_RTCODE_P.Location = new System.Drawing.Point(157, 117);
            this.TextBox_TC_RTCODE_P.Name = "TextBox_TC_RTCODE_P";
            this.TextBox_TC_RTCODE_P.Size = new System.Drawing.Size(95, 21);
            this.TextBox_TC_RTCODE_P.TabIndex = 156;
            this.TextBox_TC_RTCODE_P.Tag = "TC_RTCODE";
            // 
            // Label_BlanceMode_P
            // 
            this.Label_BlanceMode_P.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_BlanceMode_P.Appearance.Options.UseForeColor = true;
            this.Label_BlanceMode_P.Location = new System.Drawing.Point(328, 88);
            this.Label_BlanceMode_P.Name = "Label_BlanceMode_P";
            this.Label_BlanceMode_P.Size = new System.Drawing.Size(84, 14);
            this.Label_BlanceMode_P.TabIndex = 154;
            this.Label_BlanceMode_P.Text = "提货结算方式：";
            // 
            // Combox_BlanceMode_P
            // 
            this.Combox_BlanceMode_P.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_P, "BlanceMode", true));
            this.Combox_BlanceMode_P.Location = new System.Drawing.Point(412, 85);
            this.Combox_BlanceMode_P.Name = "Combox_BlanceMode_P";
            this.Combox_BlanceMode_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_BlanceMode_P.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_BlanceMode_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_BlanceMode_P.Properties.Items.AddRange(new object[] {
            "",
            "月结",
            "现金"});
            this.Combox_BlanceMode_P.Size = new System.Drawing.Size(118, 21);
            this.Combox_BlanceMode_P.TabIndex = 153;
            this.Combox_BlanceMode_P.TextChanged += new System.EventHandler(this.Combox_BlanceMode_P_TextChanged);
            // 
            // TextBox_TC_BillCustCode_P
            // 
            this.TextBox_TC_BillCustCode_P.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_P, "TC_BillCustCode", true));
            this.TextBox_TC_BillCustCode_P.Enabled = false;
            this.TextBox_TC_BillCustCode_P.ForeColor = System.Drawing.Color.Black;
            this.TextBox_TC_BillCustCode_P.Location = new System.Drawing.Point(96, 85);
            this.TextBox_TC_BillCustCode_P.Name = "TextBox_TC_BillCustCode_P";
            this.TextBox_TC_BillCustCode_P.Size = new System.Drawing.Size(52, 21);
            this.TextBox_TC_BillCustCode_P.TabIndex = 151;
            this.TextBox_TC_BillCustCode_P.Tag = "Code";
            // 
            // Combox_TC_BillCustName_P
            // 
            this.Combox_TC_BillCustName_P.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_P, "TC_BillCustName", true));
            this.Combox_TC_BillCustName_P.Location = new System.Drawing.Point(157, 85);
            this.Combox_TC_BillCustName_P.Name = "Combox_TC_BillCustName_P";
            this.Combox_TC_BillCustName_P.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_TC_BillCustName_P.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_TC_BillCustName_P.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_BillCustName_P.Size = new System.Drawing.Size(163, 21);
            this.Combox_TC_BillCustName_P.TabIndex = 152;
            this.Combox_TC_BillCustName_P.Tag = "Name";
            // 
            // Label_TC_BillCustName_P
            // 
            this.Label_TC_BillCustName_P.AutoSize = true;
            this.Label_TC_BillCustName_P.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_BillCustName_P.Location = new System.Drawing.Point(9, 88);
            this.Label_TC_BillCustName_P.Name = "Label_TC_BillCustName_P";
            this.Label_TC_BillCustName_P.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_BillCustName_P.TabIndex = 150;
            this.Label_TC_BillCustName_P.Tag = "TC_BillCustName";
            this.Label_TC_BillCustName_P.Text = "提货结算客户:";
            // 
            // checkBox_P
            // 
            this.checkBox_P.AutoSize = true;
            this.checkBox_P.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_P.Location = new System.Drawing.Point(29, 0);
            this.checkBox_P.Name = "checkBox_P";
            this.checkBox_P.Size = new System.Drawing.Size(122, 18);
            this.checkBox_P.TabIndex = 0;
            this.checkBox_P.Text = "同时生成提货订车";
            this.checkBox_P.UseVisualStyleBackColor = true;
            this.checkBox_P.CheckedChanged += new System.EventHandler(this.checkBox_P_CheckedChanged);
            //
            // navBarGroup_Infor
            //
            this.navBarGroup_Infor.Caption = "运单信息";
            this.navBarGroup_Infor.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup_Infor.GroupClientHeight = 311;
            this.navBarGroup_Infor.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_Infor.Name = "navBarGroup_Infor";
            // 
            // navBarGroup_DP
            // 
            this.navBarGroup_DP.Caption = "提派信息";
            this.navBarGroup_DP.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup_DP.Expanded = true;
            this.navBarGroup_DP.GroupClientHeight = 156;
            this.navBarGroup_DP.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_DP.Name = "navBarGroup_DP";
            // 
            // navBarGroup_Goods
            // 
            this.navBarGroup_Goods.Caption = "货物信息";
            this.navBarGroup_Goods.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup_Goods.Expanded = true;
            this.navBarGroup_Goods.GroupClientHeight = 443;
            this.navBarGroup_Goods.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_Goods.Name = "navBarGroup_Goods";
            // 
            // binding_pl
            // 
            this.binding_pl.DataMember = "TB_CustBookingPacking";
            this.binding_pl.DataSource = this.dataSetTB_Main;
            // 
            // binding_pl_Add
            // 
            this.binding_pl_Add.DataMember = "TB_CustBookingPacking";
            this.binding_pl_Add.DataSource = this.dataSet_Add;
            // 
            // binding_price
            // 
            this.binding_price.DataMember = "V_SalesPriceLine";
            this.binding_price.DataSource = this.dataSetTB_Main;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "navBarGroup1";
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // FrmTB_CustBookingInfo_Detail_DP_B10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 742);
            this.Controls.Add(this.xtraTabControl_M);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTB_CustBookingInfo_Detail_DP_B10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运单详细信息";
            this.Load += new System.EventHandler(this.FrmTB_CustBookingInfo_Detail_DP_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisposeEnterKeyEvent_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_M)).EndInit();
            this.xtraTabControl_M.ResumeLayout(false);
            this.xtraTabPage_BK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BussinType)).EndInit();
            this.panelControl_BussinType.ResumeLayout(false);
            this.panelControl_BussinType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTB_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_BK_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_AcctCompyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_BK_BROKER_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Cust)).EndInit();
            this.panelControl_Cust.ResumeLayout(false);
            this.panelControl_Cust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_RT_Code2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_RT_Code1.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_End)).EndInit();
            this.panelControl_End.ResumeLayout(false);
            this.panelControl_End.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConsigneePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ConsigneeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ECity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_DeliDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_DeliDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Begin)).EndInit();
            this.panelControl_Begin.ResumeLayout(false);
            this.panelControl_Begin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShipperPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ShipperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Stock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_SCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_PickDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_PickDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BkNo)).EndInit();
            this.panelControl_BkNo.ResumeLayout(false);
            this.panelControl_BkNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_OPT_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_Date.Properties)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GoodsDtl)).EndInit();
            this.groupControl_GoodsDtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_dtl_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_BK_ITM_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_BK_PACKTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.navBarGroupControlContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TotalGoods)).EndInit();
            this.groupControl_TotalGoods.ResumeLayout(false);
            this.groupControl_TotalGoods.PerformLayout();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.groupBox_D.ResumeLayout(false);
            this.groupBox_D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_RTNAME_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BlanceMode_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BillCustName_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_ArriveDateTime_D.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_ArriveDateTime_D.Properties)).EndInit();
            this.groupBox_P.ResumeLayout(false);
            this.groupBox_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime_P.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_RTNAME_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BlanceMode_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BillCustName_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_pl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_pl_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_price)).EndInit();
            this.ResumeLayout(false);

        }
 
    }
}
