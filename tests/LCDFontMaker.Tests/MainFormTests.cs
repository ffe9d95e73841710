/*
 * Starts the main form and checks its title, tabs and language menu. It also checks that choosing
 * a language retexts the controls and is restored by the next form, that the about box shows the
 * name and version, and that the exit item ends the message loop.
 */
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
                // The menu order is not asserted, so the names are sorted before comparing.
                // Exactly one item, Russian, is checked at start.
                Assert.Equal(new[] { "English", "Русский" }, menu.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.True(menu.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Checked).Text == "Русский");
            }
        }

        [Fact]
        public void LanguageSwitchRetextsTheFormAndIsRememberedAtTheNextStart()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Get<ToolStripMenuItem>(form, "itm_language").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "English").PerformClick();
                Assert.Equal("File", Ui.Get<ToolStripMenuItem>(form, "itm_file").Text);
                Assert.Equal("Image for recognition", Ui.Get<TabPage>(form, "tbp_image").Text);
                Assert.Equal("keyboard equivalent", Ui.Get<Label>(form, "lb_symbol").Text);
                Assert.Equal("save", Ui.Get<Button>(form, "bt_savetofile").Text);
                // LanguageZoomLcdChar defaults to the Russian word, so the English value proves
                // the zoom control received the new texts as well.
                Assert.Equal("address", Ui.Get<ZoomLcdChar.LanguageZoomLcdChar>(Ui.Get<Control>(form, "zoomlcd"), "_lang").Address);
            }
            LanguageFunction.FileName = string.Empty; // a new start of the program
            // This second form is constructed and never shown, so its texts must already be
            // English straight from construction.
            using (MainForm form = new MainForm())
            {
                Assert.Equal("File", Ui.Get<ToolStripMenuItem>(form, "itm_file").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "itm_language").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Checked).Text == "English");
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            using (MainForm form = Ui.Open())
            {
                var seen = Ui.Run(form, () => Ui.Get<ToolStripMenuItem>(form, "itm_about").PerformClick());
                Assert.Single(seen);
                Assert.Contains("Программа управления набором шрифта для ЖКИ", seen[0]);
                Assert.Contains("1.0.0", seen[0]);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            MainForm form = new MainForm();
            form.Shown += (s, e) => Ui.Get<ToolStripMenuItem>(form, "itm_close").PerformClick();
            // Application.Run returns only once the form has closed, so reaching the assert proves
            // the exit item closed it. A form run this way is disposed on closing.
            Application.Run(form);
            Assert.True(form.IsDisposed);
        }
    }
}
