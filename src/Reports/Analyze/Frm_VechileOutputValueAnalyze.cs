/*
 * Builds and runs the yearly vehicle output-value report. The constructor fills the year list, and
 * setting the year fires cmb_year_TextChanged, which presets the month boxes. Load then inserts
 * twelve month bands between the fixed vehicle band and the totals and oil bands. query turns the
 * ticked boxes of the five condition panels into SQL filter fragments and sends them with the year
 * to the VechileOutputValueAnalyze web method. It binds the returned DataSet to the banded grid
 * and hides months with no trips. checkQuery must pass before any of this runs.
 */
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Services.DAL;
using Services.DAL.Report;
using DevExpress.XtraGrid.Columns;
using Services.UI.CommonFunction;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using MyselfFormsControl;

namespace Services.UI.Reports.Analyze
{
    public partial class Frm_VechileOutputValueAnalyze : XtraFormSuper
    {
        public Frm_VechileOutputValueAnalyze()
        {
            InitializeComponent();

            InitDGViewByForm(this);

            EnterKeyForQuery(query, myGroupBox);
            // The list runs from 2019 up to the running year, so choices grow each year without a
            // code change; the text set below only sticks if it matches one of these items.
            cmb_year.Items.Clear();
            for (int i = 2019; i <= DateTime.Now.Year; i++)
            {
                cmb_year.Items.Add(i.ToString());
            }
            cmb_year.Text = DateTime.Now.Year.ToString();
        } 

        private void Frm_VechileOutputValueAnalyze_Load(object sender, EventArgs e)//添加各列头
        {
            InitDGViewByForm(this);
            cmb_year.Text = DateTime.Now.Year.ToString();
            MyCollepseButton.Setup(myGroupBox);
            // i runs 1..12. Inserting at index i puts each month after the fixed vehicle band
            // (index 0) and keeps calendar order, so the totals and oil bands end up at indexes 13
            // and 14.
            for (int i = 1; i < 13; i++)
            {
                GridBand gridBand = new GridBand();
                BandedGridColumn bandedGridClmCtsN = new BandedGridColumn();
                BandedGridColumn bandedGridClmAtmN = new BandedGridColumn();
                BandedGridColumn bandedGridClmNoN = new BandedGridColumn();
                // Zero-pads to two digits, e.g. 3 -> "03". This gives band names band01..band12
                // and fields Cts03/No03/Atm03, which must match the dataset columns and the
                // six-character name check in query.
                var month = StringMethod.Right("00" + i, 2);

                gridBand.Caption = i + "月";
                gridBand.AppearanceHeader.Options.UseTextOptions = true;
                gridBand.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gridBand.Name = "band" + month;
                gridBand.Width = 250;

                bandedGridClmCtsN.Caption = "车次";
                bandedGridClmCtsN.DisplayFormat.FormatString = "#####0";
                bandedGridClmCtsN.DisplayFormat.FormatType = FormatType.Numeric;
                bandedGridClmCtsN.FieldName = "Cts" + month;
                bandedGridClmCtsN.Name = "bandedGridClmInCts" + month;
                bandedGridClmCtsN.SummaryItem.DisplayFormat = "{0:#####0}";
                bandedGridClmCtsN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bandedGridClmCtsN.Visible = true;
                bandedGridClmCtsN.Width = 55;

                // The rank column has no SummaryType, so only trips and output are summed in the
                // footer.
                bandedGridClmNoN.Caption = "排名";
                bandedGridClmNoN.DisplayFormat.FormatString = "#####0";
                bandedGridClmNoN.DisplayFormat.FormatType = FormatType.Numeric;
                bandedGridClmNoN.FieldName = "No" + month;
                bandedGridClmNoN.Name = "bandedGridClmInNo" + month;
                bandedGridClmNoN.SummaryItem.DisplayFormat = "{0:#####0}";
                bandedGridClmNoN.Visible = true;
                bandedGridClmNoN.Width = 55;

                bandedGridClmAtmN.Caption = "产值";
                bandedGridClmAtmN.DisplayFormat.FormatString = "##,###0.00";
                bandedGridClmAtmN.DisplayFormat.FormatType = FormatType.Numeric;
                bandedGridClmAtmN.FieldName = "Atm" + month;
                bandedGridClmAtmN.Name = "bandedGridClmInWts" + month;
                bandedGridClmAtmN.SummaryItem.DisplayFormat = "{0:##,###0.00}";
                bandedGridClmAtmN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bandedGridClmAtmN.Visible = true;
                bandedGridClmAtmN.Width = 70;

                bandedGridView_ByCust.Bands.Insert(i, gridBand);
                bandedGridView_ByCust.Columns.AddRange(new BandedGridColumn[] { bandedGridClmCtsN, bandedGridClmNoN, bandedGridClmAtmN });
                // Column order inside the band sets the display order: trips, output, rank.
                gridBand.Columns.Add(bandedGridClmCtsN);
                gridBand.Columns.Add(bandedGridClmAtmN);
                gridBand.Columns.Add(bandedGridClmNoN);
            }
        }

        private void btn_Query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();
        }
        private void query()
        {
            // When checkQuery fails, the grid keeps its previous data.
            if (!checkQuery()) return;

            gridControl_ByCust.DataSource = null;
            // The result is an IN or NOT IN fragment built from the CheckEdits whose Checked
            // equals needCkd. Each Tag is split on ';' and every part is quoted. If every box
            // matches needCkd, over stays true and "" is returned, meaning no filter. Example: 挂靠
            // and 自营 ticked, 外请 not ticked gives " AND Vehicle_Manage_Type IN ('挂靠','自营')".
            Func<Control, bool,string,string> concat = (control,needCkd,fieldName) =>
            {
                string str = "";
                if (null == control) return str;

                bool over = true;
                foreach (Control con in control.Controls)
                {
                    if (null == con)
                        continue;

                    if (con.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)con;

                        if (check.Checked != needCkd)
                        {
                            over = false; continue;
                        }

                        string[] cons = con.Tag.ToString().Split(';');

                        foreach (string ss in cons)
                        {
                            // Empty Tag parts are skipped, so the 其他车型 box (empty Tag) never adds
                            // a value.
                            if (string.IsNullOrEmpty(ss)) continue;
                            if (!string.IsNullOrEmpty(str)) str += ",";
                            str += "'" + ss + "'";
                        }
                    }
                }
                if (over)
                    return "";
                else
                {
                    if(needCkd)
                        return string.Format(" AND {0} IN ({1})", fieldName, str);
                    else
                        return string.Format(" AND {0} NOT IN ({1})", fieldName, str);
                }
            };
            // Builds an unquoted, comma-separated month list of ticked boxes, or "" when all
            // twelve are ticked. Boxes are read in Controls order, December first, so ticking
            // Jan–Mar gives "3,2,1".
            Func<Control,string> concat1 = (control) =>
            {
                string str1 = "";
                if (null == control) return str1;

                bool over = true;
                foreach (Control con in control.Controls)
                {
                    if (null == con)
                        continue;

                    if (con.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)con;

                        if (!check.Checked)
                        {
                            over = false; continue;
                        }

                        string[] cons = con.Tag.ToString().Split(';');

                        foreach (string ss in cons)
                        {
                            if (string.IsNullOrEmpty(ss)) continue;
                            if (!string.IsNullOrEmpty(str1)) str1 += ",";
                            str1 += ss;
                        }
                    }
                }
                if (over)
                    return "";
                else return str1;
            };

            string VechileType = concat(panelControl1,
                true,
                "Vehicle_Manage_Type");
            string VechileLS = concat(panelControl2,
                true,
                "vehicle_LineOrShort");
            string Vehicletype = concat(panelControl3,
                true,
                "Vehicle_Kind");
            string VechineLable = concat(panelControl4,
                true,
                "Vehicle_Type");
            
            // Single quotes in the plate text are doubled so they stay inside the LIKE literal; an
            // empty box adds no plate filter.
            string CarNo = string.IsNullOrEmpty(txt_PC_CAR_NO.Text) ? "" : string.Format(" AND PC_CAR_NO LIKE '%{0}%'", txt_PC_CAR_NO.Text.Replace("'", "''"));
            string Month = concat1(panelControl5);

            // 其他车型 has no Tag to list, so when it is ticked and the filter is partial, the filter
            // switches to excluding the unticked types. Example: only 其他车型 ticked first gives "IN
            // ()" and becomes " AND Vehicle_Type NOT IN ('53HQ','40HQ','40GP','45HQ','5T')".
            if (!string.IsNullOrEmpty(VechineLable) && checkEdit10.Checked)
            { VechineLable = concat(panelControl4, false, "Vehicle_Type"); }

            DataSet ds = (DataSet)WebService.WebServiceCommonMethod(typeof(ReportsQueryFunctions), "VechileOutputValueAnalyze",
                new object[] { cmb_year.Text, VechileType, VechileLS, Vehicletype, VechineLable, CarNo, Month });
            // On an empty result the grid stays unbound, because DataSource was cleared above.
            if (DBMethod.IsNullOrEmpty(ds)) return;
            // All month bands are shown again first, so months hidden by the previous query can
            // reappear.
            foreach (GridBand gb in bandedGridView_ByCust.Bands)
            {
                if (gb.Name.StartsWith("band") && gb.Name.Length == 6) gb.Visible = true;
            }

            for (int i = 1; i < 13; i++)
            {
                string j = i > 9 ? i.ToString() : "0" + i.ToString();
                decimal sum = DBMethod.ColumnSum(ds.Tables[0], "Cts" + j);
                // A month whose trip column sums below 1 has its band hidden. Example: if Cts05
                // totals 0, band05 is hidden.
                if (sum < 1)
                {
                    foreach (GridBand gb in bandedGridView_ByCust.Bands)
                    {
                        if (gb.Name.StartsWith("band"))
                        {
                            if (gb.Name.Equals("band" + j))
                                gb.Visible = false;
                        }
                    }
                }
            }

            gridControl_ByCust.DataSource = ds;
            // The returned DataSet must hold a table with this name, or the grid shows nothing.
            gridControl_ByCust.DataMember = "VechileOutputValueAnalyze";
            gridControl_ByCust.Refresh();

        }

        private bool checkQuery()
        {
            // The result is whatever MsgMethod.Alert returns, so query proceeds only on a true
            // return.
            if (string.IsNullOrEmpty(cmb_year.Text))
                return MsgMethod.Alert("请选择年份。");

            // Each panel must have at least one ticked CheckEdit. The first panel without one
            // produces an alert naming it by its Tag, and later panels are not checked.
            Func<Control[],bool> checkparents = (controls) =>
            {
                foreach (Control ps in controls)
                {
                    if (null == ps) continue;
                    bool flag = false;
                    foreach (Control c in ps.Controls)
                    {
                        if (c.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                        {
                            DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)c;

                            if (check.Checked)
                                flag = true;
                        }
                    }
                    if (!flag)
                    {
                        return MsgMethod.Alert(ps.Tag + "至少选择一项。");
                    }
                }
                return true;
            };

            return checkparents(new Control[] { panelControl1, panelControl2, panelControl3, panelControl4, panelControl5 });
        }

        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        private void cmb_year_TextChanged(object sender, EventArgs e)
        {
            // For the running year, months from the current month on are cleared and earlier ones
            // ticked. Example: in May, Jan–Apr are ticked. In January every month is cleared, so
            // checkQuery blocks the query until a month is ticked.
            if (cmb_year.Text.Equals(DateTime.Now.Year.ToString()))
            {
                int month = DateTime.Now.Month;
                foreach (Control control in panelControl5.Controls)
                {
                    if (null == control) continue;
                    if (control.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control;
                        int intCount = 0;
                        // A Tag that fails to parse leaves intCount at 0, so that box is ticked in
                        // both branches.
                        int.TryParse(check.Tag.ToString(), out intCount);
                        if (intCount >= month) check.Checked = false; else check.Checked = true;
                    }
                }
            }
            else
            {
                foreach (Control control in panelControl5.Controls)
                {
                    if (null == control) continue;
                    if (control.GetType().FullName.Contains("DevExpress.XtraEditors.CheckEdit"))
                    {
                        DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control;
                        int intCount = 0;
                        int.TryParse(check.Tag.ToString(), out intCount);
                        // For past years all months are ticked, except that for 2019 Jan–Jul are
                        // cleared.
                        if (cmb_year.Text.Equals("2019") && intCount > 0 && intCount < 8) check.Checked = false; else check.Checked = true;
                    }
                }
            }
        }

        private void btn_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // gridBand1 belongs to the banded view, and a BandedGridView is a GridView, so the
            // whole report grid is passed to the Excel export.
            DGviewSave.SaveExcel("自有车产值分析表.xls", (GridView)gridBand1.View);
        }
    }
}
