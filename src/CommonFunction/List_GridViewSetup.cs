/*
 * Keeps the column setups of one grid as a list whose entries also form a chain. Each entry's
 * FrontQueue names the FieldName of the entry before it, and the head's FrontQueue is empty. Get
 * looks entries up by name, Front and Next step back and forward along the chain, and First and
 * Last find its ends. SortByQueue walks the chain from the head to renumber VisibleIdx, then
 * reorders the list itself by Mdl_GridViewSetup.Comparion_Main.
 */
using System;
using System.Collections.Generic;

using Services.PUBLIC;
namespace Services.UI.CommonFunction
{
    /// <summary>
    /// List_GridViewSetup
    /// </summary>
    public class List_GridViewSetup : List<Mdl_GridViewSetup>
    {
        /// <summary>
        /// 依据获取一个Mdl_GridViewSetup
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public Mdl_GridViewSetup Get(string fieldName)
        {
            // Linear scan that keeps overwriting rtnV, so the last match would win; null when
            // nothing matches.
            Mdl_GridViewSetup rtnV=null;
            ForEach(delegate(Mdl_GridViewSetup mdl)
            {
                if (mdl.FieldName == fieldName) {
                    rtnV = mdl;
                }
            });
            return rtnV;
        }
        /// <summary>
        /// 获取指定前置结点
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public Mdl_GridViewSetup Front(string fieldName)
        {
            // Two lookups: the entry for fieldName, then the entry named by its FrontQueue. Null
            // if either is missing, including for the head, whose FrontQueue is empty.
            Mdl_GridViewSetup mdlFront = Get(fieldName);
            if (null == mdlFront) return null;

            return Get(mdlFront.FrontQueue);
        }
        /// <summary>
        /// 获取指定后置结点
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public Mdl_GridViewSetup Next(string fieldName)
        {
            // Finds the successor by the reverse link: the entry whose FrontQueue equals
            // fieldName. Null for the tail.
            Mdl_GridViewSetup rtnV = null;
            ForEach(delegate(Mdl_GridViewSetup mdl)
            {
                if (mdl.FrontQueue == fieldName) rtnV = mdl;
            });
            return rtnV;
        }
        /// <summary>
        /// 获取队列末尾
        /// </summary>
        /// <returns></returns>
        public Mdl_GridViewSetup Last()
        { 
            // Starts from the list's final element rather than the head and follows Next until an
            // entry has no successor; an empty list gives null.
            if(this.Count<1)return null;
            Mdl_GridViewSetup current = this[this.Count - 1];
            while (true)
            {
                Mdl_GridViewSetup next = this.Next(current.FieldName);
                if (null == next)
                    return current;
                current = next;
            }
        }
        /// <summary>
        /// 查找队头
        /// </summary>
        /// <returns></returns>
        public Mdl_GridViewSetup First()
        {
            // The head is the entry with a null or empty FrontQueue; if several qualify, the last
            // one in list order is returned.
            Mdl_GridViewSetup start = null;
            ForEach(delegate(Mdl_GridViewSetup mdl)
            {
                if (string.IsNullOrEmpty(mdl.FrontQueue))
                { 
                    start = mdl;
                }
            });
            return start;
        }
        /// <summary>
        /// 设置好Mdl_GridViewSetup.frontQueue的值后，根据较之排序
        /// </summary>
        public void SortByQueue()
        {
            Mdl_GridViewSetup current = this.First();
            if (null == current) return;

            // Visible entries get consecutive indexes in chain order and hidden ones get -1, so
            // chain A, B (hidden), C gives A=0, B=-1, C=1. Entries not reachable from the head
            // keep their old VisibleIdx.
            int idxV = 0;
            while (!(null == current))
            {
                if (current.Visible)
                    current.VisibleIdx = idxV++;
                else
                    current.VisibleIdx = -1;//不可见的不计入VisibleIdx

                current = Next(current.FieldName);
            }
            this.Sort(new Comparison<Mdl_GridViewSetup>(Mdl_GridViewSetup.Comparion_Main));
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="mdl"></param>
        public new void Add(Mdl_GridViewSetup mdl)
        {
            // Throws for null, for an empty FieldName, or for a FieldName already present. This
            // hides List.Add rather than overriding it, so calls through a List<Mdl_GridViewSetup>
            // reference skip the check.
            if (mdl != null && !string.IsNullOrEmpty(mdl.FieldName))
            {
                Mdl_GridViewSetup _mdl = this.Get(mdl.FieldName);
                if (null == _mdl)
                {
                    base.Add(mdl);
                    return;
                }
            }
            throw new Exception("FieldName 错误或是重复");
        }
        /// <summary>
        /// 克隆一份
        /// </summary>
        /// <returns></returns>
        public List_GridViewSetup Clone()
        {
            // ListMethod.CloneList fills a new list object, separate from this one.
            List_GridViewSetup rtnV = new List_GridViewSetup();
            ListMethod.CloneList(this, rtnV);
            return rtnV;
        }
    }
}
