// Services.DAL (the program's own server-side data classes): Services.DAL.Common.ApproveProcess, approval requests and their steps.
using System;
using System.Data;
using Services.MODEL.Base;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Common
{
    /// <summary>
    /// Approval requests live as one TB_ApproveMain row plus one TB_ApproveDetail step per node of
    /// the request's type. SaveEntity creates both, and Approve moves through the steps in AN_Sn
    /// order while setting the main status to 审批中, 废止 or 归档.
    /// </summary>
    public class ApproveProcess
    {
        /// <summary>流程（查看/审批）：主表与审批步骤</summary>
        public DataSet GetEntityByKey(string ApproveCode)
        {
            // The main row comes first, then the steps are merged sorted by AN_Sn, which is the
            // same order Approve uses to find the current step.
            DataSet ds = SqlDb.Query("SELECT * FROM TB_ApproveMain WHERE ApproveCode=@p0", "TB_ApproveMain", ApproveCode);
            ds.Merge(SqlDb.Query("SELECT * FROM TB_ApproveDetail WHERE ApproveCode=@p0 ORDER BY AN_Sn", "TB_ApproveDetail", ApproveCode));
            return ds;
        }

        /// <summary>新建流程：编号 AP+日期+序号，审批步骤取流程类别的审批节点；返回的 Message 为流程编号</summary>
        public object SaveEntity(DataSetApproveProcess ds)
        {
            DataRow m = ds.TB_ApproveMain.Rows[0];
            // Steps are copied from the TB_ApproveNode rows whose AN_Name equals the request's
            // ApproveType. A type with no nodes is refused before a number is taken or any row is
            // written.
            DataSet nodes = SqlDb.Query("SELECT * FROM TB_ApproveNode WHERE AN_Name=@p0 ORDER BY AN_Sn", "TB_ApproveNode", m["ApproveType"].ToString());
            if (nodes.Tables[0].Rows.Count < 1)
                return new ReturnValuesClass(false, "流程类别“" + m["ApproveType"] + "”没有审批节点。").Serialize();
            string day = DateTime.Now.ToString("yyyyMMdd");
            // One statement both creates and advances the day's counter and returns the new value:
            // the first request of a day inserts Seq_No 1, and each later one adds 1 to that day's
            // row.
            int seq = Convert.ToInt32(SqlDb.Scalar("INSERT INTO T_CommonSeq (Seq_Prefix, Seq_Date, Seq_No) VALUES ('AP', @p0, 1) "
                + "ON CONFLICT (Seq_Prefix, Seq_Date) DO UPDATE SET Seq_No = T_CommonSeq.Seq_No + 1 RETURNING Seq_No", day));
            // For example, the 7th request of a day gives AP, then the eight-digit day, then 0007.
            // Past 9999 the number simply grows to five digits.
            string code = "AP" + day + seq.ToString("0000");
            SqlDb.Execute("INSERT INTO TB_ApproveMain (ApproveCode, ApproveType, ApproveTitle, ApproveDescript, ApproveStatus, ApproveDate, ApproveInitiator, "
                + "AN_Code, KeyWords, ApproveTarget, ApproveFinal, ApproveAttach, ApproveRemark, ApproveCompDate) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, getdate(), @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                code, m["ApproveType"], m["ApproveTitle"], m["ApproveDescript"], m["ApproveStatus"], m["ApproveInitiator"], m["AN_Code"],
                m["KeyWords"], m["ApproveTarget"], m["ApproveFinal"], m["ApproveAttach"], m["ApproveRemark"], m["ApproveCompDate"]);
            // Each node becomes a step with the new code and that node's AN_Sn, operators and
            // type. ApproveResult is left empty, which is what Approve treats as a pending step.
            foreach (DataRow n in nodes.Tables[0].Rows)
                SqlDb.Execute("INSERT INTO TB_ApproveDetail (ApproveCode, AN_Code, AN_Name, AN_NodeDescript, AN_Operators, AN_Sn, AN_Type) "
                    + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", code, n["AN_Code"], n["AN_Name"], n["AN_NodeDescript"], n["AN_Operators"], n["AN_Sn"], n["AN_Type"]);
            return new ReturnValuesClass(true, code).Serialize();
        }

        /// <summary>
        /// 审批：TB_Dtl_ForSave{i} 各一行（ID、审批意见、审批说明、Modifier = 审批人）。只有当前步骤（最小的未审批步骤）
        /// 的审批人或超级用户可审批；驳回/退回则流程废止，最后一步批准后归档。
        /// </summary>
        public object Approve(DataSetApproveProcess ds)
        {
            // Every submitted opinion is applied to the request named in the first main row.
            string code = ds.TB_ApproveMain.Rows[0]["ApproveCode"].ToString();
            int n = 0;
            foreach (DataTable t in ds.Tables)
            {
                // Only tables whose name starts with TB_Dtl_ForSave and that hold at least one row
                // take part, and only their first row is read.
                if (!t.TableName.StartsWith("TB_Dtl_ForSave") || t.Rows.Count < 1) continue;
                DataRow r = t.Rows[0];
                // An empty ApproveResult means no opinion was given in this table, so it is
                // skipped without an error.
                if (StringMethod.IsNullOrEmpty(r["ApproveResult"])) continue;
                string user = t.Columns.Contains("Modifier") ? r["Modifier"].ToString() : "";
                // The current step is the pending step with the lowest AN_Sn. It is found only
                // while the request is neither 废止 nor 归档, so a closed request yields no row and is
                // refused below.
                DataTable cur = SqlDb.Query("SELECT d.ID, d.AN_Operators FROM TB_ApproveDetail d JOIN TB_ApproveMain m ON m.ApproveCode=d.ApproveCode "
                    + "WHERE d.ApproveCode=@p0 AND isnull(d.ApproveResult,'')='' AND m.ApproveStatus NOT IN ('废止','归档') ORDER BY d.AN_Sn LIMIT 1",
                    "TB_ApproveDetail", code).Tables[0];
                // The submitted ID must be the current step, which keeps approvals in sequence.
                // Opinions already saved earlier in the same call stay saved when this returns.
                if (cur.Rows.Count < 1 || Convert.ToInt32(cur.Rows[0]["ID"]) != Convert.ToInt32(r["ID"]))
                    return new ReturnValuesClass(false, "该步骤不是流程的当前步骤，不能审批。").Serialize();
                // The operator match ignores case. Otherwise the text before the first '-' is
                // checked as a super user name; for example, Modifier "admin-Name" looks up
                // User_name "admin".
                if (!cur.Rows[0]["AN_Operators"].ToString().Equals(user, StringComparison.OrdinalIgnoreCase)
                    && SqlDb.Scalar("SELECT 1 FROM T_sysUserManage WHERE User_name=@p0 AND IsSuperUser='Y'", user.Split('-')[0]) == null)
                    return new ReturnValuesClass(false, "只有该步骤的审批人（" + cur.Rows[0]["AN_Operators"] + "）可以审批。").Serialize();
                SqlDb.Execute("UPDATE TB_ApproveDetail SET ApproveResult=@p1, ApproveDescript=@p2, Modifier=@p3, ModifyDate=getdate() WHERE ID=@p0",
                    Convert.ToInt32(r["ID"]), r["ApproveResult"].ToString(), r["ApproveDescript"], user);
                string result = r["ApproveResult"].ToString();
                // This runs after the update, so the step just approved no longer counts as
                // pending.
                bool rest = SqlDb.Scalar("SELECT 1 FROM TB_ApproveDetail WHERE ApproveCode=@p0 AND isnull(ApproveResult,'')=''", code) != null;
                // 驳回 or 退回 closes the request as 废止 no matter how many steps remain. Otherwise,
                // remaining steps keep it 审批中, and approving the last step archives it as 归档.
                string status = result == "驳回" || result == "退回" ? "废止" : rest ? "审批中" : "归档";
                // The flag is reused for the next statement: while the request is 审批中,
                // ApproveCompDate is cleared; on 废止 or 归档 it gets the current time.
                rest = status == "审批中";
                SqlDb.Execute("UPDATE TB_ApproveMain SET ApproveStatus=@p1, ApproveCompDate=CASE WHEN @p2 THEN NULL ELSE getdate() END WHERE ApproveCode=@p0", code, status, rest);
                n++;
            }
            // n counts the saved opinions. Zero means nothing was submitted, and that is reported
            // as a failure.
            return new ReturnValuesClass(n > 0, n > 0 ? "审批成功。" : "没有要保存的审批意见。").Serialize();
        }
    }
}
