using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 网格设置的保存与恢复（列显示、顺序、排序），保存在 GridViewColumnSet 目录（见 Tools_GridViewSetup）
    /// </summary>
    public static class DGviewSave
    {
        /// <summary>
        /// 按保存的设置初始化某个窗体的网格
        /// </summary>
        public static void InitDGViewXtra(GridView gv, Form form)
        {
            Tools_GridViewSetup.DoSetup(form, gv);
        }

        /// <summary>
        /// 保存某个窗体上所有网格的设置
        /// </summary>
        public static void SaveDGViewByForm(Form form)
        {
            foreach (GridView gv in GetGridViews(form))
            {
                string path = Tools_GridViewSetup.GetSavePath(form, gv);
                List_GridViewSetup list = Tools_GridViewSetup.GetSetupFrmGV(gv);
                Tools_GridViewSetup.SaveSetup(path, list);
                Tools_GridViewSetup.SetupsStore[path] = list;
            }
        }

        /// <summary>
        /// 窗体（及其基类）字段中的网格视图
        /// </summary>
        private static List<GridView> GetGridViews(Form form)
        {
            List<GridView> re = new List<GridView>();
            for (System.Type t = form.GetType(); t != null && t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo fi in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    GridView gv = fi.GetValue(form) as GridView;
                    if (gv != null && !re.Contains(gv)) re.Add(gv);
                }
            }
            return re;
        }
    }
}
