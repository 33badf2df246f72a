/*
 * Edits the freight amount for the record keyed by PC_NO. The two-argument constructor stores the
 * key and preloads the amount. OK sends both through a remote "EditFree" call, and Cancel just
 * closes.
 */
using System;
using Services.DAL.Truck;
namespace Services.UI.Truck
{
    public partial class TB_TransTruckInfo_EditFree : CommonFunction.XtraFormSuper
    {
        private string PC_NO = "";
        public TB_TransTruckInfo_EditFree()
        {
            InitializeComponent();
        }
        public TB_TransTruckInfo_EditFree(string PC_NO,object free)
            : this()
        {
            this.PC_NO = PC_NO;
            TextBox_PC_AMT.Text = free.ToString();
        }

        private void btn_EditFree_OK_Click(object sender, EventArgs e)
        {
            // The amount goes as the editor's raw text, not a parsed number, after the key.
            object[] paraValues = new object[] { this.PC_NO, this.TextBox_PC_AMT.Text };
            object obj = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_TB_TransTruckInfo), "EditFree", paraValues);
            // The form closes only when ShowMessage on the deserialized result returns true.
            if (Services.PUBLIC.ReturnValuesClass.Deserialize(obj).ShowMessage())
                this.Close();
        }

        private void btn_EditFree_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
