/*
 * Describes one button of an attachment-file grid: its kind, caption, icon, visibility and click
 * callbacks. The first constructor fills in the caption, icon and two ordering numbers from the
 * button kind. The second constructor does the same and then replaces the click-permission check.
 * Equality compares only the button kind, so a button also equals a bare enum value of that kind.
 */
using Services.MODEL.Models;
using Services.UI.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Services.UI.CommonFunction
{
    public class MyButtons
    {
        /// <summary>
        /// The default check returns true for any int, so buttons built with the one-argument
        /// constructor always pass it.
        /// </summary>
        public Func<int, bool> CanClick = delegate(int i) { return true; };
        public Action BtnClick = null;
        public Action<Mdl_AttachFileInfo> BtnClick2 = null;

        public int ShowGrades { get; set; }//按钮显隐-1
        public int ShowIdx { get; set; }

        public DGV_AttaFile_ButtonsType btnType { get; set; }//按钮类型
        public string captain { get; set; }//按钮名
        public Bitmap picture { get; set; }//按钮图片
        public bool isShow { get; set; }//是否显示

        public override bool Equals(object obj)
        { 
            if(typeof(MyButtons).Equals(obj.GetType()))
            {
                MyButtons mine=obj as MyButtons;
                return btnType.Equals(mine.btnType);
            }
            else return btnType.Equals(obj);
        }

        public MyButtons(DGV_AttaFile_ButtonsType _btn)
        { 
            this.btnType=_btn;
            this.isShow = true;
            // BTN_ALL has no case, so it keeps only btnType and isShow = true, with a null caption
            // and picture and both numbers at 0.
            switch(_btn)
            { 
                case DGV_AttaFile_ButtonsType.BTN_ADD:
                    this.captain = "增加";
                    this.ShowGrades = 0;
                    this.ShowIdx = 1;
                    this.picture = Resources.edit_add;
                    break;
                case DGV_AttaFile_ButtonsType.BTN_OPT:
                    this.captain = "操作";
                    this.picture = Resources.edit_remove;
                    this.ShowGrades = 0;
                    this.ShowIdx = 0;
                    break;
                case DGV_AttaFile_ButtonsType.BTN_DOWN:
                    this.captain = "下载";
                    this.picture = Resources.filesave;
                    this.ShowGrades = 1;
                    this.ShowIdx = 1;
                    break;
                case DGV_AttaFile_ButtonsType.BTN_DEL:
                    this.captain = "删除";
                    this.picture = Resources.edit_remove;
                    this.ShowGrades = 1;
                    this.ShowIdx = 2;
                    break;
                case DGV_AttaFile_ButtonsType.BTN_OPEN:
                    this.captain = "打开";
                    this.picture =Resources.redo;
                    this.ShowGrades = 1;
                    this.ShowIdx = 0;
                    break;
                // BTN_MY sets no caption, and picture is still null in a new object, so it always
                // gets the search icon.
                case DGV_AttaFile_ButtonsType.BTN_MY:
                    this.ShowGrades = 1;
                    this.ShowIdx = 20;
                    if (null == this.picture)
                    {
                        this.picture = Resources.search;
                    }
                    break;
            }
        }

        /// <summary>
        /// The chained constructor runs first, so _canClick replaces the default check after the
        /// kind-based fields are set.
        /// </summary>
        public MyButtons(DGV_AttaFile_ButtonsType _btn,Func<int,bool> _canClick) : this(_btn)
        {
            this.CanClick = _canClick;
        }
    }
}
