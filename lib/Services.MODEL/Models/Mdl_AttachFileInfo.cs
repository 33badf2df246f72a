// Services.MODEL (the program's own library): model of an attached file (class, keys, name, type).
using System;

namespace Services.MODEL.Models
{
    /// <summary>
    /// 附件信息
    /// </summary>
    public class Mdl_AttachFileInfo : BaseModel
    {
        public string F_Class { get; set; }
        public string F_Key { get; set; }
        public string F_Key2 { get; set; }
        public string F_Name { get; set; }
        public string F_Type { get; set; }
        public DateTime? RecordDate { get; set; }

        public Mdl_AttachFileInfo Copy()
        {
            return (Mdl_AttachFileInfo)MemberwiseClone();
        }
    }
}
