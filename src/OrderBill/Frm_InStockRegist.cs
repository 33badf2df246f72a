/*
 * Adds attachment-file support to the inherited registration form. The constructor sets _gln to
 * reload attaM's files from a query, and routes download-all to attaM. On Load, both DGV_AttaFile
 * helpers attach to gridView2, keyed by each row's BK_WB_NO.
 */
using Services.MODEL;
using Services.MODEL.Models;
using Services.UI.CommonFunction;
using Services.UI.WebClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services.UI.OrderBill
{
    public class Frm_InStockRegist : global::SalesSystem.Sales.O.FrmActionRegist
    {
        DGV_AttaFile attaM = new DGV_AttaFile();//采购外运附件
        DGV_AttaFile attaUn = new DGV_AttaFile();//本单
        string orderKey = "Order";
        string unRptKey = "UnRpt";
        string key2 = "I";
        public Frm_InStockRegist()
        {

            this.Load += (s, e) => { bindingAttaFileMothed(); };
            // Always returns an empty string; clearing first means a query with no rows leaves
            // attaM empty.
            _gln = (sql) =>
            {
                attaM._mdlFiles.Clear();
                MList<Mdl_AttachFileInfo> mList = ServiceFactory.getInstance().GetModelListByQry<Mdl_AttachFileInfo>(sql);
                if (mList == null || mList.list == null || mList.list.Count < 1)
                    return "";
                // Keeps only files whose F_Class is "Order".
                attaM._mdlFiles.AddRange(mList.list.FindAll(m => m.F_Class.Equals(orderKey)));
                return "";
            };
            _downAllByKey = attaM.DownAllByKey;
        }

        void bindingAttaFileMothed()
        {
            Func<int, string> fun = (i) =>
            {
                return this.gridView2.GetRowCellValue(i, "BK_WB_NO").ToString(); ;
            };
            // attaUn shares the grid, key function and F_Key2, but is given no F_Class or buttons
            // and is not bound here.
            attaM._gv = attaUn._gv = gridView2;
            attaM._gc = gridColumn40;
            attaM._FuncGetGvKey = attaUn._FuncGetGvKey = fun;
            attaM._F_Class = orderKey;
            attaM._F_Key2 = attaUn._F_Key2 = key2;
            #region 操作按钮
            attaM._ListButtons.Add(new MyButtons(DGV_AttaFile_ButtonsType.BTN_OPEN));
            attaM._ListButtons.Add(new MyButtons(DGV_AttaFile_ButtonsType.BTN_DOWN));
            #endregion
            // Reloads the form's data through base.LoadInitData.
            attaM._GvReFresh = () =>
            {
                base.LoadInitData();//刷新数据
            };
            attaM.Binding();//绑定

        }
    }
}
