namespace Services.UI.CommonFunction
{
    partial class Frm_TestWebService
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TestWebService));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.check_V_TB_AR_Info_SQL = new DevExpress.XtraEditors.CheckEdit();
            this.btn_PingOnline = new System.Windows.Forms.Button();
            this.check_DelayOneSecond = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Begin = new System.Windows.Forms.Button();
            this.check_V_TB_AR_Info_Base = new DevExpress.XtraEditors.CheckEdit();
            this.check_Tcs = new DevExpress.XtraEditors.CheckEdit();
            this.check_PC = new DevExpress.XtraEditors.CheckEdit();
            this.check_Wbs = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_V_TB_AR_Info_SQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DelayOneSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_V_TB_AR_Info_Base.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Tcs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Wbs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(24, "down.png");
            this.imageList1.Images.SetKeyName(25, "up.png");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinEdit2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.check_V_TB_AR_Info_SQL);
            this.groupControl1.Controls.Add(this.btn_PingOnline);
            this.groupControl1.Controls.Add(this.check_DelayOneSecond);
            this.groupControl1.Controls.Add(this.btn_Cancel);
            this.groupControl1.Controls.Add(this.btn_Begin);
            this.groupControl1.Controls.Add(this.check_V_TB_AR_Info_Base);
            this.groupControl1.Controls.Add(this.check_Tcs);
            this.groupControl1.Controls.Add(this.check_PC);
            this.groupControl1.Controls.Add(this.check_Wbs);
            this.groupControl1.Controls.Add(this.spinEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1056, 123);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(77, 91);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.Mask.EditMask = "n";
            this.spinEdit2.Size = new System.Drawing.Size(72, 21);
            this.spinEdit2.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "间隔(秒)：";
            // 
            // check_V_TB_AR_Info_SQL
            // 
            this.check_V_TB_AR_Info_SQL.EditValue = true;
            this.check_V_TB_AR_Info_SQL.Location = new System.Drawing.Point(511, 30);
            this.check_V_TB_AR_Info_SQL.Name = "check_V_TB_AR_Info_SQL";
            this.check_V_TB_AR_Info_SQL.Properties.Caption = "查询应收主表SQL";
            this.check_V_TB_AR_Info_SQL.Size = new System.Drawing.Size(133, 19);
            this.check_V_TB_AR_Info_SQL.TabIndex = 10;
            // 
            // btn_PingOnline
            // 
            this.btn_PingOnline.Location = new System.Drawing.Point(182, 90);
            this.btn_PingOnline.Name = "btn_PingOnline";
            this.btn_PingOnline.Size = new System.Drawing.Size(75, 23);
            this.btn_PingOnline.TabIndex = 9;
            this.btn_PingOnline.Text = "开始";
            this.btn_PingOnline.UseVisualStyleBackColor = true;
            this.btn_PingOnline.Click += new System.EventHandler(this.btn_PingOnline_Click);
            // 
            // check_DelayOneSecond
            // 
            this.check_DelayOneSecond.EditValue = true;
            this.check_DelayOneSecond.Location = new System.Drawing.Point(12, 29);
            this.check_DelayOneSecond.Name = "check_DelayOneSecond";
            this.check_DelayOneSecond.Properties.Caption = "DelayOneSecond";
            this.check_DelayOneSecond.Size = new System.Drawing.Size(79, 19);
            this.check_DelayOneSecond.TabIndex = 8;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(267, 90);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "停止";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Begin
            // 
            this.btn_Begin.Location = new System.Drawing.Point(183, 55);
            this.btn_Begin.Name = "btn_Begin";
            this.btn_Begin.Size = new System.Drawing.Size(75, 23);
            this.btn_Begin.TabIndex = 6;
            this.btn_Begin.Text = "测试";
            this.btn_Begin.UseVisualStyleBackColor = true;
            this.btn_Begin.Click += new System.EventHandler(this.btn_Begin_Click);
            // 
            // check_V_TB_AR_Info_Base
            // 
            this.check_V_TB_AR_Info_Base.EditValue = true;
            this.check_V_TB_AR_Info_Base.Location = new System.Drawing.Point(404, 29);
            this.check_V_TB_AR_Info_Base.Name = "check_V_TB_AR_Info_Base";
            this.check_V_TB_AR_Info_Base.Properties.Caption = "查询应收主表";
            this.check_V_TB_AR_Info_Base.Size = new System.Drawing.Size(93, 19);
            this.check_V_TB_AR_Info_Base.TabIndex = 5;
            // 
            // check_Tcs
            // 
            this.check_Tcs.EditValue = true;
            this.check_Tcs.Location = new System.Drawing.Point(293, 29);
            this.check_Tcs.Name = "check_Tcs";
            this.check_Tcs.Properties.Caption = "查询订车主表";
            this.check_Tcs.Size = new System.Drawing.Size(93, 19);
            this.check_Tcs.TabIndex = 4;
            // 
            // check_PC
            // 
            this.check_PC.EditValue = true;
            this.check_PC.Location = new System.Drawing.Point(194, 29);
            this.check_PC.Name = "check_PC";
            this.check_PC.Properties.Caption = "查询派车表";
            this.check_PC.Size = new System.Drawing.Size(93, 19);
            this.check_PC.TabIndex = 3;
            // 
            // check_Wbs
            // 
            this.check_Wbs.EditValue = true;
            this.check_Wbs.Location = new System.Drawing.Point(97, 29);
            this.check_Wbs.Name = "check_Wbs";
            this.check_Wbs.Properties.Caption = "查询运单表";
            this.check_Wbs.Size = new System.Drawing.Size(91, 19);
            this.check_Wbs.TabIndex = 2;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(77, 56);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.Mask.EditMask = "n0";
            this.spinEdit1.Size = new System.Drawing.Size(72, 21);
            this.spinEdit1.TabIndex = 1;
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "线程数：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textBox1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 123);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1056, 274);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(2, 21);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(1052, 251);
            this.textBox1.TabIndex = 0;
            // 
            // Frm_TestWebService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 397);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "Frm_TestWebService";
            this.Text = "Frm_TestWebService";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_V_TB_AR_Info_SQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DelayOneSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_V_TB_AR_Info_Base.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Tcs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Wbs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit check_Wbs;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit check_Tcs;
        private DevExpress.XtraEditors.CheckEdit check_PC;
        private DevExpress.XtraEditors.CheckEdit check_V_TB_AR_Info_Base;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Begin;
        private DevExpress.XtraEditors.CheckEdit check_DelayOneSecond;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btn_PingOnline;
        private DevExpress.XtraEditors.CheckEdit check_V_TB_AR_Info_SQL;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
