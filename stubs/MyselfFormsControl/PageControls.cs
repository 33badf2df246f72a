// Stand-in for the maker's MyselfFormsControl.PageControls: a pager bar (first/previous/next/last, page number,
// rows per page, total rows, remark) that raises PagerValueChangedEvent and PagerChanged when the user pages.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyselfFormsControl
{
    /// <summary>分页控件</summary>
    public class PageControls : UserControl
    {
        public delegate void PagerValueChanged(object sender, EventArgs e);
        public delegate void ChangePagerEvent(object sender, int currentPage, int rowsInPage);

        /// <summary>用户翻页或改变每页行数后触发</summary>
        public event PagerValueChanged PagerValueChangedEvent;
        /// <summary>同上，带当前页与每页行数</summary>
        public event ChangePagerEvent PagerChanged;

        private readonly Button btnFirst = new Button(), btnPrev = new Button(), btnNext = new Button(), btnLast = new Button();
        private readonly TextBox txtPage = new TextBox();
        private readonly Label lblPages = new Label(), lblRows = new Label(), lblTotal = new Label(), lblRemark = new Label();
        private readonly ComboBox cboRows = new ComboBox();
        private int _currentPage = 1, _rowsInPage = 100, _rowsTotal = 0;
        private bool _filling = false;

        public PageControls()
        {
            Height = 26;
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(0) };
            SetButton(btnFirst, "首页", (s, e) => GoPage(1));
            SetButton(btnPrev, "上一页", (s, e) => GoPage(_currentPage - 1));
            SetButton(btnNext, "下一页", (s, e) => GoPage(_currentPage + 1));
            SetButton(btnLast, "末页", (s, e) => GoPage(PageCount));
            txtPage.Width = 40;
            txtPage.KeyDown += (s, e) =>
            {
                int p;
                if (e.KeyCode == Keys.Enter && int.TryParse(txtPage.Text.Trim(), out p)) GoPage(p);
            };
            cboRows.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRows.Width = 60;
            cboRows.SelectedIndexChanged += (s, e) =>
            {
                int r;
                if (_filling || !int.TryParse(Convert.ToString(cboRows.SelectedItem), out r) || r == _rowsInPage) return;
                _rowsInPage = r;
                _currentPage = 1;
                ShowState();
                OnPagerChanged();
            };
            foreach (Label l in new[] { lblPages, lblRows, lblTotal, lblRemark })
            {
                l.AutoSize = true;
                l.Margin = new Padding(3, 6, 3, 0);
            }
            lblRows.Text = "每页行数";
            flow.Controls.AddRange(new Control[] { btnFirst, btnPrev, txtPage, lblPages, btnNext, btnLast, lblRows, cboRows, lblTotal, lblRemark });
            Controls.Add(flow);
            InitRowItems(20, 50, 100, 200, 500);
            ShowState();
        }

        private void SetButton(Button b, string text, EventHandler click)
        {
            b.Text = text;
            b.AutoSize = true;
            b.Height = 22;
            b.Margin = new Padding(2);
            b.Click += click;
        }

        /// <summary>当前页，从1开始</summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value < 1 ? 1 : value; ShowState(); }
        }

        /// <summary>每页行数</summary>
        public int RowsInPage
        {
            get { return _rowsInPage; }
            set
            {
                _rowsInPage = value < 1 ? 1 : value;
                _filling = true;
                if (!cboRows.Items.Contains(_rowsInPage)) cboRows.Items.Add(_rowsInPage);
                cboRows.SelectedItem = _rowsInPage;
                _filling = false;
                ShowState();
            }
        }

        /// <summary>总行数</summary>
        public int RowsTotal
        {
            get { return _rowsTotal; }
            set { _rowsTotal = value < 0 ? 0 : value; ShowState(); }
        }

        /// <summary>说明文字（如最后更新时间）</summary>
        public string Remark
        {
            get { return lblRemark.Text; }
            set { lblRemark.Text = value; }
        }

        /// <summary>总页数，至少为1</summary>
        private int PageCount
        {
            get { return Math.Max(1, (_rowsTotal + _rowsInPage - 1) / _rowsInPage); }
        }

        /// <summary>回到第一页、无数据的状态</summary>
        public void Reset()
        {
            _currentPage = 1;
            _rowsTotal = 0;
            Remark = "";
            ShowState();
        }

        /// <summary>设置每页行数的可选项</summary>
        public void InitRowItems(params int[] items)
        {
            _filling = true;
            cboRows.Items.Clear();
            foreach (int i in items) cboRows.Items.Add(i);
            if (!cboRows.Items.Contains(_rowsInPage)) cboRows.Items.Add(_rowsInPage);
            cboRows.SelectedItem = _rowsInPage;
            _filling = false;
        }

        private void GoPage(int page)
        {
            page = Math.Max(1, Math.Min(page, PageCount));
            _currentPage = page;
            ShowState();
            OnPagerChanged();
        }

        private void OnPagerChanged()
        {
            if (PagerValueChangedEvent != null) PagerValueChangedEvent(this, EventArgs.Empty);
            if (PagerChanged != null) PagerChanged(this, _currentPage, _rowsInPage);
        }

        private void ShowState()
        {
            txtPage.Text = _currentPage.ToString();
            lblPages.Text = "/ " + PageCount + " 页";
            lblTotal.Text = "共 " + _rowsTotal + " 行";
            btnFirst.Enabled = btnPrev.Enabled = _currentPage > 1;
            btnNext.Enabled = btnLast.Enabled = _currentPage < PageCount;
        }
    }
}
