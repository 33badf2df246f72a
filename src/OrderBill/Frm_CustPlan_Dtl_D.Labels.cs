/*
 * Fills the load plan's summary text boxes either from the ticked rows of the label grid or from
 * the booking's whole-shipment totals, depending on radioGroup1. Ticking a label's Selected cell
 * writes the value into its data row and reruns that calculation. The summary text boxes' change
 * handler then checks the figures, builds a one-line summary and sets the chargeable weight. All
 * figures come from the shared dataSet_M tables TB_LabelList, TB_CustBookingInfo and
 * TB_CustPlan_TruckInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Services.MODEL.OrderBill;
using Services.UI.CommonFunction;
using Services.PUBLIC;



namespace Services.UI.OrderBill
{
    /// <summary>
    /// 配载单其它明细
    /// </summary>
    public partial class Frm_CustPlan_Dtl_D : XtraFormSuper
    {
        /// <summary>
        /// 计算标签统计信息
        /// </summary>
        private void CalLabelSummary()
        {
            // Index 1 sums only labels with Selected=true, and index 0 copies the booking totals;
            // any other index changes nothing. When no label is ticked, each Compute returns
            // DBNull, whose ToString is empty, so the boxes go blank.
            int LableSelectState = radioGroup1.SelectedIndex;
            if(LableSelectState==1)
            {
                //板
                TextBox_TC_TOT_PLT.Text
                    = dataSet_M.TB_LabelList.Compute("SUM(BK_PLT)", "Selected=true").ToString();
                //箱
                TextBox_TC_TOT_CTN.Text
                    = dataSet_M.TB_LabelList.Compute("SUM(BK_CTN)", "Selected=true").ToString();

                //体
                TextBox_TC_TOT_VOL_WT.Text
                    = dataSet_M.TB_LabelList.Compute("SUM(BK_Vol_WT)", "Selected=true").ToString();
                //材
                TextBox_TC_TOT_WT.Text
                    = dataSet_M.TB_LabelList.Compute("SUM(BK_WT)", "Selected=true").ToString();
                //体积
                TextBox_TC_TOT_VOL.Text
                    = dataSet_M.TB_LabelList.Compute("SUM(BK_Vol)", "Selected=true").ToString();

                //求数量
                int _BK_TOT_PCS = 0;
                // The quantity stays 0 unless the booking has both a positive piece total and a
                // positive quantity total, so the box shows 0 rather than blank.
                int _BK_TOT_QTY = 0;
                double _BK_TOT_QTY_Calculate = 0;

                if (dataSet_M.TB_CustBookingInfo.Rows.Count > 0)
                {
                    // TryParse leaves 0 when the cell is DBNull or not an integer, and that 0 then
                    // fails the positive check below.
                    int.TryParse(dataSet_M.TB_CustBookingInfo.Rows[0]["BK_TOT_PCS"].ToString(),out _BK_TOT_PCS);
                    int.TryParse(dataSet_M.TB_CustBookingInfo.Rows[0]["BK_TOT_QTY"].ToString(),out _BK_TOT_QTY);

                    if (_BK_TOT_PCS > 0 && _BK_TOT_QTY > 0)
                    {
                        int _Current_PCS=0;
                        // If nothing is ticked the sum is empty, TryParse gives 0, and the
                        // computed quantity is 0.
                        int.TryParse(dataSet_M.TB_LabelList.Compute("SUM(BK_PCS)", "Selected=true").ToString(), out _Current_PCS);
                        float Proportion=((float)_Current_PCS/(float)_BK_TOT_PCS);
                        if (Proportion > 1)
                        {
                            Proportion = 1;
                        }
                        // Quantity is the booking's total scaled by the share of pieces ticked,
                        // rounded up so a partial share never reads zero. Example: 30 of 120
                        // pieces with total quantity 50 gives 0.25 × 50 = 12.5, shown as 13.
                        // Computed from the whole numbers (pieces × quantity ÷ total pieces), not from the float share.
                        _BK_TOT_QTY_Calculate = (double)System.Math.Ceiling((decimal)System.Math.Min(_Current_PCS, _BK_TOT_PCS) * _BK_TOT_QTY / _BK_TOT_PCS);
                    }
                }

                //数量的重计算，不读取标号的计算方式，而是按照整体的计算方式
                TextBox_TC_TOT_QTY.Text = _BK_TOT_QTY_Calculate.ToString();

                //*件数按照实际必须件数来标记，而不是按照实际的件数标记
                if (dataSet_M.TB_CustPlan_TruckInfo.Rows.Count > 0)
                {
                    // EndEdit pushes pending bound edits into the truck row before it is read and
                    // overwritten.
                    binding_Main.EndEdit();
                    dataSet_M.TB_CustPlan_TruckInfo.AcceptChanges();
                    // The truck row's piece count follows the ticked labels' pieces, not the
                    // booking total.
                    string _Selected_PCS = dataSet_M.TB_LabelList.Compute("SUM(BK_PCS)", "Selected=true").ToString();

                    // An empty sum means no label is ticked, so 0 is stored instead of an empty
                    // value.
                    if (StringMethod.IsNullOrEmpty(_Selected_PCS))
                    {
                        dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_TOT_PCS"] = 0;
                    }
                    else
                    {
                        dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_TOT_PCS"] = _Selected_PCS;
                    }
                    // Accepting changes after the write leaves TC_TOT_PCS in the Unchanged row
                    // state.
                    dataSet_M.TB_CustPlan_TruckInfo.AcceptChanges();
                }
            }
            else if(LableSelectState==0)
            {
                //整票订舱统计信息
                if (dataSet_M.TB_CustBookingInfo.Rows.Count > 0)
                {
                    // Only the first booking row is used.
                    DataRow _TB_CustBookingInfo_DataRow = dataSet_M.TB_CustBookingInfo.Rows[0];

                    TextBox_TC_TOT_PLT.Text = _TB_CustBookingInfo_DataRow["BK_ToT_PLT"].ToString();
                    TextBox_TC_TOT_CTN.Text = _TB_CustBookingInfo_DataRow["BK_ToT_CTN"].ToString();
                    TextBox_TC_TOT_VOL_WT.Text = _TB_CustBookingInfo_DataRow["BK_ToT_VOL_WT"].ToString();
                    TextBox_TC_TOT_WT.Text = _TB_CustBookingInfo_DataRow["BK_ToT_WT"].ToString();
                    TextBox_TC_TOT_VOL.Text = _TB_CustBookingInfo_DataRow["BK_ToT_VOL"].ToString();
                    TextBox_TC_TOT_QTY.Text = _TB_CustBookingInfo_DataRow["BK_TOT_QTY"].ToString();
                    // Unlike the per-label branch, this branch also fills the quantity unit and
                    // the invoice list.
                    Com_BK_ITM_QTY_UNIT.Text = _TB_CustBookingInfo_DataRow["BK_TOT_QTY_UNIT"].ToString();
                    TextBox_TC_InvNo_List.Text = _TB_CustBookingInfo_DataRow["BK_InvNo_List"].ToString();
                }
            }
        }


        private void gridView_lable_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only changes to the Selected column affect the summary; edits to other columns are
            // ignored here.
            if (e.Column == gridView_lable.Columns["Selected"])
            {
                DataRow _Label_DataRow = gridView_lable.GetDataRow(e.RowHandle);
                // CellValueChanging fires before the grid posts the new value, so the row is
                // committed and the value written by hand before the summary filters on
                // Selected=true.
                gridView_lable.CloseEditor();
                gridView_lable.UpdateCurrentRow();
                // The value is also written directly to the data row behind the grid's row handle.
                _Label_DataRow[e.Column.FieldName] = e.Value;
                CalLabelSummary();
            }
        }

        private void TOTAL_SUMMARY_TextChanged(object sender, EventArgs e)
        {
            //判断
            bool bl = true;
            // Each check runs only if the earlier ones passed. On the first failure the summary
            // and chargeable weight keep their previous text.
            bl = JudgeControlHasValue(TextBox_TC_TOT_PLT, XtraFormSuper.ControlJudgeType.isNullOrDigital, "板");
            bl = bl && JudgeControlHasValue(TextBox_TC_TOT_CTN, XtraFormSuper.ControlJudgeType.isNullOrDigital, "箱");
            bl = bl && JudgeControlHasValue(TextBox_TC_TOT_QTY, XtraFormSuper.ControlJudgeType.isNullOrDigital, "数量");
            bl = bl && JudgeControlHasValue(TextBox_TC_TOT_VOL, XtraFormSuper.ControlJudgeType.isNullOrDigital, "体积");
            bl = bl && JudgeControlHasValue(TextBox_TC_TOT_WT, XtraFormSuper.ControlJudgeType.isNullOrDigital, "材重");
            if (bl == false)
            {
                return;
            }

            // Example: pallets 3, cartons 10, quantity 13 with unit text 件, volume 1.5 and weight
            // 200 give "3板/10箱/13件//1.5立方/200公斤".
            TextBox_TC_TOTAL_SUMMARY.Text = TextBox_TC_TOT_PLT.Text + "板/" + TextBox_TC_TOT_CTN.Text + "箱/" + TextBox_TC_TOT_QTY.Text + this.Com_BK_ITM_QTY_UNIT.Text + "//" + TextBox_TC_TOT_VOL.Text + "立方/" + TextBox_TC_TOT_WT.Text + "公斤";

            //计费重
            int _板 = 0;
            int _箱 = 0;
            int.TryParse(TextBox_TC_TOT_PLT.Text, out _板);
            int.TryParse(TextBox_TC_TOT_CTN.Text, out _箱);
            //计算计费重
            //按照实体计费重
            decimal _WT = 0;
            decimal _VOL = 0;
            // _VOL is read from the volume-weight box, not the volume box. Text that does not
            // parse leaves 0.
            decimal.TryParse(TextBox_TC_TOT_VOL_WT.Text, out _VOL);
            decimal.TryParse(TextBox_TC_TOT_WT.Text, out _WT);
            // The chargeable weight is the larger of actual weight and volume weight. For example,
            // weight 200 and volume weight 250 give 250, and when both are equal that same value
            // is shown.
            this.TextBox_TC_TOT_CHG_WT.Text = "" + (_WT > _VOL ? _WT : _VOL);
        }

      


    }
}
