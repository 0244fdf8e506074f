// Stand-in for the host client's global context (BRITEREX.GlobalContext), written from the callers
// in src/, with the plain implementations that the host registers.
using System;
using System.Collections.Generic;
using System.IO;
using BRITEREX.Common;

namespace BRITEREX.GlobalContext
{
    public static class GContext
    {
        private static readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public static void Register<T>(T service)
        {
            lock (_services) _services[typeof(T)] = service;
        }

        public static T Get<T>()
        {
            lock (_services) return (T)_services[typeof(T)];
        }
    }

    public interface IAppPath
    {
        string LocalConfigPath { get; }
    }

    public interface IAppSession
    {
        BizDate BizDate { get; }
    }

    public class BizDate
    {
        /// <summary>The time now as HHmmss.</summary>
        public int SysTime
        {
            get { return DateTime.Now.TimeToInt(); }
        }

        /// <summary>The business date as yyyyMMdd.</summary>
        public string ShBizDate
        {
            get { return DateTime.Now.ToString("yyyyMMdd"); }
        }
    }

    public interface ILogManager
    {
        void LogException(string module, string text, Exception ex, bool show = false);
        void LogMenu_Warn(string module, string text);
    }

    /// <summary>The config folder given to it, created if missing.</summary>
    public class AppPath : IAppPath
    {
        public AppPath(string localConfigPath)
        {
            LocalConfigPath = localConfigPath;
            Directory.CreateDirectory(localConfigPath);
        }

        public string LocalConfigPath { get; private set; }
    }

    /// <summary>A session from the clock.</summary>
    public class AppSession : IAppSession
    {
        private readonly BizDate _bizDate = new BizDate();

        public BizDate BizDate
        {
            get { return _bizDate; }
        }
    }

    /// <summary>A log to standard error.</summary>
    public class LogManager : ILogManager
    {
        public void LogException(string module, string text, Exception ex, bool show = false)
        {
            Console.Error.WriteLine("[" + module + "] " + text + ": " + ex);
        }

        public void LogMenu_Warn(string module, string text)
        {
            Console.Error.WriteLine("[" + module + "] " + text);
        }
    }
}
