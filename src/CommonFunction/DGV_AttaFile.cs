/*
 * Adds an attachment column to a DevExpress grid. Buttons with ShowGrades 0 sit on each cell of
 * that column, and buttons with ShowGrades 1 sit on each row of a popup grid that lists the
 * focused row's files. Files are held in one in-memory cache, _mdlFiles, which RefreshGV fills;
 * each file is matched to a grid row by the key that _FuncGetGvKey returns for that row handle.
 * Binding builds and sorts the button list, creates the popup, wires the grid events and registers
 * temp-folder cleanup on the host form. Uploads and deletes go through FileUpload, then update the
 * cache and rewrite the cell text as the semicolon-joined file names for the key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Services.UI.WebClient;
using Services.MODEL.Models;
using Services.PUBLIC;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Threading;
using Services.MODEL;

namespace Services.UI.CommonFunction
{             
    /// <summary>
    /// GridView中单元格包含附件操作的按钮，并可在附件中附件列表中进行操作
    /// 操作包括：上传新附件，下载，删除，查看，
    /// </summary>
    public class DGV_AttaFile
    {
     
        /// <summary>
        /// GridView对象
        /// </summary>
        public GridView _gv = null;
        /// <summary>
        /// 带附件操作按钮的GridColumn
        /// </summary>
        public GridColumn _gc = null;
        /// <summary>
        /// 附件类型
        /// </summary>
        public string _F_Class = "";
        /// <summary>
        /// Second附件Key
        /// </summary>
        public string _F_Key2 = "";

        /// <summary>
        /// Editor assigned to every cell of _gc; its buttons are the ShowGrades 0 entries of
        /// _ListButtons, and its popup is _popupCtnCtl.
        /// </summary>
        RepositoryItemPopupContainerEdit popupCtnEdit;
        //附件列表中Button对应的RepositoryItem
        RepositoryItemButtonEdit itemButtonEdit;
        //附件列表，用于文件的上传下载删除操作
        PopupContainerControl _popupCtnCtl;

        /// <summary>
        /// 在一次窗体调用过程中的所需附件
        /// </summary>
        public List<Mdl_AttachFileInfo> _mdlFiles = new List<Mdl_AttachFileInfo>();
        /// <summary>
        /// 绑定于附件列表
        /// </summary>
        private System.Windows.Forms.BindingSource _bindingFList = null;

        /// <summary>
        /// 可操作的按钮列表
        /// </summary>
        public List<MyButtons> _ListButtons = new List<MyButtons>();

        /// <summary>
        /// 如何从_gv的指定ID生成附件的上传路径（相对WEB目录的路径）
        /// </summary>
        public Func<int, Mdl_AttachFileInfo> _FuncCreateMdlForUpload = null;
        /// <summary>
        /// 上传文件后刷新_gv
        /// </summary>
        public Action _GvReFresh = null;
        /// <summary>
        /// 返回GridView中每行的附件Key，如果Key为空则会不显示附件列表中的上传按钮；可获取Mdl_AttachInfo以下信息：
        /// 运单 ApplyFormManager.GetKyes(gv.GetFocusedRowCellValue(colAttaKey2).ToString());/////key1见运单表体tranID运单共用一个附件文件
        /// 外运回单 new string[] { gv.GetRowCellValue(e.RowHandle, "F_ApplyformManagerId").ToString() };
        /// 内部外运回单签收页面  gContrl.MainView.GetFocusedRowCellValue(colAttaKey2).ToString();
        /// 结算签收  items[e.RowHandle].tranID;
        /// </summary>
        public Func<int, string> _FuncGetGvKey = null;
        /// <summary>
        /// 根据 _FuncGetGvKey -> key，返回该key的附件信息
        /// </summary>
        private Func<int, List<Mdl_AttachFileInfo>> _fGetFiles = null;
        /// <summary>
        /// 创建DGV_AttaFile
        /// </summary>
        public DGV_AttaFile()
        {
        }
        /// <summary>
        /// Binding runs at once here, so _ListButtons, _F_Class, _F_Key2 and
        /// _FuncCreateMdlForUpload keep their defaults unless they are set before this call; with
        /// an empty _ListButtons every button type is added. To configure them first, use the
        /// parameterless constructor, set the fields, then call Binding.
        /// </summary>
        public DGV_AttaFile(GridView gv, GridColumn gc, Func<int, string> funcGetGvKey)
        {
            _FuncGetGvKey = funcGetGvKey;
            _gv = gv;
            _gc = gc;
            Binding();
        }

        /// <summary>
        /// Guards Binding so that repository items, the popup control and event handlers are added
        /// only once per instance; a second call returns immediately.
        /// </summary>
        private bool isBindinged = false;
        public void Binding()
        {
            // The flag is set before the _gv/_gc null check, so a call made while the grid or
            // column is still null still counts as the one binding.
            if (isBindinged)//已绑定则不再重复绑定
                return;
            else
                isBindinged = !isBindinged;

            //Func，根据Key返回附件信息

            _fGetFiles = new Func<int, List<Mdl_AttachFileInfo>>(

                    i =>
                    {

                        // The row key selects the files: every cached model whose F_Key equals it.
                        // A null or empty key gives null rather than an empty list, and callers
                        // treat both as "no files".
                        string key = _FuncGetGvKey(i);
                        if (string.IsNullOrEmpty(key))
                            return null;
                        else
                            return _mdlFiles.FindAll(mdl => mdl.F_Key.Equals(key));
                    });

            // _fGetFiles is created even without a grid, so DownAllByKey and the CanClick checks
            // never meet a null delegate. Everything below needs both _gv and _gc.
            if (_gv == null || null == _gc)
                return;

            //如果没有设置要包含的Button列表，则将除了ALL之外的所有按钮都添加进去
            if (_ListButtons == null) _ListButtons = new List<MyButtons>();
            // An empty list, or one holding BTN_ALL, is filled with every enum value except
            // BTN_ALL and BTN_MY that is not already present. containsBtn skips duplicates, so
            // entries the caller configured keep their settings.
            if (_ListButtons.Count < 1 || containsBtn(DGV_AttaFile_ButtonsType.BTN_ALL))
            {
                foreach (DGV_AttaFile_ButtonsType btnType in Enum.GetValues(typeof(DGV_AttaFile_ButtonsType)))
                {
                    if (btnType.Equals(DGV_AttaFile_ButtonsType.BTN_ALL) || btnType.Equals(DGV_AttaFile_ButtonsType.BTN_MY))
                    {
                        continue;
                    }
                    else if (!containsBtn(btnType))
                        _ListButtons.Add(new MyButtons(btnType));
                }
            }
            // Takes the BTN_ALL marker out of the list so that it never becomes a real button.
            _ListButtons.Remove(new MyButtons(DGV_AttaFile_ButtonsType.BTN_ALL));

            // BTN_OPT opens the popup list, so it only makes sense when there are list-row buttons
            // (ShowGrades 1). It is dropped when there are none and added when it is missing.
            MyButtons myBtn_opt = _ListButtons.Find(btn => btn.btnType.Equals(DGV_AttaFile_ButtonsType.BTN_OPT));
            MyButtons btn1 = _ListButtons.Find(btn => btn.ShowGrades == 1);
            if (btn1 == null && null != myBtn_opt)
                _ListButtons.Remove(myBtn_opt);
            if (btn1 != null && null == myBtn_opt)
                _ListButtons.Add(new MyButtons(DGV_AttaFile_ButtonsType.BTN_OPT));


            // Click handlers are attached before sorting. Each handler captures its MyButtons
            // object, not a list position, so the reordering below does not affect them.
            _ListButtons.ForEach(btn =>
            {
                initButtonClick(btn);
            });

            // Sort key is ShowGrades * 1000 + ShowIdx. For example, a cell button with index 3
            // gets 3 and a list button with index 2 gets 1002, so all cell buttons come first,
            // each group in ShowIdx order. This holds while ShowIdx stays below 1000.
            _ListButtons = _ListButtons.OrderBy(myBtn => myBtn.ShowGrades * 1000 + myBtn.ShowIdx).ToList();



            if (_gv == null || null == _gc)
                return;

            //在GridView所在的窗体中初始化对象 popupCtnEdit，作为_gc中所有Cell的Edit类型

            popupCtnEdit = new RepositoryItemPopupContainerEdit();
            // GetPopupContainerControl reads the sorted _ListButtons, so it must run after the
            // filtering and sorting above.
            _popupCtnCtl = GetPopupContainerControl();
            _gv.GridControl.RepositoryItems.Add(popupCtnEdit);
            // The popup control has to belong to the host form to be shown. FindForm is therefore
            // expected to return a form at this point; the disposal hook at the end relies on it
            // too.
            _gv.GridControl.FindForm().Controls.Add(_popupCtnCtl);


            //对_gc进行属性的初始化

            _gc.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            // The column must accept an editor even in a read-only grid, or the cell buttons could
            // not be clicked.
            _gc.OptionsColumn.ReadOnly = false;
            _gc.ColumnEdit = popupCtnEdit;


            //给popupCtnEdit 的Buttons属性，做为Button的按钮列表

            popupCtnEdit.Buttons.Clear();
            // Only ShowGrades 0 buttons go on the cell; ShowGrades 1 buttons were already placed
            // in the popup's row editor.
            _ListButtons.ForEach(myBtn =>
            {
                //对popupCtnEdit进行属性初始化

                if (myBtn.ShowGrades == 0)
                    popupCtnEdit.Buttons.Add(makeEditorButton(myBtn));
            });

            popupCtnEdit.MaxLength = 100;
            popupCtnEdit.Name = "popupCtnEdit";
            popupCtnEdit.PopupControl = _popupCtnCtl;
            // Text entry is disabled, so the cell only displays the file names that upload and
            // delete write into it.
            popupCtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            popupCtnEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            // The same handler serves the cell buttons and the popup row buttons, and tells them
            // apart by the MyButtons type stored in each button's Tag.
            popupCtnEdit.ButtonClick += new ButtonPressedEventHandler(popupCtnEdit_ButtonClick);



            // Painting, editor activation and popup opening each re-evaluate CanClick, so button
            // states follow the current row and the current contents of the cache.
            _gv.CustomDrawCell += new RowCellCustomDrawEventHandler(gv_CustomDrawCell);
            popupCtnEdit.Popup += new EventHandler(popupCtnEdit_Popup);
            _gv.ShownEditor += new EventHandler(gv_ShownEditor);

            // The default upload model takes its class and second key from the fields and F_Key
            // from the focused row. A caller-supplied factory set before Binding is kept.
            if (null == _FuncCreateMdlForUpload)
                _FuncCreateMdlForUpload = new Func<int, Mdl_AttachFileInfo>(r => new Mdl_AttachFileInfo
                {
                    F_Class = this._F_Class,
                    F_Key2 = this._F_Key2,
                    F_Key =_FuncGetGvKey(r),///key1见运单表体tranID运单共用一个附件文件
                    
                    Recorder = CommonData.UserIdName,
                    RecordDate = DateTime.Now
                }
                );

            //当宿主窗体结束时，删除本地下载的临时文件
            _gv.GridControl.FindForm().Disposed += new EventHandler((s, e) => DeleteTempFile());
        }

        /// <summary>
        /// 初始化Button的事件操作
        /// </summary>
        /// <param name="btn"></param>
        private void initButtonClick(MyButtons btn)
        {
            // Only handlers the caller left null are filled in. Each built-in action checks the
            // button's CanClick against the focused row first, so a caller-supplied permission
            // rule still applies.
            switch (btn.btnType)
            {
                //上传，上传窗口按钮 
                case DGV_AttaFile_ButtonsType.BTN_ADD:
                    if (null == btn.BtnClick)
                        btn.BtnClick = new Action(() =>
                        {
                            if (btn.CanClick != null && !btn.CanClick(_gv.FocusedRowHandle)) return;

                            if (null != _FuncCreateMdlForUpload)
                            {
                                Mdl_AttachFileInfo mdl = _FuncCreateMdlForUpload(_gv.FocusedRowHandle);

                                // The dialog result is taken as a comma-separated list of paths
                                // and split into single file names before uploading, with messages
                                // shown to the user.
                                string sReturn = FileDialogHelper.OpenMultiselect("上传附件", "", "");
                                if (!string.IsNullOrEmpty(sReturn))
                                {
                                    string[] fileNames = sReturn.Split(new char[] { ',' });

                                    UploadFiles(fileNames, mdl, true);
                                }
                            }
                        });
                    break;
                //按钮操作按钮
                case DGV_AttaFile_ButtonsType.BTN_OPT:
                    // BTN_OPT is enabled only when the focused row's key has at least one cached
                    // file. An empty key or a key with no files disables it, which also keeps
                    // popupCtnEdit_ButtonClick from showing an empty list.
                    btn.CanClick = new Func<int, bool>(r =>
                    {
                        List<Mdl_AttachFileInfo> filelist = _fGetFiles(r);
                        if (null != filelist && filelist.Count > 0) return true;
                        else return false;
                    }
                    );
                    break;

                case DGV_AttaFile_ButtonsType.BTN_DOWN:
                    if (null == btn.BtnClick2)
                        btn.BtnClick2 = new Action<Mdl_AttachFileInfo>(mdl =>
                        {
                            if (btn.CanClick != null && !btn.CanClick(_gv.FocusedRowHandle)) return;

                            // The save dialog proposes the stored file name, and its filter is
                            // built from the stored F_Type.
                            string fPath = FileDialogHelper.Save("保存", "|*." + mdl.F_Type, mdl.F_Name);
                            if (!string.IsNullOrEmpty(fPath))
                            {
                                saveFile(mdl, fPath);
                            }
                        }
                        );
                    break;
                case DGV_AttaFile_ButtonsType.BTN_DEL:
                    if (null == btn.BtnClick2)
                        btn.BtnClick2 = new Action<Mdl_AttachFileInfo>(mdl =>
                        {
                            if (btn.CanClick != null && !btn.CanClick(_gv.FocusedRowHandle)) return;

                            if (MsgMethod.Confirm("确定要删除附件吗？删除后无法恢复。"))
                            {
                                // The delete request goes out on a copy that carries the current
                                // user as Recorder, so the cached model is left unchanged. An
                                // empty reply string counts as success.
                                var mdlclone = mdl.Copy();
                                mdlclone.Recorder = CommonData.UserIdName;
                                if (string.IsNullOrEmpty(FileUpload.delete(mdlclone)))
                                {
                                    _mdlFiles.Remove(mdl);
                                    // Removes the model both from the cache and from the popup's
                                    // binding source, whose current item is the row the clicked
                                    // button belongs to.
                                    _bindingFList.RemoveCurrent();
                                    string fName = "";
                                    // Rebuilds the cell text from the remaining files of the same
                                    // key. For example, if a.pdf, b.jpg and c.doc share a key and
                                    // b.jpg is deleted, the cell becomes "a.pdf;c.doc"; deleting
                                    // the last file leaves an empty string.
                                    _mdlFiles.ForEach(m =>
                                    {
                                        if (mdl.F_Key.Equals(m.F_Key))
                                        {
                                            if (!string.IsNullOrEmpty(fName)) fName += ";";
                                            fName += m.F_Name;
                                        }
                                    });
                                    _gv.SetFocusedRowCellValue(_gc, fName);
                                    _gv.RefreshData();
                                }
                            }
                        }
                        );
                    break;
                case DGV_AttaFile_ButtonsType.BTN_OPEN:
                    if (null == btn.BtnClick2)
                        btn.BtnClick2 = new Action<Mdl_AttachFileInfo>(mdl =>
                        {
                            if (btn.CanClick != null && !btn.CanClick(_gv.FocusedRowHandle)) return;
                            // Files that FileDialogHelper.IsProgramFile flags are never launched
                            // from here; the user has to download them instead.
                            if (FileDialogHelper.IsProgramFile(mdl.F_Name)) { MsgMethod.Alert("程序或脚本文件不能直接打开，请下载后查看。"); return; }

                            // Each open goes into its own yyMMddHHmmss subfolder of TempPath, so
                            // files with the same name opened in different seconds do not
                            // overwrite each other. LocalFileName keeps only the name part of
                            // F_Name.
                            string fPath = TempPath + DateTime.Now.ToString("yyMMddHHmmss") + @"\" + LocalFileName(mdl.F_Name);

                            #region 处理文件名包含非法字符

                            // A "?" in a path makes launching with the associated program fail, so
                            // it is turned into "_" before the file is written and started.
                            fPath = fPath.Replace("?", "_");//如果不处理，该 fPath 调用系统关联程序会报：打开程序失败，以下是操作系统给出的原因：指定的文件名无效。

                            #endregion

                            bool isOk;
                            try
                            {
                                // The file is started only after saveFile reports that content was
                                // written.
                                isOk = saveFile(mdl, fPath);
                                if (isOk)
                                    System.Diagnostics.Process.Start(fPath);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        );
                    break;

                case DGV_AttaFile_ButtonsType.BTN_MY:
                    break;
            }
        }
        /// <summary>
        /// 是否包含指定的Button
        /// </summary>
        /// <param name="btn"></param>
        /// <returns></returns>
        private bool containsBtn(DGV_AttaFile_ButtonsType btn)
        {
            // An empty or null list contains nothing, which lets Binding use this safely before
            // the list is filled.
            if (_ListButtons == null || _ListButtons.Count < 1)
                return false;
            // Comparison goes through MyButtons.Equals with the enum value as the argument, not
            // through btnType.
            MyButtons myBtnIfBtn = _ListButtons.Find(myBtn => myBtn.Equals(btn));
            return null != myBtnIfBtn;
        }
        /// <summary>
        /// 根据按钮类型查找列表中的MyButtons对象
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private MyButtons findBtn(object o)
        {
            if (null == _ListButtons) return null;
            // The argument is the object stored in an EditorButton's Tag, which makeEditorButton
            // sets to the btnType enum value. A Tag with no matching entry gives null.
            return _ListButtons.Find(myBtn => myBtn.btnType.Equals(o));
        }

        /// <summary>
        /// 创建MyButtons对象的EditorButton
        /// </summary>
        /// <param name="myBtn"></param>
        /// <returns></returns>
        private EditorButton makeEditorButton(MyButtons myBtn)
        {
            // Builds a glyph button of width 45 with the MyButtons caption and picture. The Tag
            // below is how click, draw and enable logic find the MyButtons again.
            EditorButton foldButton = new EditorButton(ButtonPredefines.Glyph, myBtn.captain, 45, true, true, false, HorzAlignment.Near, myBtn.picture);
            foldButton.Tag = myBtn.btnType;

            // ShowGrades above 0 means a button in the popup rows, which gets black text.
            if (myBtn.ShowGrades > 0)//附件列表中的Button类型要求是文本按钮，而不是图片按钮
                foldButton.Appearance.ForeColor = Color.Black;

            return foldButton;
        }

        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="pathes"></param>
        /// <param name="mdl"></param>
        private void UploadFiles(string[] pathes, Mdl_AttachFileInfo mdl)
        {
            // Upload without user messages, used by the clipboard paste path.
            UploadFiles(pathes, mdl, false);
        }
        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="pathes"></param>
        /// <param name="mdl"></param>
        /// <param name="showMsg"></param>
        private void UploadFiles(string[] pathes, Mdl_AttachFileInfo mdl, bool showMsg)
        {
            // A single file uploads synchronously on the calling thread. Two or more files upload
            // one after another on a background thread, so the call returns before they finish.
            if (null == pathes || pathes.Length < 1) return;
            if (pathes.Length == 1)
            {
                #region 
                string path = pathes[0];
                // A "?" in the local path is replaced with a non-breaking space before the upload.
                path = path.Replace("?", "\u00A0");

                string sReturn = uploadfile(path, mdl);

                if (!string.IsNullOrEmpty(sReturn))
                {
                    if (showMsg) MsgMethod.Alert(sReturn);
                }
                #endregion
            }
            else if (pathes.Length > 1)
            {
                #region 后台上传附件
                // Failures are collected and reported in one alert at the end; a failed file does
                // not stop the rest of the loop.
                Action act = null;
                //后台上传附件
                act = new Action(() =>
                {
                    string errStr = "";
                    for (int i = 0; i < pathes.Length; i++)
                    {
                        var path = pathes[i];
                        path = path.Replace("?", "\u00A0");

                        string sReturn = uploadfile(path, mdl);

                        if (!string.IsNullOrEmpty(sReturn)) errStr += path;
                    }
                    if (showMsg && !string.IsNullOrEmpty(errStr))
                        MsgMethod.Alert("上传文件时发生错误，请重新上传:" + errStr);

                });

                // The notice that the upload continues in the background is shown right after the
                // thread is started, not after it finishes.
                ThreadMethod.ThreadStart(act, true);
                if (showMsg) MsgMethod.Show(string.Format("附件共{0}个，将会在后台逐个上传。", pathes.Length));
                #endregion
            }
        }

        /// <summary>
        /// Uploads one file and returns the service message; an empty message means success. On
        /// success, a copy of mdl named after the local file is added to the cache, and the focused
        /// cell is rewritten with every cached name for mdl.F_Key.
        /// </summary>
        private string uploadfile(string path, Mdl_AttachFileInfo mdl)
        {
            #region
            string sReturn = FileUpload.upload(path, mdl);

            if (string.IsNullOrEmpty(sReturn))
            {
                Action act = null;
                //执行成功，添加附件主体信息
                Mdl_AttachFileInfo mdlClone = mdl.Copy();
                // FileInfo.Extension includes the leading dot, so a path ending in report.pdf
                // gives F_Name "report.pdf" and F_Type ".pdf".
                FileInfo fi = new FileInfo(path);
                mdlClone.F_Name = fi.Name;
                mdlClone.F_Type = fi.Extension;
                _mdlFiles.Add(mdlClone);

                //修改运单列表中附件名称
                Form f = _gv.GridControl.FindForm();
                // The text is built as semicolon-joined names, in cache order, for the key the
                // upload used. For example, uploading b.jpg to a key that already has a.pdf gives
                // "a.pdf;b.jpg".
                string fName = "";
                _mdlFiles.ForEach(m =>
                {
                    if (mdl.F_Key.Equals(m.F_Key))
                    {
                        if (!string.IsNullOrEmpty(fName)) fName += ";";
                        fName += m.F_Name;
                    }
                });

                // This method also runs on the background upload thread, so the grid update is
                // sent to the form's UI thread whenever InvokeRequired is true.
                if (f.InvokeRequired) { act = () => { 
                    _gv.SetFocusedRowCellValue(_gc, fName);
                    _gv.RefreshData();
                }; f.Invoke(act); }
                else { 
                    _gv.SetFocusedRowCellValue(_gc, fName);
                    _gv.RefreshData();
                }
            }
            return sReturn;
            #endregion
        }

        /// <summary>
        /// 所有添加附件列表中增删除改及下载时都不会刷新列表，需调用本函数进行刷新
        /// </summary>
        /// <param name="sql"></param>
        public void RefreshGV(string sql)
        {
            // The cache is cleared before querying, so a query that returns nothing leaves no
            // files at all rather than the old list. The grid itself is not redrawn here.
            _mdlFiles.Clear();//移除当前已经包含的附件
            //从WebService加载附件列表
            MList<Mdl_AttachFileInfo> mList = ServiceFactory.getInstance().GetModelListByQry<Mdl_AttachFileInfo>(sql);
            if (null == mList || null == mList.list || mList.list.Count < 1) return;
            _mdlFiles.AddRange(mList.list);
        }

        /// <summary>
        /// 下载当前所选父表行中的所有附件
        /// </summary>
        public void DownAllByKey()
        {
            if (_gv == null || null == _gc) return;
            int rIdx = _gv.FocusedRowHandle;
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid.
            if (rIdx < 0) return;
            List<Mdl_AttachFileInfo> mdls = _fGetFiles(rIdx);
            if (null == mdls || mdls.Count() < 1) MsgMethod.Alert("没找到附件。");
            else
            {
                ThreadStart th = null;
                string sPath = FileDialogHelper.OpenDir();
                if (string.IsNullOrEmpty(sPath)) return;
                // A trailing backslash is added so that the folder and each file name can be
                // joined by simple concatenation.
                if (!sPath.EndsWith(@"\")) sPath += @"\";
                // One file is saved synchronously. Two or more are saved on a new thread, each
                // inside its own try, so one failed download alerts and the loop goes on with the
                // next file.
                if (mdls.Count() == 1)//一个附件执行同步下载
                    saveFile(mdls[0], sPath + LocalFileName(mdls[0].F_Name));
                else//多个附件则执行异步下载
                {
                    th = new System.Threading.ThreadStart(delegate() { mdls.ForEach(mdl => { try { saveFile(mdl, sPath + LocalFileName(mdl.F_Name)); } catch (Exception) { MsgMethod.Alert("下载文件时发生错误。"); } }); });
                    new System.Threading.Thread(th).Start();

                    MsgMethod.Show(string.Format("附件共{0}个，将会在后台逐个下载。", mdls.Count));
                }
            }
        }

        /// <summary>
        /// 附件列表弹出前处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_ShownEditor(object sender, EventArgs e)
        {
            // When the attachment cell's editor opens, each cell button is enabled or disabled by
            // its CanClick for the focused row. Buttons without CanClick keep their current state.
            if (_gv.FocusedColumn.Equals(_gc))
            {
                if (_gv.ActiveEditor is DevExpress.XtraEditors.ButtonEdit)
                {
                    ButtonEdit buttonEdit = (ButtonEdit)_gv.ActiveEditor;
                    foreach (EditorButton b in buttonEdit.Properties.Buttons)
                    {
                        MyButtons myBtn = findBtn(b.Tag);
                        if (myBtn != null && null != myBtn.CanClick)
                            b.Enabled = myBtn.CanClick(_gv.FocusedRowHandle);
                    }
                }
            }
        }
        /// <summary>
        /// 附件列表弹出前处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popupCtnEdit_Popup(object sender, EventArgs e)
        {
            if (null == _fGetFiles) return;
            // Button states are set before the list is bound. A null list, from an empty key,
            // leaves the popup grid empty.
            List<Mdl_AttachFileInfo> lMdl = _fGetFiles(_gv.FocusedRowHandle);
            foreach (EditorButton b in itemButtonEdit.Buttons)
            {
                MyButtons myBtn = findBtn(b.Tag);
                if (myBtn != null && null != myBtn.CanClick)
                    b.Enabled = myBtn.CanClick(_gv.FocusedRowHandle);
                else b.Enabled = true;
            }
            _bindingFList.DataSource = lMdl;
        }

        /// <summary>
        /// Gv中附件单元格Button显隐色状态绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // This only changes how the buttons are painted in cells that are not being edited;
            // clicks are governed by gv_ShownEditor and the click handler.
            if (null == e || !e.Column.Equals(_gc)) return;
            ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

            foreach (EditorButtonObjectInfoArgs b in viewInfo.RightButtons)
            {
                MyButtons myBtn = findBtn(b.Button.Tag);
                if (myBtn.Equals(DGV_AttaFile_ButtonsType.BTN_OPT))
                {
                    // For BTN_OPT the cell text decides: no file names means the list button is
                    // drawn disabled, even though the live check counts the cached files.
                    if (StringMethod.IsNullOrEmpty(e.CellValue))
                        b.State = ObjectState.Disabled;
                    else
                        b.State = ObjectState.Normal;
                }
                else
                {
                    if (null != myBtn.CanClick && !myBtn.CanClick(e.RowHandle))
                        b.State = ObjectState.Disabled;
                    else
                        b.State = ObjectState.Normal;
                }
            }
        }

        /// <summary>
        /// 获取附件列表
        /// </summary>
        /// <returns></returns>
        private PopupContainerControl GetPopupContainerControl()
        {
            // Builds the popup: a 510×200 container holding a grid with three columns bound to
            // _bindingFList. The columns show the file name, the upload time and a row of action
            // buttons.
            PopupContainerControl popupControlContainer1 = new PopupContainerControl();
            DevExpress.XtraGrid.GridControl gControl_Flist = new DevExpress.XtraGrid.GridControl();
            GridView gv_FileList = new GridView();
            _bindingFList = new System.Windows.Forms.BindingSource();
            GridColumn gc_Flist_FName = new GridColumn();
            GridColumn gc_Flist_Date = new GridColumn();
            GridColumn gc_Flist_Opt = new GridColumn();
            itemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            popupControlContainer1.Controls.Add(gControl_Flist);
            popupControlContainer1.Size = new System.Drawing.Size(510, 200);

            gControl_Flist.DataSource = _bindingFList;
            gControl_Flist.Dock = System.Windows.Forms.DockStyle.Fill;
            gControl_Flist.EmbeddedNavigator.Name = "";
            gControl_Flist.Location = new System.Drawing.Point(0, 0);
            gControl_Flist.MainView = gv_FileList;
            gControl_Flist.Name = "gControl_Flist";
            gControl_Flist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.itemButtonEdit });
            gControl_Flist.TabIndex = 0;
            gControl_Flist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_FileList });

            gv_FileList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gc_Flist_FName, gc_Flist_Date, gc_Flist_Opt });

            gv_FileList.GridControl = gControl_Flist;
            gv_FileList.Name = "gv_FileList";
            gv_FileList.OptionsView.ColumnAutoWidth = true;
            gv_FileList.OptionsView.ShowGroupPanel = false;

            gc_Flist_FName.Caption = "文件";
            gc_Flist_FName.FieldName = "F_Name";

            gc_Flist_FName.Name = "gc_Flist_FName";
            gc_Flist_FName.Visible = true;
            gc_Flist_FName.VisibleIndex = 0;
            gc_Flist_FName.Width = 200;

            gc_Flist_Date.Caption = "上传时间";
            gc_Flist_Date.FieldName = "RecordDate";
            gc_Flist_Date.Name = "gc_Flist_Date";
            gc_Flist_Date.Visible = true;
            // The upload time is shown as two-digit year-month-day with hours and minutes.
            gc_Flist_Date.DisplayFormat.FormatString = "yy-MM-dd HH:mm";
            gc_Flist_Date.VisibleIndex = 1;
            gc_Flist_Date.Width = 100;

            gc_Flist_Opt.Caption = "操作";
            gc_Flist_Opt.ColumnEdit = this.itemButtonEdit;
            gc_Flist_Opt.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gc_Flist_Opt.Name = "gc_Flist_Opt";
            gc_Flist_Opt.Visible = true;
            gc_Flist_Opt.VisibleIndex = 2;

            this.itemButtonEdit.AutoHeight = false;
            this.itemButtonEdit.Buttons.Clear();
            _ListButtons.ForEach(myBtn =>
                {
                    if (myBtn.ShowGrades == 1)
                        itemButtonEdit.Buttons.Add(makeEditorButton(myBtn));
                });
            // The operation column is 50 pixels per button plus 20, with at least 100 pixels. For
            // example, three buttons give 170 and one button gives 70, which is raised to 100.
            int btnEditWidth = itemButtonEdit.Buttons.Count * 50 + 20;
            gc_Flist_Opt.Width = (btnEditWidth > 100 ? btnEditWidth : 100);

            this.itemButtonEdit.Name = "itemButtonEdit";
            this.itemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Row buttons share the cell handler; for them the file acted on is the binding
            // source's current item.
            this.itemButtonEdit.ButtonClick += new ButtonPressedEventHandler(popupCtnEdit_ButtonClick);


            return popupControlContainer1;
        }





        /// <summary>
        /// 附件列表上的按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popupCtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (null == e || null == e.Button) return;
            MyButtons myBtn = findBtn(e.Button.Tag);
            if (null == myBtn) return;
            if (myBtn.btnType == DGV_AttaFile_ButtonsType.BTN_OPT)//打开附件列表
            {
                // The list opens only when CanClick, set in initButtonClick, finds cached files
                // for the focused row.
                if (null != myBtn.CanClick && myBtn.CanClick(_gv.FocusedRowHandle))
                    _popupCtnCtl.Show();
            }
            else if (myBtn.btnType == DGV_AttaFile_ButtonsType.BTN_ADD)
            {
                myBtn.BtnClick();
            }
            else//执行其他的按钮事件
            {
                // Download, delete, open and custom buttons act on the popup row currently
                // selected in _bindingFList. Nothing happens when the list has no current item.
                Mdl_AttachFileInfo mdl = (Mdl_AttachFileInfo)_bindingFList.Current;
                if (null == mdl) return;
                myBtn.BtnClick2(mdl);
            }
        }

        /// <summary>
        /// 保存附件
        /// </summary>
        /// <param name="mdl"></param>
        /// <param name="fPath"></param>
        private bool saveFile(Mdl_AttachFileInfo mdl, string fPath)
        {
            if (string.IsNullOrEmpty(fPath)) return false;
            MemoryStream ms = null;
            FileStream fs = null;
            try
            {
                // Sets Recorder on the passed model itself, not on a copy, before the download
                // request.
                mdl.Recorder = CommonData.UserIdName;
                byte[] content = FileUpload.download(mdl);
                // A null or empty download shows an alert and returns false, so no empty file is
                // created.
                if (null != content && content.Length > 0)
                {
                    #region 处理文件名包含非法字符

                    // Any remaining "?" is removed from the target path, and the folder is created
                    // when missing. FileMode.Create overwrites an existing file of the same name.
                    fPath = fPath.Replace("?", "");
                    #endregion

                    string dirPath = Path.GetDirectoryName(fPath);
                    if (!Directory.Exists(dirPath))
                        Directory.CreateDirectory(dirPath);

                    ms = new MemoryStream(content);
                    fs = new FileStream(fPath, FileMode.Create);
                    ms.WriteTo(fs);

                    return true;
                }
                else
                    MsgMethod.Alert("下载文件时发生错误。");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both streams are closed in the finally block, so the file handle is released
                // even when writing throws.
                if (ms != null)
                {
                    ms.Close();
                    ms = null;
                }
                if (null != fs)
                {
                    fs.Close();
                    fs = null;
                }
            }
            return false;
        }

        /// <summary>
        /// 取附件名称中的文件名部分，用于拼接本地路径
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string LocalFileName(string name)
        {
            // Strips any folder part, so that a stored name cannot put the file outside the chosen
            // folder. For example, "x\y\c.txt" becomes "c.txt". A null name, or one left with only
            // dots or spaces such as "..", becomes "_".
            string fileName = Path.GetFileName(name ?? "");
            if (fileName.Trim('.', ' ').Length == 0)
                fileName = "_";
            return fileName;
        }

        /// <summary>
        /// 附件打开存放路径
        /// </summary>
        public static readonly string TempPath = Path.GetTempPath() + "DordariaSOP\\";
        /// <summary>
        /// 删除附件打开临时路径
        /// </summary>
        public void DeleteTempFile()
        {
            try
            {
                // Deletes the whole temp folder, with every timestamp subfolder, when the host
                // form is disposed. Errors are ignored, for example when the folder does not exist
                // or an opened file is still locked.
                Directory.Delete(TempPath, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 粘贴附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DoCtrlV(object sender, KeyEventArgs e)
        {
            // Meant to be attached to a KeyDown event. Ctrl+V uploads the files copied to the
            // clipboard to the focused row.
            if (e.Control && e.KeyCode == Keys.V)//CTRL+V 粘贴附件
            {
                e.Handled = true;

                #region 检测权限
                MyButtons myBtn = findBtn(DGV_AttaFile_ButtonsType.BTN_ADD);
                // Applies the same permission rule as the upload button; without a BTN_ADD entry
                // or CanClick, pasting is allowed.
                if (null != myBtn && null != myBtn.CanClick && !myBtn.CanClick(_gv.FocusedRowHandle)) return;
                #endregion

                #region 验证粘贴板中是否存在附件

                // Only a file drop list counts; plain text or images on the clipboard are ignored.
                if (!Clipboard.ContainsFileDropList()) return;
                System.Collections.Specialized.StringCollection filePath = Clipboard.GetFileDropList();
                if (null == filePath || filePath.Count < 1) return;
                #endregion

                // The confirmation shows the row key from _FuncGetGvKey and the number of files.
                if (!MsgMethod.Confirm(string.Format("确定为运单{0}上传文件吗？共{1}个文件。",
                    _FuncGetGvKey(_gv.FocusedRowHandle), filePath.Count))) return;
                Mdl_AttachFileInfo mdl = _FuncCreateMdlForUpload(_gv.FocusedRowHandle);
                string[] fileNames = new string[filePath.Count];
                filePath.CopyTo(fileNames, 0);

                // Uploads without user messages; with more than one file the upload still
                // continues in the background.
                UploadFiles(fileNames, mdl);
            }
        }
    }
}
