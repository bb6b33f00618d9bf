// Stand-ins for the system's sign-in service (Common.User), its system-parameter module
// (SystemManagement.Params) and its logging library (SmartFrame.Common.Log). All read the program's settings,
// from the configuration file at each call.
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Common.User
{
    using SystemManagement.Params;

    /// <summary>
    /// 当前登录用户：UserID、DeptID、DeptName 与功能权限 UserFunctions 取自配置
    /// </summary>
    public static class CurrentUser
    {
        public static string UserID
        {
            get { return Params.GetParaValue("UserID"); }
        }

        public static string DeptID
        {
            get { return Params.GetParaValue("DeptID"); }
        }

        public static string DeptName
        {
            get { return Params.GetParaValue("DeptName"); }
        }

        public static bool IsHaveFun(string funCode)
        {
            string functions = Params.GetParaValue("UserFunctions") ?? "";
            return functions.Split(',').Select(f => f.Trim()).Contains(funCode);
        }
    }
}

namespace SystemManagement.Params
{
    public static class Params
    {
        public static string GetParaValue(string name)
        {
            ExeConfigurationFileMap file = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None).AppSettings.Settings[name];
            return setting == null ? null : setting.Value;
        }
    }
}

namespace SmartFrame.Common.Log
{
    public interface ILogger
    {
        void WriteException(Exception ex);
    }

    public static class LoggerFactory
    {
        public static ILogger GetInstance()
        {
            return new FileLogger();
        }

        private class FileLogger : ILogger
        {
            public void WriteException(Exception ex)
            {
                File.AppendAllText(SystemManagement.Params.Params.GetParaValue("LogFile"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
        }
    }
}
