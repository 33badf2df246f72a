/*
 * Runs a shipment summary form. Two checkbox trees of origin and destination addresses are built
 * from one address query, and their checked nodes fill the two popup edits with semicolon-joined
 * lists. query() turns those lists into SQL IN filters, groups the returned rows into up to
 * fifteen daily buckets and binds the totals to the master grid. Tree selections are restored on
 * load from saved form settings, or from fixed defaults, and are saved together with the grid
 * layout. The static _StopWork flag silences the AfterCheck handlers while the swap button
 * re-checks both trees in bulk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Services.PUBLIC;
using Services.DAL;
using System.Linq;
using Services.UI.CommonFunction;
using Services.MODEL;
using Services.MODEL.Reports;

namespace Services.UI.Reports.Analyze
{
    public partial class V_RptGoodsSummary_Base : XtraFormSuper
    {        
        public V_RptGoodsSummary_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Master rows for the grid. Every query() call clears and refills it, then wraps it in a
        /// fresh BindingList.
        /// </summary>
        List<Mdl_V_RptGoodsSummary> _dsList = new List<Mdl_V_RptGoodsSummary>();

        /// <summary>
        /// Static, so one flag is shared by every open instance of this form. While it is true,
        /// both AfterCheck handlers and CheckNode return at once, so setTreeNodeChecked can flip
        /// many nodes without each assignment rebuilding the output text.
        /// </summary>
        private static bool _StopWork = false;//暂停线路勾选工作,避免重复勾选做出的无用功
        private void V_RptGoodsSummary_Base_Load(object sender, EventArgs e)
        {
            //  绑定区域数据
            //  绑定插入数据刷选条件的快捷键
            EnterKeyForQuery(new QueryFunctionDelegate(query), groupControl_query);

            InitDGViewByForm(this);
            this.Invoke(new Action(() => 
            {
                //  1.   绑定路线
                //  准备数据
                DataSet ds = WebService.MainWebService.GetDataSetbysqlAndTableName("SELECT * FROM dbo.TB_BaseAddressInfo WHERE LevelNumber<3 AND BussinArea IN ('西南地区','华东地区','华南地区','东盟地区','台港澳地区')  ORDER BY BussinArea,Sort_Num", "TB_BaseAddressInfo");
                // With no address rows, both trees stay empty and no selection is restored.
                if (DBMethod.IsNullOrEmpty(ds)) return;
                //  绑定数据
                InitTree(treeView1.Nodes, "", ds);
                // Both trees are built from the same DataSet, so origin and destination offer
                // identical nodes.
                InitTree(treeView2.Nodes, "", ds);

                //  2.   绑定路线默认值
                //  查询保存的记录
                Dictionary<string, string> dicSelections = DGviewSave.GetFormSetup<Dictionary<string, string>>(this);
                //  如果没有保存值,就采用下面的默认值,否则采用保存的
                if (null == dicSelections || dicSelections.Count < 1)
                {
                    // Fallback selections used when nothing is saved. _StopWork is false here, so
                    // each Checked change fires AfterCheck, which fills the popup edits and text
                    // boxes.
                    setTreeNodeChecked(treeView1.Nodes, "HKG;SZX;DGN;ZUH;HZC");
                    setTreeNodeChecked(treeView2.Nodes, "SHA;KSC;NKG;WUX;SUZ");
                }
                else
                {
                    // These keys must match the ones written by btn_SaveGV_ItemClick; a saved
                    // dictionary lacking either key makes the indexer throw.
                    setTreeNodeChecked(treeView1.Nodes, dicSelections["treeView1"]);
                    setTreeNodeChecked(treeView2.Nodes, dicSelections["treeView2"]);                    
                }
            }));
        }
        //  初始化路线树
        private void InitTree(TreeNodeCollection tNodes, string parentID, DataSet ds)
        {
            DataView dvTmp = new DataView();
            dvTmp.Table = ds.Tables["TB_BaseAddressInfo"];
            // Root call: builds one node per distinct non-blank BussinArea, adds that area's
            // first-level cities under it, then recurses into each city.
            if (string.IsNullOrEmpty(parentID))
            {
                dvTmp.RowFilter = "1=1";
                dvTmp.Sort = "BussinArea";
                string _tmp = "";
                foreach (DataRowView drv in dvTmp)
                {
                    // Rows are sorted by area, so comparing with the previous area emits each area
                    // once; rows with a blank area never get a node.
                    if (!_tmp.Equals(drv["BussinArea"].ToString().Trim()) && (!string.IsNullOrEmpty(drv["BussinArea"].ToString().Trim())))
                    {
                        _tmp = drv["BussinArea"].ToString().Trim();
                        TreeNode tn1 = new TreeNode(); tn1.Tag = null;
                        tn1.Text = _tmp;
                        tNodes.Add(tn1);
                        //进而查询此区域下的一级城市
                        DataView dvSub = new DataView();
                        dvSub.Table = ds.Tables["TB_BaseAddressInfo"];
                        // Besides level-1 rows, the four listed codes are also placed directly
                        // under their area.
                        dvSub.RowFilter = string.Format("(LevelNumber=1 OR Addr_Code IN('CKG','SHA','TSN','PEK')) AND BussinArea='{0}'", _tmp);
                        if (dvSub.Count > 0)
                        {
                            foreach (DataRowView drvSub in dvSub)
                            {
                                TreeNode tnSub = new TreeNode();
                                tnSub.Text = drvSub["Addr_Name"].ToString().Trim();
                                // Only those four listed cities keep their row as Tag. Other
                                // first-level cities carry null, so the check helpers fall back to
                                // their display text.
                                tnSub.Tag = "'CKG','SHA','TSN','PEK'".Contains(drvSub["Addr_Code"].ToString()) ? drvSub : null;
                                tn1.Nodes.Add(tnSub);
                                InitTree(tnSub.Nodes, drvSub["Addr_Code"].ToString().Trim(), ds);
                            }
                        }
                    }
                }
            }
            else
            {
                // Children are the rows whose AdminCode equals the parent's Addr_Code. Each keeps
                // its row as Tag and recurses, so depth follows the AdminCode chain within the
                // LevelNumber<3 rows loaded.
                dvTmp.RowFilter = string.Format("AdminCode='{0}'", parentID);
                if (dvTmp.Count > 0)
                {
                    foreach (DataRowView drv in dvTmp)
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Tag = drv;
                        tn1.Text = drv["Addr_Name"].ToString().Trim();
                        tNodes.Add(tn1);
                        InitTree(tn1.Nodes, drv["Addr_Code"].ToString().Trim(), ds);
                    }
                }
            }
        }

        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }

        private void query() 
        {
            try
            {
                // Binding is suspended while _dsList is rebuilt. The finally block always rebinds
                // a new BindingList and resumes binding, even when the query throws.
                binding_M.SuspendBinding();
                _dsList.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM dbo.V_RptGoodsSummary_Base WHERE 1=1 ");
                // 始发
                if (!string.IsNullOrEmpty(popupContainerEdit_fm.Text))
                {
                    // The popup text is the semicolon list built by getCheckedTreeNode with getAll
                    // false. An empty edit adds no filter, leaving that side unrestricted.
                    sb.AppendFormat(" AND Frm_City IN ({0})", getAddressSql(popupContainerEdit_fm.Text));
                }
                // 到达
                if (!string.IsNullOrEmpty(popupContainerEdit_to.Text))
                {
                    sb.AppendFormat(" AND To_City IN ({0})", getAddressSql(popupContainerEdit_to.Text));
                }
                sb.Append(" ORDER BY [_Date]");
                MList<Mdl_V_RptGoodsSummary_Base> gsList = WebService.GetModelListByQry<Mdl_V_RptGoodsSummary_Base>(sb.ToString());
                if (gsList.RowsTotal > 0)
                {
                    gsList.list.OrderBy(_mdl => _mdl._Date);
                    // Fifteen buckets: idx 0 gathers every row dated today or earlier, and idx 1
                    // to 14 each gather exactly that day. Rows more than 14 days ahead are left
                    // out. For example, rows dated yesterday, today and today+3 give two
                    // summaries, dated today and today+3.
                    for (int idx = 0; idx < 15; idx++)
                    {
                        List<Mdl_V_RptGoodsSummary_Base> lvl_all = 0 < idx ?
                             gsList.list.FindAll(mdl => mdl._Date.Date == DateTime.Today.AddDays(idx)) :
                             gsList.list.FindAll(mdl => mdl._Date.Date <= DateTime.Today.AddDays(idx));
                        // A day with no rows adds no summary, so the grid can skip dates.
                        Mdl_V_RptGoodsSummary Summary = null;
                        if (null != lvl_all && lvl_all.Count > 0)
                        {
                            Summary = new Mdl_V_RptGoodsSummary(lvl_all);
                            Summary._Date = DateTime.Today.AddDays(idx);
                            _dsList.Add(Summary);
                        }
                    }
                    // Totals come from the detail list each summary exposes, whose name is also
                    // the relation the child grid level binds to. Plt, Vol and Wt are summed, and
                    // Wbs is the row count.
                    _dsList.ForEach(sum =>
                    {
                        sum.Plt = sum.mdl_V_RptGoodsSummary_Base.Sum(mdl => mdl.Plt);
                        sum.Vol = sum.mdl_V_RptGoodsSummary_Base.Sum(mdl => mdl.Vol);
                        sum.Wt = sum.mdl_V_RptGoodsSummary_Base.Sum(mdl => mdl.Wt);
                        sum.Wbs = sum.mdl_V_RptGoodsSummary_Base.Count;
                    });
                    _dsList.OrderBy(mdl => mdl._Date);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                binding_M.DataSource = new BindingList<Mdl_V_RptGoodsSummary>(_dsList);
                binding_M.ResumeBinding();
            }
        }

        //  建立地址sql
        private string getAddressSql(string addrs)
        {
            // Turns A;B into 'A','B' for an IN list, doubling any single quote inside a piece.
            StringBuilder sbTmp = new StringBuilder();
            string[] rt1 = addrs.Split(';');
            foreach (string addr in rt1)
            {
                if (sbTmp.Length > 0) sbTmp.Append(",");
                sbTmp.Append("'" + addr.Replace("'", "''") + "'");
            }
            return sbTmp.ToString();
        }
        // 路线被选择时同步改变输出文本
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Returns early during bulk re-checking. A call with null arguments only refreshes the
            // text from the current checks.
            if (_StopWork) return;
            // Cascades the new state to all descendants. Each child's Checked assignment raises
            // AfterCheck again, so the text is rebuilt along the way.
            if (null != e && null != e.Node) CheckNode(e.Node, e.Node.Checked);
            string sb = getCheckedTreeNode(treeView1.Nodes, false);
            popupContainerEdit_fm.Text = sb; //  因为屏幕宽度是比较大,宽度是比较富裕
            textBox_Frm.Text = sb.Replace(";", "\r\n");//  因为屏幕宽度是比较小,高度是比较富裕
            // The tooltip shows the one-per-line form of the list.
            popupContainerEdit_fm.ToolTip = textBox_Frm.Text;
        }

        private void treeView2_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_StopWork) return;
            if (null != e && null != e.Node) CheckNode(e.Node, e.Node.Checked);
            string sb = getCheckedTreeNode(treeView2.Nodes,false);
            popupContainerEdit_to.Text = sb;
            textBox_To.Text = sb.Replace(";", "\r\n");
            popupContainerEdit_to.ToolTip = textBox_To.Text;
        }
        // 勾选树节点
        private void CheckNode(TreeNode node, bool ckd)
        {

            // Recursion stops at leaves, on a null node, or in bulk-update mode.
            if (_StopWork || null == node || node.Nodes.Count < 1) return;
            foreach (TreeNode tn in node.Nodes)
            {
                if (null != tn)
                {
                    tn.Checked = ckd;
                }
                CheckNode(tn, ckd);
            }
        }

        /// <summary>
        /// 得到勾选的树节点       
        /// </summary> 
        /// <param name="tns">根级树节点</param>
        /// <param name="getAll">true 返回 地区;城市  false 返回 城市</param>
        private string getCheckedTreeNode(TreeNodeCollection tns,bool getAll)
        {
            if (null == tns) return "";
            StringBuilder sb = new StringBuilder();
            DataRowView drv;
            string adcd;
            foreach (TreeNode tn in tns)
            {
                // adcd is the row's Addr_CodeName when the node carries a row, otherwise the
                // node's text. Values of one character or fewer are never output.
                drv = null == tn.Tag ? null : tn.Tag as DataRowView;
                adcd = null == drv ? tn.Text : drv["Addr_CodeName"].ToString();
                if (tn.Nodes.Count < 1) //  只返回勾选的树节点
                {
                    if (tn.Checked && adcd.Length>1)
                    {
                        sb.Append(adcd).Append(";");
                    }
                    continue;
                }
                // 层级树节点返回 勾选且行政级别为 2 的城市,如:上海(包含浦东)、重庆(包含江北等区县);注:其它地方不会出现1级仍存在下级树节点的情形
                if (tn.Checked && (getAll || ((null != drv) && ("2" == drv["LevelNumber"].ToString()))))
                {
                    if (adcd.Length > 1) sb.Append(adcd).Append(";");                    
                }
                // 递归调用
                string rt = getCheckedTreeNode(tn.Nodes,getAll);
                // Descendants are always scanned, even under unchecked parents, since a child can
                // be checked on its own. The result ends with a semicolon, e.g. X;Y;.
                if (rt.Length > 1) sb.Append( rt );
            }
            return sb.ToString();
        }

        //  设置树节点的勾选项
        private void setTreeNodeChecked(TreeNodeCollection tns,string selections)
        {
            if (null == tns) return;
            StringBuilder sb = new StringBuilder();
            DataRowView drv;
            string adcd;
            foreach (TreeNode tn in tns)
            {
                drv = null == tn.Tag ? null : tn.Tag as DataRowView;
                // adcd is the row's Addr_Code, or the text for untagged nodes. It is matched by
                // substring containment against the whole selections string, and any node not
                // found is unchecked.
                adcd = null == drv ? tn.Text : drv["Addr_Code"].ToString();
                //  只勾选预定值
                if (selections.Contains(adcd)) tn.Checked = true;
                else tn.Checked = false;
                if (tn.Nodes.Count > 0)
                {
                    setTreeNodeChecked(tn.Nodes, selections);
                }
            }
        }

        // 保存网格设置
        private void btn_SaveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 保存表格设置
            SaveDGViewByForm(this);

            // 保存路线设置
            Dictionary<string, string> dicSelections = new Dictionary<string, string>();
            // With getAll true, checked area and first-level nodes are recorded as well, not only
            // leaves and level-2 cities.
            dicSelections.Add("treeView1", getCheckedTreeNode(treeView1.Nodes, true));
            dicSelections.Add("treeView2", getCheckedTreeNode(treeView2.Nodes, true));
            DGviewSave.SaveFormSetup(this, dicSelections);
        }

        //  导出
        private void btn_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is exported when the dialog returns no path.
            string xlsFile = FileDialogHelper.SaveExcel("干线出货数据统计表.xls");
            if (!string.IsNullOrEmpty(xlsFile)) gridControl1.ExportToXls(xlsFile);
        }

        //  交换始发和到达地
        private void smpBtn_Trans_Click(object sender, EventArgs e)
        {
            // Both strings are read before either tree changes, so each tree receives the other's
            // previous selection.
            _StopWork = true;
            try
            {
                string sbT = getCheckedTreeNode(treeView2.Nodes, true);
                string sbF = getCheckedTreeNode(treeView1.Nodes, true);
                setTreeNodeChecked(treeView1.Nodes, sbT);
                setTreeNodeChecked(treeView2.Nodes, sbF);                
            }
            catch (Exception)
            {                
            }finally{
                // Any exception during the swap is caught and dropped; the flag is cleared either
                // way.
                _StopWork = false;
            }
            // The handlers run once afterwards with null arguments, refreshing both popup edits
            // and text boxes from the new checks.
            treeView1_AfterCheck(null, null);
            treeView2_AfterCheck(null, null);
        }
    }
}
