/*
 * Opens the main AutoRecorder form with demo folders and a Paths.ini prepared by Harness, and
 * checks what it shows at start and what Launch Game does. Demo lists are read from the
 * first-column combo cell of the grid's last row. Messages and recorder runs are observed through
 * the harness's message list and recorder.log.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoRecorder.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Returns the cell's items in their stored order; callers sort them when the order does
        /// not matter.
        /// </summary>
        static string[] NewRowDemos(AutoRecorder form)
        {
            var grid = Harness.Get<DataGridView>(form, "dataGrid");
            var cell = (DataGridViewComboBoxCell)grid.Rows[grid.RowCount - 1].Cells[0];
            return cell.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void Start_ET_lists_the_dm_84_demos_of_the_mod_folder()
        {
            using (var h = new Harness())
            {
                // There are two dm_84 files and one dm_60, and only the dm_84 files count for ET,
                // giving "Demos: 2" and names without the extension.
                h.Demos("ET", "etmain", "frag1.dm_84", "frag2.dm_84", "other.dm_60");
                h.Paths("ET", "image-et.exe");
                var form = h.Open();

                Assert.Empty(h.Messages);
                Assert.Equal("Auto Recorder BETA", form.Text);
                Assert.Equal("Game: ET", Harness.Get<Label>(form, "label_game").Text);
                Assert.Equal("Demos: 2", Harness.Get<Label>(form, "label_CountDemos").Text);
                // The list is sorted before comparing because the test does not fix the listing
                // order.
                Assert.Equal(new[] { "frag1", "frag2" }, NewRowDemos(form).OrderBy(d => d));
            }
        }

        [Fact]
        public void Start_RTCW_lists_the_dm_60_demos()
        {
            using (var h = new Harness())
            {
                // This is the reverse mix: RTCW keeps the dm_60 file and drops frag.dm_84, leaving
                // one demo.
                h.Demos("RTCW", "main", "duel.dm_60", "frag.dm_84");
                h.Paths("RTCW", "image-et.exe");
                var form = h.Open();

                Assert.Equal("Game: RTCW", Harness.Get<Label>(form, "label_game").Text);
                Assert.Equal("Demos: 1", Harness.Get<Label>(form, "label_CountDemos").Text);
                Assert.Equal(new[] { "duel" }, NewRowDemos(form));
            }
        }

        [Fact]
        public void Start_without_Paths_ini_asks_to_go_to_the_settings()
        {
            using (var h = new Harness())
            {
                h.Open();

                Assert.StartsWith("First time opening?|Go to File -> Settings", Assert.Single(h.Messages));
            }
        }

        [Fact]
        public void Launch_Game_without_AutoRecorder_bat_is_an_error()
        {
            using (var h = new Harness())
            {
                h.Demos("ET", "etmain");
                h.Paths("ET", "image-et.exe");
                var form = h.Open();

                h.Answer(Harness.Get<ToolStripMenuItem>(form, "LaunchMenu").PerformClick);

                Assert.Equal("ERROR|The AutoRecorder.bat doesn't exist yet. Please generate a script first!", Assert.Single(h.Messages));
                // No recorder.log in the game folder shows the recorder was never started.
                Assert.False(File.Exists(Path.Combine(h.Folder("ET"), "recorder.log")));
            }
        }

        [Fact]
        public void Launch_Game_starts_the_recorder_in_the_game_folder()
        {
            using (var h = new Harness())
            {
                h.Demos("ET", "etmain");
                h.Paths("ET", "image-et.exe");
                // An empty AutoRecorder.bat is enough for this test to launch.
                File.WriteAllText(Path.Combine(h.Folder("ET"), "AutoRecorder.bat"), "");
                var form = h.Open();

                h.Answer(Harness.Get<ToolStripMenuItem>(form, "LaunchMenu").PerformClick);

                // The expected log is the ET folder followed by the arguments, with fs_game set to
                // the etmain mod from Demos; it is compared character for character, including the
                // spacing of "+ wait 150".
                Assert.Equal(h.Folder("ET") + " +set fs_game etmain +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0",
                    Harness.RecorderLog(h.Folder("ET")));
            }
        }
    }
}
