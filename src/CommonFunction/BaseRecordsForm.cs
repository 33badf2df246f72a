/*
 * A lookup popup with a keyword box and query, clear and close buttons above a Code/Name grid and
 * a tree list. The grid and the tree both read one data set through one binding source. Its
 * controls are public so another class can fill and wire them. A close by the user only hides the
 * form. Each time it is shown it gets its own ApplicationContext through reflection.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 基础资料帮助窗口：输入关键字查询，双击选中记录（由 BaseRecordsHandler 控制）
    /// </summary>
    public class BaseRecordsForm : Form
    {
        public DevExpress.XtraEditors.TextEdit textEdit1;
        public DevExpress.XtraEditors.SimpleButton btnQuery;
        public DevExpress.XtraEditors.SimpleButton btnClear;
        public DevExpress.XtraEditors.SimpleButton btn_exist;
        public DevExpress.XtraGrid.GridControl gridControl3;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraTreeList.TreeList treeList1;
        /// <summary>
        /// One table named "Table" with Code and Name columns. The grid and the tree both bind to
        /// it through bindingSource_data.
        /// </summary>
        public DataSet dataSet_data;
        public BindingSource bindingSource_data;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private Panel panel_top;
        private System.ComponentModel.IContainer components = null;

        public BaseRecordsForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 关闭按钮只隐藏窗口：BaseRecordsHandler 再次点击控件时还要显示它（随所在窗口释放）
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only user closes become a hide. Closes from code or from the owner go on and dispose
            // the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Mono 在有模态窗口时，把 context 与模态窗口相同的窗口压回它后面；模态窗口上关过消息框或内层对话框后，
        /// Mono 把它的 context 置空，与非模态的本窗口相同，本窗口一被点击就落到它后面。每次显示时给本窗口自己的 context。
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // MonoContext is null when Form has no private "context" field, so this step does
            // nothing there.
            if (Visible && MonoContext != null) MonoContext.SetValue(this, new ApplicationContext());
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Looked up once for the type and shared by all instances.
        /// </summary>
        private static readonly FieldInfo MonoContext = typeof(Form).GetField("context", BindingFlags.Instance | BindingFlags.NonPublic);

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new Panel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exist = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.dataSet_data = new DataSet();
            this.bindingSource_data = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet_data
            // 
            this.dataSet_data.DataSetName = "dataSet_data";
            this.dataSet_data.Tables.Add("Table");
            this.dataSet_data.Tables[0].Columns.Add("Code");
            this.dataSet_data.Tables[0].Columns.Add("Name");
            // 
            // bindingSource_data
            // 
            this.bindingSource_data.DataSource = this.dataSet_data;
            this.bindingSource_data.DataMember = "Table";
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.btn_exist);
            this.panel_top.Controls.Add(this.btnClear);
            this.panel_top.Controls.Add(this.btnQuery);
            this.panel_top.Controls.Add(this.textEdit1);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Height = 30;
            this.panel_top.Name = "panel_top";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(4, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(160, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(170, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(50, 23);
            this.btnQuery.Text = "查询";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(224, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 23);
            this.btnClear.Text = "清空";
            // 
            // btn_exist
            // 
            this.btn_exist.Location = new System.Drawing.Point(278, 3);
            this.btn_exist.Name = "btn_exist";
            this.btn_exist.Size = new System.Drawing.Size(50, 23);
            this.btn_exist.Text = "关闭";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bindingSource_data;
            this.gridControl3.Dock = DockStyle.Fill;
            this.gridControl3.MainView = this.gridView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Code,
            this.gridColumn_Name});
            this.gridView1.GridControl = this.gridControl3;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn_Code
            // 
            this.gridColumn_Code.Caption = "代码";
            this.gridColumn_Code.FieldName = "Code";
            this.gridColumn_Code.Name = "gridColumn_Code";
            this.gridColumn_Code.OptionsColumn.AllowEdit = false;
            this.gridColumn_Code.Visible = true;
            this.gridColumn_Code.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.Caption = "名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // treeList1
            // 
            this.treeList1.DataSource = this.bindingSource_data;
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.KeyFieldName = "Code";
            this.treeList1.ParentFieldName = "AdminCode";
            this.treeList1.Name = "treeList1";
            // 
            // BaseRecordsForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.gridControl3);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "BaseRecordsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "基础资料";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
