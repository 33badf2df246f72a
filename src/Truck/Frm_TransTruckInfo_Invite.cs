/*
 * Edits the online inquiry for one dispatch order, identified by PC_NO, using the typed dataset
 * that the designer binds to the controls and grid. Loading reads the dispatch order into
 * TB_TransTruckInfo and then the existing inquiry. If no inquiry exists yet, a new inquiry row is
 * copied from the dispatch row. The inquiry's PC_STATUS ("0", "1", "2" or "9") sets _winOT and
 * decides which buttons and edit controls stay enabled. Save, void or unvoid, delete and confirm
 * all act on row 0 of TB_InvitTruckInfo; on success they set XtraFormSuper.ExitSign to true and
 * close the form, while Cancel sets it to false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using Services.PUBLIC;
using Services.MODEL;
using Services.MODEL.Truck;
using Services.UI.CommonFunction;


namespace Services.UI.Truck
{
    public partial class Frm_TransTruckInfo_Invite : XtraFormSuper
    {
        /// <summary>
        /// Dispatch order number from the second constructor. InitOpenState throws when it is
        /// empty, so opening the form through the parameterless constructor alone fails on load.
        /// </summary>
        private string _PcNo = "";
        /// <summary>
        /// Set in InitOpenState: New when no inquiry exists, Edit for status "0", and View for "1",
        /// "2" and "9". Save calls the service only in New or Edit.
        /// </summary>
        private WinOperateType _winOT = WinOperateType.Oth;

        public Frm_TransTruckInfo_Invite()
        {
            InitializeComponent();
            // With constraints off, LoadDataRow and Merge can fill the tables one at a time
            // without key or relation checks rejecting partly loaded data.
            dataSet_M.EnforceConstraints = false;
        }

        public Frm_TransTruckInfo_Invite(string PC_NO)
            : this()
        {
            _PcNo = PC_NO;
        }

        #region frm_load

        private void Frm_TransTruckInfo_Invite_Load(object sender, EventArgs e)
        {
            InitControls();
            InitOpenState();
            ExitSign = false;

            // Runs the handler once after the data is loaded so the currency follows the loaded
            // truck type; the null arguments are never read.
            Combox_PC_TRUCK_TYPE_TextChanged(null, null);
        }

        private void InitControls()
        {

            setDateEditFormat(this, true);//格式化时间格式
            InitComboxList_TruckType(Combox_PC_TRUCK_TYPE);//车辆类型
            InitComboxList_CarType(Combox_PC_PLAN_CarType);//车辆大小
            InitComboxList_Address(true, Combox_PC_BeginName, Combox_PC_TransName, Combox_PC_EndName);//装卸地
            InitComboxList_Stock(Combox_PC_IN_STOCK,Combox_PC_OUT_STOCK);//仓库
            InitDGViewByForm(this);//明细表格
        }

        private void InitOpenState()
        {
            if (string.IsNullOrEmpty(_PcNo)) throw new Exception("参数错误。");//增加参数检查，_PcNo不能为空

            //读取派车单数据
            DataSet dsVisit = null;
            dsVisit = WebService.WebServiceCommonMethod(typeof(DAL.Truck.DAL_TB_TransTruckInfo), "GetModelByKey", _PcNo);
            if (!DBMethod.IsNullOrEmpty(dsVisit))
            {
                // Copies every row of the returned TB_TransTruckInfo table into the local dataset.
                DBMethod.LoadDataRow(dataSet_M, dsVisit.Tables["TB_TransTruckInfo"].Select("1=1"), "TB_TransTruckInfo");

                // Compares the boxed column value with the string "0"; a DBNull or non-string
                // value never matches. Any other status disables Save and Confirm before the
                // inquiry branches below adjust the buttons further.
                if (dataSet_M.TB_TransTruckInfo.Rows[0]["PC_STATUS"].Equals("0"))
                {
                                       //待报价状态 可以修改                
                } 
                else 
                {
                    //调度已经发单不能修改
                    btn_Save.Enabled = false;                    ;

                    btn_Confm.Enabled = false;
               }
            }

            //读取已访问的数据
            DataSet dsMargin = WebService.WebServiceCommonMethod(typeof(DAL.Truck.DAL_TB_TransTruckInfo), "GetVisitModelByKey", _PcNo);
            // An empty result means no inquiry has been created for this order yet.
            if (DBMethod.IsNullOrEmpty(dsMargin))
            {                //第一次进来"新增一条"一条记录
                _winOT = WinOperateType.New;
                // Seeds the inquiry table from the dispatch rows loaded above. The next line needs
                // at least one row, which exists only if the dispatch order was found.
                DBMethod.LoadDataRow(dataSet_M, dataSet_M.TB_TransTruckInfo.Select("1=1"), "TB_InvitTruckInfo");
                dataSet_M.TB_InvitTruckInfo.Rows[0]["PC_STATUS"] = "0";

                // Shrinks the form to hide the quote grid, because a new inquiry has nothing
                // merged into the quote table.
                this.Height = groupBox1.Top + 30;
                this.Text += "  新增";

                btn_Confm.Enabled = false;
                btn_Dele.Enabled = false;
                btn_Invalid.Enabled = false;

                Radio_PC_InvType.SelectedIndex = 0;//询价类型为竞价
            }
            else
            {//已经进行了访问
                // Merge fills the inquiry and quote tables from the returned data; the code after
                // it treats row 0 as the single inquiry.
                dataSet_M.Merge(dsMargin);

                string pcStatus = dataSet_M.TB_InvitTruckInfo.Rows[0]["PC_STATUS"].ToString();

                if (pcStatus.Equals("0"))
                {
                    _winOT = WinOperateType.Edit;
                    this.Text += "  信息发布";
                   
                    btn_Confm.Enabled = false;
                }
                else if (pcStatus.Equals("1"))
                {
                    _winOT = WinOperateType.View;
                    this.Text += "  已提交报价 不能修改询价信息";

                    setControlEnable(groupControl1, false);

                    btn_Save.Enabled = false;
                    btn_Dele.Enabled = false;
                }
                else if (pcStatus.Equals("2"))
                {
                    _winOT = WinOperateType.View;
                    this.Text += "  已成交 不能修改询价信息";

                    setControlEnable(groupControl1, false);

                    btn_Save.Enabled = false;
                    btn_Dele.Enabled = false;
                    btn_Invalid.Enabled = false;
                }
                else if (pcStatus.Equals("9"))
                {
                    _winOT = WinOperateType.View;
                    this.Text += "  已作废 不能修改询价信息";

                    setControlEnable(groupControl1, false);

                    btn_Save.Enabled = false;
                    btn_Confm.Enabled = false;
                    btn_Dele.Enabled = false;
                    // The void handler reads status "9" and then calls the unvoid method instead,
                    // so only the caption needs to change here.
                    btn_Invalid.Caption = "取消作废";//可以取消作废
                }
            }
        }

        #endregion

        #region TextChange 获取币种

        /// <summary>
        /// Derives the currency from a substring of the truck type. "CN-国内车" gives RMB; "CH-中港车"
        /// and "HH-港车" both contain 港 and give HKD; "YN-越南车" gives USD. Any other text, including
        /// an empty one, clears the currency.
        /// </summary>
        private void Combox_PC_TRUCK_TYPE_TextChanged(object sender, EventArgs e)
        {
            string temp = Combox_PC_TRUCK_TYPE.Text;
            if (temp.Contains("国内"))
                Combox_PC_AMT_CCY.Text = "RMB";
            else if (temp.Contains("港"))
                Combox_PC_AMT_CCY.Text = "HKD";
            else if (temp.Contains("越南"))
                Combox_PC_AMT_CCY.Text = "USD";
            else
                Combox_PC_AMT_CCY.Text = "";
        }
        #endregion

        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckSaving()) return;

            // EndEdit pushes pending control edits into the row, and AcceptChanges then marks
            // every row as unchanged before the dataset is sent.
            binding_M.EndEdit();
            dataSet_M.AcceptChanges();

            DataRow dr = dataSet_M.TB_InvitTruckInfo.Rows[0];

            DisposeEntityUserName(dr,_winOT);

            //保存数据 ---------
            object objReturn = null;
            if (_winOT == WinOperateType.New)
            {
                // A new inquiry goes out with empty modifier fields. AcceptChanges runs again so
                // these assignments do not leave the row marked as modified.
                dr["Modifier"] = "";
                dr["ModifyDate"] = DBNull.Value;
                dataSet_M.AcceptChanges();//更改行状态

                objReturn = WebService.WebServiceCommonMethod(typeof(DAL.Truck.DAL_TB_TransTruckInfo), "SaveVisiteModel", dataSet_M);
            }
            else if (_winOT == WinOperateType.Edit)
            {
                objReturn = WebService.WebServiceCommonMethod(typeof(DAL.Truck.DAL_TB_TransTruckInfo), "UpdateVisiteModel", dataSet_M);
            }
            ReturnValuesClass rv = ReturnValuesClass.Deserialize(objReturn);
            if (rv.ShowMessage())
            {
                XtraFormSuper.ExitSign = true;
                this.Close();
            }
        }

        private void btn_Cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraFormSuper.ExitSign = false;
            this.Close();
        }

        private bool CheckSaving()
        {
            bool bl = true;
            // The checks are chained with &&, so after the first failure the later checks, and
            // their messages, are skipped. The label-driven check uses each control's Tag to find
            // the field.
            bl = CheckControlsValueFrmLabel(groupControl1);

            //注意 在 Control的Tag 填写验证的字段
            bl = bl &&
                 JudgeControlHasValue(TextBox_PC_RefMinAMT,
                        XtraFormSuper.ControlJudgeType.isNullOrDigital, "参考报价");
            bl = bl &&
                 JudgeControlHasValue(TextBox_PC_RefMinAMT,
                        XtraFormSuper.ControlJudgeType.isNullOrDigital, "参考报价");

            bl = bl &&
                 JudgeControlHasValue(TextBox_PC_TOT_PLT,
                        XtraFormSuper.ControlJudgeType.isNullOrDigital, "板");

            bl = bl &&
                  JudgeControlHasValue(TextBox_PC_TOT_VOL,
                        XtraFormSuper.ControlJudgeType.isNullOrDigital, "体积");

            bl = bl &&
                 JudgeControlHasValue(TextBox_PC_TOT_WT,
                        XtraFormSuper.ControlJudgeType.isNullOrDigital, "重量");

            return bl;
        }

        private void btn_Invalid_ItemClick(object sender, ItemClickEventArgs e)
        {
            //已确认的询价不允许作废 ；作废的状态为 9
            //执行作废操作
            DataRow dr = dataSet_M.TB_InvitTruckInfo.Rows[0];

            DisposeEntityUserName(dr,_winOT);

            string MethodName = "VisitSetValidate"; //询价作废操作
            // Status "9" selects the unvoid method; any other status voids the inquiry. Both
            // methods are passed the row's ID.
            if (dr["PC_STATUS"].Equals("9"))
                MethodName = "VisitSetAlive"; //询价取消作废可用操作

            object objReturn = WebService.WebServiceCommonMethodRtnObject(
                 typeof(DAL.Truck.DAL_TB_TransTruckInfo), MethodName, dr["ID"]);
            ReturnValuesClass rv = ReturnValuesClass.Deserialize(objReturn);
            if (rv.ShowMessage())
            {
                XtraFormSuper.ExitSign = true;
                this.Close();
            }
        }

        private void btn_Dele_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MsgMethod.Confirm("确定要删除询价吗？")) return;

            DataRow dr = dataSet_M.TB_InvitTruckInfo.Rows[0];

            // Deletes through the service by the inquiry ID only after the user confirms; the
            // local dataset is not changed.
            object objReturn = WebService.WebServiceCommonMethodRtnObject(
                 typeof(DAL.Truck.DAL_TB_TransTruckInfo), "VisitDelete", dr["ID"]);
            ReturnValuesClass rv = ReturnValuesClass.Deserialize(objReturn);
            if (rv.ShowMessage())
            {
                XtraFormSuper.ExitSign = true;
                this.Close();
            }
        }

        private void btn_Confm_ItemClick(object sender, ItemClickEventArgs e)
        {
            //查询派车单状态为待报价才允许进行成交
            object obj = CommonFunction.CommonQuery.querySingleValueFrmQry(
                                string.Format("SELECT TOP 1 PC_STATUS FROM dbo.TB_TransTruckInfo  WHERE PC_NO='{0}'",
                                     dataSet_M.TB_InvitTruckInfo.Rows[0]["PC_NO"].ToString().Replace("'", "''")));
            // The status is read again from the database rather than from the local dataset. PC_NO
            // has its single quotes doubled before it is placed in the SQL string. Only status "0"
            // may proceed.
            if (!obj.Equals("0"))
            {
                MsgMethod.Alert("只有在未派车牌的情况下才能进行成交操作.");
                return;
            }

            // Commits the grid's in-progress checkbox edit to the Selected column, so the Select
            // below sees the latest tick.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            dataSet_M.TB_InvitTruck_Quote.AcceptChanges();

            DataRow[] drs = dataSet_M.TB_InvitTruck_Quote.Select("Selected=true");

            // Exactly one quote must be ticked; zero or several are both rejected with the same
            // message.
            if (drs.Length != 1)
            {
                MsgMethod.Alert("请选择一条报价进行成交操作.");
                return;
            }

            // Opens the modal deal dialog with the inquiry row and the chosen quote. The ExitSign
            // value that dialog leaves behind decides whether this form closes too.
            new Frm_TransTruckInfo_Dtl_CnHK(dataSet_M.TB_InvitTruckInfo.Rows[0], drs[0]).ShowDialog();

            if (XtraFormSuper.ExitSign)
                this.Close();
        }

        /// <summary>
        /// Index 0 (竞价) shows a min–max price range with a black label. Index 1 (抢单) shows a single
        /// red-labelled price and hides the max box and the dash between the boxes.
        /// </summary>
        private void Radio_PC_InvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //CHANGE PC_RefMinAMT  PC_RefMaxAMT 
            if (Radio_PC_InvType.SelectedIndex == 0)
            {
                Label_PC_RefMinAMT.Text = "参考报价:";
                Label_PC_RefMinAMT.ForeColor = Color.Black;

                Label_PC_RefMinAMT_.Visible = true;
                TextBox_PC_RefMaxAMT.Visible = true;
            }
            else if (Radio_PC_InvType.SelectedIndex == 1)
            {
                Label_PC_RefMinAMT.Text = "抢单报价:";
                Label_PC_RefMinAMT.ForeColor = Color.Red;

                Label_PC_RefMinAMT_.Visible = false;
                TextBox_PC_RefMaxAMT.Visible = false;
            }
        }

    }
}
