namespace RemoteTenderFileUpload.RemoteFileUpload {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthHeader {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class sp_get_TbFileUploadSect_Result {
        
        private string prjIdField;
        
        private string sectIdField;
        
        private string prjNoField;
        
        private string sectNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string prjId {
            get {
                return this.prjIdField;
            }
            set {
                this.prjIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sectId {
            get {
                return this.sectIdField;
            }
            set {
                this.sectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string prjNo {
            get {
                return this.prjNoField;
            }
            set {
                this.prjNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastVersionNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLastVersionNoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        public GetLastVersionNoRequest() {
        }
        
        public GetLastVersionNoRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader) {
            this.AuthHeader = AuthHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastVersionNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLastVersionNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string[] GetLastVersionNoResult;
        
        public GetLastVersionNoResponse() {
        }
        
        public GetLastVersionNoResponse(string[] GetLastVersionNoResult) {
            this.GetLastVersionNoResult = GetLastVersionNoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPrjNoExist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsPrjNoExistRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string prjNo;
        
        public IsPrjNoExistRequest() {
        }
        
        public IsPrjNoExistRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string prjNo) {
            this.AuthHeader = AuthHeader;
            this.prjNo = prjNo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPrjNoExistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsPrjNoExistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IsPrjNoExistResult;
        
        public IsPrjNoExistResponse() {
        }
        
        public IsPrjNoExistResponse(string IsPrjNoExistResult) {
            this.IsPrjNoExistResult = IsPrjNoExistResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTbFileUploadSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTbFileUploadSectRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caSN;
        
        public GetTbFileUploadSectRequest() {
        }
        
        public GetTbFileUploadSectRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caSN) {
            this.AuthHeader = AuthHeader;
            this.caSN = caSN;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTbFileUploadSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTbFileUploadSectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public RemoteTenderFileUpload.RemoteFileUpload.sp_get_TbFileUploadSect_Result[] GetTbFileUploadSectResult;
        
        public GetTbFileUploadSectResponse() {
        }
        
        public GetTbFileUploadSectResponse(RemoteTenderFileUpload.RemoteFileUpload.sp_get_TbFileUploadSect_Result[] GetTbFileUploadSectResult) {
            this.GetTbFileUploadSectResult = GetTbFileUploadSectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VerifyUploadedFileResult;
        
        public VerifyUploadedFileResponse() {
        }
        
        public VerifyUploadedFileResponse(string VerifyUploadedFileResult) {
            this.VerifyUploadedFileResult = VerifyUploadedFileResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvelopeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvelopeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetEnvelopeResult;
        
        public GetEnvelopeResponse() {
        }
        
        public GetEnvelopeResponse(string GetEnvelopeResult) {
            this.GetEnvelopeResult = GetEnvelopeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetTbFileInfoStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SetTbFileInfoStatusResult;
        
        public SetTbFileInfoStatusResponse() {
        }
        
        public SetTbFileInfoStatusResponse(string SetTbFileInfoStatusResult) {
            this.SetTbFileInfoStatusResult = SetTbFileInfoStatusResult;
        }
    }
}
