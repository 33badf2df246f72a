/*
 * Declares enums for a window's operating mode, the attachment-grid button kinds, and currency
 * names.
 */
namespace Services.UI.CommonFunction
{
    public enum WinOperateType
    { 
        Edit=0,
        View=1,
        /// <summary>
        /// New continues the numbering from View, so New is 2, Copy 3, Next 4 and Oth 5.
        /// </summary>
        New,
        Copy,
        Next,
        Oth//增加、修改需要保存事件处理
    }
    public enum DGV_AttaFile_ButtonsType
    { 
        BTN_ADD,
        BTN_OPT,
        BTN_DOWN,
        BTN_DEL,
        BTN_OPEN,
        BTN_ALL,
        BTN_MY
    }

    /// <summary>
    /// 3个货币类型:
    /// 港币,人民币(CNY),美金
    /// </summary>
    public enum CurrencyType
    {
        Null,
        人民币,
        RMB,
        美元,
        USD,
        港币,
        HKD
    }
}
