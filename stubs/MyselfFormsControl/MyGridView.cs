// Stand-in for the maker's MyselfFormsControl.MyGridView: shows a grid's popup menu with Chinese captions.
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace MyselfFormsControl
{
    public class MyGridView
    {
        private static readonly Dictionary<string, string> _captions = new Dictionary<string, string>
        {
            { "Sort Ascending", "升序排列" }, { "Sort Descending", "降序排列" }, { "Clear Sorting", "取消排序" },
            { "Group By This Column", "按此列分组" }, { "Show Group By Box", "显示分组框" }, { "Hide Group By Box", "隐藏分组框" },
            { "Hide This Column", "隐藏此列" }, { "Column Chooser", "列选择" }, { "Best Fit", "最佳列宽" },
            { "Best Fit (all columns)", "最佳列宽（全部列）" }, { "Filter Editor...", "过滤编辑器..." }, { "Clear Filter", "清除过滤" },
            { "Show Find Panel", "显示查找框" }, { "Hide Find Panel", "隐藏查找框" }, { "Show Auto Filter Row", "显示过滤行" },
            { "Hide Auto Filter Row", "隐藏过滤行" }, { "Full Expand", "全部展开" }, { "Full Collapse", "全部折叠" },
            { "UnGroup", "取消分组" }, { "Group Summary Editor...", "分组汇总..." }, { "Sum", "求和" }, { "Min", "最小值" },
            { "Max", "最大值" }, { "Count", "计数" }, { "Average", "平均值" }, { "None", "无" }
        };

        /// <summary>把网格弹出菜单的英文标题换成中文</summary>
        public void ShowChinesGridMenu(GridMenuEventArgs e)
        {
            if (e == null || e.Menu == null) return;
            Translate(e.Menu.Items);
        }

        private static void Translate(DXMenuItemCollection items)
        {
            foreach (DXMenuItem item in items)
            {
                string cn;
                if (item.Caption != null && _captions.TryGetValue(item.Caption, out cn)) item.Caption = cn;
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null) Translate(sub.Items);
            }
        }
    }
}
