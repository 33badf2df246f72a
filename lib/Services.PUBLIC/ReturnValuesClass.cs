// Services.PUBLIC (the program's own library): the result of a server method, passed over the web service as an XML string.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Services.PUBLIC
{
    /// <summary>
    /// 服务端方法的返回结果：是否成功、提示信息、提示方式。
    /// 经 web service 以 XML 字符串传回客户端（CommonMethodRtnObject 的返回值只能是字符串或简单类型）。
    /// </summary>
    [Serializable]
    public class ReturnValuesClass
    {
        /// <summary>是否成功</summary>
        public bool IsOK { get; set; }

        /// <summary>提示信息</summary>
        public string Message { get; set; }

        /// <summary>提示方式：0 不提示，其他显示提示</summary>
        public short DisType { get; set; }

        /// <summary>
        /// The parameterless constructor is needed by XmlSerializer. It leaves DisType at 0, so
        /// ShowMessage shows nothing for such an instance.
        /// </summary>
        public ReturnValuesClass() { }

        public ReturnValuesClass(bool isOK, string message)
        {
            IsOK = isOK;
            Message = message;
            // DisType 1 makes ShowMessage display the message.
            DisType = 1;
        }

        /// <summary>提示信息、是否成功</summary>
        public ReturnValuesClass(string message, bool isOK) : this(isOK, message) { }

        /// <summary>转为 XML 字符串，供服务端返回</summary>
        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ReturnValuesClass));
            using (StringWriter writer = new StringWriter())
            {
                // Only the public read/write properties IsOK, Message and DisType are written.
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>由服务端返回的对象（XML 字符串）还原；无法识别时为失败结果</summary>
        public static ReturnValuesClass Deserialize(object obj)
        {
            // An object that is already a ReturnValuesClass is returned as it is.
            if (obj is ReturnValuesClass) return (ReturnValuesClass)obj;
            // Null becomes "", which fails to parse and so becomes a failure result.
            string xml = obj == null ? "" : obj.ToString();
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ReturnValuesClass));
                using (StringReader reader = new StringReader(xml))
                {
                    return (ReturnValuesClass)serializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                // Any text that is not this XML, such as a plain error string from the server,
                // becomes a failure result with that text as Message and DisType 1, so ShowMessage
                // shows it as an alert.
                return new ReturnValuesClass(false, xml);
            }
        }

        /// <summary>显示提示信息，返回是否成功</summary>
        public bool ShowMessage()
        {
            // Nothing is shown when DisType is 0 or Message is empty. Otherwise success uses Show
            // and failure uses Alert.
            if (DisType != 0 && !string.IsNullOrEmpty(Message))
            {
                if (IsOK) MsgMethod.Show(Message);
                else MsgMethod.Alert(Message);
            }
            return IsOK;
        }

        /// <summary>显示提示信息，成功时执行 action</summary>
        public bool ShowMessage(Action action)
        {
            bool ok = ShowMessage();
            // The action runs only on success, and only after the message has been shown.
            if (ok && action != null) action();
            return ok;
        }

        /// <summary>显示提示信息，返回是否成功</summary>
        public static bool ShowMessage(ReturnValuesClass rvc)
        {
            // A null result counts as failure and shows nothing.
            return rvc != null && rvc.ShowMessage();
        }
    }
}
