/*
 * Runs a manager window that writes every message to an on-screen list with a timestamp. While a
 * CalraBex logging client is connected, it also sends each message to that client. Menu handlers
 * connect and disconnect that client, start and stop the CalraBex Windows service through a
 * ServiceController, and print service or core details. All of this output goes through AddToLog,
 * so the on-screen list and the remote log receive the same text. The core object is fetched once
 * when the form is built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AR.Core;
using DRAVIREL.Clients.LogSystem;

namespace DRAVIREL.Manager
{
    public partial class fmMain : Form
    {
        /// <summary>
        /// AddToLog(String, int) checks for this prefix with an ordinal comparison, and only lines
        /// that start with it get the ID put in front.
        /// </summary>
        public static String LogAddToNode = "###AddToNode ";
        public static String LogAddToNode1 = "###<AddToNode NodeID=";
        public static String LogAddToNode2 = "</AddToNode>";

        /// <summary>
        /// This is null while no logging client is connected. AddToLog sends lines to the client
        /// only when it is set, and the Connect and Disconnect menu handlers set and clear it.
        /// </summary>
        LogSystemAsi logSystem;
        /// <summary>
        /// The form constructor fills this in, the Core Connect item fetches it again if it is
        /// null, and the Core.NET Info item reads it.
        /// </summary>
        AR.Core.Core core;

        public fmMain()
        {
            core = AR.Core.Core.GetThis();
            InitializeComponent();
        }

        /// <summary>
        /// A text of exactly "=" or "-" becomes a full rule line. The line is added to lbLog with
        /// the current time in front, and the method returns its index in the list.
        /// </summary>
        public int AddToLog(String Text)
        {
            if (Text == "=") Text = "================================";
            else if (Text == "-") Text = "--------------------------------";
            int ind = lbLog.Items.Add(DateTime.Now.ToString() + " " + Text);
            if (logSystem != null)
            {
                try
                {
                    // The client gets the text after "=" or "-" has been expanded, but without the
                    // timestamp. An exception here is ignored because the on-screen line has
                    // already been added.
                    logSystem.AddToLog(Text);
                }
                catch
                {
                }
            }
            return ind;
        }

        /// <summary>
        /// With ID 7 and "###AddToNode x", the line logged is "7: ###AddToNode x". Any other text
        /// is logged unchanged and the ID is dropped. Text must not be null, because StartsWith is
        /// called on it.
        /// </summary>
        public int AddToLog(String Text, int ID)
        {
            if (Text.StartsWith(LogAddToNode, StringComparison.Ordinal))
                return AddToLog(Convert.ToString(ID) + ": " + Text);
            else return AddToLog(Text);
        }

        private void tbCommand_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the typed text to AddToLog and clears the box, so typing "=" or "-"
            // alone draws a rule line.
            if (e.KeyCode == Keys.Return)
            {
                AddToLog(tbCommand.Text);
                tbCommand.Text = "";
            }
        }

        /// <summary>
        /// Writes one log line for each listed ServiceController property of the CalraBex service.
        /// </summary>
        private void miInfoLogSystem_Click(object sender, EventArgs e)
        {
            // Each property is read from the ServiceController for "CalraBex"; reading these
            // when the service is not installed throws, and nothing here catches it.
            AddToLog("CanPauseAndContinue: " + Convert.ToString(scLogSystem.CanPauseAndContinue));
            AddToLog("CanShutdown: " + Convert.ToString(scLogSystem.CanShutdown));
            AddToLog("CanStop: " + Convert.ToString(scLogSystem.CanStop));
            AddToLog("DisplayName: " + Convert.ToString(scLogSystem.DisplayName));
            AddToLog("MachineName: " + Convert.ToString(scLogSystem.MachineName));
            AddToLog("ServiceHandle: " + Convert.ToString(scLogSystem.ServiceHandle));
            AddToLog("ServiceName: " + Convert.ToString(scLogSystem.ServiceName));
            // Convert.ToString on this array logs the array's type name, not the names of the
            // services.
            AddToLog("ServicesDependedOn: " + Convert.ToString(scLogSystem.ServicesDependedOn));
            AddToLog("ServiceType: " + Convert.ToString(scLogSystem.ServiceType));
            AddToLog("Site: " + Convert.ToString(scLogSystem.Site));
            AddToLog("Status: " + Convert.ToString(scLogSystem.Status));
        }

        /// <summary>
        /// A second connect is refused while logSystem is set. Otherwise a new client is created,
        /// and its constructor performs the connection.
        /// </summary>
        private void miLogConnect_Click(object sender, EventArgs e)
        {
            if (logSystem != null)
            {
                AddToLog("Уже присоеденены к CalraBex");
                return;
            }
            AddToLog("Присоединение к системе логирования CalraBex");
            try
            {
                // The constructor passes its connection failures on, so logSystem stays null and a
                // later Connect tries again.
                logSystem = new LogSystemAsi();
            }
            catch (Exception E)
            {
                AddToLog("Ошибка при присоединении к CalraBex: " + E.Message);
            }
        }

        /// <summary>
        /// Disconnect only drops the reference, so later AddToLog calls stop sending lines to the
        /// client. Nothing is logged when it succeeds.
        /// </summary>
        private void miLogDisconnect_Click(object sender, EventArgs e)
        {
            if (logSystem == null)
            {
                AddToLog("Уже отсоеденены от CalraBex");
                return;
            }
            logSystem = null;
        }

        private void miLogStart_Click(object sender, EventArgs e)
        {
            AddToLog("Запускаем сервис CalraBex");
            try
            {
                // Start returns without waiting for the service to run, so the status logged next
                // need not be Running.
                scLogSystem.Start();
                AddToLog("Сервис запущен. Статус=" + Convert.ToString(scLogSystem.Status));
            }
            catch (Exception E)
            {
                AddToLog("Ошибка при запуске сервиса CalraBex: " + E.Message);
            }
        }

        private void miLogStop_Click(object sender, EventArgs e)
        {
            AddToLog("Останавливаем сервис CalraBex");
            try
            {
                // Stop returns without waiting for the service to halt, so the status logged next
                // need not be Stopped.
                scLogSystem.Stop();
                AddToLog("Сервис остановлен. Статус=" + Convert.ToString(scLogSystem.Status));
            }
            catch (Exception E)
            {
                AddToLog("Ошибка при остановке сервиса CalraBex: " + E.Message);
            }
        }

        private void miCoreConnect_Click(object sender, EventArgs e)
        {
            // The core is fetched only when none is held, using the same GetThis call as the
            // constructor.
            if (core == null)
            {
                core = AR.Core.Core.GetThis();
            }
        }

        private void miCoreDisconnect_Click(object sender, EventArgs e)
        {

        }

        private void miCoreStart_Click(object sender, EventArgs e)
        {

        }

        private void miCoreStop_Click(object sender, EventArgs e)
        {

        }

        private void miCore2Info_Click(object sender, EventArgs e)
        {
            // Nothing is printed when core is null. The "=" and "-" lines below become rule lines
            // in AddToLog and frame the block.
            if (core != null)
            {
                AddToLog("=");
                AddToLog("Информация об AR.Core");
                AddToLog("-");
                AddToLog("=== Info ===");
                TARInfo Info = core.Info;
                AddToLog("Author: " + Info.Author);
                AddToLog("Copyright: " + Info.Copyright);
                AddToLog("Description: " + Info.Description);
                AddToLog("HomePage: " + Info.HomePage);
                AddToLog("Name: " + Info.Name);
                AddToLog("Title: " + Info.Title);
                AddToLog("=== Version ===");
                AddToLog(Convert.ToString(core.Version.MajorVersion)
                    + "." + Convert.ToString(core.Version.MinorVersion)
                    + "." + Convert.ToString(core.Version.BuildNumber)
                    + "." + Convert.ToString(core.Version.Revision));
                AddToLog("=== Modules ===");
                AddToLog("=== Groups ===");
                AddToLog("=");
            }
        }

        private void miInfoKnowlegeBase_Click(object sender, EventArgs e)
        {
            // The using block disposes the KnowlegeBase form after its modal dialog closes.
            using (KnowlegeBase.fmMain f = new DRAVIREL.KnowlegeBase.fmMain())
                f.ShowDialog();
        }

        private void miInfoCore_Click(object sender, EventArgs e)
        {
        }

        private void miAbout_Click(object sender, EventArgs e)
        {

        }
    }
}
