/*
 * Drives the Settings form and the ET and RTCW game menus through Harness, and checks the
 * seven-line Paths.ini they leave. Saving and switching games both end in what Restarted treats as
 * a restart, a NotSupportedException, so those clicks are passed to Harness.InOtherDomain and the
 * test expects "restarted" back. ClickGameMenu receives its menu name through AppDomain data.
 * Without Paths.ini, a game menu click only shows a message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoRecorder.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Only a NotSupportedException from the click stores "restarted" under "result"; other
        /// exceptions propagate, and a normal return stores nothing.
        /// </summary>
        static void Restarted(Action click)
        {
            try { click(); }
            catch (NotSupportedException) { AppDomain.CurrentDomain.SetData("result", "restarted"); }
        }

        /// <summary>
        /// The game, the RTCW folder and mod, and the ET recorder are edited; other fields keep
        /// what the form loaded, so the ET folder and mod reach the file unchanged.
        /// </summary>
        static void FillAndSaveSettings()
        {
            Harness.Get<ToolStripMenuItem>(Harness.ShowMain(), "SettingsMenu").PerformClick();
            Settings settings = Application.OpenForms.OfType<Settings>().Single();
            Harness.Get<ComboBox>(settings, "comboBox_game").SelectedItem = "RTCW";
            Harness.Get<TextBox>(settings, "textBox_RTCWfolder").Text = "/games/rtcw";
            Harness.Get<TextBox>(settings, "textBox_RTCWmod").Text = "osp";
            Harness.Get<ComboBox>(settings, "comboBox_ETrecorder").SelectedItem = "image.exe";
            Restarted(Harness.Get<Button>(settings, "button_save").PerformClick);
        }

        static void ClickGameMenu()
        {
            Restarted(Harness.Get<ToolStripMenuItem>(Harness.ShowMain(), (string)AppDomain.CurrentDomain.GetData("input")).PerformClick);
        }

        [Fact]
        public void Settings_saves_the_seven_lines_of_Paths_ini_and_shows_them_again()
        {
            using (var h = new Harness())
            {
                h.Demos("ET", "etmain");
                h.Paths("ET", "image-et.exe");

                Assert.Equal("restarted", Harness.InOtherDomain(FillAndSaveSettings));

                // Indexes 3 and 4 hold the typed RTCW values, and the last two entries both read
                // image.exe.
                string[] lines = { "RTCW", h.Folder("ET"), "etmain", "/games/rtcw", "osp", "image.exe", "image.exe" };
                Assert.Equal(lines, File.ReadAllLines("Paths.ini"));

                // RTCW is set up again here, so the form is expected to show h.Folder("RTCW") and
                // main rather than the typed /games/rtcw and osp.
                h.Demos("RTCW", "main");
                h.Paths("RTCW", "image-et.exe");
                var main = h.Open();
                Harness.Get<ToolStripMenuItem>(main, "SettingsMenu").PerformClick();
                Settings settings = Application.OpenForms.OfType<Settings>().Single();
                Assert.Equal("RTCW", Harness.Get<ComboBox>(settings, "comboBox_game").Text);
                Assert.Equal(h.Folder("ET"), Harness.Get<TextBox>(settings, "textBox_ETfolder").Text);
                Assert.Equal("etmain", Harness.Get<TextBox>(settings, "textBox_ETmod").Text);
                Assert.Equal(h.Folder("RTCW"), Harness.Get<TextBox>(settings, "textBox_RTCWfolder").Text);
                Assert.Equal("main", Harness.Get<TextBox>(settings, "textBox_RTCWmod").Text);
                Assert.Equal("image-et.exe", Harness.Get<ComboBox>(settings, "comboBox_ETrecorder").Text);
                Assert.Equal("image.exe", Harness.Get<ComboBox>(settings, "comboBox_RTCWrecorder").Text);
            }
        }

        [Theory]
        [InlineData("ETMenu", "RTCW", "ET")]
        [InlineData("RTCWMenu", "ET", "RTCW")]
        public void Game_menu_rewrites_only_line_0_of_Paths_ini(string menu, string before, string after)
        {
            using (var h = new Harness())
            {
                h.Demos("ET", "etmain");
                h.Demos("RTCW", "main");
                h.Paths(before, "image-et.exe");
                // These lines are read before the click, so every other line must stay equal;
                // ETMenu, for example, turns a first line of RTCW into ET.
                string[] lines = File.ReadAllLines("Paths.ini");

                // ClickGameMenu reads this menu name back from the "input" slot.
                Assert.Equal("restarted", Harness.InOtherDomain(ClickGameMenu, menu));

                lines[0] = after;
                Assert.Equal(lines, File.ReadAllLines("Paths.ini"));
            }
        }

        [Fact]
        public void Game_menu_without_Paths_ini_is_an_error_and_writes_nothing()
        {
            using (var h = new Harness())
            {
                var main = h.Open();
                // Opening without Paths.ini already adds the first-time message, as StartTests
                // shows, so the list is cleared to leave only the click's message.
                h.Messages.Clear();

                h.Answer(Harness.Get<ToolStripMenuItem>(main, "ETMenu").PerformClick);

                Assert.StartsWith("First time opening?|Go to File -> Settings", Assert.Single(h.Messages));
                Assert.False(File.Exists("Paths.ini"));
            }
        }
    }
}
