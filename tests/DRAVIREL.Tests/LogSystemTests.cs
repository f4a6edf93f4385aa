using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DRAVIREL.Tests
{
    public class LogSystemTests
    {
        [Fact]
        public void ConnectMirrorsTheLogToCalraBexUntilDisconnect()
        {
            string logFile = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CALRABEX_LOG", logFile);
            try
            {
                using (Manager.fmMain form = new Manager.fmMain())
                {
                    ManagerTests.Click(form, "miLogConnect");
                    ManagerTests.Enter(form, "первая команда");
                    ManagerTests.Enter(form, "=");
                    ManagerTests.Click(form, "miLogConnect");
                    ManagerTests.Click(form, "miLogDisconnect");
                    ManagerTests.Enter(form, "after disconnect");
                    ManagerTests.Click(form, "miLogDisconnect");
                    string[] log = ManagerTests.Log(form);
                    Assert.EndsWith(" Уже присоеденены к CalraBex", log[3]);
                    Assert.EndsWith(" Уже отсоеденены от CalraBex", log[5]);
                }
                // Each record is tab-separated, and its last field is the message. The fields
                // before it carry the machine name and time, which change from run to run.
                string[] messages = File.ReadAllLines(logFile).Select(record => record.Split('\t').Last()).ToArray();
                // The file holds only what went out while connected: the header sent on connect,
                // the two commands, and the repeated-connect notice. The '=' command arrives
                // widened to 32 characters. Nothing entered after the disconnect appears.
                Assert.Equal(new[] { "====== ASI.Pribor.WE2110 ======", "первая команда", new string('=', 32), "Уже присоеденены к CalraBex" }, messages);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CALRABEX_LOG", null);
                File.Delete(logFile);
            }
        }

        [Fact]
        public void WithoutTheServiceConnectLogsItsErrorAndTriesAgain()
        {
            // The current value is kept so that finally can restore it for the tests that need the
            // service.
            string server = Environment.GetEnvironmentVariable("OLE32_SERVER");
            // With OLE32_SERVER unset, connecting fails. The window must log the error, and a
            // second connect must try again instead of reporting an existing connection.
            Environment.SetEnvironmentVariable("OLE32_SERVER", null);
            try
            {
                using (Manager.fmMain form = new Manager.fmMain())
                {
                    ManagerTests.Click(form, "miLogConnect");
                    ManagerTests.Enter(form, "no service");
                    ManagerTests.Click(form, "miLogConnect");
                    string[] log = ManagerTests.Log(form);
                    Assert.Equal(5, log.Length);
                    Assert.Contains(" Ошибка при присоединении к CalraBex: ", log[1]);
                    Assert.EndsWith(" no service", log[2]);
                    Assert.EndsWith(" Присоединение к системе логирования CalraBex", log[3]);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("OLE32_SERVER", server);
            }
        }
    }
}
