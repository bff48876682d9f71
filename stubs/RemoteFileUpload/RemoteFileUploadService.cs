// The operations of the RemoteFileUpload stand-in, answered from its data file; uploaded files are
// recorded in memory for the life of the service.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using RemoteTenderFileUpload.RemoteFileUpload;

namespace RemoteFileUploadStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class RemoteFileUploadService : RemoteFileUploadSoap
    {
        class UploadedFile
        {
            public string FileName, Envelope, Hash, NationalEnvelope;
            public bool Submitted;
        }

        private readonly StandInData data;
        private readonly Dictionary<string, UploadedFile> files = new Dictionary<string, UploadedFile>();

        public RemoteFileUploadService(StandInData data)
        {
            this.data = data;
        }

        /// <summary>
        /// Where the file a key uploaded for a section is recorded.
        /// </summary>
        private static string FileKey(string caId, string sectId)
        {
            return caId + "/" + sectId;
        }

        /// <summary>
        /// The sections the key may upload for, each with its project's id and number.
        /// </summary>
        private IEnumerable<sp_get_TbFileUploadSect_Result> SectionsOf(StandInData.Key key)
        {
            return from project in data.Projects
                   from section in project.Sections
                   where key != null && key.SectIds.Contains(section.sectId)
                   select new sp_get_TbFileUploadSect_Result { prjId = project.prjId, sectId = section.sectId, prjNo = project.prjNo, sectNo = section.sectNo };
        }

        public GetLastVersionNoResponse GetLastVersionNo(GetLastVersionNoRequest request)
        {
            return new GetLastVersionNoResponse(data.VersionNos.ToArray());
        }

        public IsPrjNoExistResponse IsPrjNoExist(IsPrjNoExistRequest request)
        {
            return new IsPrjNoExistResponse(data.Projects.Any(p => p.prjNo == request.prjNo) ? "true" : "false");
        }

        public GetTbFileUploadSectResponse GetTbFileUploadSect(GetTbFileUploadSectRequest request)
        {
            return new GetTbFileUploadSectResponse(SectionsOf(data.Keys.FirstOrDefault(k => k.caSN == request.caSN)).ToArray());
        }

        /// <summary>
        /// Records the file when the section, with these ids and numbers, is one of caId's; gives
        /// "" then, else the error.
        /// </summary>
        public VerifyUploadedFileResponse VerifyUploadedFile(VerifyUploadedFileRequest request)
        {
            bool known = SectionsOf(data.Keys.FirstOrDefault(k => k.caId == request.caId)).Any(s =>
                s.prjId == request.prjId && s.sectId == request.sectId && s.prjNo == request.prjNo && s.sectNo == request.sectNo);
            if (!known)
                return new VerifyUploadedFileResponse("section " + request.prjNo + "/" + request.sectNo + " (" + request.prjId + "/" + request.sectId + ") is not one key " + request.caId + " may upload for");
            files[FileKey(request.caId, request.sectId)] = new UploadedFile
            {
                FileName = request.fileName,
                Envelope = request.envelope,
                Hash = request.hash,
                NationalEnvelope = request.nationalEnvelope
            };
            return new VerifyUploadedFileResponse("");
        }

        public GetEnvelopeResponse GetEnvelope(GetEnvelopeRequest request)
        {
            UploadedFile file;
            return new GetEnvelopeResponse(files.TryGetValue(FileKey(request.caId, request.sectId), out file) ? file.Envelope : "");
        }

        public SetTbFileInfoStatusResponse SetTbFileInfoStatus(SetTbFileInfoStatusRequest request)
        {
            UploadedFile file;
            if (!files.TryGetValue(FileKey(request.caId, request.sectId), out file))
                return new SetTbFileInfoStatusResponse("no file of key " + request.caId + " is recorded for section " + request.sectId);
            file.Submitted = true;
            return new SetTbFileInfoStatusResponse("");
        }
    }
}
