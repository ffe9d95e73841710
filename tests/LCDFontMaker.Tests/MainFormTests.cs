using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LCDFontMaker.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheMainWindowWithTheShippedLanguages()
        {
            using (MainForm form = Ui.Open())
            {
                Assert.Equal("Программа управления набором шрифта для ЖКИ", form.Text);
                Assert.Equal(3, Ui.Get<TabControl>(form, "tabControl").TabPages.Count);
                ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(form, "itm_language");
                Assert.True(menu.Available, Application.StartupPath);
                Assert.Equal(new[] { "English", "Русский" }, menu.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.True(menu.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Checked).Text == "Русский");
            }
        }
    }
}
