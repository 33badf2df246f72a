/*
 * Builds a yearly report of external-vehicle output by supplier, with one column band per month.
 * The filter check boxes sit in four panels, and each box's Tag holds the values it stands for. On
 * a query, the checked boxes are turned into SQL condition fragments, which are sent with the year
 * to a web service method. The returned table is then shown in the banded grid, and months with no
 * trips are hidden. The year combo's change handler pre-ticks the month boxes, so the default
 * query covers the months that make sense for the chosen year.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using Services.PUBLIC;
using MessageHelper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace Services.UI.Reports.Analyze
{
    public partial class Frm_VechileOutputValueAnalyze_BySupplier : XtraFormSuper
    {
        public Frm_VechileOutputValueAnalyze_BySupplier()
        {
            InitializeComponent();
            InitDGViewByForm(this);
            //回车触发查询事件
            EnterKeyForQuery(new XtraFormSuper.QueryFunctionDelegate(query), new Control[] { myGroupBox });

            // Replaces the designer's fixed year list with 2019 through the current year. Setting
            // Text afterwards fires cmb_year_TextChanged, which is wired in InitializeComponent,
            // so the month boxes are pre-set before the form is shown.
            cmb_year.Items.Clear();
            for (int i = 2019; i <= DateTime.Now.Year; i++)
            {
                cmb_year.Items.Add(i.ToString());
            }
            cmb_year.Text = DateTime.Now.Year.ToString();
        }

        private void Frm_VechileOutputValueAnalyze_Load(object sender, EventArgs e)
        {
            InitDGViewByForm(this);
            cmb_year.Text = DateTime.Now.Year.ToString();
            MyselfFormsControl.MyCollepseButton.Setup(myGroupBox); 
            //创建带行
            for (int i = 1; i < 13; i++)
            {
                // Each month gets a band named "band" plus a two-digit month, for example i=3
                // gives band03 with fields Cts03, Atm03 and No03. query finds bands by this exact
                // six-character name, so the naming must stay in step with it.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridClmInCts = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridClmInWts = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridClmInNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                string n = StringMethod.Right("00" + i, 2);
                gridBand.Caption = i + "月";
                gridBand.AppearanceHeader.Options.UseTextOptions = true;
                gridBand.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridBand.Name = "band" + n;
                gridBand.Width = 250;

                bandedGridClmInCts.Caption = "车次";
                bandedGridClmInCts.DisplayFormat.FormatString = "#####0";
                bandedGridClmInCts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                bandedGridClmInCts.FieldName = "Cts" + n;
                bandedGridClmInCts.Name = "bandedGridClmInCts" + n;
                bandedGridClmInCts.SummaryItem.DisplayFormat = "{0:#####0}";
                bandedGridClmInCts.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bandedGridClmInCts.Visible = true;
                bandedGridClmInCts.Width = 55;

                // The rank column sets a display format but no SummaryType, so its footer stays
                // empty while trips and output are summed.
                bandedGridClmInNo.Caption = "排名";
                bandedGridClmInNo.DisplayFormat.FormatString = "#####0";
                bandedGridClmInNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                bandedGridClmInNo.FieldName = "No" + n;
                bandedGridClmInNo.Name = "bandedGridClmInNo" + n;
                bandedGridClmInNo.SummaryItem.DisplayFormat = "{0:#####0}";
                bandedGridClmInNo.Visible = true;
                bandedGridClmInNo.Width = 55;

                bandedGridClmInWts.Caption = "产值";
                bandedGridClmInWts.DisplayFormat.FormatString = "##,###0.00";
                bandedGridClmInWts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                bandedGridClmInWts.FieldName = "Atm" + n;
                bandedGridClmInWts.Name = "bandedGridClmInWts" + n;
                bandedGridClmInWts.SummaryItem.DisplayFormat = "{0:##,###0.00}";
                bandedGridClmInWts.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bandedGridClmInWts.Visible = true;
                bandedGridClmInWts.Width = 70;

                // The designer bands are vehicle info, totals and the hidden oil band, in that
                // order. Inserting month i at index i puts January through December after vehicle
                // info and ahead of the totals.
                bandedGridView_ByCust.Bands.Insert(i, gridBand);
                bandedGridView_ByCust.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                bandedGridClmInCts,
                bandedGridClmInNo,
                bandedGridClmInWts});

                //列加入父列
                gridBand.Columns.Add(bandedGridClmInCts);
                gridBand.Columns.Add(bandedGridClmInWts);
                gridBand.Columns.Add(bandedGridClmInNo);
            }
        }

        #region [工具栏按钮单击事件]
        private void btn_Query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();

        }
        #endregion

        #region [查询]
        private void query()
        {
            if (!checkQuery())
                return;
            // Clears the grid first, so if the service returns nothing the old result is not left
            // on screen.
            gridControl_ByCust.DataSource = null;

            // Builds " AND field IN ('a','b')" from the Tags of the boxes whose Checked equals
            // needCkd. Tags are split on ';', and empty parts are skipped. If every box matches
            // needCkd, it returns "" and no filter is applied. For example, with only the
            // long-haul box checked in panelControl2, the result is " AND Shipper_Type IN
            // ('L-长途')".
            Func<Control, bool, string, string> MakeConditionStr = (control, needCkd, fieldName) =>
            {
                string s = "";
                if (null == control)
                    return s;
                bool noNeedCondition = true;
                foreach (System.Windows.Forms.Control c in control.Controls)
                {
                    if (null == c)
                        continue;
                    else if (c.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit ckd = (DevExpress.XtraEditors.CheckEdit)c;
                        if (ckd.Checked != needCkd)
                        {//只有匹配要填充的数据，不匹配置为空
                            noNeedCondition = false;
                            continue;
                        }
                        string[] ss = c.Tag.ToString().Split(new char[] { ';' });
                        foreach (string r in ss)
                        {
                            if (string.IsNullOrEmpty(r))
                                continue;
                            if (!string.IsNullOrEmpty(s))
                                s += ",";
                            s += "'" + r + "'";
                        }
                    }
                }//end foreach
                if (noNeedCondition)
                    return "";
                else if (needCkd)
                    return string.Format(" AND {0} IN ({1})", fieldName, s);
                else
                    return string.Format(" AND {0} NOT IN ({1})", fieldName, s);
            };

            // Same scan as above, but only checked boxes count, and the values are joined without
            // quotes. For example, months 1 to 4 checked gives "1,2,3,4". It returns "" when all
            // twelve months are checked.
            Func<Control, string> MakeConditionStr2 = (control) =>
            {
                string s = "";
                if (null == control)
                    return s;
                bool noNeedCondition = true;
                foreach (System.Windows.Forms.Control c in control.Controls)
                {
                    if (null == c)
                        continue;
                    else if (c.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit ckd = (DevExpress.XtraEditors.CheckEdit)c;
                        if (!ckd.Checked)
                        {//只有匹配要填充的数据，不匹配置为空
                            noNeedCondition = false;
                            continue;
                        }
                        string[] ss = c.Tag.ToString().Split(new char[] { ';' });
                        foreach (string r in ss)
                        {
                            if (string.IsNullOrEmpty(r))
                                continue;
                            if (!string.IsNullOrEmpty(s))
                                s += ",";
                            s += r;
                        }
                    }
                }//end foreach
                if (noNeedCondition)
                    return "";
                else
                    return s;
            };

            string conditionStr = " AND Vehicle_Manage_Type='外请'";
            string conditionStr_ShipperType = MakeConditionStr(panelControl2, true, "Shipper_Type");
            string conditionStr_Kind = MakeConditionStr(panelControl3, true, "Vehicle_Kind");
            string conditionStr_Tyoe = MakeConditionStr(panelControl4, true, "tv.Vehicle_Type");
            // The supplier text box filters on company name by substring, with single quotes
            // doubled before being placed in the literal.
            string conditionStr_Carno = string.IsNullOrEmpty(txt_PC_CAR_NO.Text) ? "" : string.Format(" AND com.Company_Name LIKE '%{0}%'", txt_PC_CAR_NO.Text.Replace("'", "''"));
            string conditionStr_Month = MakeConditionStr2(panelControl5);
            // The "other types" box has an empty Tag, so it adds nothing to an IN list. When it is
            // checked and some type is not, the filter is rebuilt as NOT IN over the unchecked
            // boxes. For example, if only 53HQ is unchecked, the result is " AND tv.Vehicle_Type
            // NOT IN ('53HQ')", so unlisted types still pass.
            if (!string.IsNullOrEmpty(conditionStr_Tyoe) && checkEdit10.Checked)
            {
                conditionStr_Tyoe = MakeConditionStr(panelControl4, false, "tv.Vehicle_Type");
            }
            // The argument order must match the parameter order of the service method: year, base
            // condition, shipper type, vehicle kind, vehicle type, supplier name, months.
            var ds = WebService.WebServiceCommonMethod(typeof(DAL.Report.ReportsQueryFunctions), "VechileOutputValueAnalyze_BySupplier",
            new object[] { cmb_year.Text, conditionStr, conditionStr_ShipperType, conditionStr_Kind, conditionStr_Tyoe, conditionStr_Carno, conditionStr_Month });
            if (PUBLIC.DBMethod.IsNullOrEmpty(ds))
                return;

            //先显示所有的带
            foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand in bandedGridView_ByCust.Bands)
            {
                // Resets visibility on the month bands only, since those are the bands whose name
                // has length six. Hiding from the previous query is undone before the new result
                // is checked.
                if (gridBand.Name.StartsWith("band") && gridBand.Name.Length == 6) gridBand.Visible = true;
            }
            for (int i = 1; i < 13; i++)
            {
                // Rebuilds the same two-digit suffix that Load used, so "Cts" + n and "band" + n
                // point at the same month.
                string n = i > 9 ? i.ToString() : "0" + i.ToString();
                decimal ctsi = PUBLIC.DBMethod.ColumnSum(ds.Tables[0], "Cts" + n);
                // A month whose trip column sums below 1 is hidden. For example, if Cts05 totals
                // 0, band05 is hidden even if month 5 was ticked.
                if (ctsi < 1)
                {//没数据的显示隐藏该月，有数据才显示
                    foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand in bandedGridView_ByCust.Bands)
                    {
                        if (gridBand.Name.StartsWith("band"))
                        {
                            if (gridBand.Name.Equals("band" + n)) gridBand.Visible = false;
                        }
                    }
                }
            }
            gridControl_ByCust.DataSource = ds;
            // The grid binds to the table with this name inside the returned data set.
            gridControl_ByCust.DataMember = "VechileOutputValueAnalyze";
            gridControl_ByCust.Refresh();

        }

        private bool checkQuery()
        {
            // A blank year stops the query, and the result of Alert becomes the result of the
            // check.
            if (string.IsNullOrEmpty(cmb_year.Text)) return PUBLIC.MsgMethod.Alert("请选择年份。");
            
            // Each panel passed in needs at least one checked box. The first panel with none
            // raises an alert named from its Tag, for example "车型至少选择一项。", and the remaining
            // panels are not checked.
            Func<Control[], bool> funCheckQuery = (controls) =>
            {
                bool isCkd;
                foreach (System.Windows.Forms.Control c in controls)
                {
                    if (null == c)
                        continue;
                    isCkd = false;
                    foreach (System.Windows.Forms.Control ctl in c.Controls)
                    {
                        if (ctl.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                        {
                            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)ctl;
                            if (chk.Checked) isCkd = true;
                        }
                    }
                    if(!isCkd)
                    {
                        return PUBLIC.MsgMethod.Alert(c.Tag + "至少选择一项。");
                    }
                }
                return true;
            };

            return funCheckQuery(new Control[] { panelControl2, panelControl3, panelControl4, panelControl5 });

        }
        #endregion

        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        private void cmb_year_TextChanged(object sender, EventArgs e)
        {
            // For the current year, months up to today's month are ticked and later months are
            // cleared. For example, in April, tags 1 to 4 are checked and 5 to 12 are unchecked. A
            // Tag that fails to parse leaves t at 0, so that box ends up checked.
            if (cmb_year.Text.Equals(DateTime.Now.Year.ToString()))
            {
                int j = DateTime.Now.Month;
                foreach (System.Windows.Forms.Control c in panelControl5.Controls)
                {
                    if (null == c)
                        continue;
                    else if (c.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                        int t = 0;
                        int.TryParse(chk.Tag.ToString(), out t);
                        if (t > j) chk.Checked = false;
                        else chk.Checked = true;
                    }
                }
            }
            else
            {
                foreach (System.Windows.Forms.Control c in panelControl5.Controls)
                {
                    if (null == c)
                        continue;
                    else if (c.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                        int t = 0;
                        int.TryParse(chk.Tag.ToString(), out t);
                        // For any other year all months are ticked, except that 2019 clears months
                        // 1 to 7.
                        if (cmb_year.Text.Equals("2019") && t > 0 && t < 8) chk.Checked = false;
                        else chk.Checked = true;
                    }
                }
            }
        }

        private void btn_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // gridBand1 belongs to bandedGridView_ByCust, so its View is the report grid, and the
            // export covers every band, not just the totals.
            DGviewSave.SaveExcel("自有车产值分析表.xls", gridBand1.View);
        }

    }
}
