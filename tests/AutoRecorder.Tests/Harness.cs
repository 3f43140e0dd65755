using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoRecorder.Tests
{
    /// <summary>
    /// A temp folder that is the current directory while a test runs, with Paths.ini and game
    /// folders in it, and a way through the modal message boxes and file dialogs the form opens.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "autorecorder-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        readonly string oldDirectory = Environment.CurrentDirectory;

        public Harness()
        {
            Directory.CreateDirectory(Root);
            Environment.CurrentDirectory = Root;
        }

        public string Folder(string game) => Path.Combine(Root, game);

        /// <summary>Makes &lt;Root&gt;/&lt;game&gt;/&lt;mod&gt;/demos holding the given files.</summary>
        public void Demos(string game, string mod, params string[] files)
        {
            string demos = Path.Combine(Folder(game), mod, "demos");
            Directory.CreateDirectory(demos);
            foreach (string file in files)
                File.WriteAllText(Path.Combine(demos, file), "");
        }

        public void Paths(string game, string etRecorder, string rtcwRecorder = "image.exe") =>
            File.WriteAllLines("Paths.ini", new[] { game, Folder("ET"), "etmain", Folder("RTCW"), "main", etRecorder, rtcwRecorder });

        /// <summary>Creates and shows the main form as Program does; Load runs PathsReader.</summary>
        public AutoRecorder Open()
        {
            var form = new AutoRecorder();
            Answer(form.Show);
            return form;
        }

        /// <summary>An ET game folder with two demos, the given ET recorder, and the form open.</summary>
        public AutoRecorder OpenET(string recorder)
        {
            Demos("ET", "etmain", "frag1.dm_84", "frag2.dm_84");
            Paths("ET", recorder);
            return Open();
        }

        /// <summary>Shows the main form where no message box is expected (no Harness.Answer).</summary>
        public static AutoRecorder ShowMain()
        {
            var main = new AutoRecorder();
            main.Show();
            return main;
        }

        /// <summary>
        /// Runs the action while a timer records and closes each message box ("caption|text") and
        /// accepts each file dialog with the FileName the test gave it.
        /// </summary>
        public void Answer(Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(open.Text + "|" + Get<string>(open, "msgbox_text"));
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm")
                        ((Button)open.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Fills the offset and Config boxes and adds grid rows of Demos, Video | Audio, Start
        /// Frame, Stop Frame, Exec, Exec at time; a demo cell gets its name in its list.
        /// </summary>
        public static void Fill(AutoRecorder form, string offset, string config, params object[][] rows)
        {
            Get<TextBox>(form, "textBox_offset").Text = offset;
            Get<TextBox>(form, "textBox_avidemo").Text = config;
            var grid = Get<DataGridView>(form, "dataGrid");
            foreach (object[] cells in rows)
            {
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                ((DataGridViewComboBoxCell)row.Cells[0]).Items.Add(cells[0]);
                for (int j = 0; j < cells.Length; j++)
                    row.Cells[j].Value = cells[j];
            }
        }

        /// <summary>
        /// Runs a step in an AppDomain of its own and returns what it set as "result". There
        /// Assembly.GetEntryAssembly() is null, so Application.Restart throws NotSupportedException
        /// after the file is written instead of starting a second test host, and Application.Exit
        /// closes only that domain's forms.
        /// </summary>
        public static object InOtherDomain(CrossAppDomainDelegate step, string input = null)
        {
            AppDomain domain = AppDomain.CreateDomain("other", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("input", input);
                domain.DoCallBack(step);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Waits for the recorder stand-in's line in the game folder.</summary>
        public static string RecorderLog(string folder)
        {
            string log = Path.Combine(folder, "recorder.log");
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")); i++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(log).TrimEnd('\n');
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Root, true);
        }
    }
}
