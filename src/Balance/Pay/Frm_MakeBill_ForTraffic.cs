// Statement maker for hired trucks (missing from the first commit; opened by Frm_PayForFee): the chosen month's
// statement per truck from the audited dispatch orders passed in, saved the way Frm_MakeBill_ForTraffic_ST saves.
using System;
using System.Data;
using Services.MODEL.Balance.Pay;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// 运输应付对账单（外请车）
    /// </summary>
    public class Frm_MakeBill_ForTraffic : XtraFormSuper
    {
        private WinOperateType _wOTP = WinOperateType.New;
        /// <summary>勾选的派车单行</summary>
        private DataRow[] _drs;
        /// <summary>
        /// Holds both the copied dispatch rows (V_TransTruckInfo_PayForFee) and the computed bills
        /// (T_AttemBlanceBill_ST). The grid binds to the bills, and the whole set is sent to the
        /// server on save.
        /// </summary>
        private DataSetTransTruckInfo_PayForFee dataSet_Data;
        private DevExpress.XtraEditors.LabelControl label_Range;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Range_Y;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Range_M;
        private DevExpress.XtraGrid.GridControl gridControl_Bill;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Bill;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        public Frm_MakeBill_ForTraffic(WinOperateType winTp, DataRow[] drs)
        {
            InitializeComponent();
            _wOTP = winTp;
            _drs = drs;
            // Constraints are turned off before loading, so rows copied in from another table are
            // not rejected by the typed set's constraints.
            dataSet_Data.EnforceConstraints = false;
            DBMethod.LoadDataRow(dataSet_Data, drs, dataSet_Data.V_TransTruckInfo_PayForFee.TableName);
        }

        private void InitializeComponent()
        {
            this.dataSet_Data = new Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee();
            this.label_Range = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Range_Y = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox_Range_M = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl_Bill = new DevExpress.XtraGrid.GridControl();
            this.gridView_Bill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Bill)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Range
            // 
            this.label_Range.Location = new System.Drawing.Point(12, 15);
            this.label_Range.Name = "label_Range";
            this.label_Range.Text = "账期";
            // 
            // comboBox_Range_Y
            // 
            this.comboBox_Range_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Range_Y.Location = new System.Drawing.Point(50, 12);
            this.comboBox_Range_Y.Name = "comboBox_Range_Y";
            this.comboBox_Range_Y.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Range_Y.TextChanged += new System.EventHandler(this.comboBox_Range_TextChanged);
            // 
            // comboBox_Range_M
            // 
            this.comboBox_Range_M.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Range_M.Location = new System.Drawing.Point(140, 12);
            this.comboBox_Range_M.Name = "comboBox_Range_M";
            this.comboBox_Range_M.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Range_M.TextChanged += new System.EventHandler(this.comboBox_Range_TextChanged);
            // 
            // gridControl_Bill
            // 
            this.gridControl_Bill.DataMember = "T_AttemBlanceBill_ST";
            this.gridControl_Bill.DataSource = this.dataSet_Data;
            this.gridControl_Bill.Location = new System.Drawing.Point(12, 45);
            this.gridControl_Bill.MainView = this.gridView_Bill;
            this.gridControl_Bill.Name = "gridControl_Bill";
            this.gridControl_Bill.Size = new System.Drawing.Size(876, 500);
            this.gridControl_Bill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_Bill });
            // 
            // gridView_Bill
            // 
            this.gridView_Bill.GridControl = this.gridControl_Bill;
            this.gridView_Bill.Name = "gridView_Bill";
            this.gridView_Bill.OptionsBehavior.Editable = false;
            // 栏位标题、金额格式同 Frm_MakeBill_ForTraffic_ST 的账单
            foreach (string[] col in new[] {
                new[] { "Bill_Year", "结算年份" }, new[] { "Bill_Month", "结算月份" }, new[] { "Bill_BalanceCust", "运输供应商" },
                new[] { "FirstCarNumber", "车牌" }, new[] { "TranOwner", "车主" } })
                this.gridView_Bill.Columns.AddVisible(col[0], col[1]);
            foreach (string[] col in new[] {
                new[] { "Bill_TransCharge", "运费" }, new[] { "Bill_TransAdditiveCharge", "运输补贴费用" }, new[] { "Bill_TransUnusualCharge", "异常费用" },
                new[] { "Bill_DriverAnotherCharge", "司机代垫费用" }, new[] { "ValueSum", "实际业务产值" }, new[] { "Bill_DriverLoanCharge", "司机借款金额" },
                new[] { "Bill_Money", "帐单金额" } })
            {
                DevExpress.XtraGrid.Columns.GridColumn c = this.gridView_Bill.Columns.AddVisible(col[0], col[1]);
                c.DisplayFormat.FormatString = "#####0.00";
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(712, 560);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(80, 25);
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(808, 560);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Frm_MakeBill_ForTraffic
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.label_Range);
            this.Controls.Add(this.comboBox_Range_Y);
            this.Controls.Add(this.comboBox_Range_M);
            this.Controls.Add(this.gridControl_Bill);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Name = "Frm_MakeBill_ForTraffic";
            this.Text = "运输应付对账单";
            this.Load += new System.EventHandler(this.Frm_MakeBill_ForTraffic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Bill)).EndInit();
            this.ResumeLayout(false);
        }

        private void Frm_MakeBill_ForTraffic_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Only last year and this year are offered. Setting the year here fires TextChanged,
            // but it returns early because no month is chosen yet.
            comboBox_Range_Y.Properties.Items.AddRange(new object[] { (now.Year - 1).ToString(), now.Year.ToString() });
            // Months are two digits, "01" to "12", and are stored as Bill_Year/Bill_Month text.
            for (int i = 1; i < 13; i++) comboBox_Range_M.Properties.Items.Add(i.ToString("00"));
            comboBox_Range_Y.Text = now.Year.ToString();
        }

        /// <summary>选定年月后：供应商的车（或无车）已有该月账单的不能再生成，否则按供应商、车计算账单</summary>
        private void comboBox_Range_TextChanged(object sender, EventArgs e)
        {
            // Any change of year or month first discards the bills already computed, even when the
            // new choice is incomplete or rejected.
            dataSet_Data.T_AttemBlanceBill_ST.Clear();
            string y = comboBox_Range_Y.Text, m = comboBox_Range_M.Text;
            if (string.IsNullOrEmpty(y) || string.IsNullOrEmpty(m)) return;
            string billed = "";
            foreach (DataRow r in dataSet_Data.V_TransTruckInfo_PayForFee.Rows)
                billed += (billed.Length > 0 ? " OR " : "") + "(" + billFilter(r, "Bill_BalanceCustCode", "FirstCarNumber") + ")";
            // Returns the first saved bill for that month that matches any selected supplier and
            // truck, formatted as truck(supplier) for the message.
            object obj = CommonQuery.querySingleValueFrmQry(string.Format(
                "SELECT TOP 1 ISNULL(FirstCarNumber,'')+'('+ISNULL(Bill_BalanceCust,'')+')' FROM dbo.T_AttemBlanceBill WHERE Bill_Year='{0}' AND Bill_Month='{1}' AND ({2})", y, m, billed));
            if (StringMethod.IsNotNullAndEmpty(obj))
            {
                MsgMethod.Alert(string.Format("{0},{1}-{2}已经生成了账单.", obj, y, m));
                // Clearing the month fires TextChanged again, which clears the bills and stops at
                // the empty-month check.
                comboBox_Range_M.Text = "";
                return;
            }
            computeMonthBill(y, m, CommonData.UserIdName);
        }

        /// <summary>供应商的每车（无车的派车单合为一车）一张账单：运费、代垫、异常、补贴（均折人民币）合计为产值，扣除借款及手续费（折人民币）为应付</summary>
        private void computeMonthBill(string year, string month, string recorder)
        {
            DataSetTransTruckInfo_PayForFee.V_TransTruckInfo_PayForFeeDataTable vt = dataSet_Data.V_TransTruckInfo_PayForFee;
            // Rows are sorted by truck and supplier. The first row of each pair creates the bill,
            // and the check below skips the later rows of that pair.
            foreach (DataRow r in vt.Select("", "CarFirst, PC_VENCODE"))
            {
                string car = r["CarFirst"].ToString();
                // Selects every dispatch row of the same supplier and truck. Null and empty both
                // compare as '', so all rows without a truck share one bill.
                string f = billFilter(r, "PC_VENCODE", "CarFirst");
                // In the bill table, supplier and truck are held in Bill_BalanceCustCode and
                // FirstCarNumber.
                if (dataSet_Data.T_AttemBlanceBill_ST.Select(billFilter(r, "Bill_BalanceCustCode", "FirstCarNumber")).Length > 0) continue;
                DataSetTransTruckInfo_PayForFee.T_AttemBlanceBill_STRow b = dataSet_Data.T_AttemBlanceBill_ST.NewT_AttemBlanceBill_STRow();
                b.Bill_BalanceCustCode = r["PC_VENCODE"].ToString();
                b.Bill_BalanceCust = r["PC_VENNAME"].ToString();
                b.Bill_Settlement = "月结";
                b.Bill_Currency = "RMB";
                b.Bill_Type = r["Vehicle_Manage_Type"].ToString();
                b.Bill_Year = year;
                b.Bill_Month = month;
                b.FirstCarNumber = car;
                b.TranOwner = r["Veh_Owner_Name"].ToString();
                b.Recorder = recorder;
                DataRow[] orders = vt.Select(f);
                // Freight is summed from PC_AMT_RMB, an amount already in RMB; the other fees are
                // converted by sumRMB.
                b.Bill_TransCharge = vt.ColumnSum("PC_AMT_RMB", f);
                b.Bill_DriverAnotherCharge = sumRMB(orders, "PC_Oth_Amt");
                b.Bill_TransUnusualCharge = sumRMB(orders, "PC_Unusual_Amt");
                b.Bill_TransAdditiveCharge = sumRMB(orders, "PC_Addi_Amt");
                // Loan and service amounts are summed into one deduction.
                b.Bill_DriverLoanCharge = sumRMB(orders, "LoanAmt", "ServiceAmt");
                b.ValueSum = b.Bill_TransCharge + b.Bill_DriverAnotherCharge + b.Bill_TransUnusualCharge + b.Bill_TransAdditiveCharge;
                // For example: freight 1000 + advance 50 + exceptional 0 + subsidy 20 gives
                // ValueSum 1070; with 100 of loans, Bill_Money is 970.
                b.Bill_Money = b.ValueSum - b.Bill_DriverLoanCharge;
                dataSet_Data.T_AttemBlanceBill_ST.AddT_AttemBlanceBill_STRow(b);
            }
            // Marks the new bills as Unchanged, so they reach the server in that state rather than
            // as Added.
            dataSet_Data.T_AttemBlanceBill_ST.AcceptChanges();
        }

        /// <summary>与派车单 r 同供应商、同车（或同为无车）的条件：列名 venCol、carCol</summary>
        private static string billFilter(DataRow r, string venCol, string carCol)
        {
            // Quotes are doubled so the value is a valid literal both in DataTable.Select and in
            // the T-SQL query, which both accept ISNULL; for example, O'K becomes 'O''K'. A DBNull
            // value gives "" through ToString and so matches ISNULL(col,'')=''.
            return string.Format("ISNULL({0},'')='{1}' AND ISNULL({2},'')='{3}'",
                venCol, r["PC_VENCODE"].ToString().Replace("'", "''"), carCol, r["CarFirst"].ToString().Replace("'", "''"));
        }

        /// <summary>派车单的费用（记在派车单的币种）按其汇率折人民币合计，汇率为 0 按 1，如运费折人民币</summary>
        private static decimal sumRMB(DataRow[] rows, params string[] columns)
        {
            decimal sum = 0;
            foreach (DataRow r in rows)
            {
                decimal rate = DBMethod.TransToDecimal(r["PC_AMT_RATE"]);
                // Each listed column is multiplied by the row's rate, with a rate of 0 counted as
                // 1. For example, 100 at rate 0.9 adds 90, and 100 at rate 0 adds 100.
                foreach (string c in columns) sum += DBMethod.TransToDecimal(r[c]) * (rate == 0 ? 1 : rate);
            }
            return sum;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // There are no bills when no month is chosen, when the month was rejected, or when no
            // rows were passed in.
            if (dataSet_Data.T_AttemBlanceBill_ST.Rows.Count < 1)
            {
                MsgMethod.Alert("请先选择账期.");
                return;
            }
            // The whole dataset goes to the server method by name. Its result is read as a
            // ReturnValuesClass, and on success ExitSign tells the opening form that data changed.
            object obj = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee), "MakeTrafficBill_ST", dataSet_Data);
            if (ReturnValuesClass.Deserialize(obj).ShowMessage())
            {
                ExitSign = true;
                this.Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
