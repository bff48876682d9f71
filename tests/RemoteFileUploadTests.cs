using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using RemoteTenderFileUpload.RemoteFileUpload;
using Xunit;

namespace Tests
{
    public class RemoteFileUploadTests : IDisposable
    {
        readonly ServiceHost host;
        readonly RemoteFileUploadSoapClient client;
        readonly AuthHeader auth = new AuthHeader();

        public RemoteFileUploadTests()
        {
            int port = UtilsTests.FreePort();
            // The expected values below depend on the data.json copied beside the test assembly.
            host = RemoteFileUploadStandIn.Program.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            client = new RemoteFileUploadSoapClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/RemoteFileUpload.asmx"));
        }

        public void Dispose()
        {
            client.Close();
            host.Close();
        }

        [Fact]
        public void A_key_verifies_a_file_for_its_section_reads_the_envelope_and_submits_it()
        {
            Assert.Equal(new[] { "2.1.0", "2.0.3" }, client.GetLastVersionNo(auth));
            Assert.Equal("true", client.IsPrjNoExist(auth, "ZB2026-002"));
            var sections = client.GetTbFileUploadSect(auth, "5A3F0001");
            Assert.Equal(new[] { "1001/2001/ZB2026-001/01", "1002/2003/ZB2026-002/01" },
                sections.Select(s => s.prjId + "/" + s.sectId + "/" + s.prjNo + "/" + s.sectNo));
            // The second section, 1002/2003, is the one used from here on.
            var sect = sections[1];
            // Before any upload there is no record for CA-01/2003, so the envelope comes back
            // empty rather than as an error.
            Assert.Equal("", client.GetEnvelope(auth, "CA-01", sect.sectId));

            // Empty text means accepted; the file is now recorded under CA-01 and section 2003.
            Assert.Equal("", client.VerifyUploadedFile(auth, sect.prjId, sect.sectId, sect.prjNo, sect.sectNo, "CA-01", "bid.zip", "ENVELOPE", "HASH", "NATIONAL"));
            Assert.Equal("ENVELOPE", client.GetEnvelope(auth, "CA-01", sect.sectId));
            // Records are keyed by key id and section, so CA-02 finds nothing for the same
            // section.
            Assert.Equal("", client.GetEnvelope(auth, "CA-02", sect.sectId));
            Assert.Equal("", client.SetTbFileInfoStatus(auth, "CA-01", sect.sectId));
        }

        [Fact]
        public void Unknown_projects_keys_and_sections_are_refused()
        {
            Assert.Equal("false", client.IsPrjNoExist(auth, "ZB2026-999"));
            Assert.Empty(client.GetTbFileUploadSect(auth, "5A3F0003"));
            // A serial that is in no key still gives an empty array, not a fault.
            Assert.Empty(client.GetTbFileUploadSect(auth, "no such key"));
            // 2002 is CA-02's section; 2001's numbers do not fit 2002.
            Assert.Contains("CA-01", client.VerifyUploadedFile(auth, "1001", "2002", "ZB2026-001", "02", "CA-01", "bid.zip", "E", "H", "N"));
            // Section 2001 belongs to CA-01, but its section number here is 02, so the ids and
            // numbers do not fit together and the file is refused.
            Assert.NotEqual("", client.VerifyUploadedFile(auth, "1001", "2001", "ZB2026-001", "02", "CA-01", "bid.zip", "E", "H", "N"));
            Assert.Equal("", client.GetEnvelope(auth, "CA-01", "2002"));
            // Both verify calls above failed, so nothing is recorded and the error names the
            // section.
            Assert.Contains("2001", client.SetTbFileInfoStatus(auth, "CA-01", "2001"));
        }
    }
}
