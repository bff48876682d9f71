namespace RemoteTenderFileUpload.RemoteFileUpload {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string prjId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string prjNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string sectNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string caId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string envelope;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string hash;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string nationalEnvelope;
        
        public VerifyUploadedFileRequest() {
        }
        
        public VerifyUploadedFileRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string hash, string nationalEnvelope) {
            this.AuthHeader = AuthHeader;
            this.prjId = prjId;
            this.sectId = sectId;
            this.prjNo = prjNo;
            this.sectNo = sectNo;
            this.caId = caId;
            this.fileName = fileName;
            this.envelope = envelope;
            this.hash = hash;
            this.nationalEnvelope = nationalEnvelope;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvelope", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvelopeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        public GetEnvelopeRequest() {
        }
        
        public GetEnvelopeRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caId, string sectId) {
            this.AuthHeader = AuthHeader;
            this.caId = caId;
            this.sectId = sectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetTbFileInfoStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        public SetTbFileInfoStatusRequest() {
        }
        
        public SetTbFileInfoStatusRequest(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caId, string sectId) {
            this.AuthHeader = AuthHeader;
            this.caId = caId;
            this.sectId = sectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteFileUploadSoapClient : System.ServiceModel.ClientBase<RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap>, RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap {
        
        public RemoteFileUploadSoapClient() {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteFileUploadSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.GetLastVersionNo(RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoRequest request) {
            return base.Channel.GetLastVersionNo(request);
        }

        public string[] GetLastVersionNo(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader) {
            RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoRequest();
            inValue.AuthHeader = AuthHeader;
            RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).GetLastVersionNo(inValue);
            return retVal.GetLastVersionNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.IsPrjNoExist(RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistRequest request) {
            return base.Channel.IsPrjNoExist(request);
        }
        
        public string IsPrjNoExist(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string prjNo) {
            RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.prjNo = prjNo;
            RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).IsPrjNoExist(inValue);
            return retVal.IsPrjNoExistResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.GetTbFileUploadSect(RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectRequest request) {
            return base.Channel.GetTbFileUploadSect(request);
        }
        
        public RemoteTenderFileUpload.RemoteFileUpload.sp_get_TbFileUploadSect_Result[] GetTbFileUploadSect(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caSN) {
            RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSN = caSN;
            RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).GetTbFileUploadSect(inValue);
            return retVal.GetTbFileUploadSectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.VerifyUploadedFile(RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileRequest request) {
            return base.Channel.VerifyUploadedFile(request);
        }
        
        public string VerifyUploadedFile(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string hash, string nationalEnvelope) {
            RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.prjId = prjId;
            inValue.sectId = sectId;
            inValue.prjNo = prjNo;
            inValue.sectNo = sectNo;
            inValue.caId = caId;
            inValue.fileName = fileName;
            inValue.envelope = envelope;
            inValue.hash = hash;
            inValue.nationalEnvelope = nationalEnvelope;
            RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).VerifyUploadedFile(inValue);
            return retVal.VerifyUploadedFileResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.GetEnvelope(RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeRequest request) {
            return base.Channel.GetEnvelope(request);
        }
        
        public string GetEnvelope(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caId, string sectId) {
            RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).GetEnvelope(inValue);
            return retVal.GetEnvelopeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusResponse RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap.SetTbFileInfoStatus(RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusRequest request) {
            return base.Channel.SetTbFileInfoStatus(request);
        }
        
        public string SetTbFileInfoStatus(RemoteTenderFileUpload.RemoteFileUpload.AuthHeader AuthHeader, string caId, string sectId) {
            RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusRequest inValue = new RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusResponse retVal = ((RemoteTenderFileUpload.RemoteFileUpload.RemoteFileUploadSoap)(this)).SetTbFileInfoStatus(inValue);
            return retVal.SetTbFileInfoStatusResult;
        }

    }
}
