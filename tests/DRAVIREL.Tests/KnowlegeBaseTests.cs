/*
 * Opens the knowledge base window, presses its refresh button and checks the text written for a
 * knowledge base with no entries.
 */
using System.Windows.Forms;
using Xunit;

namespace DRAVIREL.Tests
{
    public class KnowlegeBaseTests
    {
        [Fact]
        public void RefreshFillsTheTextBoxWithTheKnowlegeBaseInformation()
        {
            using (KnowlegeBase.fmMain form = new KnowlegeBase.fmMain())
            {
                form.Show();
                ManagerTests.Field<Button>(form, "btRefresh").PerformClick();
                // The expected value joins the four pieces with no separators. The box must
                // therefore hold them without line breaks, and the count must read 0.
                Assert.Equal("Информация о Базах Знаний для DRAVIREL" +
                             "========================================" +
                             "Колличество: 0" +
                             "========================================",
                             ManagerTests.Field<RichTextBox>(form, "rtbInfo").Text);
            }
        }
    }
}
