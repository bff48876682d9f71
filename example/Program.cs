/*
 * Main runs three sections in order on one thread. The Utils section prints SQL fragments with
 * their parameters, a JSON round trip and a log write. The signature section hosts the ActiveX
 * control on a form and calls WebKeyExist. The upload section then calls the SOAP service. The
 * signature section switches off the WinForms context install because the upload section's
 * blocking calls come after it on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using AxiSignaturePortalLib;
using RemoteTenderFileUpload.RemoteFileUpload;
using Utils;
using Utils.Enum;
using Utils.Json;

namespace Example
{
    /// <summary>
    /// One short section per library.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            UtilsSection();
            SignaturePortalSection();
            RemoteFileUploadSection();
        }

        /// <summary>
        /// Formats parameters as name=value pairs joined by commas; a null Value prints as empty
        /// text, since string concatenation treats null as empty.
        /// </summary>
        static string Paras(System.Data.SqlClient.SqlParameter[] paras)
        {
            return string.Join(", ", paras.Select(p => p.ParameterName + "=" + p.Value));
        }

        static void UtilsSection()
        {
            Console.WriteLine("== Utils");
            var query = new PageQueryParams { CurPage = 1, PageSize = 20 };
            query.AddCondition("Name", ConditionOperate.Like, "tender")
                 .AddOrderBy("CreateTime", OrderDirection.Des);
            // This replaces any Containers list already on the query's container, adding one
            // nested group whose two conditions are linked by OR.
            query.Container.Containers = new List<ConditionContainer> {
                new ConditionContainer {
                    Linker = ConditionLinker.OR,
                    Conditions = new List<Condition> {
                        new Condition { ColumnName = "Status", ParamName = "Status", Operation = ConditionOperate.In, ParamValue = new List<int> { 1, 2 } },
                        new Condition { ColumnName = "DeleteTime", ParamName = "DeleteTime", Operation = ConditionOperate.IS, ParamValue = null }
                    }
                }
            };
            // Only the SQL text is printed here; the values stay in SqlParas and are printed on
            // the next line.
            Console.WriteLine("select * from Tender" + query.SqlWhere + query.SqlOrderBy);
            Console.WriteLine("  " + Paras(query.SqlParas));

            var update = new UpdateParams().AddKeyValue("Status", 3).AddKeyValue("Memo", "sent");
            Console.WriteLine("update Tender" + update.SqlSet + " where Id=@Id");
            Console.WriteLine("  " + Paras(update.SqlParas));

            // The object carries a date and a null string, but the round trip below reads back
            // only Id, through a dictionary of object values; a missing key there would throw
            // KeyNotFoundException.
            string json = JsonHelper.Serialize(new { Id = 7, Sent = new DateTime(2026, 12, 14, 9, 30, 0), Memo = (string)null });
            Console.WriteLine(json);
            Console.WriteLine("Id read back: " + JsonHelper.Deserialize<Dictionary<string, object>>(json)["Id"]);

            Logger.Default.Info("example ran");
            // The folder printed is composed here from the current directory; it is not read from
            // the logger.
            Console.WriteLine("logged to " + System.IO.Path.Combine(Environment.CurrentDirectory, "Utils.Logger") + "/");
        }

        static void SignaturePortalSection()
        {
            Console.WriteLine("== AxiSignaturePortal (real calls need the Windows ActiveX control)");
            // Making a control would leave a WinForms synchronization context on this thread, with no
            // message loop to run it; the upload section's blocking WCF calls can then wait on it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Disposing the form also disposes the portal added to its Controls.
            using (var form = new Form())
            {
                var portal = new AxiSignaturePortal();
                form.Controls.Add(portal);
                try
                {
                    Console.WriteLine("key present: " + portal.WebKeyExist());
                }
                catch (AxHost.InvalidActiveXStateException e)
                {
                    Console.WriteLine("control not loaded: " + e);
                }
            }
        }

        static void RemoteFileUploadSection()
        {
            Console.WriteLine("== RemoteFileUpload (endpoint from App.config: the stand-in in stubs/)");
            // The parameterless constructor takes its binding and endpoint from App.config.
            var client = new RemoteFileUploadSoapClient();
            var auth = new AuthHeader();
            try
            {
                Console.WriteLine("last versions: " + string.Join(", ", client.GetLastVersionNo(auth)));
                var sections = client.GetTbFileUploadSect(auth, "5A3F0001");
                foreach (var s in sections)
                    Console.WriteLine("key 5A3F0001 may upload for " + s.prjNo + " section " + s.sectNo + " (ids " + s.prjId + "/" + s.sectId + ")");
                // Takes the first section the key may upload for, so this step needs the key to
                // have at least one.
                var sect = sections[0];
                // The quotes make an empty answer visible, and the service answers with empty text
                // when it accepts the file.
                Console.WriteLine("verify: \"" + client.VerifyUploadedFile(auth, sect.prjId, sect.sectId, sect.prjNo, sect.sectNo, "CA-01", "bid.zip", "ENVELOPE-DATA", "HASH", "") + "\"");
                Console.WriteLine("envelope: " + client.GetEnvelope(auth, "CA-01", sect.sectId));
                Console.WriteLine("set status: \"" + client.SetTbFileInfoStatus(auth, "CA-01", sect.sectId) + "\"");
                client.Close();
            }
            catch (EndpointNotFoundException)
            {
                Console.WriteLine("the service is not running; start the stand-in (see README)");
                // Abort rather than Close: after a failed call the client may be faulted, and
                // Close would then throw.
                client.Abort();
            }
        }
    }
}
