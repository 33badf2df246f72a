using Services.DAL.Truck;
namespace Services.UI.Truck
{
    partial class TB_TransTruckInfo_EditFree
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TB_TransTruckInfo_EditFree));
            this.groupControl_EditFree = new DevExpress.XtraEditors.GroupControl();
            this.btn_EditFree_Cancel = new System.Windows.Forms.Button();
            this.btn_EditFree_OK = new System.Windows.Forms.Button();
            this.TextBox_PC_AMT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EditFree)).BeginInit();
            this.groupControl_EditFree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_PC_AMT.Properties)).BeginInit();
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
            // groupControl_EditFree
            // 
            this.groupControl_EditFree.Controls.Add(this.btn_EditFree_Cancel);
            this.groupControl_EditFree.Controls.Add(this.btn_EditFree_OK);
            this.groupControl_EditFree.Controls.Add(this.TextBox_PC_AMT);
            this.groupControl_EditFree.Controls.Add(this.labelControl1);
            this.groupControl_EditFree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_EditFree.Location = new System.Drawing.Point(0, 0);
            this.groupControl_EditFree.Name = "groupControl_EditFree";
            this.groupControl_EditFree.Size = new System.Drawing.Size(297, 109);
            this.groupControl_EditFree.TabIndex = 77;
            this.groupControl_EditFree.Text = "修改运费";
            this.groupControl_EditFree.Visible = true;
            // 
            // btn_EditFree_Cancel
            // 
            this.btn_EditFree_Cancel.Location = new System.Drawing.Point(216, 41);
            this.btn_EditFree_Cancel.Name = "btn_EditFree_Cancel";
            this.btn_EditFree_Cancel.Size = new System.Drawing.Size(46, 23);
            this.btn_EditFree_Cancel.TabIndex = 3;
            this.btn_EditFree_Cancel.Text = "取消";
            this.btn_EditFree_Cancel.UseVisualStyleBackColor = true;
            this.btn_EditFree_Cancel.Click += new System.EventHandler(this.btn_EditFree_Cancel_Click);
            // 
            // btn_EditFree_OK
            // 
            this.btn_EditFree_OK.Location = new System.Drawing.Point(164, 41);
            this.btn_EditFree_OK.Name = "btn_EditFree_OK";
            this.btn_EditFree_OK.Size = new System.Drawing.Size(46, 23);
            this.btn_EditFree_OK.TabIndex = 2;
            this.btn_EditFree_OK.Text = "确定";
            this.btn_EditFree_OK.UseVisualStyleBackColor = true;
            this.btn_EditFree_OK.Click += new System.EventHandler(this.btn_EditFree_OK_Click);
            // 
            // TextBox_PC_AMT
            // 
            this.TextBox_PC_AMT.Location = new System.Drawing.Point(60, 43);
            this.TextBox_PC_AMT.Name = "TextBox_PC_AMT";
            this.TextBox_PC_AMT.Properties.Mask.EditMask = "c";
            this.TextBox_PC_AMT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TextBox_PC_AMT.Size = new System.Drawing.Size(82, 21);
            this.TextBox_PC_AMT.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运费：";
            // 
            // TB_TransTruckInfo_EditFree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 109);
            this.Controls.Add(this.groupControl_EditFree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TB_TransTruckInfo_EditFree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改运费";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EditFree)).EndInit();
            this.groupControl_EditFree.ResumeLayout(false);
            this.groupControl_EditFree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_PC_AMT.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_EditFree;
        private System.Windows.Forms.Button btn_EditFree_Cancel;
        private System.Windows.Forms.Button btn_EditFree_OK;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_AMT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
