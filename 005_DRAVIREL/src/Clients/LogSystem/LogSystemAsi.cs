using System;
using CalraBex;

namespace DRAVIREL.Clients.LogSystem
{
    public class LogSystemAsi
    {
        Service_Config logSystemConfig;
        Service_Info logSystemInfo;
        Service_Work logSystemWork;

        IService_Config logSystemConfigI;
        IService_Info logSystemInfoI;
        IService_Work logSystemWorkI;

        /// <summary>
        /// Throws if Connect failed, because the interface field is then null; the result is true
        /// whenever no exception occurs.
        /// </summary>
        public bool AddToLog(String Text)
        {
            logSystemWorkI.ToLog(0, 0, Text);
            return true;
        }

        public void Connect()
        {
            try
            {
                logSystemConfig = new Service_Config();
                logSystemInfo = new Service_Info();
                logSystemWork = new Service_Work();

                logSystemConfigI = logSystemConfig;
                logSystemInfoI = logSystemInfo;
                logSystemWorkI = logSystemWork;

                // Writing a header line also checks the connection; if it fails, the catch below
                // clears all three interfaces so they are never left half set, and passes the
                // exception on to the caller.
                logSystemWorkI.ToLog(0, 0, "====== ASI.Pribor.WE2110 ======");
            }
            catch
            {
                logSystemConfigI = null;
                logSystemInfoI = null;
                logSystemWorkI = null;
                throw;
            }
        }

        public LogSystemAsi()
        {
            Connect();
        }
    }
}
