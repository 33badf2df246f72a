/*
 * Checks the entered passwords on the form, then sends the current user name with the encrypted
 * old and new passwords to the server's ChangePassword method. The dialog closes with OK only when
 * the deserialized result's ShowMessage returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI
{
    /// <summary>
    /// 修改当前登录用户的密码
    /// </summary>
    public class FrmChangePWD : XtraFormSuper
    {
        private LabelControl label_Old;
        private LabelControl label_New;
        private LabelControl label_Confirm;
        private TextEdit text_OldPW;
        private TextEdit text_NewPW;
        private TextEdit text_ConfirmPW;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public FrmChangePWD()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only the old and new fields are checked for being empty; an empty confirmation fails
            // the equality check below instead.
            if (text_OldPW.Text.Length == 0 || text_NewPW.Text.Length == 0)
            {
                MsgMethod.Alert("请输入原密码和新密码。");
                return;
            }
            if (text_NewPW.Text != text_ConfirmPW.Text)
            {
                MsgMethod.Alert("两次输入的新密码不一致。");
                return;
            }
            object result = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Common.Login), "ChangePassword",
                CommonData.UserName, PublicMethod.Encrypt(text_OldPW.Text), PublicMethod.Encrypt(text_NewPW.Text));
            // When ShowMessage returns false, the form stays open with its input kept, so the user
            // can try again.
            if (ReturnValuesClass.Deserialize(result).ShowMessage())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Gives the caller of ShowDialog a Cancel result, so it can tell this apart from a
            // successful change.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Old = new LabelControl();
            this.label_New = new LabelControl();
            this.label_Confirm = new LabelControl();
            this.text_OldPW = new TextEdit();
            this.text_NewPW = new TextEdit();
            this.text_ConfirmPW = new TextEdit();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_Old
            // 
            this.label_Old.Location = new Point(20, 23);
            this.label_Old.Name = "label_Old";
            this.label_Old.Text = "原密码：";
            // 
            // label_New
            // 
            this.label_New.Location = new Point(20, 55);
            this.label_New.Name = "label_New";
            this.label_New.Text = "新密码：";
            // 
            // label_Confirm
            // 
            this.label_Confirm.Location = new Point(20, 87);
            this.label_Confirm.Name = "label_Confirm";
            this.label_Confirm.Text = "确认新密码：";
            // 
            // text_OldPW
            // 
            this.text_OldPW.Location = new Point(100, 20);
            this.text_OldPW.Name = "text_OldPW";
            this.text_OldPW.Properties.PasswordChar = '*';
            this.text_OldPW.Size = new Size(160, 21);
            this.text_OldPW.TabIndex = 0;
            // 
            // text_NewPW
            // 
            this.text_NewPW.Location = new Point(100, 52);
            this.text_NewPW.Name = "text_NewPW";
            this.text_NewPW.Properties.PasswordChar = '*';
            this.text_NewPW.Size = new Size(160, 21);
            this.text_NewPW.TabIndex = 1;
            // 
            // text_ConfirmPW
            // 
            this.text_ConfirmPW.Location = new Point(100, 84);
            this.text_ConfirmPW.Name = "text_ConfirmPW";
            this.text_ConfirmPW.Properties.PasswordChar = '*';
            this.text_ConfirmPW.Size = new Size(160, 21);
            this.text_ConfirmPW.TabIndex = 2;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(100, 120);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(185, 120);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // FrmChangePWD
            // 
            this.ClientSize = new Size(290, 165);
            this.Controls.Add(this.label_Old);
            this.Controls.Add(this.label_New);
            this.Controls.Add(this.label_Confirm);
            this.Controls.Add(this.text_OldPW);
            this.Controls.Add(this.text_NewPW);
            this.Controls.Add(this.text_ConfirmPW);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangePWD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
    }
}
