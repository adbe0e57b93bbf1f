/*
 * Sets up log4net once and gives the rest of the code short ways to write to it. The static
 * constructor adds a file appender only if nothing configured log4net earlier, then fetches the
 * named logger. Log and LogWrite both write through that logger, and LogWrite swallows any
 * exception it raises.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace Solritix.Api
{
    /// <summary>
    /// 文件日志（log4net）：程序未自行配置 log4net 时，写入程序目录下的 logs/solritix.log
    /// </summary>
    public static class FileLoger
    {
        public static readonly ILog loger;

        static FileLoger()
        {
            // MinimalLock opens the file only for each write, so other processes can write to the
            // same file.
            if (!LogManager.GetRepository().Configured)
            {
                var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
                layout.ActivateOptions();
                var appender = new FileAppender
                {
                    File = AppDomain.CurrentDomain.BaseDirectory + "logs/solritix.log",
                    AppendToFile = true,
                    LockingModel = new FileAppender.MinimalLock(),
                    Layout = layout
                };
                appender.ActivateOptions();
                // BasicConfigurator attaches the appender to the root logger, so every logger in
                // the process writes to this file, not just this one.
                log4net.Config.BasicConfigurator.Configure(appender);
            }
            // Runs in both cases; when the host has configured log4net, the host's appenders
            // decide where output goes.
            loger = LogManager.GetLogger("Solritix.Api");
        }
    }

    /// <summary>
    /// 日志的简写，写入 FileLoger.loger
    /// </summary>
    public static class Log
    {
        public static void Error(object message, Exception ex)
        {
            FileLoger.loger.Error(message, ex);
        }

        public static void Info(object message)
        {
            FileLoger.loger.Info(message);
        }
    }
}

namespace Solritix.Core.Helper
{
    /// <summary>
    /// 崩溃日志，写入 Solritix.Api.FileLoger.loger，从不抛出
    /// </summary>
    public static class LogWrite
    {
        public static void WriteCrash(string message)
        {
            try
            {
                // Catching everything also covers a failure of FileLoger's static constructor,
                // which surfaces here as TypeInitializationException.
                Solritix.Api.FileLoger.loger.Fatal(message);
            }
            catch (Exception)
            {
            }
        }
    }
}
