// Dispatch-note picker (missing from the first commit; opened by Approve/Frm_ApproveDetail): a plain window for now.
using System;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车单查找：选中的派车单号经回调交给调用者
    /// </summary>
    public class Frm_TransTruckInfo_ForFind : XtraFormSuper
    {
        /// <summary>查找用途</summary>
        public enum Purpose
        {
            FindForApprove
        }

        private Purpose _purpose;
        /// <summary>选中后回调，参数为派车单号</summary>
        private Action<object> _callBack;
        /// <summary>派车单状态</summary>
        private string _status;

        public Frm_TransTruckInfo_ForFind(Purpose purpose, Action<object> callBack, string status)
        {
            InitializeComponent();
            _purpose = purpose;
            _callBack = callBack;
            _status = status;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_TransTruckInfo_ForFind
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_TransTruckInfo_ForFind";
            this.Text = "派车单查找";
            this.ResumeLayout(false);
        }
    }
}
