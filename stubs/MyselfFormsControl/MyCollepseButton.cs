// Stand-in for the maker's MyselfFormsControl.MyCollepseButton: a small button in the top-right corner of a
// panel or group that folds the container to its title height and unfolds it again.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyselfFormsControl
{
    /// <summary>折叠按钮</summary>
    public class MyCollepseButton : Button
    {
        private readonly Control _container;
        private int _fullHeight;
        private bool _collapsed = false;

        private MyCollepseButton(Control container)
        {
            _container = container;
            Size = new Size(20, 18);
            Text = "▲";
            Font = new Font(Font.FontFamily, 7f);
            FlatStyle = FlatStyle.Flat;
            Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Location = new Point(container.Width - Width - 4, 1);
            Click += (s, e) => Collepse(!_collapsed);
        }

        /// <summary>在容器右上角放一个折叠按钮并返回它</summary>
        public static MyCollepseButton Setup(Control container)
        {
            MyCollepseButton btn = new MyCollepseButton(container);
            container.Controls.Add(btn);
            btn.BringToFront();
            return btn;
        }

        /// <summary>true 折叠容器，false 展开</summary>
        public void Collepse(bool collapse)
        {
            if (collapse == _collapsed) return;
            if (collapse)
            {
                _fullHeight = _container.Height;
                _container.Height = Bottom + 2;
                Text = "▼";
            }
            else
            {
                _container.Height = _fullHeight;
                Text = "▲";
            }
            _collapsed = collapse;
        }
    }
}
