/*
 * Lists customer waybills from TB_CustBookingInfo one page at a time and runs the toolbar actions
 * on them. query() turns the filter controls into a WHERE fragment through getSqlWhere, fetches
 * the page, sorts it, derives BK_RPT_CHG_WT and updates the pager. Focusing a row loads its
 * detail, packing and track rows into the same dataSet_Main. Every server call goes through
 * WebService with a DAL type, a method name and arguments. Actions that open a dialog or change a
 * waybill mostly call query() afterwards, and edit-type actions first check BK_STATUS and the
 * server's audit state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Services.UI.CommonFunction;
using Services.MODEL.OrderBill;
using Services.UI.OrderBill;
using Services.UI.WebClient;
using MyselfFormsControl;
using Services.DAL.OrderBill;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Services.UI.Reports.OrderBill;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Services.PUBLIC;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo : XtraFormSuper
    {
        
        /// <summary>
        /// Gateway for every server call in this form. The caller names a DAL type and one of its
        /// methods, and passes the arguments either as an object array or, as in CancelFree and
        /// UpdateChargeWeight, one by one.
        /// </summary>
        ServiceFactory WebService = ServiceFactory.getInstance();
        
        public FrmTB_CustBookingInfo()
        {
            InitializeComponent();
            //本地控件验证元件，保存、删除时进行自动检验
            //元件为DataSourceBind 或 带 tag="BindingField" 属性具有效
            this._binds = this.bindingSource_TB_CustBookingInfo;
            // Hands the base form the binding source, the pager and the form itself. These
            // assignments must follow InitializeComponent, because the controls are still null
            // before it.
            _pageControls = pageControls_M;
            _form = this;
            
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal of the SQL text built
        /// here, e.g. a'b becomes a''b. Convert.ToString turns null and DBNull into an empty
        /// string, so a missing value gives an empty filter value rather than an exception. The
        /// characters % and _ are left untouched, so inside LIKE patterns they still act as
        /// wildcards.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void FrmTB_CustBookingInfo_Load(object sender, EventArgs e)
        {
            // The first page is fetched before the date formats and filter combos below are set
            // up, so it uses the filter controls as they stand after InitializeComponent.
            query();
            setDateEditFormat(this, false, DateTime.MinValue);

            this.InitComboxList_SettleComList(com_BK_ACCT_COMPANY);
            this.InitComboxList_Stock(com_BK_INSTOCK_CODE);
            this.InitComboxList_CustExisting_Quote(true, com_BK_BillCustName, TextBox_BK_BillCustCode);
            // Shipper and consignee each pair a name combo with a code text box. getSqlWhere
            // matches the codes with = and the names with LIKE.
            this.InitComboxList_CustBussines(true, Com_ShipperName, txt_ShipperCode);
            this.InitComboxList_CustBussines(true, Com_ConsigneeName, txt_ConSigneeCode);
            this.InitComboxList_BusinessType(com_BK_BusinessType);
            this.InitComboxList_OptSel(com_BK_OptSel);
           
            InitDGViewByForm(this);
            //设置回车查询
            this.EnterKeyForQuery(new QueryFunctionDelegate(query), this.groupControl1);

            // The cancel-charge panel stays hidden until barButtonItem3 fills it and shows it.
            this.groupControl_Cancel.Visible = false;

            MyCollepseButton.Setup(this.groupControl1);
            // Keeps the split container at 80% of the form width and its splitter at 70% of that.
            // A 1000-pixel form gives a width of 800 and a splitter at 560, both truncated to int.
            this.Resize += (o1, e1) => {
                int width = (int)(this.Width * 0.8);
                this.splitContainerControl2.Width = width;
                this.splitContainerControl2.SplitterPosition = (int)(width * 0.7);
            };
        }

        /// <summary>
        /// Left empty; the resizing is done by the lambda attached in the Load handler.
        /// </summary>
        private void FrmTB_CustBookingInfo_Resize(object sender, EventArgs e)
        {
        }

        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }

        void query()
        {
            // DataSet.Clear empties every table of dataSet_Main, so the detail, packing and track
            // rows of the previously focused waybill are removed too.
            dataSet_Main.Clear();

            // The arguments are the WHERE fragment, the pager's current page and page size, and
            // "*". The pager is read here directly, so pageControls_PagerChanged has nothing to
            // pass on.
            DataSet ds =
                WebService.WebServiceCommonMethod(
                typeof(DAL_TB_CustBookingInfo),
                "GetWayBillListFiltStatusByPager",
                new object[]
                {
                    this.getSqlWhere(),
                    this.pageControls_M.CurrentPage,
                    this.pageControls_M.RowsInPage,
                    "*"
                });

            if (!DBMethod.IsNullOrEmpty(ds))
            {
                // Puts the newest charge waybill numbers first, with the second number breaking
                // ties. ToTable copies the rows in that view order, so they enter the typed table
                // already sorted.
                ds.Tables["TB_CustBookingInfo"].DefaultView.Sort = "BK_CHG_WB_NO DESC,BK_CHG_WB_NO_S DESC";
                this.dataSet_Main.TB_CustBookingInfo.Merge(ds.Tables["TB_CustBookingInfo"].DefaultView.ToTable());
                // Runs only when rows came back and only after the merge, because it works on the
                // rows now in the typed table.
                SetBK_RPT_CHG_WT();
            }

            // Sits outside the if, so the pager is updated even when the query returned nothing.
            SetPagers(ds);
        }

        /// <summary>
        /// 取单件重量与中转重量的最大值
        /// </summary>
        private void SetBK_RPT_CHG_WT()
        {
            //单件重量和中转重量取最大值
            if (!this.dataSet_Main.TB_CustBookingInfo.Columns.Contains("BK_RPT_CHG_WT"))
            {
                // The column is added with no type, so it is a string column and the float written
                // below is stored as text, e.g. "20".
                this.dataSet_Main.TB_CustBookingInfo.Columns.Add("BK_RPT_CHG_WT");
            }
            dataSet_Main.TB_CustBookingInfo.DtForEach(r =>
            {
                // TryParse leaves 0 when a value is blank, DBNull or not a number, so such values
                // never win. Example: total weight 12.5, volume weight 20 and charge weight 18
                // give 20.
                float tmp1 = 0, tmp2 = 0, tmp3 = 0;
                float.TryParse(r["BK_RPT_TOTAL_WT"].ToString(), out tmp1);
                float.TryParse(r["BK_RPT_TOTAL_VOL_WT"].ToString(), out tmp2);
                float.TryParse(r["BK_ToT_CHG_WT"].ToString(), out tmp3);
                var tmp = tmp1 > tmp2 ? tmp1 : tmp2;
                tmp = tmp > tmp3 ? tmp : tmp3;
                r["BK_RPT_CHG_WT"] = tmp;
            });
            // The computed values would otherwise mark every row as Modified; AcceptChanges makes
            // the rows look freshly loaded.
            this.dataSet_Main.TB_CustBookingInfo.AcceptChanges();
        }
        /// <summary>
        /// Returns an empty string or a run of clauses, each starting with " AND ", e.g. " AND
        /// BK_WB_NO like '%A1%' AND BK_BillCustCode = 'C01'". Blank controls add nothing. Free text
        /// goes through EscapeSql, while the dates come from GetShortStr instead of the raw text.
        /// </summary>
        private string getSqlWhere()
        {
            StringBuilder sb = new StringBuilder();

            String str1 = this.com_BK_TYPE.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_TYPE like '%{0}%'", EscapeSql(str1)));

            str1 = this.Date_BK_Date_Frm.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_Date >= '{0}'", this.Date_BK_Date_Frm.GetShortStr(0)));

            // The To date is compared with <, so the bound is exclusive. Its text comes from
            // GetShortStr(1), where the From date uses GetShortStr(0).
            str1 = this.Date_BK_Date_To.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_Date < '{0}'", this.Date_BK_Date_To.GetShortStr(1)));

            str1 = this.TextBox_BK_WB_NO.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_WB_NO like '%{0}%'", EscapeSql(str1)));

            // One text matches either charge waybill column. Because {0} appears twice, the same
            // escaped value fills both LIKE patterns.
            str1 = this.TextBox_BK_CHG_WB_NO.Text;
            if (!String.IsNullOrEmpty(str1))
            {
                sb.Append(String.Format(" AND (BK_CHG_WB_NO like '%{0}%' OR BK_CHG_WB_NO_S like '%{0}%' )", EscapeSql(str1)));
            }

            str1 = this.TextBox_BookingNO.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_OrdNo like '%{0}%'", EscapeSql(str1)));
            
            // Matches the two business type columns the same way, either one being enough.
            str1 = this.com_BK_BusinessType.Text;
            if (!String.IsNullOrEmpty(str1))
            {
                sb.Append(String.Format(" AND ( BK_BusinessType like '%{0}%' OR BK_BusinessType_S like '%{0}%' )", EscapeSql(str1)));
            }
           
            str1 = this.com_BK_OptSel.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_OptSel like '%{0}%'", EscapeSql(str1)));

            // Code boxes use = and must match the whole code; the name combos below use LIKE and
            // match any substring.
            str1 = this.TextBox_BK_BillCustCode.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_BillCustCode = '{0}'", EscapeSql(str1)));

            str1 = this.com_BK_BillCustName.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_BillCustName like '%{0}%'", EscapeSql(str1)));

            str1 = this.txt_ShipperCode.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_ShipperCode = '{0}'", EscapeSql(str1)));

            str1 = this.Com_ShipperName.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_ShipperName like '%{0}%'", EscapeSql(str1)));

            str1 = this.txt_ConSigneeCode.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_ConsigneeCode = '{0}'", EscapeSql(str1)));

            str1 = this.Com_ConsigneeName.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_ConsigneeName like '%{0}%'", EscapeSql(str1)));

            str1 = this.com_BK_ACCT_COMPANY.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_ACCT_COMPANY like '%{0}%'", EscapeSql(str1)));

            str1 = this.com_BK_INSTOCK_CODE.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_INSTOCK_CODE like '%{0}%'", EscapeSql(str1)));


            str1 = this.TextBox_BK_InvNo_List.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND BK_InvNo_List like '%{0}%'", EscapeSql(str1)));

            str1 = this.TextBox_Recorder.Text;
            if (!String.IsNullOrEmpty(str1))
                sb.Append(String.Format(" AND Recorder like '%{0}%'", EscapeSql(str1)));
            return sb.ToString();
        }

        #region 主表与细表锁定
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reads the row from the binding source rather than from the event arguments. With no
            // current row it returns before clearing, so the child tables keep the rows of the
            // previous waybill.
            DataRowView mstRow = (DataRowView)bindingSource_TB_CustBookingInfo.Current;

            if (null == mstRow) return;

            //子表过滤条件           
            String filterinfo = String.Format(" AND BK_WB_NO='{0}'", EscapeSql(mstRow["BK_WB_NO"]));

            //显示从表的数据   
            dataSet_Main.TB_CustBookingDetail.Clear();
            dataSet_Main.TB_CustBookingPacking.Clear();
            dataSet_Main.V_WbGoodsTrack.Clear();
            // Makes three server calls per focus change: detail and packing rows filtered on
            // BK_WB_NO, and track rows filtered on PC_WB_NO with the same waybill number.
            DataSet temp = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingDetail), "GetList", new object[] { filterinfo }); //客户运单细表
            DataSet temp_CustBookingPacking = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingPacking), "GetList", new object[] { filterinfo });

            //运单轨迹
            DataSet temp_WbGoodsTrack = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetGoodsTrackList",
                new object[] { string.Format("  AND PC_WB_NO='{0}'", EscapeSql(mstRow["BK_WB_NO"])) });

            // The merges follow the Clear calls, so the child grids show only this waybill's rows.
            dataSet_Main.Merge(temp);
            dataSet_Main.Merge(temp_CustBookingPacking);
            dataSet_Main.Merge(temp_WbGoodsTrack);
        }
        #endregion

        private void btn_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((Form)new FrmTB_CustBookingInfo_Detail_DP()).ShowDialog();
            // Reloads after the dialog closes, whatever the user did in it, so a newly saved
            // waybill appears.
            query();
        }

        private void btn_Add_B10_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((Form)new FrmTB_CustBookingInfo_Detail_DP_B10()).ShowDialog();
            query();
        }

        private void btn_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            // BK_STATUS "Y" marks an audited waybill. Trim lets padded values such as "Y " match
            // too.
            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("运单已审核，不能修改。");
                return;
            }

            // Asks the server for the audit state of this waybill with the flag "T". Any non-empty
            // text returned blocks the edit and is shown in front of the message.
            object objTmp = this.WebService.WebServiceCommonMethodRtnObject(
                               typeof(DAL_TB_CustBookingInfo),
                               "QryAuditStateByWbNoS",
                               new object[] { dr["BK_WB_NO"], "T" }
                               );
            if (!String.IsNullOrEmpty(objTmp.ToString()))
            {
                MsgMethod.Alert( objTmp.ToString() + " 不能修改。");
                return;
            }

            // A B10 in either business type column opens the B10 form; every other waybill opens
            // the general detail form in Edit mode.
            if (dr["BK_BusinessType"].ToString().Contains("B10")
                || dr["BK_BusinessType_S"].ToString().Contains("B10")
                )
                ((Form)new FrmTB_CustBookingInfo_Detail_DP_B10(WinOperateType.Edit, dr["BK_WB_NO"].ToString())).ShowDialog(this);
            else
                ((Form)new FrmTB_CustBookingInfo_Detail(WinOperateType.Edit, dr["BK_WB_NO"].ToString())).ShowDialog(this);

        }

        private void gridControl_Data_DoubleClick(object sender, EventArgs e)
        {
            // Opens the general detail form read-only, with no status checks and no B10 branch.
            DataRowView dr = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (null == dr) return;
            ((Form)new FrmTB_CustBookingInfo_Detail(WinOperateType.View, dr["BK_WB_NO"].ToString())).ShowDialog(this);
        }

        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("已审核，不能删除。");
                return;
            }

            // A BK_RPT_STATUS of "Y" or "U" blocks deletion as received by the warehouse; any
            // other value lets the checks continue.
            string state = dr["BK_RPT_STATUS"].ToString().Trim();
            if (state == "Y" || state == "U")
            {
                MessageBox.Show("仓库已收货，不能删除。");
                return;
            }

            // SELECT TOP 1 1 returns a value as soon as one row matches. A non-empty result means
            // the waybill appears in a truck plan, or in a truck dispatch whose PC_STATUS is not
            // '9'.
            if (!StringMethod.IsNullOrEmpty(CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 1 FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO='{0}'", EscapeSql(dr["BK_WB_NO"]))))
                || !StringMethod.IsNullOrEmpty(CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 1 FROM dbo.TB_TransTruckDet d INNER JOIN dbo.TB_TransTruckInfo t ON t.PC_NO = d.PC_NO WHERE t.PC_STATUS<>'9' AND PC_WB_NO='{0}'", EscapeSql(dr["BK_WB_NO"])))))
            {
                MsgMethod.Alert("已经订车，不能删除。");
                return;
            }

            // Looks up a stock code for the waybill in TB_StockMBA; when one exists, it is named
            // in the alert.
            object stockcode = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 BK_STOCK_CODE FROM dbo.TB_StockMBA WHERE BK_WB_NO='{0}'", EscapeSql(dr["BK_WB_NO"])));
            if (!StringMethod.IsNullOrEmpty(stockcode))
            {
                MsgMethod.Alert(string.Format("已经入库产生库存:{0}，不能删除。", stockcode));
                return;
            }

            // The server audit-state check runs after the local and database checks, and the user
            // must still confirm after it.
            object objTmp = this.WebService.WebServiceCommonMethodRtnObject(
                               typeof(DAL_TB_CustBookingInfo),
                               "QryAuditStateByWbNoS",
                               new object[] { dr["BK_WB_NO"], "T" }
                               );
            if (!String.IsNullOrEmpty(objTmp.ToString()))
            {
                MsgMethod.Alert( objTmp.ToString() + " 不能删除。");
                return;
            }

            if (MessageBox.Show("确定删除运单？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                // The return value of DeleteByStatus is not read; query() then reloads the page.
                this.WebService.WebServiceCommonMethodRtnObject(
                                    typeof(DAL_TB_CustBookingInfo),
                                    "DeleteByStatus",
                                    new object[]{
                                    dr["BK_WB_NO"].ToString()
                                    });
                query();
            }
        }

        private void btn_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRowView dr = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            
            // Unlike Edit and Delete, this reads the binding source's current row and tells the
            // user when there is none.
            if (dr == null)
            {
                MessageBox.Show("请先选择运单");
                return;
            }

            // Copy passes 1 and CopyWithGoods passes 2 as the third argument of the copy form. The
            // same B10 test as in Edit picks the form.
            if (dr["BK_BusinessType"].ToString().Contains("B10")
                || dr["BK_BusinessType_S"].ToString().Contains("B10")
                )
                ((Form)new FrmTB_CustBookingInfo_Detail_DP_B10(WinOperateType.Copy, dr["BK_WB_NO"].ToString(), 1)).ShowDialog(this);
            else
                ((Form)new FrmTB_CustBookingInfo_Detail_DP(WinOperateType.Copy, dr["BK_WB_NO"].ToString(), 1)).ShowDialog(this);

            query();
        }

        private void btn_CopyWithGoods_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRowView dr = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (dr == null)
            {
                MessageBox.Show("请先选择运单");
                return;
            }

            if (dr["BK_BusinessType"].ToString().Contains("B10")
                || dr["BK_BusinessType_S"].ToString().Contains("B10")
                )
                ((Form)new FrmTB_CustBookingInfo_Detail_DP_B10(WinOperateType.Copy, dr["BK_WB_NO"].ToString(), 2)).ShowDialog(this);
            else
                ((Form)new FrmTB_CustBookingInfo_Detail_DP(WinOperateType.Copy, dr["BK_WB_NO"].ToString(), 2)).ShowDialog(this);

            query();
        }

        private void btn_audit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;

            // A waybill already at "Y" is refused; any other status is sent to Audit.
            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("不能重复审核。");
                return;
            }
            this.WebService.WebServiceCommonMethod(
                typeof(DAL_TB_CustBookingInfo),
                "Audit",
                new object[] { dr["BK_WB_NO"].ToString() });

            MessageBox.Show("审核成功。");
            // Reloads so that BK_STATUS shows the new state.
            query();
        }

        private void btn_ReAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;

            // Only an exact "N" is refused, so a blank or any other status is still sent to
            // ReAudit.
            if (dr["BK_STATUS"].ToString().Trim() == "N")
            {
                MessageBox.Show("运单还未审核。");
                return;
            }


            this.WebService.WebServiceCommonMethod(
                typeof(DAL_TB_CustBookingInfo),
                "ReAudit",
                new object[] { dr["BK_WB_NO"].ToString() });

            MessageBox.Show("反审成功。");
            query();
        }
        //翻页
        private void pageControls_PagerChanged(object sender, int currentPage, int rowsInPage)
        {
            // The page arguments are not used, because query() reads the current page and page
            // size from pageControls_M itself.
            query();
        }

        private void btns_split_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRowView dr = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (null == dr) return;
            //设置子运单
            ((Form)new FrmTB_CustBookingInfo_Detail(WinOperateType.Copy, dr["BK_WB_NO"].ToString(),9)).ShowDialog(this);
           
            // Reloads after the split dialog, which was opened in Copy mode with 9 as its third
            // argument.
            query();
        }

        private void bts_saveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves this form's grid layouts, the counterpart of InitDGViewByForm in the Load
            // handler.
            SaveDGViewByForm(this);
        }
        #region 运单打印
        private void btns_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow(); if (null == dr) return;
            XtraReportWB_ViewDaYin dj = new XtraReportWB_ViewDaYin(dr["BK_WB_NO"].ToString());
            if (null != dj)
            {
                // Three buttons share this handler. btn_print hides the picture, btn_preview shows
                // it, and btn_printNoAmt also calls SetType(1); any other item gets the report's
                // defaults. Every branch ends in a preview window.
                if (e.Item.Equals(btn_print)) dj.SetPicVisible(false);
                else if (e.Item.Equals(btn_preview)) dj.SetPicVisible(true);
                else if (e.Item.Equals(btn_printNoAmt))
                {
                    dj.SetType(1);
                    dj.SetPicVisible(true);
                }

                dj.ShowPreview();
            }
        }
        private void btns_print_KOU_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow(); if (null == dr) return;
            XtraReportWB_KOU_ViewDaYin dj = new XtraReportWB_KOU_ViewDaYin(dr["BK_WB_NO"].ToString());
            if (null != dj)
            {
                // Uses the same button mapping as the main print handler, without a SetType
                // variant.
                if (e.Item.Equals(btn_Kou_Print)) dj.SetPicVisible(false);
                else if (e.Item.Equals(btn_Kou_Privew)) dj.SetPicVisible(true);
                dj.ShowPreview();
            }
        }
        #endregion
        private void batchExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dataSet_Main.TB_CustBookingInfo.Rows.Count < 1) return;
            db d = new db();
            // The button caption decides noBalance, which is true when the caption contains 无金额.
            d.noBalance = e.Item.Caption.Contains("无金额");
            d.path = "";
            var fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = false;
            if (fb.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                d.path = fb.SelectedPath;
            }
            // A cancelled folder dialog leaves path empty and ends here. The trailing backslash is
            // added only after this test.
            if (string.IsNullOrEmpty(d.path)) return;
            d.path = d.path + "\\";
            d.tms = 0;
            var cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // d.adu runs once per row of the waybill table, which holds only the current page.
                // The message then reports d.tms as the count.
                dataSet_Main.TB_CustBookingInfo.DtForEach(d.adu);
                MsgMethod.Show("共" + d.tms + "个图片,已全部保存在目录：" + d.path);
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                // The finally block restores the previous cursor whether or not the export threw.
                Cursor.Current = cur;
            }
        }
        private void btn_batchExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dataSet_Main.TB_CustBookingInfo.Rows.Count < 1) return;
            dd d = new dd();
            d.path = "";
            var fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = false;
            if (fb.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                d.path = fb.SelectedPath;
            }
            if (string.IsNullOrEmpty(d.path)) return;
            d.path = d.path + "\\";
            d.tms = 0;
            // Follows the same flow as batchExport_ItemClick, but with d.adv, no noBalance flag
            // and no wait cursor.
            dataSet_Main.TB_CustBookingInfo.DtForEach(d.adv);
            MsgMethod.Show("共" + d.tms + "个图片,已全部保存在目录：" + d.path);
        }

        private void btn_UnionFree_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs no selected row; the page is reloaded after the merged-charge dialog closes.
            new Frm_BookingUnionFree().ShowDialog();
            query();
        }

        private void btn_ReUnionFree_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            // Applies the same guards as Edit: audited status first, then the server audit state.
            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("运单已审核，不能操作。");
                return;
            }

            object objTmp = this.WebService.WebServiceCommonMethodRtnObject(
                               typeof(DAL_TB_CustBookingInfo),
                               "QryAuditStateByWbNoS",
                               new object[] { dr["BK_WB_NO"], "T" }
                               );
            if (!String.IsNullOrEmpty(objTmp.ToString()))
            {
                MsgMethod.Alert( objTmp.ToString() + " 不能操作。");
                return;
            }

            // The confirmation shows the waybill number, and answering no ends the action here.
            if (!MsgMethod.Confirm(string.Format("确定取消运单：{0}的合并计费吗？", dr["BK_WB_NO"]))) return;

            objTmp =
               this.WebService.WebServiceCommonMethodRtnObject(
                                   typeof(DAL_TB_CustBookingInfo),
                                   "ReUnionFree_Modifier",
                                   new object[]{
                                    dr["BK_WB_NO"].ToString(),
                                    CommonData.UserIdName
                                   });
            // The server's answer is deserialized into a ReturnValuesClass. ShowMessage reports
            // it, and the page is reloaded only when it returns true.
            var oper = ReturnValuesClass.Deserialize(objTmp);
            if(oper.ShowMessage())   query();
        }

        #region 表格设置
        #region 单元格合并
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Merging is opt-in. Merge starts false and Handled is set at the end, so the grid's
            // own value-based merging never applies.
            e.Merge = false;
            string currentColumn = e.Column.FieldName;
            DevExpress.XtraGrid.Views.Grid.GridView gvg = this.gridView1;

            // Cells of the first charge columns merge when the two rows share a non-empty
            // BK_CHG_WB_NO, even if the cells' own values differ. Two rows with W1 therefore show
            // a single BK_BillCustName cell.
            if (NeedMerge(gvg, e, "BK_CHG_WB_NO"))
            {
                if (currentColumn.Equals("BK_CHG_WB_NO") ||
                    currentColumn.Equals("BK_BillCustCode") ||
                    currentColumn.Equals("BK_RP_NO") ||
                    currentColumn.Equals("BK_BillCustName") ||
                     currentColumn.Equals("BK_RTCODE_F") ||
                    currentColumn.Equals("BK_RTNAME_F") ||
                    currentColumn.Equals("BK_CHGUNIT_F") ||
                    currentColumn.Equals("BK_RP_Time_F") ||
                    currentColumn.Equals("BK_CHGQTY_F")

                )
                {
                    e.Merge = true;
                }
            }
            // The second column group is keyed on BK_CHG_WB_NO_S in the same way, and no column
            // belongs to both groups.
            if (NeedMerge(gvg, e, "BK_CHG_WB_NO_S"))
            {
                if (currentColumn.Equals("BK_CHG_WB_NO_S") ||
                    currentColumn.Equals("BK_BillCustCode_S") ||
                    currentColumn.Equals("BK_RP_NO_S") ||
                    currentColumn.Equals("BK_BillCustName_S") ||
                    currentColumn.Equals("BK_RTCODE_S") ||
                    currentColumn.Equals("BK_RTNAME_S") ||
                    currentColumn.Equals("BK_CHGUNIT_S") ||
                    currentColumn.Equals("BK_RP_Time_S") ||
                    currentColumn.Equals("BK_CHGQTY_S")

                )
                {
                    e.Merge = true;
                }
            }
            e.Handled = true;

        }

        /// <summary>
        /// Both named fields must be non-empty and equal in the two rows. A field passed as empty
        /// keeps the sentinel "stringV" on both sides and so passes, which makes NeedMerge(gv, e,
        /// "A") depend on column A alone. Null cell values become empty strings and never merge.
        /// </summary>
        private bool NeedMerge(GridView gv, CellMergeEventArgs e, string field1, string field2)
        {
            bool flag = false;
            if (null == gv || null == e) return flag;

            string v11 = "stringV", v12= "stringV", v21 = "stringV", v22 = "stringV";
            if (!string.IsNullOrEmpty(field1))
            {
                v11 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns[field1]));
                v12 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns[field1]));
            }
            if (!string.IsNullOrEmpty(field2))
            {
                v21 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns[field2]));
                v22 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns[field2]));
            }

            if (!string.IsNullOrEmpty(v11) && v11.Equals(v12)
                && !string.IsNullOrEmpty(v21) && v21.Equals(v22)
                )
            {
                flag = true;
            }
            return flag;
        }

        private bool NeedMerge(GridView gv, CellMergeEventArgs e, string field1) {
            return NeedMerge(gv, e, field1, "");
        }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports gridView1 under the file name WayBillList.xls.
            DGviewSave.SaveExcel("WayBillList.xls", this.gridView1);
        }
        #endregion

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Paints every cell of the focused row CornflowerBlue. A negative focused handle
            // paints nothing.
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0) return;
            if (e.RowHandle.Equals(focusedRowHandle))
            {
                e.Appearance.BackColor = Color.CornflowerBlue;
            }
        }
        #endregion
        #region 订正改单
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;

            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("运单已审核，不能操作。");
                return;
            }

            object objTmp = this.WebService.WebServiceCommonMethodRtnObject(
                              typeof(DAL_TB_CustBookingInfo),
                              "QryAuditStateByWbNoS",
                              new object[] { dr["BK_WB_NO"], "T" }
                              );
            if (!String.IsNullOrEmpty(objTmp.ToString()))
            {
                MsgMethod.Alert(objTmp.ToString() + " 不能操作。");
                return;
            }
            // Shows the cancel-charge panel, prefilled from the row with the waybill number, the
            // current BK_CancelState and BK_Rmk.
            groupControl_Cancel.Visible = true;
            textBox_wbNo.Text = dr["BK_WB_NO"].ToString();
            cmb_Cancel_items.Text = dr["BK_CancelState"].ToString();
            txt_Cancel_Rmk.Text = dr["BK_Rmk"].ToString();
        }

        private void btn_Cancel_Cancel_Click(object sender, EventArgs e)
        {
            groupControl_Cancel.Visible = false;
        }

        /// <summary>
        /// 放空收费：保存放空项目与备注
        /// </summary>
        private void btn_Cancel_OK_Click(object sender, EventArgs e)
        {
            // Only barButtonItem3 fills textBox_wbNo, so an empty box means the panel was not
            // opened for a waybill.
            if (string.IsNullOrEmpty(textBox_wbNo.Text)) return;
            // Sends the waybill number, the chosen item, the remark and the user. When ShowMessage
            // returns false, the panel stays open for another try.
            object rt = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_TB_CustBookingInfo), "CancelFree",
                textBox_wbNo.Text, cmb_Cancel_items.Text, txt_Cancel_Rmk.Text, CommonData.UserIdName);
            if (!ReturnValuesClass.Deserialize(rt).ShowMessage()) return;
            groupControl_Cancel.Visible = false;
            query();
        }
        #endregion

        #region 调整收费重量
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            if (dr["BK_STATUS"].ToString().Trim() == "Y")
            {
                MessageBox.Show("运单已审核，不能操作。");
                return;
            }
            // Only BK_STATUS is checked before the weight panel is shown and prefilled from the
            // row.
            groupControl4.Visible = true;
            txt_BK_WB_NO.Text = dr["BK_WB_NO"].ToString();
            txt_BK_INVNO_List2.Text = dr["BK_InvNo_List"].ToString();
            txt_BK_ToT_VOL.Text = dr["BK_ToT_VOL"].ToString();
            txt_BK_ToT_WT.Text = dr["BK_ToT_WT"].ToString();
            txt_BK_ToT_VOL_WT.Text = dr["BK_ToT_VOL_WT"].ToString();
            txt_BK_ToT_CHG_WT.Text = dr["BK_ToT_CHG_WT"].ToString();
            txt_BK_RPT_SPECList.Text = dr["BK_RPT_SPECList"].ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the weight panel without saving.
            groupControl4.Visible = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_BK_WB_NO.Text)) return;
            decimal vol, wt, volWt, chgWt;
            // All four totals must parse as decimal, or nothing is sent. The invoice list and the
            // spec list go as plain text.
            if (!decimal.TryParse(txt_BK_ToT_VOL.Text, out vol) || !decimal.TryParse(txt_BK_ToT_WT.Text, out wt)
                || !decimal.TryParse(txt_BK_ToT_VOL_WT.Text, out volWt) || !decimal.TryParse(txt_BK_ToT_CHG_WT.Text, out chgWt))
            {
                MsgMethod.Alert("体积、重量请填写数字。");
                return;
            }
            object rt = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_TB_CustBookingInfo), "UpdateChargeWeight",
                txt_BK_WB_NO.Text, txt_BK_INVNO_List2.Text, vol, wt, volWt, chgWt, txt_BK_RPT_SPECList.Text, CommonData.UserIdName);
            // The panel closes and the page reloads only when ShowMessage returns true.
            if (!ReturnValuesClass.Deserialize(rt).ShowMessage()) return;
            groupControl4.Visible = false;
            query();
        }
        #endregion

        #region 生成村田上传数据
        /// <summary>
        /// 把勾选的（未勾选时为当前的）运单生成结算客户的上传数据（同村田数据交换）：运单清单，及其中已签收的回单清单
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending grid edit, such as a just-ticked Selected box, before Select
            // reads the column.
            bindingSource_TB_CustBookingInfo.EndEdit();
            DataRow[] rows = dataSet_Main.TB_CustBookingInfo.Select("Selected=true");
            // With no ticked rows, the focused row alone is used.
            if (rows.Length < 1)
            {
                DataRow dr = getSelectedRow();
                if (null == dr) return;
                rows = new DataRow[] { dr };
            }
            string payer = rows[0]["BK_BillCustCode"].ToString();
            // All rows must share the first row's BK_BillCustCode, which is sent as the payer.
            if (rows.Any(r => r["BK_BillCustCode"].ToString() != payer))
            {
                MsgMethod.Alert("请选择同一结算客户的运单。");
                return;
            }
            var lstWB = rows.Select(r => r["BK_WB_NO"].ToString()).ToList();
            // Only rows whose BK_SignDateTime is a DateTime after the year 1900 join the signed
            // list; DBNull and earlier dates count as unsigned. Each list is JSON, so ["A1","A2"]
            // is sent as [^A1^,^A2^].
            var lstRt = rows.Where(r => r["BK_SignDateTime"] is DateTime && ((DateTime)r["BK_SignDateTime"]).Year > 1900).Select(r => r["BK_WB_NO"].ToString()).ToList();
            // 同“村田数据交换”(Frm_TrackInfoStatus)：两份清单以 JSON 传送，双引号换成 '^'
            object rt = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Common.Others), "CunTianUploadFiles",
                new object[] { payer, JSonMethod.Serialize<System.Collections.Generic.List<string>>(lstWB).Replace('"', '^'),
                    JSonMethod.Serialize<System.Collections.Generic.List<string>>(lstRt).Replace('"', '^'), "运单" });
            // Shows whatever the server returned as text, or an empty message when it returned
            // null.
            MsgMethod.Show(Convert.ToString(rt));
        }
        #endregion

        #region 海空运操作费用
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            // Passes both charge waybill numbers of the focused row to the operation-fee dialog.
            new Frm_B08B09OperateFee(dr["BK_CHG_WB_NO"].ToString(), dr["BK_CHG_WB_NO_S"].ToString()).ShowDialog(this);
        }
        #endregion
    }
}
