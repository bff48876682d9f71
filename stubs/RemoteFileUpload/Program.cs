// Stand-in for the remote tender-file upload SOAP service, which can't be had here: a small SOAP 1.1
// service (basicHttpBinding) on 127.0.0.1 that answers the client's operations from data.json.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using RemoteTenderFileUpload.RemoteFileUpload;

namespace RemoteFileUploadStandIn
{
    public static class Program
    {
        /// <summary>
        /// Runs the stand-in until it is stopped (Ctrl+C); the port comes from the first argument,
        /// else from the Port setting.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            ServiceHost host = Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            Console.WriteLine("RemoteFileUpload stand-in listening on " + host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the service at http://127.0.0.1:port/RemoteFileUpload.asmx over the given data file.
        /// </summary>
        public static ServiceHost Start(int port, string dataFile)
        {
            var service = new RemoteFileUploadService(StandInData.Load(dataFile));
            var host = new ServiceHost(service, new Uri("http://127.0.0.1:" + port + "/RemoteFileUpload.asmx"));
            host.AddServiceEndpoint(typeof(RemoteFileUploadSoap), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }
    }
}
