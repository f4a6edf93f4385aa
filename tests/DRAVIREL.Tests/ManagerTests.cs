using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVIREL.Tests
{
    public class ManagerTests
    {
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call throws NullReferenceException; a wrong type throws InvalidCastException.
        /// </summary>
        internal static T Field<T>(Form form, string name)
        {
            return (T) form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Click(Form form, string menuItem)
        {
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>
        /// Returns the log list's items as strings; the cast throws if any item is not a string.
        /// </summary>
        internal static string[] Log(Form form)
        {
            return Field<ListBox>(form, "lbLog").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Sets the text, then calls the protected OnKeyDown with Return through reflection. This
        /// raises the box's KeyDown handlers without a shown window, focus or a real key press.
        /// </summary>
        internal static void Enter(Form form, string text)
        {
            TextBox command = Field<TextBox>(form, "tbCommand");
            command.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(command, new object[] { new KeyEventArgs(Keys.Return) });
        }

        [Fact]
        public void StartOpensTheMainWindowWithItsMenusListsAndCommandBox()
        {
            using (Manager.fmMain form = new Manager.fmMain())
            {
                form.Show();
                MenuStrip menu = Field<MenuStrip>(form, "menuStrip1");
                Assert.Equal(new[] { "LogSystem", "Core", "Core.NET", "KnowlegeBase", "?" },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                foreach (string control in new[] { "lbModules", "lbPropertys", "lbLog", "tbCommand" })
                    Assert.True(Field<Control>(form, control).Visible, control);
            }
        }

        [Fact]
        public void EnterLogsTheCommandWithTheLocalTimeAndClearsTheBox()
        {
            using (Manager.fmMain form = new Manager.fmMain())
            {
                // Going back one second allows for a time stamp that drops the fractions of a
                // second.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Enter(form, "=");
                Enter(form, "-");
                Enter(form, "");
                // The window widens "=" and "-" to 32 characters, and it still logs an empty
                // command.
                string[] expected = { new string('=', 32), new string('-', 32), "" };
                string[] log = Log(form);
                Assert.Equal(3, log.Length);
                for (int i = 0; i < 3; i++)
                {
                    Assert.EndsWith(" " + expected[i], log[i]);
                    // This cuts off the expected text and the space before it, and what remains
                    // must parse as a local time within the test. For example, with 32 '='
                    // characters the stamp is the entry minus its last 33 characters.
                    DateTime stamp = DateTime.Parse(log[i].Substring(0, log[i].Length - expected[i].Length - 1));
                    Assert.InRange(stamp, before, DateTime.Now);
                }
                Assert.Equal("", Field<TextBox>(form, "tbCommand").Text);
            }
        }

        [Fact]
        public void AddToLogPutsTheIdBeforeAddToNodeTextsOnly()
        {
            using (Manager.fmMain form = new Manager.fmMain())
            {
                // The id goes before the text, and 0 comes back, only when the text starts with
                // "###AddToNode" in exactly that case. The lowercase form returns 1 and is logged
                // without the id.
                Assert.Equal(0, form.AddToLog("###AddToNode 5", 7));
                Assert.Equal(1, form.AddToLog("###addtonode 5", 7));
                Assert.EndsWith(" 7: ###AddToNode 5", Log(form)[0]);
                Assert.EndsWith(" ###addtonode 5", Log(form)[1]);
            }
        }

        [Fact]
        public void LogSystemStartAndStopChangeTheServiceAndLogItsErrors()
        {
            using (Manager.fmMain form = new Manager.fmMain())
            {
                Click(form, "miLogStart");
                Click(form, "miLogStart");
                Click(form, "miLogStop");
                string[] log = Log(form);
                Assert.EndsWith(" Запускаем сервис CalraBex", log[0]);
                Assert.EndsWith(" Сервис запущен. Статус=Running", log[1]);
                Assert.Contains(" Ошибка при запуске сервиса CalraBex: ", log[3]);
                Assert.EndsWith(" Сервис остановлен. Статус=Stopped", log[5]);
            }
        }

        [Fact]
        public void InfoLogSystemLogsTheServiceProperties()
        {
            using (Manager.fmMain form = new Manager.fmMain())
            {
                Click(form, "miInfoLogSystem");
                string[] log = Log(form);
                Assert.Equal(11, log.Length);
                Assert.EndsWith(" CanStop: False", log[2]);
                Assert.EndsWith(" ServiceName: CalraBex", log[6]);
                Assert.EndsWith(" Status: Stopped", log[10]);
            }
        }

        [Fact]
        public void CoreNetInfoLogsTheAttributesOfArCore()
        {
            // The expected values are read straight from the attributes of AR.Core, so the test
            // follows whatever the assembly declares.
            Assembly core = typeof(AR.Core.Core).Assembly;
            using (Manager.fmMain form = new Manager.fmMain())
            {
                Click(form, "miCoreConnect");
                Click(form, "miCore2Info");
                string[] log = Log(form);
                Assert.EndsWith(" Author: " + core.GetCustomAttribute<AssemblyCompanyAttribute>().Company, log[4]);
                Assert.EndsWith(" Copyright: " + core.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, log[5]);
                Assert.EndsWith(" Description: " + core.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, log[6]);
                // GetCustomAttribute throws AmbiguousMatchException when there is more than one
                // metadata attribute. Core, by contrast, picks the HomePage key.
                Assert.EndsWith(" HomePage: " + core.GetCustomAttribute<AssemblyMetadataAttribute>().Value, log[7]);
                Assert.EndsWith(" Name: AR.Core", log[8]);
                Assert.EndsWith(" Title: " + core.GetCustomAttribute<AssemblyTitleAttribute>().Title, log[9]);
                Assert.EndsWith(" " + core.GetName().Version, log[11]);
            }
        }

        [Fact]
        public void InfoKnowlegeBaseOpensTheKnowlegeBaseWindowAsADialog()
        {
            // ShowDialog blocks Click until the dialog closes. An Idle handler therefore records
            // whether the knowledge base window is modal and closes it from inside the dialog's
            // message loop.
            bool modal = false;
            EventHandler close = (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (open is KnowlegeBase.fmMain)
                    {
                        modal = open.Modal;
                        open.Close();
                    }
            };
            using (Manager.fmMain form = new Manager.fmMain())
            {
                Application.Idle += close;
                try
                {
                    Click(form, "miInfoKnowlegeBase");
                }
                finally
                {
                    // Removing the handler in finally keeps it from closing knowledge base windows
                    // in later tests, even when the click throws.
                    Application.Idle -= close;
                }
            }
            Assert.True(modal);
        }
    }
}
