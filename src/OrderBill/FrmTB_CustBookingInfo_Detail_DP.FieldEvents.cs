/*
 * Partial form code that reacts to route and code editors by refreshing the pickup or delivery
 * controls, builds booking detail rows from part of a stock record, and stamps an invoice number
 * on all detail rows. Detail rows live in dataSetTB_Main.TB_CustBookingDetail, which both
 * addPartCtn and the invoice handler change before totals are recalculated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.MODEL.Models;
using Services.PUBLIC;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP : Services.UI.CommonFunction.XtraFormSuper
    {
        private delegate void InvokeDelegate();

        /// <summary>
        /// Pickup name edits, by value or by typed text, all refresh through SetPickControl; the
        /// code and receiver edits below use SetDeliControl.
        /// </summary>
        void combox_TC_RTNAME_D_EditValueChanged(object s, EventArgs e)
        {
            SetPickControl();
        }

        void combox_TC_RTNAME_D_TextChanged(object s, EventArgs e)
        {
            SetPickControl();
        }

        void combox_TC_RTNAME_P_TextChanged(object s, EventArgs e)
        {
            SetPickControl();
        }

        void combox_TC_RTNAME_P_EditValueChanged(object s, EventArgs e)
        {
            SetPickControl();
        }

        void textBox_TC_RTCODE_P_TextChanged(object s, EventArgs e)
        {
            SetDeliControl();
        }

        void textBox_TC_RTCODE_D_TextChanged(object s, EventArgs e)
        {
            SetDeliControl();
        }

        void comboBox_TC_REC_CODE_D_EditValueChanged(object s, EventArgs e)
        {
            SetDeliControl();
        }

        static string getKey(Mdl_StockMBA s)
        {
            return s.BK_ITM_NAME;
        }

        static DateTime getTime(Mdl_StockMBA s)
        {
            return s.BK_IN_DateTime;
        }

        static string get_wbNo(Mdl_StockMBA s)
        {
            return s.BK_WB_NO;
        }

        static int get_lNo(Mdl_StockMBA s)
        {
            return s.BK_LINENO;
        }

        void addPartCtn(Mdl_StockMBA s, int ct, int lNo)
        {
            // Share of the stock record taken, capped at 1; for example 30 of 120 cartons gives
            // 0.25, so a total weight of 100 becomes 25.00. A zero BK_TOTAL_CTN makes this decimal
            // division throw.
            decimal bl = ((decimal)ct) / s.BK_TOTAL_CTN;
            if (bl > (decimal)1) bl = (decimal)1;
            Services.MODEL.OrderBill.DataSetTB_CustBookingInfo.TB_CustBookingDetailRow r
                = dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
            r.BK_INV_NO = s.BK_INV_NO;
            r.BK_ITM_CTN = ct;
            r.BK_ITM_NAME = s.BK_ITM_NAME;
            r.BK_ITM_NO = s.BK_ITM_NO;
            r.BK_ITM_NT = decimal.Round(s.BK_TOTAL_NT * bl, 2);
            // Pallets round up, and the next line sets a floor of 1, so 0.25 of 3 pallets is 1.
            // The pieces count gets the same value.
            r.BK_ITM_PLT = (int)Math.Ceiling(s.BK_TOTAL_PLT * bl);
            r.BK_ITM_PLT = r.BK_ITM_PCS = r.BK_ITM_PLT < 1 ? 1 : r.BK_ITM_PLT;
            r.BK_ITM_QTY = ct;
            r.BK_ITM_QTY_UNIT = s.BK_TOTAL_QTY_UNIT;
            r.BK_ITM_VOL = decimal.Round(s.BK_TOTAL_VOL * bl, 2);
            r.BK_ITM_WT = decimal.Round(s.BK_TOTAL_WT * bl, 2);
            r.BK_LINENO = lNo;
            // The source line and waybill are kept on the new row, which gets its own line number
            // lNo.
            r.BK_OLD_LINE = s.BK_LINENO;
            r.BK_OLD_NO = s.BK_WB_NO;
            r.BK_ITM_CcyCode = "USD";
            r.BK_ITM_PRICE = r.BK_ITM_AMT = (decimal)0;
            dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(r);
        }

        private void toolStripTxt_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string invoice = toolStripTxt_Invoice.Text;
                if (string.IsNullOrEmpty(invoice)) return;
                // Binding is suspended so the grid does not redraw on each row, and AcceptChanges
                // leaves the stamped rows marked unchanged before totals are recomputed.
                binding_dtl.SuspendBinding();
                DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail, c => c["BK_INVOICE"] = invoice);
                dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                ReCalculateTotalGoods();
                binding_dtl.ResumeBinding();
                contextMenuStrip.Hide();
            }
        }

        private void btn_SaveGv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }
    }
}
