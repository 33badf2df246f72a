/*
 * Runs one approval-request window in one of three modes chosen by the constructor. New fills a
 * fresh main row from the chosen type and business number. Edit and View fetch a request by code
 * and draw one group box per approval step. Every path reads and writes the typed DataSet_Main,
 * and the _stopUpd flag stops the TextChanged handlers from re-running while code writes to bound
 * controls. btn_Save_ItemClick sends the set to SaveEntity and then uploads the files held in
 * _attachs (New), or sends it to Approve (Edit). Attachments are keyed by file-name hash and
 * downloaded into a temp folder that is emptied when the form closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyselfFormsControl;
using Services.MODEL;
using Services.MODEL.Base;
using Services.MODEL.Models;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using Services.UI.Truck;
using Services.UI.WebClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Services.DAL.Common;

namespace Services.UI.Approve
{
    /// <summary>
    /// 审批详情(明细)
    /// </summary>
    public partial class Frm_ApproveDetail : XtraFormSuper
    {
        #region Fields
        /// <summary>
        /// 审批类别(选择车辆时)
        /// </summary>
        string _ApproveType = "";
        /// <summary>
        /// 审批关键字(选择车辆时)
        /// </summary>
        string _KeyWords = "";
        /// <summary>
        /// 审批编号(修改时)
        /// </summary>
        string _ApproveCode = "";
        /// <summary>
        /// 流程步骤号(修改时)
        /// </summary>
        int _AN_Sn = -1;
        /// <summary>
        /// 界面操作方式
        /// </summary>
        WinOperateType _winOperateType = WinOperateType.View;
        /// <summary>
        /// Set to true while Load or a handler writes to bound controls, so
        /// cmb_ApproveType_TextChanged and linkLabel_KeyWords_TextChanged return at once instead of
        /// rebuilding the main row again; each writer resets it in a finally.
        /// </summary>
        bool _stopUpd = false;
        /// <summary>
        /// 本地附件临时目录
        /// </summary>
        string _tmpFilePath = Environment.GetEnvironmentVariable("TMP") + @"\SofttransSOP\";
        /// <summary>
        /// Prefix for the single-row copy tables that showApproveDtlByControls adds to
        /// DataSet_Main, one per editable step, e.g. "TB_Dtl_ForSave0" for detail row 0;
        /// beforeApprSave finds them again by a Contains match on this prefix.
        /// </summary>
        string _tableName = "TB_Dtl_ForSave";
        /// <summary>
        /// 附件字典
        /// </summary>
        Dictionary<string, object> _attachs = new Dictionary<string, object>();
        /// <summary>
        /// 本窗口已下载的临时文件
        /// </summary>
        HashSet<string> _downloadedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// 正在绑定的数据源
        /// </summary>
        List<BindingSource> _bindings = new List<BindingSource>();
        /// <summary>
        /// Panel2(流程步骤)的高度
        /// </summary>
        int _panel2_Heigh = 0;
        #endregion Fields

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_ApproveDetail()
        {
            // The designer setup has to run first, because the lines below use DataSet_Main and
            // the _attachs dictionaries are read by the attachment methods.
            InitializeComponent();

            // With constraints off, rows merged from the service and rows added with columns still
            // unset do not raise constraint exceptions.
            DataSet_Main.EnforceConstraints = false;

            // The flag stays false unless a save succeeds; btn_Save_ItemClick sets it to true just
            // before closing.
            XtraFormSuper.ExitSign = false;

            // Two dictionaries share the same keys (the hash code of the file name): "files" maps
            // a key to the name shown and downloaded, and "fileInfos" maps it to the local
            // FileInfo that is uploaded; loadAttachName fills only "files".
            _attachs.Add("files", new Dictionary<object, string>());
            _attachs.Add("fileInfos", new Dictionary<object, System.IO.FileInfo>());
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="wop">界面操作方式</param>
        public Frm_ApproveDetail(WinOperateType wop)
            : this()
        {
            // The mode decides which branch Load and btn_Save_ItemClick take, and whether
            // attachment clicks replace or download a file.
            this._winOperateType = wop;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="wop">界面操作方式</param>
        /// <param name="ApproveType">审批类别</param>
        /// <param name="KeyWords">审批关键字</param>
        public Frm_ApproveDetail(WinOperateType wop, string ApproveType, string KeyWords)
            : this(wop)
        {
            // Load uses these in New mode to preselect the type and business number; an empty type
            // skips the preselection.
            this._ApproveType = ApproveType;
            this._KeyWords = KeyWords;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="wop">界面操作方式</param>
        /// <param name="ApproveCode">审批单编号</param>
        public Frm_ApproveDetail(WinOperateType wop, string ApproveCode)
            : this(wop)
        {
            // Passed to GetEntityByKey in Edit and View, and to DownloadFile together with every
            // attachment name.
            this._ApproveCode = ApproveCode;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="wop">界面操作方式</param>
        /// <param name="ApproveCode">审批单编号</param>
        /// <param name="AN_Sn">当前步骤</param>
        public Frm_ApproveDetail(WinOperateType wop, string ApproveCode, int AN_Sn)
            : this(wop, ApproveCode)
        {
            // Only the step whose AN_Sn equals this value can become editable, so the default of
            // -1 leaves every step read-only.
            this._AN_Sn = AN_Sn;
        }
        
        /// <summary>
        /// 窗口加载后的事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ApproveDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The programmatic text changes below would otherwise start the type and
                // business-number handlers partway through loading.
                _stopUpd = true;

                //设置日期控件格式
                setDateEditFormat(date_ApproveDate, false);
                setDateEditFormat(date_ApproveCompDate, false);
                // A year equal to that of DateTime.MinValue or DateTime.MaxValue (1 or 9999) is
                // treated as no date, and EditValue is cleared so the editor shows blank.
                date_ApproveCompDate.TextChanged += (o, ea) =>
                {
                    //修改截至日期控件样式
                    if (date_ApproveCompDate.DateTime.Year == DateTime.MinValue.Year
                        || date_ApproveCompDate.DateTime.Year == DateTime.MaxValue.Year)
                    {
                        ((BaseEdit)date_ApproveCompDate).EditValue = null;
                    }
                };

                //审批类型列表
                InitComboxList_ApproveType(this.cmb_ApproveType);
                //业务单号
                linkLabel_KeyWords.Text = "";

                // Collapse helpers for both group panels; Edit and View collapse panel1 after
                // loading, and setControlEnable keeps them usable.
                _mcb1 = MyCollepseButton.Setup(panel1);
                _mcb2 = MyCollepseButton.Setup(panel2);

                DataSet dsTmp;

                #region 根据窗口类型分开处理

                switch (_winOperateType)
                {
                    case WinOperateType.Edit:
                        // The request and its steps are fetched by code and merged into the
                        // designer's set, so the existing bindings see the rows without being
                        // rebound.
                        dsTmp = WebService.WebServiceCommonMethod(typeof(ApproveProcess)
                            , "GetEntityByKey", new object[] { this._ApproveCode });
                        this.DataSet_Main.Merge(dsTmp);

                        // This must follow the merge because it reads the TB_ApproveDetail rows
                        // that were just merged.
                        showApproveDtlByControls(DataSet_Main);

                        this.Text = "流程管理-审批";

                        // panel1 is locked apart from its collapse button and the business-number
                        // link, so the approver can still open the linked record.
                        setControlEnable(panel1, false
                            , _mcb1, linkLabel_KeyWords);

                        //显示 附件名称
                        loadAttachName();

                        // Leaves the request header folded so the step boxes are in view.
                        _mcb1.Collepse(true);
                        
                        break;
                    
                    case WinOperateType.View:
                        dsTmp = WebService.WebServiceCommonMethod(typeof(ApproveProcess)
                            , "GetEntityByKey", new object[] { this._ApproveCode });
                        this.DataSet_Main.Merge(dsTmp);

                        showApproveDtlByControls(DataSet_Main);

                        this.Text = "流程管理-查看";

                        // View allows no save, and both panels are locked apart from their
                        // collapse buttons and the link.
                        this.btn_Save.Enabled = false;
                        setControlEnable(panel1, false
                            , _mcb1, _mcb2, linkLabel_KeyWords);

                        //显示 附件名称
                        loadAttachName();

                        // The window height follows the deepest control in panel1 plus a fixed
                        // 80-pixel margin.
                        this.Height = GetMaxHeight(panel1) + 80;
                        _mcb1.Collepse(true);

                        break;
                    
                    case WinOperateType.New:
                        // AddNew followed by EndEdit commits an empty TB_ApproveMain row, so the
                        // binding's current row is the same Rows[0] that makeApproveMain fills.
                        this.binding_Main.AddNew();
                        this.binding_Main.EndEdit();
                        
                        //禁用控件
                        setControlEnable(panel1, false
                            , btn_FindKeyWds, btn_ClearKeyWds, btn_AddAttach
                            , this.cmb_ApproveType, linkLabel_KeyWords, richText_ApproveRemark);

                        //判断是否可以自动加载 流程
                        if (!string.IsNullOrEmpty(_ApproveType))
                        {
                            // _stopUpd is still true, so these writes do not rebuild the row.
                            // text_KeyWords_TextChanged has no guard and still copies the number
                            // to the link label, and EndEdit pushes both values into the row
                            // before makeApproveMain reads ApproveType and KeyWords.
                            this.text_KeyWords.Text = this._KeyWords;
                            this.cmb_ApproveType.Text = this._ApproveType;

                            binding_Main.EndEdit();

                            SetKeyWordsState();
                        }

                        //初始主表数据
                        makeApproveMain(this.DataSet_Main);

                        // A new request has no step rows yet, so the steps panel is hidden.
                        this.panel2.Visible = false;

                        this.Text = "流程管理-新建";

                        // With no keys this sets the attachment panel to width 0, and its
                        // SizeChanged handler then lays out the remarks panel and panel1.
                        reloadAttachControl();

                        this.Height = GetMaxHeight(panel1) + 80;

                        break;
                }

                this.Select();

                #endregion
            }
            catch (Exception ex)
            {
                // On failure the form is closed and the exception is thrown on to whoever raised
                // Load; the finally block still resets _stopUpd.
                this.Close();
                throw ex;
            }
            finally
            {
                _stopUpd = false;
            }

        }

        /// <summary>
        /// A new type makes the old business number meaningless. Both the text box and the link are
        /// cleared and committed, then the main row's defaults are rebuilt for the new type; any
        /// exception here is ignored.
        /// </summary>
        private void cmb_ApproveType_TextChanged(object sender, EventArgs e)
        {
            if (_stopUpd) return;

            try
            {
                _stopUpd = true;

                this.text_KeyWords.Text = "";
                linkLabel_KeyWords.Text = "";
                binding_Main.EndEdit();

                // makeApproveMain would add a row of its own if none existed, so it is only called
                // when the bound row is present.
                if (DataSet_Main.TB_ApproveMain.Rows.Count > 0)
                    makeApproveMain(DataSet_Main);

                // Refreshes which key-word controls apply to the newly chosen type.
                this.SetKeyWordsState();

            }
            catch (Exception ex)
            {

            }
            finally
            {
                _stopUpd = false;
            }
        }

        /// <summary>
        /// 设置业务单号内容状态
        /// </summary>
        private void SetKeyWordsState()
        {
            // Only the exact text "临时运费审批" needs a business number. The search button is enabled,
            // the description is locked because makeApproveMain writes it from the truck record,
            // and the label turns red; btn_Save_ItemClick checks that red colour to make the
            // number required.
            bool b = this.cmb_ApproveType.Text.Equals("临时运费审批");
            this.btn_FindKeyWds.Enabled = b;
            this.richText_ApproveDescript.Enabled = !b;
            if (b)
            {
                this.label_KeyWords.ForeColor = Color.Red;
            }
            else
            {
                this.label_KeyWords.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Loads the step template for the main row's ApproveType from TB_ApproveNode and adds one
        /// detail row per node, each carrying the main row's ApproveCode; single quotes in the type
        /// are doubled before it is placed in the SQL text.
        /// </summary>
        private void GetAppDtl()
        {
            if (DataSet_Main.TB_ApproveMain.Rows.Count < 1) return;

            DataSetApproveProcess.TB_ApproveMainRow mR = DBMethod.DisposeRowDBNullValue<DataSetApproveProcess.TB_ApproveMainRow>(DataSet_Main.TB_ApproveMain.Rows[0]);

            List<Mdl_ApproveNode> mNodes = WebService.GetModelListByQry<Mdl_ApproveNode>(string.Format("SELECT * FROM dbo.TB_ApproveNode WHERE AN_Name='{0}'", (mR.ApproveType ?? "").Replace("'", "''"))).list;
            // An unknown type returns no nodes and leaves TB_ApproveDetail as it was.
            if (mNodes.Count > 0)
            {
                mNodes.ForEach(delegate(Mdl_ApproveNode r)
                {
                    DataSetApproveProcess.TB_ApproveDetailRow addR = DataSet_Main.TB_ApproveDetail.NewTB_ApproveDetailRow();
                    addR["AN_Code"] = r.AN_Code;
                    addR["AN_Name"] = r.AN_Name;
                    addR["AN_NodeDescript"] = r.AN_NodeDescript;
                    addR["AN_Operators"] = r.AN_Operators;
                    addR["AN_Sn"] = r.AN_Sn;
                    addR["AN_Type"] = r.AN_Type;
                    addR["ApproveCode"] = mR.ApproveCode;
                    DataSet_Main.TB_ApproveDetail.AddTB_ApproveDetailRow(addR);
                });
                // Marks the added step rows as unchanged.
                DataSet_Main.AcceptChanges();
            }
        }

        /// <summary>
        /// Fires whenever text_KeyWords is mirrored into the link. It writes the current type into
        /// the main row and rebuilds the title and description from the new number; this expects
        /// Rows[0] to exist, and exceptions are ignored.
        /// </summary>
        private void linkLabel_KeyWords_TextChanged(object sender, EventArgs e)
        {
            if (_stopUpd) return;

            try
            {
                _stopUpd = true;

                binding_Main.EndEdit();
                // The combo text is written directly so that makeApproveMain's type branch sees
                // the current type even if the binding has not pushed it yet.
                DataSet_Main.TB_ApproveMain.Rows[0]["ApproveType"] = this.cmb_ApproveType.Text;
                DataSet_Main.AcceptChanges();

                makeApproveMain(DataSet_Main);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                _stopUpd = false;
            }
        }

        private void text_KeyWords_TextChanged(object sender, EventArgs e)
        {
            // One step in a chain: text box, then link label, then linkLabel_KeyWords_TextChanged,
            // then makeApproveMain. Any change to the number therefore rebuilds the title unless
            // _stopUpd is set.
            linkLabel_KeyWords.Text = text_KeyWords.Text;
        }

        private void btn_ClearKeyWds_Click(object sender, EventArgs e)
        {
            // Clearing runs the same chain, which resets the title and description to the plain
            // defaults.
            text_KeyWords.Text = "";
        }

        /// <summary>
        /// 初始化 ApproveProcess 数据
        /// </summary>
        /// <param name="ds"></param>
        private void makeApproveMain(DataSetApproveProcess ds)
        {
            // With a null argument the defaults go into a throwaway set, and the form's data is
            // untouched.
            if (null == ds) ds = new DataSetApproveProcess();

            // Guarantees Rows[0] exists for the read below.
            if (ds.TB_ApproveMain.Rows.Count < 1) ds.TB_ApproveMain.Rows.Add(ds.TB_ApproveMain.NewTB_ApproveMainRow());

            DataSetApproveProcess.TB_ApproveMainRow mR = DBMethod.DisposeRowDBNullValue<DataSetApproveProcess.TB_ApproveMainRow>(ds.TB_ApproveMain.Rows[0]);

            // Each call overwrites the title, description, status, date and initiator, so anything
            // set earlier for these fields is replaced.
            mR.ApproveTitle = "新建流程";
            mR.ApproveDescript = "";
            mR.ApproveStatus = "提交";
            mR.ApproveDate = DateTime.Now;
            mR.ApproveInitiator = CommonData.UserIdName;

            // The empty check uses the combo text while the later branches use the row's
            // ApproveType, so callers commit the binding or write ApproveType first to keep the
            // two in step.
            if (String.IsNullOrEmpty(this.cmb_ApproveType.Text))
            {
                mR.AN_Code = "";    //审批节点代码
                mR.KeyWords = "";   //订单号
                ds.TB_ApproveDetail.Clear();
            }
            else if (mR.ApproveType.Equals("临时运费审批"))
            {
                // Without a business number the generic defaults stay.
                if (!String.IsNullOrEmpty(mR.KeyWords))
                {
                    // A null result means no truck record was found for the key, and the defaults
                    // stay.
                    Mdl_TransTruckInfo model = WebService.GetModelByKey<Mdl_TransTruckInfo>(mR.KeyWords);
                    if (null != model)
                    {
                        // The placeholders put the currency before the amount: with PC_NO "A1",
                        // PC_AMT 500 and PC_AMT_CCY "X", the title reads "派车单号A1临时运费审批(X500)".
                        mR.ApproveTitle = String.Format("派车单号{0}临时运费审批({2}{1})", model.PC_NO, model.PC_AMT, model.PC_AMT_CCY);
                        // The start date is PC_StartDateTime, or PC_DATE when the start date is
                        // empty; a null PC_TransName prints as an empty middle route segment.
                        mR.ApproveDescript = String.Format("派车单号{0},发车日期{1},供应商{2},车牌{3},车型{4},路线{5}-{6}-{7},临时运费{8}{9},请审批"
                            , model.PC_NO, DateTimeMethod.GetShortStr(DateTimeMethod.IsEmpty(model.PC_StartDateTime) ? model.PC_DATE : model.PC_StartDateTime)
                            , model.PC_VENNAME, model.PC_CAR_NO, model.PC_Pay_CarType
                            , model.PC_BeginName, model.PC_TransName == null ? "" : model.PC_TransName, model.PC_EndName, model.PC_AMT_CCY, model.PC_AMT);
                        // Fixed node code for this type, together with the amount as both the
                        // target and the final value.
                        mR.AN_Code = "TransTruckInfo_01";                       //审批节点代码
                        mR.ApproveTarget = mR.ApproveFinal = model.PC_AMT.ToString();
                    }
                }
            }
            else if (mR.ApproveType.Equals("薪资单审批"))       //薪资单审批“采用默认节点表”“人员为人资”
            {
                // This type only gets its node code; its title and description stay at the generic
                // defaults.
                mR.AN_Code = "Salary_01";                       //审批节点代码
            }

            // Commits the defaults so they count as unchanged row values.
            ds.AcceptChanges();
        }

        /// <summary>
        /// 显示 明细
        /// </summary>
        /// <param name="ds"></param>
        private void showApproveDtlByControls(DataSetApproveProcess ds)
        {
            // One slot per detail row, plus the title panel in the last slot. Rows are stored in
            // reverse: with 3 rows, row 0 goes to index 2, row 2 to index 0, and the title to
            // index 3.
            Control[] ctrls = new Control[ds.TB_ApproveDetail.Rows.Count+1];
            ctrls[ds.TB_ApproveDetail.Rows.Count] = panel_DtlTitle;
            // The first box starts 5 pixels below the title panel, and each box adds 150 + 2. With
            // Top 20 and Height 33 the boxes start at 58 and 210, and two rows give a panel height
            // of 58 + 304 + 10 = 372.
            _panel2_Heigh = panel_DtlTitle.Height + panel_DtlTitle.Top + 5;
            int hei = 150;
            //绑定数据行，数据列

            for (int i = 0; i < ds.TB_ApproveDetail.Rows.Count; i++)
            {
                var r = DBMethod.DisposeRowDBNullValue<DataSetApproveProcess.TB_ApproveDetailRow>(ds.TB_ApproveDetail.Rows[i]);

                // A step is editable only in Edit mode, only for step number _AN_Sn, only for its
                // named operator or a super user, and only while it has no result.
                bool canEdit = (int)_winOperateType == (int)WinOperateType.Edit
                    && r.AN_Sn.Equals(_AN_Sn)
                    && (r.AN_Operators.Equals(CommonData.UserIdName) || CommonData.IsSuperUser)
                    && string.IsNullOrEmpty(r.ApproveResult)
                    ;

                BindingSource binding = null;   //可编辑状态下对应一个绑定源

                if (canEdit)
                {
                    // The editable row goes into its own one-row copy of the detail table, so its
                    // edits stay apart from TB_ApproveDetail; beforeApprSave later reads them back
                    // by the table name.
                    DataTable dt = DataSet_Main.TB_ApproveDetail.Copy();
                    dt.TableName = _tableName + i;
                    dt.Clear();
                    dt.ImportRow(r);
                    DataSet_Main.Tables.Add(dt);
                    DataSet_Main.AcceptChanges();

                    // Added to components so the binding is disposed with the form. BeginInit is
                    // paired with the EndInit at the end of this iteration, after the step's
                    // controls are bound.
                    binding = new BindingSource(components);
                    ((System.ComponentModel.ISupportInitialize)(binding)).BeginInit();
                    binding.DataMember = _tableName + i;
                    binding.DataSource = DataSet_Main;
                    // Kept so beforeApprSave can call EndEdit on every step binding before reading
                    // the copy tables.
                    _bindings.Add(binding);
                }

                GroupBox gb = new GroupBox();
                ctrls[ds.TB_ApproveDetail.Rows.Count - i-1] = gb;
                // Box names use the step number, and the controls inside are named with the row
                // ID.
                gb.Name = "groupBox_" + r.AN_Sn;
                gb.Text = string.Format("审批步骤{0}: {1}", r.AN_Sn, r.AN_NodeDescript);
                gb.Location = new Point(0, _panel2_Heigh);
                gb.Size = new Size(panel2.Width - 3, hei);
                _panel2_Heigh += hei + 2;

                var ApproveResult_L = new LabelControl();
                var ApproveResult_C = new ComboBoxEdit();
                var AN_Operators_L = new LabelControl();
                var AN_Operators_V = new TextEdit();
                var ApproveDescript_L = new LabelControl();
                var ApproveDescript_V = new RichTextBox();
                gb.Controls.AddRange(new Control[]{ApproveResult_L, ApproveResult_C, AN_Operators_L, AN_Operators_V, ApproveDescript_L, ApproveDescript_V});

                ApproveResult_L.Location = new Point(104, 35);
                // The status handler recovers the row ID by removing "ApproveResult_V" from the
                // combo's name, so that prefix and the ID suffix must stay in this form.
                ApproveResult_L.Name = @"ApproveResult_L" + r.ID;
                ApproveResult_L.Size = new Size(52, 14);
                ApproveResult_L.Text = @"审批意见:";
                if (canEdit) ApproveResult_L.Appearance.ForeColor = Color.Red;
                
                if (canEdit)
                {
                    InitComboxList_ApproveResultType(ApproveResult_C);
                    ApproveResult_C.DataBindings.Add(new Binding(@"EditValue", binding, @"ApproveResult", true));
                    // Recomputes the request status shown in text_ApproveStatus. Empty gives
                    // "审批中". "驳回" or "退回" gives "废止". "批准" or "同意" gives "归档" only when no other
                    // step at this or a later step number still lacks a result, and otherwise
                    // "审批中". Example: steps 1 to 3 with step 3 empty; approving step 2 gives
                    // "审批中". Any other text leaves the status as it is.
                    ApproveResult_C.TextChanged += delegate(object o, EventArgs e)
                    {
                        String result = ApproveResult_C.Text;
                        if (String.IsNullOrEmpty(result))
                        {
                            text_ApproveStatus.Text = "审批中";
                        }
                        else if (result.Equals("批准") || result.Equals("同意"))
                        {
                            // The query runs on TB_ApproveDetail, where this row's new result is
                            // not yet written because edits go to the copy table, so the row is
                            // excluded by its ID.
                            DataRow[] rows_tmp = DataSet_Main.TB_ApproveDetail.Select("ISNULL(ApproveResult,'')=''"
                                + " AND AN_Sn>=" + r.AN_Sn + " AND ID<>" + ApproveResult_C.Name.Replace("ApproveResult_V", ""));
                            if (rows_tmp.Length > 0)
                                text_ApproveStatus.Text = "审批中";
                            else
                                text_ApproveStatus.Text = "归档";
                        }
                        else if (result.Equals("驳回") || result.Equals("退回"))
                        {
                            text_ApproveStatus.Text = "废止";
                        }
                    };
                }
                else
                {
                    // Read-only steps show the stored text, and no binding is made for them.
                    ApproveResult_C.Text = r.ApproveResult;
                }
                
                ApproveResult_C.Location = new Point(177, 32);
                ApproveResult_C.Name = @"ApproveResult_V" + r.ID;
                ApproveResult_C.Size = new Size(124, 21);
                ApproveResult_C.Enabled = canEdit;

                AN_Operators_L.Location = new Point(414, 35);
                AN_Operators_L.Name = @"AN_Operators_L" + r.ID;
                AN_Operators_L.Size = new Size(40, 14);
                AN_Operators_L.Text = @"审批人:";

                // The operator is bound when editable and plain text otherwise; the field is
                // always disabled.
                if (canEdit) AN_Operators_V.DataBindings.Add(new Binding(@"EditValue", binding, "AN_Operators", true));
                else AN_Operators_V.Text = r.AN_Operators;
                AN_Operators_V.Location = new Point(464, 32);
                AN_Operators_V.Name = @"AN_Operators_V" + r.ID;
                AN_Operators_V.Size = new Size(131, 21);
                AN_Operators_V.Enabled = false;

                ApproveDescript_L.Location = new Point(104, 68);
                ApproveDescript_L.Name = @"ApproveDescript_L" + r.ID;
                ApproveDescript_L.Size = new Size(52, 14);
                ApproveDescript_L.Text = @"审批说明:";

                if (canEdit) ApproveDescript_V.DataBindings.Add(new Binding(@"Text", binding, "ApproveDescript", true));
                else ApproveDescript_V.Text = r.ApproveDescript;
                ApproveDescript_V.Location = new Point(177, 68);
                ApproveDescript_V.Name = @"ApproveDescript_V" + r.ID;
                ApproveDescript_V.Size = new Size(418, 70);
                ApproveDescript_V.Enabled = canEdit;

                if(canEdit)((System.ComponentModel.ISupportInitialize)(binding)).EndInit();
            }
            ctrls[ds.TB_ApproveDetail.Rows.Count] = panel_DtlTitle;

            #region ==加入

            // The title panel is taken out and then added back from the last slot of ctrls,
            // together with the step boxes.
            panel2.Controls.Remove(panel_DtlTitle);

            panel2.Controls.AddRange(ctrls);

            // A 10-pixel margin below the last box sets the final steps-panel height.
            _panel2_Heigh += 10;
            this.panel2.Height = _panel2_Heigh;

            #endregion
        
        }

        /// <summary>
        /// Only the temporary-freight type opens a truck finder, in approval mode with the "已派车"
        /// filter. The callback writes the chosen key into text_KeyWords, which runs the mirror
        /// chain into makeApproveMain.
        /// </summary>
        private void btn_FindKeyWds_Click(object sender, EventArgs e)
        {
            //流程类别
            string type = this.cmb_ApproveType.Text;

            if (String.IsNullOrEmpty(type))
            { }
            else if (type.Equals("临时运费审批"))
            {
                int para = (int)Frm_TransTruckInfo_ForFind.Purpose.FindForApprove;
                new Frm_TransTruckInfo_ForFind((Frm_TransTruckInfo_ForFind.Purpose)para,
                    new Action<object>((object p) => { text_KeyWords.Text = p.ToString(); }), "已派车")
                .ShowDialog(this);
            }
        }

        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            object objReturn = null;
            switch (this._winOperateType)
            {
                case WinOperateType.Edit:
                    // Edit commits the main binding, requires at least one step result, and sends
                    // the whole set to Approve. The form closes with ExitSign true only when the
                    // returned message reports success.
                    binding_Main.EndEdit();
                    if (!beforeApprSave()) return;
                    DataSet_Main.AcceptChanges();

                    objReturn = WebService.WebServiceCommonMethod(typeof(ApproveProcess), "Approve", (DataSet)DataSet_Main);

                    if (ReturnValuesClass.ShowMessage(ReturnValuesClass.Deserialize(objReturn)))
                    {
                        XtraFormSuper.ExitSign = true;
                        this.Close();
                    }
                    break;
                
                case WinOperateType.View:
                    break;
                
                case WinOperateType.New:

                    // The type is always required. The business number is required only while
                    // label_KeyWords is red, which SetKeyWordsState sets for the temporary-freight
                    // type.
                    if (!JudgeControlHasValue(this.cmb_ApproveType, XtraFormSuper.ControlJudgeType.textHasValue, "流程类别")) return;
                    if (this.label_KeyWords.ForeColor == Color.Red && !JudgeControlHasValue(this.linkLabel_KeyWords, XtraFormSuper.ControlJudgeType.textHasValue, "业务单号")) return;
                                        
                    binding_Main.EndEdit();
                    DataSet_Main.AcceptChanges();

                    Dictionary<object, FileInfo> infos = (Dictionary<object, FileInfo>)_attachs["fileInfos"];
                    // Attachment names are joined with ";", e.g. "a.pdf;b.doc", and loadAttachName
                    // splits the same field back.
                    DataSet_Main.TB_ApproveMain.Rows[0]["ApproveAttach"] = string.Join(";", infos.Values.Select(fi => fi.Name).ToArray());

                    objReturn = WebService.WebServiceCommonMethod(typeof(ApproveProcess)
                        , "SaveEntity", (DataSet)this.DataSet_Main);
                    ReturnValuesClass retus = ReturnValuesClass.Deserialize(objReturn);
                    if (!retus.IsOK)
                    {
                        retus.ShowMessage();
                    }
                    else
                    {
                        // Attachments are uploaded only after the main record saves. Each is
                        // tagged with the code the server returned in Message, and any exception
                        // shows a prompt to resubmit and keeps the form open.
                        try
                        {
                            //上传附件
                            FileStream fs = null;
                            byte[] buffer;
                            foreach (var inf in infos.Values)
                            {
                                fs = null;
                                try
                                {
                                    fs = inf.OpenRead();
                                    // The whole file is read into one buffer; aOrRattach limits
                                    // each file to 5 MB.
                                    buffer = new byte[fs.Length];
                                    fs.Read(buffer, 0, buffer.Length);
                                    WebService.MainWebService.UploadFile(buffer, inf.Name, retus.Message);//返回的message为PO单编号
                                }
                                finally
                                {
                                    buffer = null;
                                    fs.Close();
                                    fs.Dispose();
                                }
                            }

                            // The form closes only if the success message confirms.
                            if (retus.ShowMessage())
                            {
                                XtraFormSuper.ExitSign = true;
                                this.Close();
                            }
                        }
                        catch (Exception ex1)
                        {
                            MsgMethod.Alert("附件未成功上传，请重新提交流程。");
                        }
                    }

                    break;
            }
        }

        bool beforeApprSave()
        {
            // Flushes every step binding, then scans the copy tables. Each table with an
            // ApproveResult is passed to DisposeEntityUserName and counts as filled. The method
            // returns true if any table is filled, and otherwise returns the result of the alert.
            bool b = false;

            _bindings.ForEach(delegate(BindingSource binding)
            {
                binding.EndEdit();
            });

            foreach (DataTable dt in DataSet_Main.Tables)
            {
                if (dt.TableName.Contains(_tableName))
                {
                    // Each copy table holds exactly the one row imported when the step box was
                    // built.
                    var dr = dt.Rows[0];
                    if (!StringMethod.IsNullOrEmpty(dr["ApproveResult"]))
                    {
                        DisposeEntityUserName(dr, _winOperateType);
                        b = true;
                    }
                }
            }

            if (!b) return MsgMethod.Alert("请先填写审批意见，再保存。");
            else return b;
        }

        private void linkLabel_KeyWords_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //流程类别
            string type = this.cmb_ApproveType.Text;
            //业务单号
            string kWds = this.linkLabel_KeyWords.Text;

            // The linked record opens only for the temporary-freight type and a non-empty number,
            // as a read-only truck view.
            if (String.IsNullOrEmpty(type))
            { }
            else if (type.Equals("临时运费审批"))
            {
                if (!String.IsNullOrEmpty(kWds))
                {
                    new Frm_TransTruckInfo_Dtl_CnHK(WinOperateType.View, kWds).ShowDialog(this);
                }
            }
        }

        private void btn_Cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void label_Title_SizeChanged(object sender, EventArgs e)
        {
            int weiTh = this.label_Title.Width;
            // Centres the title in panel1: with a panel width of 825 and a title width of 52, Left
            // = 412 - 26 = 386.
            this.label_Title.Left = this.panel1.Width / 2 - weiTh / 2;
        }

        #region == 附件相关 ==

        //添加附件
        private void btn_AddAttach_Click(object sender, EventArgs e)
        {
            // A null key means add a new file rather than replace one.
            aOrRattach(null);
        }

        /// <summary>
        /// 添加替换附件
        /// </summary>
        /// <param name="rand">被替换附件的字典Key，为空则表示添加新附件</param>
        private void aOrRattach(object rand)
        {
            string fp = FileDialogHelper.OpenFile(false);
            if (string.IsNullOrEmpty(fp)) return;
            // Program files are refused by a case-insensitive extension test on .exe, .com, .bat
            // and .dll.
            FileInfo file = new FileInfo(fp);

            //排除程序文件
            if (fp.ToLower().EndsWith(".exe") || fp.ToLower().EndsWith(".com") || fp.ToLower().EndsWith(".bat") || fp.ToLower().EndsWith(".dll"))
            {
                MsgMethod.Alert("只能上传文档文件。");
                return;
            }
            // The limit is 5 × 1024 × 1024 = 5,242,880 bytes, and a file of exactly that size
            // passes.
            if (file.Length > 1024 * 1024 * 5)
            {
                MsgMethod.Alert("每个附件不能超过5M大小。");
                return;
            }

            Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
            // The duplicate check runs before the replaced entry is removed, so choosing the same
            // name again, even as a replacement for itself, is refused.
            if (files.ContainsValue(file.Name))
            {
                MsgMethod.Alert("文件名重复，请重新选择。");
                return;
            }

            Dictionary<object, FileInfo> fileInfos = (Dictionary<object, FileInfo>)_attachs["fileInfos"];

            // Replacing removes the old key from both dictionaries before the new entry is added.
            if (null != rand)
            {
                files.Remove(rand);
                fileInfos.Remove(rand);
            }
            // The key is the name's hash code, so equal names always give equal keys;
            // loadAttachName builds keys the same way.
            rand = file.Name.GetHashCode();
            files.Add(rand, file.Name);
            fileInfos.Add(rand, file);

            reloadAttachControl();
        }

        /// <summary>
        /// 重新加载附件控件
        /// </summary>
        private void reloadAttachControl()
        {
            Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
            Dictionary<object, string>.KeyCollection keys = files.Keys;

            // The controls are copied to a list first because some of them are removed and
            // disposed inside the loop.
            List<Control> list = ListMethod.getList(this.panelControl_Attach.Controls);

            //清除 无键的
            foreach (Control c in list)
            {
                //NET2.0支持
                if (null == c)
                { }
                else if (!keys.Contains(c.Tag))
                {
                    // Links and buttons whose Tag is no longer a key belong to removed files.
                    this.panelControl_Attach.Controls.Remove(c);
                    c.Dispose(); 
                }
            }

            int i = 0;
            int hei = 16;
            // Each key gets a link at (10, 16·i) and a button 10 pixels to the right of the link's
            // width. Controls that already exist are found by name and only moved.
            foreach (var val in keys)
            {
                #region ==添加Label==

                Control[] ctrs = this.panelControl_Attach.Controls.Find(val + "_Lnk", false);
                Point pl = new Point(10, hei * i);
                int wei = 0;
                LinkLabel l = null;
                Button canBtn = null;
                if (null != ctrs && ctrs.Length > 0)
                {
                    ctrs[0].Location = pl;
                    wei = ctrs[0].Width;
                }
                else
                {
                    string file = files[val];
                    // Names longer than 199 characters are cut for display; the dictionary keeps
                    // the full name.
                    if (file.Length > 199) file = file.Substring(0, 199);
                    l = new LinkLabel();
                    this.panelControl_Attach.Controls.Add(l);
                    l.AutoSize = true;
                    l.Name = val + "_Lnk";
                    l.Tag = val;
                    l.Size = new System.Drawing.Size(73, 14);
                    l.Text = file;
                    wei = l.Width;
                    l.Location = pl;
                    l.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkedText_Click);
                }

                #endregion

                #region ==删除LinkButton==

                ctrs = this.panelControl_Attach.Controls.Find(val + "_Btn", false);
                Point pb = new Point(20 + wei, hei * i);
                if (ctrs != null && ctrs.Length > 0) ctrs[0].Location = pb;
                else
                {
                    canBtn = new Button();
                    this.panelControl_Attach.Controls.Add(canBtn);

                    // The icon follows the mode: a cancel icon in New, where the button removes
                    // the file, and a save icon elsewhere, where it saves a copy.
                    if (this._winOperateType == WinOperateType.New)
                        canBtn.BackgroundImage = global::Services.UI.Properties.Resources.cancel;
                    else
                        canBtn.BackgroundImage = global::Services.UI.Properties.Resources.filesave;

                    canBtn.BackgroundImageLayout = ImageLayout.Zoom;
                    canBtn.FlatAppearance.BorderSize = 0;
                    canBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    canBtn.ImageList = imageList1;
                    canBtn.Margin = new System.Windows.Forms.Padding(0);
                    canBtn.Name = val + "_Btn";
                    canBtn.Tag = val;
                    canBtn.Size = new System.Drawing.Size(15, 15);
                    canBtn.UseVisualStyleBackColor = true;
                    canBtn.Location = pb;
                    canBtn.Click += new System.EventHandler(this.delSaveBtn_Click);
                }

                #endregion

                i++;
            }

            // With no files the panel shrinks to width 0. Otherwise its height is 5 + 16·i, e.g.
            // 53 for 3 files, and the size change re-lays out the panels below.
            if (i == 0)
            {
                this.panelControl_Attach.Size = new Size(0, 25);
            }
            else
            {
                this.panelControl_Attach.Size = new Size(392, 5 + hei * i);
            }
            this.panelControl_Attach.Refresh();
        }

        private void linkedText_Click(object sender, EventArgs ea)
        {
            Control link = (Control)sender;

            // In a new request, clicking a name replaces that file. In other modes the click
            // downloads the file and opens it, unless opening it would run it (a program or script).
            if (this._winOperateType == WinOperateType.New)
            {
                aOrRattach(link.Tag);
            }
            else
            {
                Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
                if (FileDialogHelper.IsProgramFile(files[link.Tag])) { MsgMethod.Alert("程序或脚本文件不能直接打开，请另存后查看。"); return; }
                // The temp copy is opened with the shell's default handler for its file type.
                Process.Start(this.downloadFiles(files[link.Tag], false));
            }
        }

        private void delSaveBtn_Click(object sender, EventArgs ea)
        {
            Control butt = (Control)sender;

            // New removes the file and redraws the list; other modes ask for a target path and
            // copy the downloaded temp file there, overwriting any file already at that path.
            if (this._winOperateType == WinOperateType.New)
            {
                removeFile(butt.Tag);
                reloadAttachControl();
            }
            else
            {
                Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
                string path = FileDialogHelper.SaveFile(files[butt.Tag]);
                if (String.IsNullOrEmpty(path)) return;
                File.Copy(this.downloadFiles(files[butt.Tag], false), path, true);
            }
        }

        /// <summary>
        /// 下载附件文件 到指定临时目录
        /// </summary>
        /// <param name="fileName">附件文件名</param>
        /// <param name="isReDown">是否强制重新下载文件</param>
        /// <returns>返回本地文件全名</returns>
        private string downloadFiles(string fileName, bool isReDown)
        {
            // The folder is created on first use and shared by every file this form downloads.
            if (!Directory.Exists(_tmpFilePath))
                Directory.CreateDirectory(_tmpFilePath);

            // Only the name part of fileName is used locally, e.g. "sub\a.pdf" is stored as a.pdf
            // in the temp folder. A name that is empty or resolves outside the folder raises
            // ArgumentException.
            string baseDir = Path.GetFullPath(_tmpFilePath);
            string localName = Path.GetFileName(fileName);
            string resultFile = Path.GetFullPath(Path.Combine(baseDir, localName ?? ""));
            if (string.IsNullOrEmpty(localName)
                || !resultFile.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)
                || resultFile.Length <= baseDir.Length)
            {
                throw new ArgumentException("附件文件名无效。", "fileName");
            }
            // A file already downloaded by this form is used again unless isReDown is set. All callers
            // here pass false.
            if (!File.Exists(resultFile) || isReDown || !_downloadedFiles.Contains(resultFile))
            {
                // The server is asked with the full name and the request code.
                byte[] buf = (byte[])WebService.MainWebService.DownloadFile(fileName, _ApproveCode);
                File.WriteAllBytes(resultFile, buf);
                // Recorded so later clicks in this form reuse the local copy instead of
                // downloading again.
                _downloadedFiles.Add(resultFile);
            }
            return resultFile;
        }

        /// <summary>
        /// 移除附件
        /// </summary>
        /// <param name="random"></param>
        private void removeFile(object random)
        {
            Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
            Dictionary<object, FileInfo> fileInfos = (Dictionary<object, FileInfo>)_attachs["fileInfos"];
            // Removing a key that is absent leaves the dictionaries unchanged.
            files.Remove(random); fileInfos.Remove(random);
        }

        private void panelControl_Attach_SizeChanged(object sender, EventArgs e)
        {
            // The remarks panel sits 6 pixels below the attachment area, and panel1 ends 2 pixels
            // below the remarks. Example: attachment Top 200 and Height 53 give a remarks Top of
            // 259 and a panel1 height of 259 + 101 + 2 = 362.
            this.panelControl_rmks.Top = panelControl_Attach.Top + panelControl_Attach.Height + 6;
            this.panel1.Height = panelControl_rmks.Top + panelControl_rmks.Height + 2;
        }

        /// <summary>
        /// 加载附件名
        /// </summary>
        private void loadAttachName()
        {
            Dictionary<object, string> files = (Dictionary<object, string>)_attachs["files"];
            // Splits the stored ";" list. Empty pieces, such as the single empty string from an
            // empty field, are skipped.
            string[] names = DataSet_Main.TB_ApproveMain.Rows[0]["ApproveAttach"].ToString().Split(';');
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                if (!String.IsNullOrEmpty(name))
                {
                    int hashC = name.GetHashCode();
                    files.Add(hashC, name);
                }
            }

            this.reloadAttachControl();
        }

        /// <summary>
        /// 关闭窗口后删除附件临时文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ApproveDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every file directly in the temp folder is deleted, whichever form downloaded it.
            // Subfolders are left alone, and files that cannot be deleted are skipped.
            if (Directory.Exists(_tmpFilePath))
            {
                string[] files = Directory.GetFileSystemEntries(_tmpFilePath);
                for (int i = 0; i < files.Length; i++)
                {
                    string fi = files[i];
                    if (File.Exists(fi))
                    {
                        try{ File.Delete(fi); }
                        catch { }
                    }
                }
            }
        }

        #endregion
    }
}
