// Services.PUBLIC (the program's own library): list helpers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Services.PUBLIC
{
    /// <summary>
    /// 列表方法
    /// </summary>
    public static class ListMethod
    {
        /// <summary>把 source 的每一项（可克隆的项克隆一份）加入 target</summary>
        public static void CloneList<T>(IList<T> source, IList<T> target)
        {
            // Two small collection helpers: CloneList appends the items of one list to another and
            // clones those that implement ICloneable, and getList copies a control collection into
            // a new List. Neither changes its source.
            if (source == null || target == null) return;
            foreach (T item in source)
            {
                ICloneable c = item as ICloneable;
                // Clone's result is cast back to T, so an item whose Clone returns another type
                // throws InvalidCastException. Target keeps the items it already had.
                target.Add(c == null ? item : (T)c.Clone());
            }
        }

        /// <summary>控件集合转为 List（可在遍历时增删原集合）</summary>
        public static List<Control> getList(Control.ControlCollection controls)
        {
            List<Control> list = new List<Control>();
            // A null collection gives an empty list. The copy lets callers add or remove controls
            // from the original collection while looping over the list.
            if (controls != null) foreach (Control c in controls) list.Add(c);
            return list;
        }
    }
}
