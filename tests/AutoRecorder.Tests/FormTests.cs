/*
 * Drives the AutoRecorder main form in a temporary folder that Harness sets up. Tests fill the
 * form's boxes and grid, then click buttons inside Harness.Answer so that message boxes and file
 * dialogs are recorded and dismissed. They then check the recorded messages, the written files and
 * the state of the controls. Private controls are reached by field name through Harness.Get, and
 * Raise calls the grid's protected event methods to simulate key presses and cell clicks. The
 * close test runs in its own AppDomain and reports back how many forms remain open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AutoRecorder.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Picks the non-public method with that name whose single parameter has the runtime type
        /// of args, so a KeyEventArgs selects OnKeyUp(KeyEventArgs); invoking it fires the grid's
        /// handlers as a real event would.
        /// </summary>
        static void Raise(DataGridView grid, string method, EventArgs args) =>
            typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(grid, new object[] { args });

        static string[] Demos(DataGridViewRow row) =>
            ((DataGridViewComboBoxCell)row.Cells[0]).Items.Cast<string>().OrderBy(d => d).ToArray();

        /// <summary>
        /// With image-et.exe, saving shows a done box and the header ends in a slash; with
        /// image.exe, no box appears and the header has no trailing slash.
        /// </summary>
        [Theory]
        [InlineData("image-et.exe", "500/myconf/", "Save: Done|Saved!")]
        [InlineData("image.exe", "500/myconf", null)]
        public void Save_then_Open_brings_back_the_boxes_and_the_rows(string recorder, string header, string message)
        {
            using (var h = new Harness())
            {
                var form = h.OpenET(recorder);
                Harness.Fill(form, "500", "myconf",
                    new object[] { "frag1", "Video", "5000", "8000", "exec a", "exec b" },
                    new object[] { "frag2", "Audio", "3000", "4000" });
                string dat = Path.Combine(h.Root, "cuts.dat");
                Harness.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = dat;

                h.Answer(Harness.Get<Button>(form, "button_save").PerformClick);

                Assert.Equal(message == null ? new string[0] : new[] { message }, h.Messages);
                // The header is offset/config, and each row is its six cells joined by '/'; unset
                // Exec columns are saved as a single space, which gives "4000/ / " for frag2.
                Assert.Equal(new[] { header, "frag1/Video/5000/8000/exec a/exec b", "frag2/Audio/3000/4000/ / " }, File.ReadAllLines(dat));

                // A second, fresh form loads the file, so nothing carries over from the first
                // form's controls.
                var opened = h.Open();
                Harness.Get<OpenFileDialog>(opened, "openFileDialog1").FileName = dat;
                h.Answer(Harness.Get<Button>(opened, "button_open").PerformClick);

                Assert.Equal("500", Harness.Get<TextBox>(opened, "textBox_offset").Text);
                Assert.Equal("myconf", Harness.Get<TextBox>(opened, "textBox_avidemo").Text);
                var grid = Harness.Get<DataGridView>(opened, "dataGrid");
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(new object[] { "frag1", "Video", "5000", "8000", "exec a", "exec b" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(new object[] { "frag2", "Audio", "3000", "4000", " ", " " }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                for (int i = 0; i < 2; i++)
                {
                    // Loaded demo cells are locked, and each one's list holds only its own row's
                    // demo rather than every demo in the folder.
                    Assert.True(grid.Rows[i].Cells[0].ReadOnly);
                    Assert.Equal(new[] { i == 0 ? "frag1" : "frag2" }, Demos(grid.Rows[i]));
                }

                var toolTip = Harness.Get<ToolTip>(form, "toolTip");
                Assert.Equal("Click here to save your settings", toolTip.GetToolTip(Harness.Get<Button>(form, "button_save")));
                Assert.Equal("Click here to open your settings", toolTip.GetToolTip(Harness.Get<Button>(form, "button_open")));
            }
        }

        /// <summary>
        /// One case leaves the offset empty and the other leaves the stop frame unset; either one
        /// must stop the save before cuts.dat is created.
        /// </summary>
        [Theory]
        [InlineData("", "8000")]
        [InlineData("500", null)]
        public void Save_without_an_offset_or_a_stop_frame_is_an_error_and_writes_nothing(string offset, string stop)
        {
            using (var h = new Harness())
            {
                var form = h.OpenET("image-et.exe");
                Harness.Fill(form, offset, "myconf", new object[] { "frag1", "Video", "5000", stop });
                string dat = Path.Combine(h.Root, "cuts.dat");
                Harness.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = dat;

                h.Answer(Harness.Get<Button>(form, "button_save").PerformClick);

                Assert.Equal("ERROR|Missing some data. Fill the blanks!", Assert.Single(h.Messages));
                Assert.False(File.Exists(dat));
            }
        }

        [Fact]
        public void Grid_marks_selected_rows_and_refreshes_the_demo_list_of_the_new_row()
        {
            using (var h = new Harness())
            {
                var form = h.OpenET("image-et.exe");
                var grid = Harness.Get<DataGridView>(form, "dataGrid");
                Harness.Fill(form, "0", "", new object[] { "frag1", "Video", "1", "2", "exec a" }, new object[] { "frag2", "Video", "1", "2" });

                // The last row's list is built from etmain/demos, using the file names without
                // their .dm_84 extension.
                Assert.Equal(new[] { "frag1", "frag2" }, Demos(grid.Rows[grid.RowCount - 1]));

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                // Ctrl+M turns only the selected row 1 into Audio and sets both of its Exec
                // columns to a space. Unselected row 0 keeps Video and exec a, but its unset Exec
                // at time cell also reads a space afterwards.
                Raise(grid, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.M));
                Assert.Equal(new object[] { "Video", "Audio" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[1].Cells[1].Value });
                Assert.Equal(new object[] { "exec a", " ", " ", " " },
                    new[] { grid.Rows[0].Cells[4].Value, grid.Rows[0].Cells[5].Value, grid.Rows[1].Cells[4].Value, grid.Rows[1].Cells[5].Value });

                grid.SelectAll();
                Raise(grid, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.N));
                Assert.Equal(new object[] { "Video", "Video" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[1].Cells[1].Value });

                // A demo added after the form opened shows up only once a cell click rescans the
                // folder; here the click is on row 0's Start Frame column. The count label follows
                // the rescan.
                File.WriteAllText(Path.Combine(h.Folder("ET"), "etmain", "demos", "frag3.dm_84"), "");
                Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(new[] { "frag1", "frag2", "frag3" }, Demos(grid.Rows[grid.RowCount - 1]));
                Assert.Equal("Demos: 3", Harness.Get<Label>(form, "label_CountDemos").Text);
            }
        }

        [Fact]
        public void About_shows_what_the_program_is()
        {
            using (var h = new Harness())
            {
                var form = h.OpenET("image-et.exe");

                h.Answer(Harness.Get<ToolStripMenuItem>(form, "AboutMenu").PerformClick);

                Assert.StartsWith("Auto Recorder BETA|", Assert.Single(h.Messages));
            }
        }

        /// <summary>
        /// Runs inside the other domain and reports the number of open forms if closing disposed or
        /// hid the main form, otherwise -1.
        /// </summary>
        static void CloseMain()
        {
            var main = Harness.ShowMain();
            Harness.Get<ToolStripMenuItem>(main, "CloseMenu").PerformClick();
            AppDomain.CurrentDomain.SetData("result", main.IsDisposed || !main.Visible ? Application.OpenForms.Count : -1);
        }

        [Fact]
        public void Close_ends_the_program()
        {
            using (var h = new Harness())
            {
                // The current directory is process-wide, so the form built in the other domain
                // reads this Paths.ini.
                h.Demos("ET", "etmain");
                h.Paths("ET", "image-et.exe");

                Assert.Equal(0, Harness.InOtherDomain(CloseMain));
            }
        }
    }
}
