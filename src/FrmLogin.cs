/*
 * Runs the login dialog. On load it reads a remembered user record from an XML file under the temp
 * folder. On OK it checks the credentials through a web service, fills CommonData with the user's
 * profile and closes with DialogResult.Yes. After a successful check, permission data loads on a
 * separate thread and the record is written back; the password is kept, AES-encrypted, only when
 * the save box is ticked. The userInfor field carries that record from loading to saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Services.MODEL.Models;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using Services.UI.Properties;
using Services.UI.WebClient;

namespace Services.UI
{
	public class FrmLogin : XtraFormSuper
	{
		private TextEdit text_User;
		private TextEdit text_PW;
		private Button btn_OK;
		private Button btn_Cancel;
		private CheckBox checkBox_Saved;
		/// <summary>
		/// Stays null until LoadUserInfor restores a record or the first OK click creates one; the
		/// same object is later passed to SaveUserInfor.
		/// </summary>
		private UserInfor userInfor = null;
        private string TempFilePath = Path.GetTempPath() + "DordariaSop\\UserInfo.dat";
		private IContainer components = null;

		public FrmLogin()
		{
			InitializeComponent();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			if (text_User.Text.Length == 0 || text_PW.Text.Length == 0)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			if (userInfor == null)
			{
				userInfor = new UserInfor { SaveDate = DateTime.Now };
			}
			userInfor.UserID = text_User.Text;
			// An unticked box stores an empty password, which SaveUserInfor leaves unencrypted and
			// LoadUserInfor treats as nothing to restore.
			userInfor.Password = checkBox_Saved.Checked ? text_PW.Text : "";
			try
			{
				if (LoginIn())
				{
					// The record is written only after a successful login, so failed attempts
					// never change the saved file.
					ThreadMethod.ThreadStart(new Action(() => SaveUserInfor(userInfor)), true);
					DialogResult = DialogResult.Yes;
					Close();
				}
			}
			catch (Exception ex)
			{
				MsgMethod.Show(ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private bool LoginIn()
		{
			try
			{
				CommonData.ThisEdition = getEdition();
				// Sends the text box password, not userInfor.Password, because the latter is empty
				// when the save box is unticked.
				object result = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Common.Login), "LoginIn", new object[] { userInfor.UserID, PublicMethod.Encrypt(text_PW.Text), CommonData.ThisEdition });
				ReturnValuesClass returnValues = ReturnValuesClass.Deserialize(result);
				if (!returnValues.IsOK)
				{
					return returnValues.ShowMessage();
				}
				bool isSet = SetUserInfo(userInfor.UserID);
				// The method returns without waiting for this thread. It can read
				// CommonData.UserName only because SetUserInfo has already filled it.
				new Thread(new ThreadStart(() =>
				{
					selectUser_CustPowerManager();
					CommonData.UserPowerManger = CommonData.selectUserPowerManger();
					CommonData.OptCompanyPower = CommonData.selectUserCompanyPowerManger();
					CommonData.SetDllWebServiceUrl();
				})).Start();
				return isSet;
			}
			catch (Exception ex)
			{
				MsgMethod.Alert(ex.Message);
				return false;
			}
		}

		public bool SetUserInfo(string UserId)
		{
			DataSet ds = WebService.WebServiceCommonMethod(typeof(Services.DAL.Common.Login), "GetUserInfor", new object[] { UserId });
			if (ds == null || ds.Tables.Count < 1)
			{
				return false;
			}
			DataRow row = ds.Tables[0].Rows[0];
			CommonData.UserName = UserId;
			CommonData.UserName_Chinese = row["Employee_Name"].ToString();
			CommonData.CompanyCode = row["Operation_Company_Code"].ToString();
			CommonData.CompanyName = row["Company_Name_CH"].ToString();
			CommonData.AcctCompyCode = row["Sys_Company_Code"].ToString();
			CommonData.AcctCompyName = row["AcctCompyName"].ToString();
			CommonData.UserStkCodeName = row["StkCodeName"].ToString();
			CommonData.StkCodeList = row["StkCodeList"].ToString();
			CommonData.Employee_ByDept = row["Employee_ByDept"].ToString();
			CommonData.IsSuperUser = row["IsSuperUser"].Equals("Y");
			CommonData.UserEmail = row["Email"].ToString();
			SalesSystem.VarAbstr.g_UserCodeName = CommonData.UserIdName;
			DateTime serverTime = DateTime.Now;
			// When ServerTime does not parse, CommonData.ServerTime keeps its previous value.
			if (DateTime.TryParse(row["ServerTime"].ToString(), out serverTime))
			{
				CommonData.ServerTime = serverTime;
			}
			return true;
		}

		/// <summary>
		/// Builds a quoted, comma-separated name list: the user's own display name first, then each
		/// subordinate found. For example, user A with subordinates B and C gives 'A','B','C'. A
		/// failed query is only logged, leaving just 'A'.
		/// </summary>
		public void selectUser_CustPowerManager()
		{
			string userList = "'" + SqlEscape(CommonData.UserName_Chinese) + "'";
			DataSet ds = null;
			try
			{
				ds = WebService.MainWebService.GetDataSetbysql("select T_sonUser.Employee_name as sonUserName ,T_fatherUser.Employee_name as FatherUserName\r\nfrom T_sysUserRelation_New,T_sysUserManage as T_sonUser,T_sysUserManage as T_fatherUser\r\nwhere T_sysUserRelation_New .User_name=T_sonUser.User_name\r\n and T_sysUserRelation_New .fatheruser_name=T_fatherUser.User_name\r\n and fatheruser_name='" + SqlEscape(CommonData.UserName) + "'");
			}
			catch (Exception ex)
			{
				LogMethod.Log(ex.Message);
			}
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					userList = userList + ",'" + SqlEscape(row["sonUserName"].ToString()) + "'";
				}
			}
			CommonData.User_CustPowerManager = userList;
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; a'b becomes a''b,
		/// and null becomes an empty string.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		private void FrmLogin_Load(object sender, EventArgs e)
		{
			ThreadMethod.ThreadStart(new Action(LoadUserInfor), true);
		}

		/// <summary>
		/// Reads the Value attribute of the first UpdateMainVersion node in AutoUpdateSetting.xml.
		/// A missing file returns the file-not-found marker, and a load error returns the XML
		/// marker. A missing node also returns the file-not-found marker, because that is the
		/// initial value.
		/// </summary>
		public string getEdition()
		{
			string edition = "editionError_FileNotExists";
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			DirectoryInfo dir = new DirectoryInfo(Application.StartupPath);
			string settingFile = dir.FullName + "\\AutoUpdateSetting.xml";
			if (!File.Exists(settingFile))
			{
				return edition;
			}
			try
			{
				doc.Load(settingFile);
				XmlNode node = doc.SelectSingleNode("//UpdateMainVersion");
				if (node != null)
				{
					edition = ((XmlElement)node).GetAttribute("Value");
				}
			}
			catch
			{
				return "editionError_XMLFileNodesError";
			}
			return edition;
		}

		/// <summary>
		/// Enter moves focus to the first empty box and submits only when both boxes hold text.
		/// </summary>
		private void EnterKeyClick(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (string.IsNullOrEmpty(text_User.Text))
				{
					text_User.Focus();
				}
				else if (string.IsNullOrEmpty(text_PW.Text))
				{
					text_PW.Focus();
				}
				else
				{
					btn_OK_Click(null, null);
				}
			}
		}

		/// <summary>
		/// LoadUserInfor may run off the UI thread; Invoke runs the action synchronously on the
		/// thread that owns the form.
		/// </summary>
		private void thisInvoke(Action action)
		{
			if (InvokeRequired)
			{
				Invoke(action);
			}
			else
			{
				action();
			}
		}

		private void LoadUserInfor()
		{
			if (!File.Exists(TempFilePath))
			{
				return;
			}
			UserInfor user;
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(UserInfor));
				XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (FileStream stream = new FileStream(TempFilePath, FileMode.Open, FileAccess.Read))
				using (XmlReader reader = XmlReader.Create(stream, settings))
				{
					user = (UserInfor)serializer.Deserialize(reader);
				}
			}
			catch (InvalidOperationException)
			{
				return;
			}
			if (user != null)
			{
				userInfor = user;
				thisInvoke(() =>
				{
					text_User.Text = user.UserID;
					// The password is restored only within 30 days of SaveDate. A date 10 days old
					// passes, while one 35 days old fails and resets SaveDate to now. A restored
					// record keeps its old SaveDate, so the window counts from creation or the
					// last reset.
					if (user.SaveDate.AddDays(30d) > DateTime.Now && !string.IsNullOrEmpty(user.Password))
					{
						text_PW.Text = PublicMethod.AesDecrypt(user.Password);
						checkBox_Saved.Checked = true;
					}
					else
					{
						user.SaveDate = DateTime.Now;
						checkBox_Saved.Checked = false;
					}
				});
			}
		}

		private void SaveUserInfor(UserInfor user)
		{
			try
			{
				if (user != null && !string.IsNullOrEmpty(user.Password))
				{
					// Encrypts in place, so the passed object's Password holds ciphertext from
					// here on.
					user.Password = PublicMethod.AesEncrypt(user.Password);
				}
				XmlSerializer serializer = new XmlSerializer(typeof(UserInfor));
				string dir = Path.GetDirectoryName(TempFilePath);
				if (!Directory.Exists(dir))
				{
					Directory.CreateDirectory(dir);
				}
				using (FileStream stream = new FileStream(TempFilePath, FileMode.Create, FileAccess.Write))
				{
					serializer.Serialize(stream, user);
					stream.Close();
				}
			}
			catch (Exception ex)
			{
				LogMethod.Log(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires both text boxes' KeyDown to EnterKeyClick and the form's Load to FrmLogin_Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLogin));
			text_User = new TextEdit();
			text_PW = new TextEdit();
			btn_OK = new Button();
			btn_Cancel = new Button();
			checkBox_Saved = new CheckBox();
			((ISupportInitialize)text_User.Properties).BeginInit();
			((ISupportInitialize)text_PW.Properties).BeginInit();
			SuspendLayout();
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.Images.SetKeyName(0, "back.png");
			imageList1.Images.SetKeyName(1, "blank.gif");
			imageList1.Images.SetKeyName(2, "cancel.png");
			imageList1.Images.SetKeyName(3, "cut.png");
			imageList1.Images.SetKeyName(4, "edit_add.png");
			imageList1.Images.SetKeyName(5, "edit_remove.png");
			imageList1.Images.SetKeyName(6, "Excel.png");
			imageList1.Images.SetKeyName(7, "filesave.png");
			imageList1.Images.SetKeyName(8, "help.png");
			imageList1.Images.SetKeyName(9, "mini_add.png");
			imageList1.Images.SetKeyName(10, "mini_edit.png");
			imageList1.Images.SetKeyName(11, "mini_refresh.png");
			imageList1.Images.SetKeyName(12, "no.png");
			imageList1.Images.SetKeyName(13, "ok.png");
			imageList1.Images.SetKeyName(14, "pencil.png");
			imageList1.Images.SetKeyName(15, "print.png");
			imageList1.Images.SetKeyName(16, "redo.png");
			imageList1.Images.SetKeyName(17, "reload.png");
			imageList1.Images.SetKeyName(18, "search.png");
			imageList1.Images.SetKeyName(19, "sum.png");
			imageList1.Images.SetKeyName(20, "tip.png");
			imageList1.Images.SetKeyName(21, "undo.png");
			imageList1.Images.SetKeyName(22, "gvDragAndDropArrowDown.gif");
			imageList1.Images.SetKeyName(23, "gvDragAndDropArrowUp.gif");
			text_User.BackgroundImage = (Image)resources.GetObject("text_User.BackgroundImage");
			text_User.EditValue = "";
			text_User.Location = new Point(138, 462);
			text_User.Name = "text_User";
			text_User.Properties.Appearance.BackColor = Color.FromArgb(224, 224, 224);
			text_User.Properties.Appearance.Font = new Font("Tahoma", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			text_User.Properties.Appearance.ForeColor = Color.Black;
			text_User.Properties.Appearance.Options.UseBackColor = true;
			text_User.Properties.Appearance.Options.UseFont = true;
			text_User.Properties.Appearance.Options.UseForeColor = true;
			text_User.Properties.BorderStyle = BorderStyles.NoBorder;
			text_User.Size = new Size(140, 29);
			text_User.TabIndex = 2;
			text_User.KeyDown += new KeyEventHandler(EnterKeyClick);
			text_PW.Location = new Point(350, 462);
			text_PW.Name = "text_PW";
			text_PW.Properties.Appearance.BackColor = Color.FromArgb(224, 224, 224);
			text_PW.Properties.Appearance.Font = new Font("Tahoma", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			text_PW.Properties.Appearance.Options.UseBackColor = true;
			text_PW.Properties.Appearance.Options.UseFont = true;
			text_PW.Properties.BorderStyle = BorderStyles.NoBorder;
			text_PW.Properties.PasswordChar = '*';
			text_PW.Size = new Size(140, 29);
			text_PW.TabIndex = 3;
			text_PW.KeyDown += new KeyEventHandler(EnterKeyClick);
			btn_OK.BackColor = Color.FromArgb(224, 224, 224);
			btn_OK.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btn_OK.Image = Resources.ok;
			btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
			btn_OK.Location = new Point(612, 460);
			btn_OK.Name = "btn_OK";
			btn_OK.Size = new Size(70, 33);
			btn_OK.TabIndex = 4;
			btn_OK.Text = "登录";
			btn_OK.TextAlign = ContentAlignment.MiddleRight;
			btn_OK.UseVisualStyleBackColor = false;
			btn_OK.Click += new EventHandler(btn_OK_Click);
			btn_Cancel.BackColor = Color.FromArgb(224, 224, 224);
			btn_Cancel.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btn_Cancel.Image = Resources.cancel;
			btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
			btn_Cancel.Location = new Point(689, 460);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new Size(70, 33);
			btn_Cancel.TabIndex = 5;
			btn_Cancel.Text = "退出";
			btn_Cancel.TextAlign = ContentAlignment.MiddleRight;
			btn_Cancel.UseVisualStyleBackColor = false;
			btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
			checkBox_Saved.AutoSize = true;
			checkBox_Saved.BackColor = Color.FromArgb(224, 224, 224);
			checkBox_Saved.Location = new Point(507, 475);
			checkBox_Saved.Name = "checkBox_Saved";
			checkBox_Saved.Size = new Size(74, 18);
			checkBox_Saved.TabIndex = 6;
			checkBox_Saved.Text = "保存密码";
			checkBox_Saved.UseVisualStyleBackColor = false;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Resources.系统登录x_2_;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(842, 518);
			Controls.Add(checkBox_Saved);
			Controls.Add(btn_Cancel);
			Controls.Add(btn_OK);
			Controls.Add(text_PW);
			Controls.Add(text_User);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmLogin";
			ShowInTaskbar = true;
			SizeGripStyle = SizeGripStyle.Show;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "FrmLogin";
			Load += new EventHandler(FrmLogin_Load);
			((ISupportInitialize)text_User.Properties).EndInit();
			((ISupportInitialize)text_PW.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}

	/// <summary>
	/// The XML-serialized shape of the remembered record, with Password holding AES text on disk.
	/// </summary>
	[Serializable]
	public class UserInfor
	{
		public DateTime SaveDate { get; set; }

		public string UserID { get; set; }

		public string Password { get; set; }
	}
}
