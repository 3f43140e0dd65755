/*
 * Checks the scripts written by the Generate and Preview buttons, line by line. Each test opens
 * the form through Harness, fills the offset, the Config box and the rows, and clicks a button
 * inside Harness.Answer. It then compares the recorded message and the files under the game folder
 * with expected text. The ET recorder choice decides the layout: image-et.exe chains demos through
 * demos.cfg, stop.cfg and nextdemo, while image.exe writes one extra/<demo>_<row>.cfg per row and
 * reads the Config box as an fps value.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AutoRecorder.Tests
{
    public class ScriptTests
    {
        /// <summary>
        /// Cells in column order are demo, Video or Audio, start frame, stop frame, Exec, and Exec
        /// at time; Audio leaves both Exec cells unset.
        /// </summary>
        static readonly object[] Video = { "frag1", "Video", "5000", "8000", "exec a", "exec b" };
        static readonly object[] Audio = { "frag2", "Audio", "3000", "4000" };

        static void Click(Harness h, AutoRecorder form, string button) =>
            h.Answer(Harness.Get<Button>(form, button).PerformClick);

        static string[] Lines(Harness h, params string[] path) =>
            File.ReadAllLines(Path.Combine(h.Folder("ET"), "etmain", Path.Combine(path)));

        [Fact]
        public void Generate_with_image_et_writes_stop_cfg_demos_cfg_and_the_batch_file()
        {
            using (var h = new Harness())
            {
                var form = h.OpenET("image-et.exe");
                Harness.Fill(form, "1000", "myconf", Audio, Video);

                Click(h, form, "button_generate");

                Assert.Equal("Scripts Generator|Scripts got generated properly. Press Launch game now!\n\nCaptures: 2", Assert.Single(h.Messages));
                // With offset 1000, the seek is start minus offset and the stop time is stop plus
                // offset. Audio gives 3000-1000=2000 and 4000+1000=5000, and Video gives 4000 and
                // 9000. Exec goes into the demo line, Exec at time goes into the capture line, and
                // the Config box is exec'd last.
                Assert.Equal(new[]
                {
                    "set demo0 \"demo frag2; ; wait 100; img_demoseek 2000; vstr capture0; set nextdemo vstr demo1\"",
                    "set capture0 \"exec_at_time 5000 stop; ; vstr rec0\"",
                    "set rec0 \"wav_record frag2_0; wait 20; timescale 1\"",
                    "set demo1 \"demo frag1; exec a; wait 100; img_demoseek 4000; vstr capture1; set nextdemo quit\"",
                    "set capture1 \"exec_at_time 9000 stop; exec b; vstr recVid\"",
                    "set recVid \"cl_avidemo 1; img_motionblur 1; wait 20; timescale 1\"",
                    "exec myconf",
                }, Lines(h, "demos.cfg"));
                // stop.cfg runs at each capture's stop time and ends with vstr nextdemo, so the
                // last demo's nextdemo of quit ends the game.
                Assert.Equal(new[] { "seta img_motionblur 0", "wait 2", "cl_avidemo 0", "wav_stoprecord", "wait 150", "vstr nextdemo" },
                    Lines(h, "stop.cfg"));
                Assert.Equal("@echo off\nimage-et.exe +set fs_game etmain +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0",
                    File.ReadAllText(Path.Combine(h.Folder("ET"), "AutoRecorder.bat")));
            }
        }

        [Fact]
        public void Generate_with_image_writes_an_extra_config_a_row_that_chains_to_the_next()
        {
            using (var h = new Harness())
            {
                var form = h.OpenET("image.exe");
                // Offset is 100 and Config is 30, which image.exe uses as fps; the third row
                // reuses frag1 and gets its own extra file.
                Harness.Fill(form, "100", "30", Video, Audio, new object[] { "frag1", "Video", "6000", "7000" });

                Click(h, form, "button_generate");

                Assert.Equal("Scripts Generator|Scripts got generated properly. Press Launch game now!\n\nFps: 30\nCaptures: 3", Assert.Single(h.Messages));
                // Each start time is start minus offset (5000-100=4900, 3000-100=2900,
                // 6000-100=5900), and each extra file is named demo_rowindex. Each row's next
                // points at the following demo, and the last row's next points at end. Only the
                // Exec column appears in the demo line.
                Assert.Equal(new[]
                {
                    "set demo0 \"demo frag1; exec a; wait 60; set start  exec_at_time 4900 extra/frag1_0.cfg; set next vstr demo1; vstr start; vstr fastForward\"",
                    "set demo1 \"demo frag2; ; wait 60; set start exec_at_time 2900 extra/frag2_1.cfg; set next vstr demo2; vstr start; vstr fastForward\"",
                    "set demo2 \"demo frag1; ; wait 60; set start exec_at_time 5900 extra/frag1_2.cfg; set next vstr end; vstr start; vstr fastForward\"",
                    "set fastForward \"timescale 50\"",
                    "set end \"quit\"",
                }, Lines(h, "demos.cfg"));
                // The stop time is stop plus offset, 8000+100=8100. Video stops with cl_avidemo 0
                // and starts recording at the Config fps, and Exec at time lands in the extra
                // string.
                Assert.Equal(new[] { "timescale 1", "set extra \"exec b\"", "vstr extra", "wait", "exec_at_time 8100 \"cl_Avidemo 0; vstr next\"", "cl_avidemo 30" },
                    Lines(h, "extra", "frag1_0.cfg"));
                // Audio uses wav_record with the same name as its file and stops at 4000+100=4100.
                Assert.Equal(new[] { "timescale 1", "set extra \"\"", "vstr extra", "wait", "exec_at_time 4100 \"wav_stoprecord; vstr next\"", "wav_record frag2_1" },
                    Lines(h, "extra", "frag2_1.cfg"));
                Assert.Equal(new[] { "timescale 1", "set extra \"\"", "vstr extra", "wait", "exec_at_time 7100 \"cl_Avidemo 0; vstr next\"", "cl_avidemo 30" },
                    Lines(h, "extra", "frag1_2.cfg"));
                Assert.Equal("@echo off\nimage.exe +set fs_game etmain +exec demos.cfg +wait 120 +vstr demo0",
                    File.ReadAllText(Path.Combine(h.Folder("ET"), "AutoRecorder.bat")));
            }
        }

        [Fact]
        public void Generate_for_RTCW_writes_into_the_RTCW_folder()
        {
            using (var h = new Harness())
            {
                h.Demos("RTCW", "main", "duel.dm_60");
                // Game RTCW selects the RTCW folder, its main mod and the image.exe recorder for
                // RTCW.
                h.Paths("RTCW", "image-et.exe", "image.exe");
                var form = h.Open();
                Harness.Fill(form, "0", "20", new object[] { "duel", "Audio", "100", "200" });

                Click(h, form, "button_generate");

                Assert.Equal("Scripts Generator|Scripts got generated properly. Press Launch game now!\n\nFps: 20\nCaptures: 1", Assert.Single(h.Messages));
                Assert.StartsWith("set demo0 \"demo duel; ; wait 60; set start exec_at_time 100 extra/duel_0.cfg; set next vstr end;",
                    File.ReadAllLines(Path.Combine(h.Folder("RTCW"), "main", "demos.cfg"))[0]);
                Assert.Equal("wav_record duel_0", File.ReadAllLines(Path.Combine(h.Folder("RTCW"), "main", "extra", "duel_0.cfg"))[5]);
                Assert.True(File.Exists(Path.Combine(h.Folder("RTCW"), "AutoRecorder.bat")));
            }
        }

        [Theory]
        [InlineData("image.exe", "Preview scripts got generated properly. Press Launch game now!",
            " +set fs_game etmain +exec demos.cfg +wait 120 +vstr demo0", "set next vstr end;")]
        [InlineData("image-et.exe", "Preview scripts got generated properly. Game will launch now!",
            " +set fs_game etmain +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0", "set nextdemo quit")]
        public void Preview_writes_the_scripts_and_starts_the_recorder_in_the_game_folder(string recorder, string message, string arguments, string end)
        {
            using (var h = new Harness())
            {
                var form = h.OpenET(recorder);
                Harness.Fill(form, "1000", "myconf", Video, Audio);

                Click(h, form, "button_preview");

                Assert.Equal("Preview scripts Generator|" + message, Assert.Single(h.Messages));
                // recorder.log is expected to hold the ET folder path followed by the same
                // arguments as AutoRecorder.bat. RecorderLog polls up to 100 times, 100 ms apart,
                // for a file that ends in a newline.
                Assert.Equal(h.Folder("ET") + arguments, Harness.RecorderLog(h.Folder("ET")));
                // With Video first, frag2 is demo1, the last demo, so its line carries the
                // recorder's end of chain.
                Assert.Contains(Lines(h, "demos.cfg"), line => line.StartsWith("set demo1 \"demo frag2;") && line.Contains(end));
                // Only image.exe writes extra configs, and in preview the second line of one of
                // them is an echo command.
                if (recorder == "image.exe")
                    Assert.Equal("echo ^1*Video Record Simulation*", Lines(h, "extra", "frag1_0.cfg")[1]);
            }
        }

        /// <summary>
        /// Cases in order: empty offset, offset above 20000, fps above 1000 (checked with
        /// image.exe, where Config is fps), no rows at all, and a stop frame equal to its start.
        /// </summary>
        [Theory]
        [InlineData("image-et.exe", "", "cfg", "8000", "Missing some data. Fill the blanks!")]
        [InlineData("image-et.exe", "20001", "cfg", "8000", "Global offset has to be a integer between 0 and 20000!")]
        [InlineData("image.exe", "100", "1001", "8000", "Avi (fps) has to be a integer between 1 and 1000!")]
        [InlineData("image-et.exe", "100", "cfg", null, "The datagrid is empty or missing some user input!")]
        [InlineData("image.exe", "100", "30", "5000", "The Stop Frame must be bigger than Start Frame!")]
        public void Generate_refuses_bad_input_and_writes_nothing(string recorder, string offset, string config, string stop, string message)
        {
            using (var h = new Harness())
            {
                var form = h.OpenET(recorder);
                // Without a stop value no row is added, which produces the empty-grid case.
                Harness.Fill(form, offset, config);
                if (stop != null)
                    Harness.Fill(form, offset, config, new object[] { "frag1", "Video", "5000", stop });

                Click(h, form, "button_generate");

                Assert.Equal("ERROR|" + message, Assert.Single(h.Messages));
                Assert.False(File.Exists(Path.Combine(h.Folder("ET"), "etmain", "demos.cfg")));
            }
        }
    }
}
