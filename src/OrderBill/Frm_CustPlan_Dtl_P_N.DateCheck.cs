/*
 * Checks the bill grid's remaining rows against a given date and alerts for each row whose booked
 * departure date falls later.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Services.UI.CommonFunction;
using Services.PUBLIC;


namespace Services.UI.OrderBill
{
    /// <summary>
    /// 已下单的专用计划
    /// </summary>
    public partial class Frm_CustPlan_Dtl_P_N : XtraFormSuper
    {
        #region 根据运单日期，判断订车的要求发车时间是不是比运单日期早
        /// <summary>
        /// 根据运单日期，判断订车的要求发车时间是不是比运单日期早
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool CheckDataBK_Date(DateTime dt)
        {
            bool ckDate = false;
            // An empty grid returns false at once, with no alert.
            if (this.Grid_Bill.dataView.Rows.Count == 0) return false;
            this.Grid_Bill.dataView.AsEnumerable().Where(p => p.RowState != DataRowState.Deleted && p.RowState != DataRowState.Detached)
                .ToList().ForEach(r =>
                {
                    DateTime BK_Date = DateTime.MinValue;
                    // A BK_Date that fails to parse stays at DateTime.MinValue, so that row is
                    // never flagged.
                    DateTime.TryParse(r["BK_Date"].ToString(), out BK_Date);
                    // Only calendar days are compared, so a BK_Date on the same day as dt is never
                    // flagged.
                    if (BK_Date.Date > dt.Date)
                    {
                        // Each flagged row raises its own alert, and ckDate keeps whatever the
                        // last alert returns; with no flagged row it stays false.
                        ckDate = MsgMethod.Alert(string.Format("{0}运单日期不能比订车的要求发车时间大，请修改。", r["BK_WB_NO"]));
                    }
                });
            return ckDate;
        }
        #endregion
    }
}
