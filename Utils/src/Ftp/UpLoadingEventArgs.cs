/*
 * Carries a single settable integer count as event data, with no logic beyond storing it.
 */
using System;

namespace Utils.Ftp
{
    /// <summary>
    /// FTP正在上传的进度监控
    /// </summary>
    public class UpLoadingEventArgs : EventArgs
    {
        /// <summary>
        /// 已上传的数量
        /// </summary>
        private int num;
        public int Num
        {
            get { return num; }
            set { num = value; }
        }
    }
}
