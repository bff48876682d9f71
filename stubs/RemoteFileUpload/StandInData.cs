// Data of the RemoteFileUpload stand-in: what data.json holds.
using System.Collections.Generic;
using System.IO;
using Utils.Json;

namespace RemoteFileUploadStandIn
{
    public class StandInData
    {
        public List<string> VersionNos { get; set; }
        public List<Project> Projects { get; set; }
        public List<Key> Keys { get; set; }

        public static StandInData Load(string file)
        {
            return JsonHelper.Deserialize<StandInData>(File.ReadAllText(file));
        }

        public class Project
        {
            public string prjId { get; set; }
            public string prjNo { get; set; }
            public List<Section> Sections { get; set; }
        }

        public class Section
        {
            public string sectId { get; set; }
            public string sectNo { get; set; }
        }

        /// <summary>
        /// A signing key: its serial, its id, and the sections it may upload tender files for.
        /// </summary>
        public class Key
        {
            public string caSN { get; set; }
            public string caId { get; set; }
            public List<string> SectIds { get; set; }
        }
    }
}
