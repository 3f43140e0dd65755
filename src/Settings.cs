/*
 * Edits Paths.ini, a seven-line file holding the chosen game and, for each game, its folder, mod
 * and recorder executable. Settings_Load maps the file's lines onto the controls by position, and
 * button_save_Click writes them back in that same order, so the two must change together. Each
 * browse button fills its folder box only when the dialog is confirmed.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AutoRecorder
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the values of an existing Paths.ini, so that saving one game's folder keeps the
        /// other's.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";
            // Index 0 is the game, 1 and 2 the ET folder and mod, 3 and 4 the RTCW folder and mod,
            // and 5 and 6 the ET and RTCW recorders.
            String[] PATHS = new String[7];

            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    // ReadLine returns null past the end of a shorter file, so any missing lines
                    // leave their boxes empty.
                    PATHS[i] = file1.ReadLine();
                }
                // Releasing the file here lets a later save in the same session overwrite it.
                file1.Close();

                comboBox_game.SelectedItem = PATHS[0];
                textBox_ETfolder.Text = PATHS[1];
                textBox_ETmod.Text = PATHS[2];
                textBox_RTCWfolder.Text = PATHS[3];
                textBox_RTCWmod.Text = PATHS[4];
                comboBox_ETrecorder.SelectedItem = PATHS[5];
                comboBox_RTCWrecorder.SelectedItem = PATHS[6];
            }
        }

        private void button_ETbrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_ETfolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button_RTCWbrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_RTCWfolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Writes the seven lines of Paths.ini in the order PathsReader reads them, then restarts
        /// so that PathsReader loads them.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";

            System.IO.StreamWriter file = new System.IO.StreamWriter(FILE_PATHS);
            // Combo boxes are written through Text, so an unselected one still writes an empty
            // line and the file keeps seven lines.
            file.WriteLine(comboBox_game.Text);
            file.WriteLine(textBox_ETfolder.Text);
            file.WriteLine(textBox_ETmod.Text);
            file.WriteLine(textBox_RTCWfolder.Text);
            file.WriteLine(textBox_RTCWmod.Text);
            file.WriteLine(comboBox_ETrecorder.Text);
            file.WriteLine(comboBox_RTCWrecorder.Text);
            file.Close();

            Application.Restart();
        }
    }
}
