namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 货物明细编辑区中的控件名称（记在货物明细的 ParentControl 上，表示该行来自哪个控件）
    /// </summary>
    public static class CurveBoardControl
    {
        /// <summary>托盘类型</summary>
        public const string Ctrl_CT_PalletType = "CT_PalletType";
    }
}
