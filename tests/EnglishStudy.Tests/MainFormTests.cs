/*
 * Drives the main window through its private members and its menu, using the Ui helpers on the
 * test thread. It checks the trial title and timer when there is no valid key file, the home page
 * and side-menu highlighting, and each menu command. Every test starts from a new class instance
 * whose constructor removes the key file first, so no test sees a key left by an earlier one. Most
 * tests close the form themselves; the exit and trial-timer tests instead check that the form is
 * already disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EnglishStudy.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Back colours that AssertSelected and the hover test expect: Selected for the highlighted
        /// side entry, Plain for every other entry.
        /// </summary>
        static readonly Color Selected = Color.FromArgb(177, 211, 255);
        static readonly Color Plain = Color.FromArgb(245, 245, 245);

        public MainFormTests()
        {
            // xUnit builds a new instance for every test, so each test begins with no key file and
            // the form starts unregistered unless the test writes one.
            File.Delete(Ui.KeyFile);
        }

        /// <summary>
        /// Covers three cases: no file, an empty file, and a two-line file whose second line is not
        /// a valid code. All three must give the unregistered title.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("001122334455\r\nWRONGCODE")]
        public void StartWithoutValidKeyIsUnregisteredAndRunsTheTrialTimer(string key)
        {
            if (key != null)
            {
                // Writes UTF-16 text, the same encoding
                // RegisterWritesKeyFileAsTheStartCheckReadsIt reads back.
                File.WriteAllText(Ui.KeyFile, key, Encoding.Unicode);
            }
            LRS_MainForm form = Ui.ShowMainForm();
            Assert.Equal("英语听读看  【未注册】", form.Text);
            // timer1 is private, so it is read by reflection. An unregistered start must leave it
            // running.
            Assert.True(((Timer)Ui.Field(form, "timer1")).Enabled);
            form.Close();
        }

        [Fact]
        public void TrialTimerClosesTheWindowAtItsThirdTick()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            Timer timer = (Timer)Ui.Field(form, "timer1");
            // The first two ticks leave the form open.
            Ui.Raise(timer, "OnTick");
            Ui.Raise(timer, "OnTick");
            Assert.False(form.IsDisposed);
            string message = null;
            // The third tick shows a modal box. Dialogs answers it by recording its caption and
            // closing it, and the form is disposed once the box is gone.
            Ui.Dialogs(() => Ui.Raise(timer, "OnTick"), box => { message = box.Text; box.Close(); });
            Assert.Equal("提示", message);
            Assert.True(form.IsDisposed);
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void HomePanelShowsTheHomePage()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            WebBrowser browser = Ui.Find<WebBrowser>(form, "webBrowser1");
            // The page loads asynchronously, so the message loop is pumped for up to twenty
            // seconds until an h1 element exists.
            Assert.True(Ui.WaitFor(() => browser.Document != null && browser.Document.GetElementsByTagName("h1").Count > 0));
            Assert.Equal("英语听读看", browser.Document.GetElementsByTagName("h1")[0].InnerText);
            // The fifth content panel is the one visible at start.
            Assert.True(Ui.Find<Panel>(form, "Info_pan_5").Visible);
            form.Close();
        }

        [Fact]
        public void ClickOnSideEntryShowsItsPanelAndMovesTheHighlight()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            // A click on the label, the picture or the panel of an entry selects it. The three
            // calls try one of each kind.
            Ui.Raise(Ui.Find<Label>(form, "lab_3"), "OnClick");
            AssertSelected(form, 3);
            Ui.Raise(Ui.Find<PictureBox>(form, "pic_6"), "OnClick");
            AssertSelected(form, 6);
            Ui.Raise(Ui.Find<Panel>(form, "pan_1"), "OnClick");
            AssertSelected(form, 1);
            form.Close();
        }

        /// <summary>
        /// For entries 1 to 6, only the selected one has the Selected colour, a true Tag on both
        /// its menu and content panels, and a visible content panel. Only the selected content
        /// panel is checked for Fill docking.
        /// </summary>
        static void AssertSelected(Form form, int selected)
        {
            for (int i = 1; i <= 6; i++)
            {
                Panel menu = Ui.Find<Panel>(form, "pan_" + i);
                Panel content = Ui.Find<Panel>(form, "Info_pan_" + i);
                Assert.Equal(i == selected ? Selected : Plain, menu.BackColor);
                Assert.Equal(i == selected, (bool)menu.Tag);
                Assert.Equal(i == selected, content.Visible);
                Assert.Equal(i == selected, (bool)content.Tag);
            }
            Assert.Equal(DockStyle.Fill, Ui.Find<Panel>(form, "Info_pan_" + selected).Dock);
        }

        [Fact]
        public void HoverColoursAnEntryAndLeavingKeepsOnlyTheSelectedOne()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            Panel entry = Ui.Find<Panel>(form, "pan_2");
            Ui.Raise(Ui.Find<Label>(form, "lab_2"), "OnMouseEnter");
            Assert.Equal(Selected, entry.BackColor);
            Ui.Raise(Ui.Find<Label>(form, "lab_2"), "OnMouseLeave");
            Assert.Equal(Plain, entry.BackColor);
            // Entry 5 is selected at start, so leaving it keeps its colour, while leaving entry 2
            // above returns it to Plain.
            Ui.Raise(Ui.Find<Label>(form, "lab_5"), "OnMouseLeave");
            Assert.Equal(Selected, Ui.Find<Panel>(form, "pan_5").BackColor);
            form.Close();
        }

        /// <summary>
        /// Matches top-level items by the start of their text. An item of -1 returns the top item
        /// itself, otherwise the drop-down item at that index; null when no top item matches.
        /// </summary>
        static ToolStripMenuItem MenuItem(Form form, string menu, int item)
        {
            foreach (ToolStripMenuItem top in form.MainMenuStrip.Items)
            {
                if (top.Text.StartsWith(menu))
                {
                    return item < 0 ? top : (ToolStripMenuItem)top.DropDownItems[item];
                }
            }
            return null;
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            MenuItem(form, "文件", 0).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ShopAndHomePageItemsOpenTheirPagesInTheDefaultBrowser()
        {
            // The test expects every URL that is opened to be appended to this log as a line
            // "xdg-open: URL". Deleting the log first lets the wait below count exactly two lines.
            string log = Path.Combine(Path.GetTempPath(), "xdg-open.log");
            File.Delete(log);
            LRS_MainForm form = Ui.ShowMainForm();
            MenuItem(form, "购买", 0).PerformClick();
            MenuItem(form, "帮助", 0).PerformClick();
            Assert.False(form.IsDisposed);
            // Opening happens outside the form, so the log is polled until both lines are present.
            Assert.True(Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
            Assert.Contains("xdg-open: http://www.sharebank.com.cn/soft/soft_view.php?id=38010", File.ReadAllLines(log));
            Assert.Contains("xdg-open: http://english-rts.example/EnglishRTS.aspx", File.ReadAllLines(log));
            form.Close();
        }

        [Fact]
        public void RegisterWritesKeyFileAsTheStartCheckReadsIt()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            string machine = null;
            // The register item is clicked as a top-level item, which is why the index is -1. Its
            // login window gets the first answer, and the box shown after OK gets the second.
            Ui.Dialogs(() => MenuItem(form, "注册", -1).PerformClick(),
                login =>
                {
                    Assert.IsType<LoginInfo>(login);
                    machine = Ui.Find<TextBox>(login, "txt_machine").Text;
                    Ui.Find<TextBox>(login, "txt_key").Text = "NOT-A-VALID-CODE";
                    Ui.Find<Button>(login, "btn_ok").PerformClick();
                },
                box => box.Close());
            // The machine code shown is one or more pairs of uppercase hex digits.
            Assert.Matches("^([0-9A-F]{2})+$", machine);
            // A TextBox splits the file into lines the same way on every line-break style, so the
            // file must hold the machine code and the entered code as exactly two lines.
            TextBox read = new TextBox();
            read.Text = File.ReadAllText(Ui.KeyFile, Encoding.Unicode);
            Assert.Equal(new[] { machine, "NOT-A-VALID-CODE" }, read.Lines);
            form.Close();
        }

        [Fact]
        public void AboutShowsProgramNameVersionAndCopyright()
        {
            LRS_MainForm form = Ui.ShowMainForm();
            Assembly program = typeof(LRS_MainForm).Assembly;
            Ui.Dialogs(() => MenuItem(form, "帮助", 1).PerformClick(),
                about =>
                {
                    Assert.IsType<AboutBox>(about);
                    Assert.Equal("英语听读看", Ui.Find<Label>(about, "labelProductName").Text);
                    // The version label is the prefix followed by the program assembly's version.
                    Assert.Equal("版本 " + program.GetName().Version, Ui.Find<Label>(about, "labelVersion").Text);
                    Assert.Equal("Copyright © 2010", Ui.Find<Label>(about, "labelCopyright").Text);
                    Ui.Find<Button>(about, "okButton").PerformClick();
                });
            form.Close();
        }
    }
}
