/*
 * Sends a UTF-8 JSON body by HTTP POST and returns the response body as a string, logging the
 * request and response text. The logger is chosen on each call from LogDir, and every failure is
 * caught and logged rather than thrown to the caller.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace Utils.Http
{
    public class HttpClient
    {
        private string logDir;
        public string LogDir
        {
            get { return logDir; }
            set { logDir = value; }
        }
        public HttpClient(string logDir)
        {
            LogDir = logDir;
        }
        public string Post(string postUrl, string content="")
        {
            string strResult = string.Empty;
            try
            {
                if (string.IsNullOrWhiteSpace(postUrl))
                    return "";
                // LogDir is passed to NLog as a logger name, not used as a path; when it is blank
                // the shared Logger.Default is used instead.
                Logger log = null;
                if (string.IsNullOrWhiteSpace(LogDir))
                    log = Logger.Default;
                else
                    log = new Logger(this.LogDir);

                log.Info("请求网址:" + postUrl + "\r\n请求报文:" + content);
                byte[] bs = Encoding.UTF8.GetBytes(content);
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(postUrl));
                req.Method = "POST";
                req.ContentType = "application/json;charset=utf-8";
                req.ContentLength = bs.Length;

                using (Stream reqStream = req.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                using (HttpWebResponse wr = (HttpWebResponse)req.GetResponse())
                using (StreamReader sr = new StreamReader(wr.GetResponseStream(), Encoding.UTF8))
                {
                    strResult = sr.ReadToEnd();

                    sr.Close();
                    wr.Close();
                }
                log.Info("响应报文:" + strResult);
            }
            catch (Exception ex)
            {
                // Any exception ends here, including an invalid URI or an HTTP error status raised
                // by GetResponse. strResult is assigned only once the body has been read, so a
                // failure before that returns an empty string.
                Logger.Default.Error(ex);
            }
            return strResult;
        }
    }
}
