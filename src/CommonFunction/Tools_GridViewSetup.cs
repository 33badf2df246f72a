/*
 * Moves grid column settings between DevExpress GridViews, an in-memory cache and JSON text files
 * under the application's GridViewColumnSet folder. GetSetupFrmGV captures a view into a linked
 * List_GridViewSetup. SaveSetup writes a list to a file named from the form's type and the view's
 * name, and GetSavedListSetup reads that file once and caches the result in SetupsStore. DoSetup
 * and SetClmVisible apply a list in four steps: detach every column, configure the cached columns,
 * re-add them, and only then rebuild grouping and sorting with SetGvSortInfo.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Services.PUBLIC;

using System.IO;
namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 工具类
    /// </summary>
    public class Tools_GridViewSetup
    {
        /*依据GridView初始化设置*/
        /// <summary>
        /// 从GridView中获取设置
        /// </summary>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static List_GridViewSetup GetSetupFrmGV(GridView gv)
        {
            List_GridViewSetup rtLst = new List_GridViewSetup();
            Mdl_GridViewSetup rt;
            // Each column goes through List_GridViewSetup.Add, which throws if two columns share a
            // FieldName or one has none.
            foreach (GridColumn gc in gv.Columns)
            {
                rt = new Mdl_GridViewSetup(gc);
                rtLst.Add(rt);
            }
            int idx;
            Mdl_GridViewSetup tmp;
            if (gv.SortInfo.Count > 0)
            {
                // The position in SortInfo becomes OrderNo, so the first sort column gets 0; sort
                // columns without a matching entry are skipped.
                for (idx = 0; idx < gv.SortInfo.Count; idx++)
                {
                    GridColumnSortInfo sInf = gv.SortInfo[idx];
                    tmp = rtLst.Find(delegate(Mdl_GridViewSetup m) { return sInf.Column.FieldName == m.FieldName; });
                    if (null == tmp) continue;
                    tmp.OrderNo = idx;
                    tmp.OrderAsc = sInf.SortOrder != DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // Sorting by CompVisIdx before linking makes the chain follow the on-screen order,
            // with fixed-left columns first and hidden ones last.
            rtLst.Sort(new Comparison<Mdl_GridViewSetup>(Mdl_GridViewSetup.Comparion_Main));
            //设置FrontQueue
            for (idx = 0; idx < rtLst.Count; idx++)
            {
                // Each entry points to the one before it, and the first keeps a null FrontQueue,
                // so it becomes the head that First() finds. The order Selected, Name, Qty gives
                // Name→Selected and Qty→Name.
                if (idx > 0)
                    rtLst[idx].FrontQueue = rtLst[idx - 1].FieldName;
            }
            return rtLst;
        }
        /*---------------------------*/
        /// <summary>
        /// 获取保存的列配置，若无，则读取文件后保存后返回，否则返回空
        /// </summary>
        /// <param name="form"></param>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static List_GridViewSetup GetSavedListSetup(Form form, GridView gv)
        {
            // The key joins the form's full type name and the view's Name, so all forms of the
            // same type share one setup per view.
            string path = GetSavePath(form, gv);
            if (SetupsStore.ContainsKey(path))
                return SetupsStore[path];
            List_GridViewSetup rtV = GetSetupFrmFile(path);
            // A missing or unreadable file caches null, so later calls return null without reading
            // again until SaveSetup or DeleteSetup removes the key. The cached list itself is
            // returned, so changes to it are seen by later callers.
            SetupsStore.Add(path,rtV);
            return rtV;
        }
        /// <summary>
        /// 获取克隆
        /// </summary>
        /// <param name="form"></param>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static List_GridViewSetup GetSavedListSetupClone(Form form, GridView gv)
        {
            List_GridViewSetup rtnV = new List_GridViewSetup();
            // Copies into a new list object, so reordering it, as SetClmVisible does through
            // SortByQueue, leaves the order of the list held in SetupsStore unchanged.
            Services.PUBLIC.ListMethod.CloneList(GetSavedListSetup(form, gv), rtnV);
            return rtnV;
        }
        /// <summary>
        /// 获取某个保存的列配置
        /// </summary>
        /// <param name="form"></param>
        /// <param name="gv"></param>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static Mdl_GridViewSetup GetSavedSetup(Form form, GridView gv, string fn)
        {
            List_GridViewSetup list = GetSavedListSetup(form, gv);
            if (null != list)
                return list.Get(fn);
            return null;
        }
        /*-------------------------*/
        /// <summary>
        /// 由保存的列设置及当前配置，查找某一列相对于当前列设置的前置节点--由内向外查找
        /// 若没找到，一直向外找，根据当前列设置的队头的FrontQueue来找
        /// </summary>
        /// <param name="saved"></param>
        /// <param name="current"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static Mdl_GridViewSetup FindFrontSetupFrmSaved(List_GridViewSetup saved,List_GridViewSetup current,string fieldName)
        {
            // Walks backward through the saved chain from fieldName until it reaches a predecessor
            // that also exists in current, then returns current's entry. For saved order A, B, C
            // with B absent from current, the walk from C skips B and returns current's A. Returns
            // null when the saved chain ends first or either list is null.
            if (null != saved && null != current)
            {
                while (true)
                {
                    Mdl_GridViewSetup sFront = saved.Front(fieldName);
                    if (null != sFront)
                    {
                        Mdl_GridViewSetup cFront = current.Get(sFront.FieldName);
                        if (null != cFront) return cFront;
                        fieldName = sFront.FieldName;
                    }
                    else return null;
                }
            }
            return null;
        } 
        /// <summary>
        /// 对指定的GridView进行保存过的列设置
        /// </summary>
        /// <param name="form"></param>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static void DoSetup(Form form, GridView gv)
        {
            List_GridViewSetup saved = GetSavedListSetupClone(form, gv);
            // The clone is never null here, so the effective check is for an empty saved setup.
            if (null == saved || saved.Count<1) return;

            DoSetup(gv, saved);
        }
        /// <summary>
        /// 对指定的gv应用list
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="list"></param>
        public static void DoSetup(GridView gv,List_GridViewSetup list)
        {
            try
            {
                // EndUpdate sits in finally, so the view resumes drawing even when applying
                // throws.
                gv.BeginUpdate();
                gv.SortInfo.Clear();
                //由于未设置的列不具备VisibleIndex的属性所以将所有的列清空再赋值
                List<GridColumn> cachedGCs = new List<GridColumn>();
                // Every column is hidden, unfixed and ungrouped before anything is applied, so
                // columns missing from the list end up hidden with VisibleIndex -1.
                foreach (GridColumn gc in gv.Columns)
                {
                    if (gc.Visible)
                    {
                        gc.Visible = false;
                        gc.VisibleIndex = -1;
                    }
                    if (gc.Fixed != FixedStyle.None)
                        gc.Fixed = FixedStyle.None;
                    if (gc.GroupIndex != -1)
                        gc.GroupIndex = -1;
                    cachedGCs.Add(gc);
                }
                // Columns are taken out of the view while they are configured, then added back in
                // their original collection order.
                gv.Columns.Clear();
                int idx;
                Mdl_GridViewSetup mdl;
                GridColumn gc1;
                for (idx = 0; idx < list.Count; idx++)
                {
                    mdl = list[idx];
                    gc1 = FindColumn(cachedGCs, mdl.FieldName);
                    // Setups whose field has no column are ignored.
                    if (null != gc1) {
                        mdl.SetGridColumn(gc1);
                    }
                }
                gv.Columns.AddRange(cachedGCs.ToArray());

                // Must run after AddRange, because SetGvSortInfo finds columns through gv.Columns,
                // which stays empty until they are re-added.
                SetGvSortInfo(gv, list);
            }
            catch { throw; }
            finally { gv.EndUpdate();}
        }
        /// <summary>
        /// 从新配置表格的列显示 - 为了动态的列调整,只设置可见性与顺序,保留其他设置
        /// </summary>
        /// <param name="gv">要应用的GridView</param>
        /// <param name="list">应用的配置</param>
        public static void SetClmVisible(GridView gv, List_GridViewSetup list)
        {
            // Same detach, configure and re-add sequence as DoSetup, but without
            // BeginUpdate/EndUpdate.
            gv.SortInfo.Clear();
            //由于未设置的列不具备VisibleIndex的属性所以将所有的列清空再赋值
            List<GridColumn> cachedGCs = new List<GridColumn>();
            foreach (GridColumn gc in gv.Columns)
            {
                if (gc.Visible)
                {
                    gc.Visible = false;
                    gc.VisibleIndex = -1;
                }
                if (gc.Fixed != FixedStyle.None)
                    gc.Fixed = FixedStyle.None;
                if (gc.GroupIndex != -1)
                    gc.GroupIndex = -1;
                cachedGCs.Add(gc);
            }
            gv.Columns.Clear();

            // Renumbers VisibleIdx from the FrontQueue chain and reorders the caller's list in
            // place before the indexes are applied.
            list.SortByQueue();

            int idx;
            Mdl_GridViewSetup mdl;
            GridColumn gc1;
            for (idx = 0; idx < list.Count; idx++)
            {
                mdl = list[idx];
                gc1 = FindColumn(cachedGCs, mdl.FieldName);
                if (null != gc1)
                {
                    // Only visibility, index and left fixing are applied, so width and alignment
                    // keep the column's existing values.
                    mdl.SetGridColumnVisible(gc1);
                }
            }
            gv.Columns.AddRange(cachedGCs.ToArray());

            SetGvSortInfo(gv, list);
        }
        /// <summary>
        /// 设置SortInfo属性--在所有列设置完后,注意一次只能对一个GridView执行完全操作
        /// </summary>
        /// <param name="gv">要操作的GridView</param>
        /// <param name="list">设置</param>
        public static void SetGvSortInfo(GridView gv, List_GridViewSetup list)
        {
            List<Mdl_GridViewSetup> groupset;
            // Grouped entries come first, ordered by GroupIdx, and each adds a sort entry in its
            // OrderAsc direction.
            groupset = list.FindAll(delegate(Mdl_GridViewSetup mdl) { return mdl.GroupIdx>-1 ; });
            groupset.Sort(delegate(Mdl_GridViewSetup m1, Mdl_GridViewSetup m2) { return m1.GroupIdx.CompareTo(m2.GroupIdx); });

            int counts = 0;
            groupset.ForEach(delegate(Mdl_GridViewSetup mdl)
            {
                GridColumn gc = gv.Columns.ColumnByFieldName(mdl.FieldName);
                if (null != gc)
                {
                    counts++;
                    gv.SortInfo.Add(new GridColumnSortInfo(gc, mdl.OrderAsc ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending));
                }
            });
            // GroupCount equals the number of grouped columns actually found, matching the entries
            // added to SortInfo so far. For example, B with GroupIdx 0, A with GroupIdx 1 and C
            // with OrderNo 2 give SortInfo B, A, C and GroupCount 2.
            gv.GroupCount = counts;

            // Plain sorts follow in OrderNo order, skipping entries already used for grouping.
            List<Mdl_GridViewSetup> sorted =list.FindAll(delegate(Mdl_GridViewSetup mdl) { return mdl.OrderNo > -1 && mdl.GroupIdx<0; });
            sorted.Sort(delegate(Mdl_GridViewSetup m1, Mdl_GridViewSetup m2) { return m1.OrderNo.CompareTo(m2.OrderNo); });
            sorted.ForEach(delegate(Mdl_GridViewSetup mdl)
            {
                GridColumn gc = gv.Columns.ColumnByFieldName(mdl.FieldName);
                if (null != gc)
                    gv.SortInfo.Add(new GridColumnSortInfo(gc, mdl.OrderAsc ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending));
            });
        }

        /// <summary>
        /// Base folder for saved setup files, under the application's startup path.
        /// </summary>
        private static string mXmlUrl = Application.StartupPath + "\\GridViewColumnSet";
        private static GridColumn FindColumn(List<GridColumn> gcs,string field)
        {
            // Returns the first column whose FieldName matches exactly, comparing
            // case-sensitively, or null.
            foreach (GridColumn gc in gcs)
            {
                if (gc.FieldName.Equals(field))
                    return gc;
            }
            return null;
        }
        /// <summary>
        /// Process-wide cache keyed by GetSavePath; it can hold null for keys whose file was
        /// missing or unreadable.
        /// </summary>
        public static Dictionary<string, List_GridViewSetup> SetupsStore = new Dictionary<string, List_GridViewSetup>();
        /// <summary>
        /// 获取保存的FullName
        /// </summary>
        /// <param name="form"></param>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static string GetSavePath(Form form, GridView gv)
        {
            return form.GetType().FullName + "." + gv.Name;
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        public static void SaveSetup(string path, List_GridViewSetup list)
        {
            // Removing the cache entry makes the next GetSavedListSetup reload from the file
            // written here.
            if (SetupsStore.ContainsKey(path))
                SetupsStore.Remove(path);
            // Builds the file path from the base folder, the key and a .txt extension.
            path = mXmlUrl + "\\" + path + ".txt";
            StreamWriter sw = null;
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // Overwrites any existing file rather than appending to it.
                sw = new StreamWriter(path, false);
                sw.Write(JSonMethod.Serialize(list));
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                // Flush and Close run even if serialization throws, so the file handle is
                // released.
                if (null != sw) { sw.Flush(); sw.Close(); }
            }
        }
        /// <summary>
        /// 删除设置 -- 
        /// 现主要用于更改了列后的回复
        /// </summary>
        /// <param name="path"></param>
        public static void DeleteSetup(string path)
        {
            string url = mXmlUrl + "\\" + path + ".txt";
            // Also clears the cached entry, so a later read finds no file and caches null.
            if (SetupsStore.ContainsKey(path))
                SetupsStore.Remove(path);
            try
            {
                if (File.Exists(url))
                {
                    File.Delete(url);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从文件中获取列表
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static List_GridViewSetup GetSetupFrmFile(string path)
        {
            path = mXmlUrl + "\\" + path + ".txt";
            StreamReader sr = null;
            try
            {
                // A missing file, or any read or parse error, yields null. Only the first line is
                // read and deserialized, so any text after the first line break is ignored.
                if (!File.Exists(path)) return null;
                sr = new StreamReader(path);
                string jsonStr = sr.ReadLine();
                return JSonMethod.Deserialize<List_GridViewSetup>(jsonStr);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (null != sr) { sr.Close(); }
            }
            return null;
        }
    }
}
