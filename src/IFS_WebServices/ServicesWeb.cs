// The SOAP client proxy of the IFS web service, as wsdl.exe generates it (the generated file was missing).
// ServiceFactory builds it with its Url and SOAP header; the client calls none of its operations.
#pragma warning disable 1591

namespace Services.UI.IFS_WebServices {
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicesWebSoap", Namespace="http://tempuri.org/")]
    public partial class ServicesWeb : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private MySoapHeader mySoapHeaderValueField;
        
        public MySoapHeader MySoapHeaderValue {
            get {
                return this.mySoapHeaderValueField;
            }
            set {
                this.mySoapHeaderValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class MySoapHeader : System.Web.Services.Protocols.SoapHeader {
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public string Edition { get; set; }
    }
    
    /// <remarks/>
    public class CommonMethodCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CommonMethodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class GetDataSetbysqlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataSetbysqlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class ExecSqlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ExecSqlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class CommonMethodByDataSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CommonMethodByDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class GetDataSetbysqlAndTableNameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataSetbysqlAndTableNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class CommonMethodByDataSetParamsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CommonMethodByDataSetParamsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class CommonMethodRtnObjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CommonMethodRtnObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class getGoodsRouteInforCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal getGoodsRouteInforCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class UploadFileCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UploadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    /// <remarks/>
    public class DownloadFileCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DownloadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    
    /// <remarks/>
    public class DeleteFileCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
}

#pragma warning restore 1591
