-- Day sequences for numbers such as HK202401150001: the last number taken per prefix and day (yyyyMMdd).
CREATE TABLE T_CommonSeq (
    Seq_Prefix citext NOT NULL,
    Seq_Date citext NOT NULL,
    Seq_No int NOT NULL DEFAULT 0,
    PRIMARY KEY (Seq_Prefix, Seq_Date)
);
