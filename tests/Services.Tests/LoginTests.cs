/*
 * Drives the login dialog through its private fields and its OK handler, then checks what a login
 * leaves behind: the dialog result, the shared CommonData values and the saved-password file. Each
 * test builds a fresh form with Type and clicks OK through UiHelper.Call.
 * UiHelper.AnswerMessageBoxes answers any message boxes the click raises and returns their
 * captions.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Xunit;

namespace Services.Tests
{
    /// <summary>The login job: FrmLogin against the running web service stand-in (README user admin / admin123).</summary>
    [Collection("UI")]
    public class LoginTests
    {
        /// <summary>
        /// Builds the form without showing it and fills the user, password and save-password box by
        /// their private field names; the caller presses OK afterwards.
        /// </summary>
        private static FrmLogin Type(string user, string password, bool savePassword)
        {
            FrmLogin login = new FrmLogin();
            UiHelper.Field<TextEdit>(login, "text_User").Text = user;
            UiHelper.Field<TextEdit>(login, "text_PW").Text = password;
            UiHelper.Field<CheckBox>(login, "checkBox_Saved").Checked = savePassword;
            return login;
        }

        [Fact]
        public void Login_WithReadmeUser_ClosesWithYesAndFillsCommonData()
        {
            FrmLogin login = Type("admin", "admin123", false);
            // The returned list holds the captions of message boxes raised during the click, and a
            // good login raises none.
            var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(login, "btn_OK_Click", null, null));

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.Yes, login.DialogResult);
            Assert.Equal("admin", CommonData.UserName);
            Assert.NotEqual("", CommonData.UserName_Chinese);
            Assert.NotEqual("", CommonData.CompanyCode);
            Assert.True(CommonData.IsSuperUser);
        }

        [Fact]
        public void Login_WrongPasswordOrEmptyField_KeepsTheDialog()
        {
            FrmLogin wrong = Type("admin", "not-the-password", false);
            var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(wrong, "btn_OK_Click", null, null));
            // A wrong password gives exactly one message box, and the dialog result never reaches
            // Yes.
            Assert.Single(boxes);
            Assert.NotEqual(DialogResult.Yes, wrong.DialogResult);

            FrmLogin empty = Type("admin", "", false);
            boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(empty, "btn_OK_Click", null, null));
            // An empty password is refused without any message box at all.
            Assert.Empty(boxes);
            Assert.NotEqual(DialogResult.Yes, empty.DialogResult);
        }

        [Fact]
        public void Login_SavePassword_FillsTheNextLoginWindow()
        {
            // The saved-password path is read from a fresh form, and any old file is deleted so
            // the checks below see only this login's file.
            string file = UiHelper.Field<string>(new FrmLogin(), "TempFilePath");
            if (File.Exists(file)) File.Delete(file);
            FrmLogin first = Type("admin", "admin123", true);
            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(first, "btn_OK_Click", null, null));
            Assert.Equal(DialogResult.Yes, first.DialogResult);
            // Polls until the file exists and is non-empty, then checks that the typed password
            // does not appear in it as plain text.
            Assert.True(UiHelper.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0));
            Assert.DoesNotContain("admin123", File.ReadAllText(file));

            FrmLogin next = new FrmLogin();
            // The form is shown so its load code runs; the wait then polls until the saved
            // password and the ticked box appear.
            next.Show();
            try
            {
                Assert.True(UiHelper.WaitFor(() => UiHelper.Field<TextEdit>(next, "text_PW").Text == "admin123" && UiHelper.Field<CheckBox>(next, "checkBox_Saved").Checked));
                Assert.Equal("admin", UiHelper.Field<TextEdit>(next, "text_User").Text);
            }
            finally { next.Close(); }
        }
    }
}
