/*
 * Shows an unhandled exception in a fixed, centred dialog and logs its full text. The static
 * ExitCode records the user's choice: 0 for Continue, which the Enter key also triggers, and 1 for
 * Exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Services.PUBLIC;

namespace Services.UI
{
    /// <summary>
    /// 未处理异常提示窗口：显示错误信息，可继续使用或退出程序
    /// </summary>
    public class Frm_Exception : Form
    {
        /// <summary>1：用户选择退出程序</summary>
        public static int ExitCode = 0;

        private TextBox text_Message;
        private Button btn_Continue;
        private Button btn_Exit;

        public Frm_Exception(Exception ex)
        {
            InitializeComponent();
            // Shows the message first, then a blank line, then ex.ToString() with the type,
            // message and stack trace.
            text_Message.Text = ex.Message + Environment.NewLine + Environment.NewLine + ex;
            LogMethod.Log(ex.ToString());
        }

        private void btn_Continue_Click(object sender, EventArgs e)
        {
            ExitCode = 0;
            Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            ExitCode = 1;
            Close();
        }

        private void InitializeComponent()
        {
            this.text_Message = new TextBox();
            this.btn_Continue = new Button();
            this.btn_Exit = new Button();
            this.SuspendLayout();
            // 
            // text_Message
            // 
            this.text_Message.Location = new Point(12, 12);
            this.text_Message.Multiline = true;
            this.text_Message.Name = "text_Message";
            this.text_Message.ReadOnly = true;
            this.text_Message.ScrollBars = ScrollBars.Both;
            this.text_Message.Size = new Size(476, 220);
            this.text_Message.TabIndex = 0;
            // 
            // btn_Continue
            // 
            this.btn_Continue.Location = new Point(312, 242);
            this.btn_Continue.Name = "btn_Continue";
            this.btn_Continue.Size = new Size(84, 27);
            this.btn_Continue.TabIndex = 1;
            this.btn_Continue.Text = "继续";
            this.btn_Continue.Click += new EventHandler(this.btn_Continue_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new Point(404, 242);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(84, 27);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "退出程序";
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // Frm_Exception
            // 
            this.AcceptButton = this.btn_Continue;
            this.ClientSize = new Size(500, 281);
            this.Controls.Add(this.text_Message);
            this.Controls.Add(this.btn_Continue);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Exception";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统错误";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
