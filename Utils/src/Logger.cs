using System;
using NLog;

namespace Utils
{
    /// <summary>
    /// NLog的一个包装类
    /// </summary>
    public class Logger
    {
        private NLog.Logger logger;

        /// <summary>
        /// Both public entry points end here. An instance built from a name differs from Default
        /// only in the NLog logger it wraps.
        /// </summary>
        private Logger(NLog.Logger logger)
        {
            this.logger = logger;
        }

        public Logger(string name)
            : this(LogManager.GetLogger(name))
        { }

        /// <summary>
        /// Assigned only in the static constructor, since the setter is private.
        /// </summary>
        public static Logger Default { get; private set; }
        /// <summary>
        /// 初始化单例模式
        /// </summary>
        static Logger()
        {
            // 获取堆栈第二项调用方的类型
            Default = new Logger(LogManager.GetCurrentClassLogger());
        }
        /// <summary>
        /// 输出日志
        /// </summary>
        /// <param name="msg"></param>
        public void Debug(string msg)
        {
            logger.Debug(msg);
        }
        /// <summary>
        /// 输出异常日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="err"></param>
        public void Debug(string msg, Exception err)
        {
            logger.Debug(msg, err);
        }
        /// <summary>
        /// 输出信息
        /// </summary>
        /// <param name="msg"></param>
        public void Info(string msg)
        {
            logger.Info(msg);
        }
        /// <summary>
        /// 输出异常日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="err"></param>
        public void Info(string msg, Exception err)
        {
            logger.Info(msg, err);
        }
        /// <summary>
        /// 输出跟踪日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="args"></param>
        public void Trace(string msg, params object[] args)
        {
            // msg is a format string filled from args by NLog, so literal braces in it need
            // escaping when args are given.
            logger.Trace(msg, args);
        }
        /// <summary>
        /// 输出异常日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="err"></param>
        public void Trace(string msg, Exception err)
        {
            logger.Trace(msg, err);
        }
        /// <summary>
        /// 输出错误日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="args"></param>
        public void Error(string msg, params object[] args)
        {
            // As with Trace, msg is treated as a format string for args.
            logger.Error(msg, args);
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        /// <param name="err"></param>
        public void Error(Exception err)
        {
            // The exception itself is the logged value, with no separate message text.
            logger.Error<Exception>(err);
        }
        /// <summary>
        /// 输出异常日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="err"></param>
        public void Error(string msg, Exception err)
        {
            logger.Error(msg, err);
        }
        /// <summary>
        /// 输出致命错误
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="args"></param>
        public void Fatal(string msg, params object[] args)
        {
            logger.Fatal(msg, args);
        }
        /// <summary>
        /// 输出致命的错误
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="err"></param>
        public void Fatal(string msg, Exception err)
        {
            logger.Fatal(msg, err);
        }
    }
}
