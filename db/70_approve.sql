-- Approvals (流程管理): approval nodes per type, who approved a step; exception complaints (异常投诉管理);
-- the message centre's pending approvals (我的消息).

-- 审批节点：AN_Name = 流程类别，AN_Sn = 步骤号，AN_Operators = 审批人（代码-姓名）
CREATE TABLE TB_ApproveNode (
    AN_Code citext NOT NULL,
    AN_Name citext NOT NULL,
    AN_NodeDescript citext,
    AN_Operators citext,
    AN_Sn int NOT NULL,
    AN_Type citext,
    PRIMARY KEY (AN_Code, AN_Sn)
);

-- 审批步骤的审批人与时间
ALTER TABLE TB_ApproveDetail ADD COLUMN IF NOT EXISTS Modifier citext;
ALTER TABLE TB_ApproveDetail ADD COLUMN IF NOT EXISTS ModifyDate timestamp;

-- 流程列表：当前步骤（最小的未审批步骤）及其审批人；已结束（废止/归档）的流程没有
CREATE VIEW V_ApproveMain AS
SELECT m.*, c.AN_Sn AS Cur_AN_Sn, c.AN_Operators AS Cur_Operators
FROM TB_ApproveMain m
    LEFT JOIN LATERAL (SELECT d.AN_Sn, d.AN_Operators FROM TB_ApproveDetail d
        WHERE d.ApproveCode = m.ApproveCode AND isnull(d.ApproveResult, '') = '' ORDER BY d.AN_Sn LIMIT 1) c ON m.ApproveStatus NOT IN ('废止', '归档');

-- 异常投诉；EC_Files = 附件名（;分隔），文件存于 Web 服务的 files/EC<EC_NO>/
CREATE TABLE TB_ExComplaint (
    EC_NO serial PRIMARY KEY,
    EC_Date timestamp DEFAULT getdate(),
    EC_WB_NO citext,
    EC_CustName citext,
    EC_Type citext,
    EC_Content citext,
    EC_Files citext NOT NULL DEFAULT '',
    Recorder citext
);

-- 临时运费审批：调度主管 user01 审核，管理员 admin 批准
INSERT INTO TB_ApproveNode VALUES
    ('TransTruckInfo_01', '临时运费审批', '调度主管审核', 'user01-张三', 1, '审核'),
    ('TransTruckInfo_01', '临时运费审批', '总经理批准', 'admin-管理员', 2, '批准');

-- 薪资单审批：人资 user01 审核，管理员 admin 批准
INSERT INTO TB_ApproveNode VALUES
    ('Salary_01', '薪资单审批', '人资审核', 'user01-张三', 1, '审核'),
    ('Salary_01', '薪资单审批', '总经理批准', 'admin-管理员', 2, '批准');
