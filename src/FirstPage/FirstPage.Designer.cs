namespace Services.UI.FirstPage
{
	partial class FirstPage
	{
		/// <summary>必需的设计器变量。</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>清理所有正在使用的资源。</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstPage));
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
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
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(890, 428);
			this.webBrowser1.TabIndex = 0;
			// 
			// FirstPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(890, 428);
			this.Controls.Add(this.webBrowser1);
			this.Name = "FirstPage";
			this.Text = "FirstPage";
			this.Load += new System.EventHandler(this.FirstPage_Load);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.WebBrowser webBrowser1;
	}
}
