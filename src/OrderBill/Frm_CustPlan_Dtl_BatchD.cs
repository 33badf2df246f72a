/*
 * Loads one truck record by _Key, either directly for PC or by converting a TC record with
 * ConvertType and the PC_/TC_ prefixes, and loads its waybill rows into the grid. The user picks
 * rows and fills in a new delivery record, which lives in binding_TC. Save serializes the selected
 * rows and that record to JSON and sends both to BathDeliTc_Save. MLst_PcDtl is shared by
 * LoadData, the selection buttons, the grid handlers and save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Services.PUBLIC;
using Services.MODEL.Models;
using Services.MODEL;
using Services.DAL.OrderBill;
using Services.DAL;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_Dtl_BatchD : XtraFormSuper
    {
        
       
        /// <summary>
        /// Key of the record to load. LoadData throws while it is empty, so the form must be built
        /// with the two-argument constructor.
        /// </summary>
        string _Key = "";
        /// <summary>
        /// Chooses which branch of LoadData fetches the header and its rows.
        /// </summary>
        Tc_Type _tcType;
        MList<Mdl_TransTruckDet_DeliState> MLst_PcDtl;
        MList<Mdl_TransTruckInfo> MLst_Pc;
        public Frm_CustPlan_Dtl_BatchD()
        {
            InitializeComponent();
        }

        public Frm_CustPlan_Dtl_BatchD(Tc_Type tcType, string PC_NO)
            : this()
        {
            this._tcType = tcType;
            this._Key = PC_NO;
        }

        private void Frm_CustPlan_Dtl_BatchD_Load(object sender, EventArgs e)
        {
            // Creates the blank delivery record before the editors bound to binding_TC are given
            // defaults. The EndEdit at the end of Load commits those defaults into it.
            this.binding_TC.AddNew();
            this.LoadData();
            this.InitDGViewByForm(this);

            setDateEditFormat(this, true);
            setDateEditFormat(this.Date_PC_DATE, false);
            setDateEditFormat(this.Date_TC_Date, false, this.Date_PC_Plan_ArriveDateTime.DateTime);

            // An empty Text means no planned arrival value. In that case the start-time editor
            // keeps the form-wide format and gets no date passed in.
            if (!string.IsNullOrEmpty(this.Date_PC_Plan_ArriveDateTime.Text))
            {
                DateTime dt = this.Date_PC_Plan_ArriveDateTime.DateTime;
                setDateEditFormat(this.Date_TC_Plan_StartDateTime, true, dt);
            }

            this.InitComboxList_Stock(this.Combox_TC_OUT_STOCK);
            this.setOptCompany(this.Combox_TC_OPT_CODE);
            // Defaults the outgoing warehouse to the first preselected row's PC_IN_STOCK. If no
            // row is selectable, the editor is left as it was.
            var firstSelected = this.MLst_PcDtl.list.Find(itm => itm.Selected == true);
            if (null != firstSelected)
                this.Combox_TC_OUT_STOCK.Text = MLst_PcDtl.list.Find(itm => itm.Selected == true).PC_IN_STOCK;
            this.Combox_TC_TYPE.Text = "DS-软通派送";

            this.binding_TC.EndEdit();
        }

        private void LoadData()
        {
            if (string.IsNullOrEmpty(_Key)) throw new Exception("_PcKey is null.--Frm_CustPlan_Dtl_BatchD_Load");
            Mdl_TransTruckInfo mdlPc = null;
            if (_tcType == Tc_Type.PC)
            {
                mdlPc = WebService.GetModelByKey<Mdl_TransTruckInfo>(_Key);

                this.MLst_PcDtl = WebService.GetListMethod<Mdl_TransTruckDet_DeliState>(typeof(DAL_CustPlan_TruckLabel), "BathDeliPc_GetList", _Key);

            }
            else if (_tcType == Tc_Type.TC)
            {
                var mdlTc = WebService.GetModelByKey<Mdl_CustPlan_TruckInfo>(_Key);
                mdlPc = Mdl_TransTruckInfo.ConvertType<Mdl_TransTruckInfo, Mdl_CustPlan_TruckInfo>(mdlTc, "PC_", "TC_");

                var mLst_Dtl = WebService.GetListMethod<Mdl_CustPlan_TruckDetail_DeliState>(typeof(DAL_CustPlan_TruckLabel), "BathDeliTc_GetList", _Key);

                // The TC rows come back in their own type, so each one is converted to the PC
                // detail type and added one by one.
                if (null == this.MLst_PcDtl) this.MLst_PcDtl = new MList<Mdl_TransTruckDet_DeliState>();
                mLst_Dtl.list.ForEach(
                    t => this.MLst_PcDtl.AddModel(Mdl_TransTruckDet_DeliState.ConvertType<Mdl_TransTruckDet_DeliState, Mdl_CustPlan_TruckDetail_DeliState>(t, "PC_", "TC_"))
                    );
            }

            this.MLst_Pc = new MList<Mdl_TransTruckInfo>().AddModel(mdlPc);
            this.binding_PC.DataSource = this.MLst_Pc.GetBindingList();

            // Rows start checked only when CanSelect is true, so ineligible rows are never
            // preselected.
            this.MLst_PcDtl.list.ForEach(l => l.Selected = l.CanSelect);
            this.binding_PC_Dtl.DataSource =this.MLst_PcDtl.GetBindingList();
        }
        #region 事件
        /// <summary>
        /// 全选
        private void btn_AllSlct_Click(object sender, EventArgs e)
        {
            this.MLst_PcDtl.list.ForEach(l => l.Selected = l.CanSelect);
            // Selected is changed on the list items directly, outside the binding. ResetBindings
            // makes the grid repaint the new values.
            this.binding_PC_Dtl.ResetBindings(false);
        }
        /// <summary>
        /// 反选
        private void btn_ConvSlct_Click(object sender, EventArgs e)
        {
            // Inverts only selectable rows. CanSelect true with Selected true becomes false, true
            // with false becomes true, and CanSelect false always stays false.
            this.MLst_PcDtl.list.ForEach(l => l.Selected = l.CanSelect && !l.Selected);
            this.binding_PC_Dtl.ResetBindings(false);
        }
        /// <summary>
        /// 全不选
        private void btn_AllUnSlct_Click(object sender, EventArgs e)
        {
            this.MLst_PcDtl.list.ForEach(l => l.Selected = false);
            this.binding_PC_Dtl.ResetBindings(false);
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validates the delivery editors in groupControl_Tc first. Nothing is committed or
            // sent when that check fails.
            if (!this.CheckControlsValueFrmLabel(this.groupControl_Tc)) return;

            // Pushes any pending checkbox edit in the grid into its row object. Without this,
            // FindAll below could miss the row the user toggled last.
            this.gridView_M.CloseEditor();
            this.gridView_M.UpdateCurrentRow();
            this.binding_TC.EndEdit();

            var list =this.MLst_PcDtl.list.FindAll(itm => itm.Selected == true);
            if (list.Count < 1)
            {
                MsgMethod.Alert("没有选择运单，不能保存。");
                return;
            }

            var mdlTc = (Mdl_CustPlan_TruckInfo)this.binding_TC.Current;

            string listJson = JSonMethod.Serialize(list);
            string mdlJson = JSonMethod.Serialize(this.DisposeMdlUserName(mdlTc, WinOperateType.New));


            // The form closes only when ShowMessage returns true. Otherwise it stays open with the
            // user's selections intact.
            ReturnValuesClass r = WebService.ExecMethod(typeof(DAL_CustPlan_TruckLabel), "BathDeliTc_Save", listJson, mdlJson);
            if (r.ShowMessage())
                this.Close();
        }

        private void gridView_M_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only cells in the Selected column are painted. They turn grey when the row's
            // CanSelect is false.
            if (!e.Column.Equals(this.gridView_M.Columns["Selected"])) return;
            object canSelect = gridView_M.GetRowCellValue(e.RowHandle, gridView_M.Columns["CanSelect"]);
            if (null != canSelect && canSelect.Equals(false))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            }
        }

        private void gridView_M_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var canSelect = this.gridView_M.GetRowCellValue(e.FocusedRowHandle, gridView_M.Columns["CanSelect"]);
            if (null != canSelect)
            {
                // The checkbox becomes editable only when the focused row's CanSelect is true. A
                // null value, such as when no row is focused, leaves the previous setting in
                // place.
                this.gridView_M.Columns["Selected"].OptionsColumn.AllowEdit = (canSelect.Equals(true));
            }
        }

        #endregion
    }
}
