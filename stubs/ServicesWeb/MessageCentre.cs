// Stand-in for the company's message centre (我的消息, appSetting MsgUrl): <root>/Messages.ashx?user=<代码-姓名> answers the user's messages as text.
using System.Data;
using System.Web;
using SqlServer;

namespace ServicesWeb
{
    /// <summary>当前用户的消息：等他审批的流程（V_ApproveMain 的当前审批人）</summary>
    public class MessageCentre : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            DataTable t = SqlDb.Query("SELECT ApproveCode, ApproveTitle FROM V_ApproveMain WHERE Cur_Operators=@p0 AND ApproveStatus NOT IN ('废止','归档') ORDER BY ApproveDate",
                "V_ApproveMain", context.Request.QueryString["user"] ?? "").Tables[0];
            context.Response.ContentType = "text/plain; charset=utf-8";
            foreach (DataRow r in t.Rows)
                context.Response.Write("待审批：" + r["ApproveTitle"] + "（" + r["ApproveCode"] + "）\r\n");
        }
    }
}
