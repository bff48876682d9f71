namespace RemoteTenderFileUpload.RemoteFileUpload {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemoteFileUpload.RemoteFileUploadSoap")]
    public interface RemoteFileUploadSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastVersionNo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoResponse GetLastVersionNo(RemoteTenderFileUpload.RemoteFileUpload.GetLastVersionNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsPrjNoExist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistResponse IsPrjNoExist(RemoteTenderFileUpload.RemoteFileUpload.IsPrjNoExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTbFileUploadSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectResponse GetTbFileUploadSect(RemoteTenderFileUpload.RemoteFileUpload.GetTbFileUploadSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerifyUploadedFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileResponse VerifyUploadedFile(RemoteTenderFileUpload.RemoteFileUpload.VerifyUploadedFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeResponse GetEnvelope(RemoteTenderFileUpload.RemoteFileUpload.GetEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTbFileInfoStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusResponse SetTbFileInfoStatus(RemoteTenderFileUpload.RemoteFileUpload.SetTbFileInfoStatusRequest request);
    }
}
