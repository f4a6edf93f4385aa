// Stand-in for the CalraBex log service, a Windows service that this machine lacks. The ole32
// stand-in (stubs/ole32) creates its classes for the class ids of Service_ConfigClass,
// Service_InfoClass and Service_WorkClass. ToLog appends one record per call, in UTF-8, to the log
// file that CALRABEX_LOG names, by default CalraBex.log in the temporary folder. Members that
// nothing calls are left unimplemented.
namespace CalraBex.Service
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    public static class ClassFactory
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int) 0x80040154);

        public static int CreateInstance(Guid clsid, Guid iid, out IntPtr ppv)
        {
            object server;
            ppv = IntPtr.Zero;
            if (clsid == typeof(Service_ConfigClass).GUID) server = new ServiceConfig();
            else if (clsid == typeof(Service_InfoClass).GUID) server = new ServiceInfo();
            else if (clsid == typeof(Service_WorkClass).GUID) server = new ServiceWork();
            else return REGDB_E_CLASSNOTREG;
            IntPtr unknown = Marshal.GetIUnknownForObject(server);
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }

    public class ServiceInfo : IService_Info
    {
        public void RegisterClient(int AClientID, string AClientName)
        {
            throw new NotImplementedException();
        }
    }

    public class ServiceConfig : ServiceInfo, IService_Config
    {
        public void Commit() { throw new NotImplementedException(); }
        public void Rollback() { throw new NotImplementedException(); }
        public void SetSystemName(string Value) { throw new NotImplementedException(); }
        public void SetOrgOwnerName(string Value) { throw new NotImplementedException(); }
        public void SetObjectOwnerName(string Value) { throw new NotImplementedException(); }
        public void SetObjectGlobalID(int Value) { throw new NotImplementedException(); }
    }

    public class ServiceWork : ServiceInfo, IService_Work
    {
        /// <summary>
        /// Record fields, tab-separated, as ILogRecord names them: client id (0, as no client has
        /// registered), client host, time, group, type, message.
        /// </summary>
        public void ToLog(int msgType, int msgGroup, string msgText)
        {
            string path = Environment.GetEnvironmentVariable("CALRABEX_LOG") ?? Path.Combine(Path.GetTempPath(), "CalraBex.log");
            string record = string.Join("\t", 0, Environment.MachineName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), msgGroup, msgType, msgText);
            File.AppendAllText(path, record + Environment.NewLine, new UTF8Encoding(false));
        }
    }
}
