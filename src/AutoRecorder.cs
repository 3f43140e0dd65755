/*
 * Builds scripts that make ET or RTCW play demos and record chosen cuts of them, using the game,
 * folders and recorder executable read from Paths.ini. PathsReader runs at Load and fills the
 * GAME* fields and demoPath, which every generator, the launcher and the demo dropdown rely on.
 * The Generate and Preview handlers re-read Paths.ini and pick one of four generators by recorder
 * name ("image.exe" or "image-et.exe"). Each generator commits pending grid edits, copies the rows
 * into the five parallel arrays, validates them, and then writes demos.cfg, either per-row extra
 * cfgs or a shared stop.cfg, and AutoRecorder.bat. Save and Open keep the grid in a
 * slash-separated .dat file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Collections;

namespace AutoRecorder
{
    public partial class AutoRecorder : Form
    {
        /// <summary>
        /// Folder scanned for demo files. PathsReader sets it to GAMEPATH\GAMEMOD\demos, and
        /// ListDemos and ClearDemos read it, so it must be set before either runs.
        /// </summary>
        public String demoPath;
        /// <summary>
        /// GetFiles descends into subfolders of the demos folder only while this is true.
        /// </summary>
        public bool subdirectory;

        /// <summary>
        /// Parallel arrays: slot i holds grid row i. Each generator clears the slots for the
        /// current row count and then refills them from the grid. They have room for 2000 rows.
        /// Slots past the current count keep older values, but no loop reads past Rows.Count - 1.
        /// </summary>
        String[] __Demos = new String[2000];
        /// <summary>
        /// Filled with Convert.ToInt64. An empty cell becomes 0, which stopNotBiggerThanStart then
        /// turns away.
        /// </summary>
        Int64[] __Start_Frame = new Int64[2000];
        /// <summary>
        /// Filled like the start frames. Before it is written, the global offset is added to it to
        /// give the last frame.
        /// </summary>
        Int64[] __Stop_Frame = new Int64[2000];
        /// <summary>
        /// Text of the Exec column, placed unchanged into the row's demoN line right after the demo
        /// command.
        /// </summary>
        String[] __Exec = new String[2000];
        /// <summary>
        /// Text of the Exec at time column. It goes into the extra cfg's "set extra" line or into
        /// the captureN line, so it runs once playback reaches the first frame.
        /// </summary>
        String[] __Exec_at_time = new String[2000];

        /// <summary>
        /// Game install folder: PATHS[1] for ET, PATHS[3] for RTCW. AutoRecorder.bat is written
        /// here, and the launched game runs with it as its working folder.
        /// </summary>
        String GAMEPATH = "";
        /// <summary>
        /// Mod folder under GAMEPATH: PATHS[2] for ET, PATHS[4] for RTCW. demos.cfg, stop.cfg, the
        /// extra folder and the demos folder are all inside it.
        /// </summary>
        String GAMEMOD = "";
        /// <summary>
        /// ".dm_84" for ET, ".dm_60" for RTCW. It builds the search pattern for demo files and is
        /// stripped from their names before they go into the dropdown.
        /// </summary>
        String GAME_EXTENSION = "";
        /// <summary>
        /// Recorder executable name: PATHS[5] for ET, PATHS[6] for RTCW. Its value picks the branch
        /// in Save and Open and is the FileName of every game launch.
        /// </summary>
        String GAMERECORDER = "";
        /// <summary>
        /// First line of Paths.ini ("ET" or "RTCW"), set by PathsReader.
        /// </summary>
        String GAME = "";



        /// <summary>
        /// Builds the controls only. The game settings and the demo list are loaded later, by the
        /// Load handler.
        /// </summary>
        public AutoRecorder()
        {            
            InitializeComponent();
            // Under Mono the grid rebuilds its new row when the form's BindingContext is first
            // made, which happens lazily on the first combo cell read in PathsReader; made here,
            // the first demo of the list is not lost with the old row.
            BindingContext = new BindingContext();
           
        }

        /// <summary>
        /// Runs after the form and its grid exist, so the grid's empty new row is there to receive
        /// the demo names that PathsReader lists.
        /// </summary>
        private void AutoRecorder_Load(object sender, EventArgs e)
        {
            PathsReader();
        }

        /// <summary>
        /// Re-reads Paths.ini on every click instead of using the GAME* fields. It then calls at
        /// most one generator, because the three conditions rule each other out. Any other
        /// combination of game and recorder does nothing.
        /// </summary>
        private void button_generate_Click(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";
            // Layout of Paths.ini, one value per line: game, ET folder, ET mod, RTCW folder, RTCW
            // mod, ET recorder, RTCW recorder. ReadLine returns null past the end, so a short file
            // leaves null slots that match no branch.
            String[] PATHS = new String[7];

            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    PATHS[i] = file1.ReadLine();
                }
                file1.Close();

                // ET with image.exe uses ET_oldImage, which writes one extra cfg per row and
                // starts capture with cl_avidemo at the rate typed in the Config box.
                if (PATHS[0] == "ET" && PATHS[5] == "image.exe")
                {               
                        
                    ET_oldImage();
                    textBox_fps.Enabled = true;
                    
                }

                // ET with image-et.exe uses ET_Image, which seeks with img_demoseek and ends every
                // cut through the shared stop.cfg. There, the Config box holds the name of a
                // config to exec, not a rate.
                if (PATHS[0] == "ET" && PATHS[5] == "image-et.exe")
                {
                    textBox_fps.Enabled = false;
                    ET_Image();
                    
                }

                // RTCW has a branch only for image.exe in PATHS[6]. It reuses ET_oldImage, which
                // writes into GAMEPATH and GAMEMOD, values PathsReader took from the RTCW lines.
                if (PATHS[0] == "RTCW" && PATHS[6] == "image.exe")
                {
                    
                    textBox_fps.Enabled = true;
                    
                    ET_oldImage();
                    
                }
            }
        
                        
        }

        /// <summary>
        /// Same dispatch on Paths.ini as Generate, but it calls the preview generators. Those write
        /// scripts that play each cut without recording and then start the game themselves.
        /// </summary>
        private void button_preview_Click(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";
            String[] PATHS = new String[7];

            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    PATHS[i] = file1.ReadLine();
                }
                file1.Close();

                if (PATHS[0] == "ET" && PATHS[5] == "image.exe")
                {
                    textBox_fps.Enabled = true;
                    
                    ET_previewOldImage();

                }

                if (PATHS[0] == "ET" && PATHS[5] == "image-et.exe")
                {
                    textBox_fps.Enabled = false;
                    ET_previewImage();

                }

                if (PATHS[0] == "RTCW" && PATHS[6] == "image.exe")
                {
                    textBox_fps.Enabled = true;
                    ET_previewOldImage();
                }
            }

        }

        /// <summary>
        /// Writes the same demos.cfg chain and per-row extra cfgs as ET_oldImage. The difference is
        /// in the extra cfgs: they switch cl_avidemo off, print a simulation notice and never call
        /// wav_record, so each cut plays through with nothing captured. After writing, it launches
        /// the game at once.
        /// </summary>
        private void ET_previewOldImage()
        {

            // The length is tested before trimming, so text made only of spaces gets past this
            // check.
            if (textBox_offset.Text.Length > 0)
            {
                String __Offset = textBox_offset.Text.Trim();
                // Falls back to 0 when the offset is not valid. The value is only used inside the
                // branch below, where the offset has already passed the check.
                int _Offset = checkValue(__Offset, 0, 20000) ? Convert.ToInt32(__Offset) : 0;

                if (checkValue(__Offset, 0, 20000))
                {
                    // Commits a cell still being edited, so the value typed into it is in
                    // Cells[..].Value before the rows are copied.
                    finishEditMode();
                    // The last grid row is the empty new-row entry, so this loop and every other
                    // row loop stop at Count - 1.
                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {

                        __Demos[i] = "";
                        __Start_Frame[i] = 0;
                        __Stop_Frame[i] = 0;
                        __Exec[i] = "";
                        __Exec_at_time[i] = "";
                    }


                    // Column map: 0 demo, 2 start, 3 stop, 4 Exec, 5 Exec at time. Column 1, Video
                    // or Audio, is read straight from the grid later. A null cell becomes "" or 0
                    // through Convert.
                    for (int i = 0; i < dataGrid.Rows.Count - 1; i++)
                    {

                        __Demos[i] = Convert.ToString(dataGrid.Rows[i].Cells[0].Value);
                        __Start_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[2].Value);
                        __Stop_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[3].Value);
                        __Exec[i] = Convert.ToString(dataGrid.Rows[i].Cells[4].Value);
                        __Exec_at_time[i] = Convert.ToString(dataGrid.Rows[i].Cells[5].Value);
                    }

                    // Scripts are written only when the grid has some data and every row has
                    // positive frames with stop after start. Otherwise, the else branch reports
                    // which check failed.
                    if (checkDatagridEmpty() == false && stopNotBiggerThanStart() == false)
                    {

                        String FILE_NAME = GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg";

                        if (File.Exists(FILE_NAME))
                        {
                            File.Delete(FILE_NAME);

                        }

                        // The extra folder is deleted with its contents and made again, so cfgs
                        // left from rows that were removed do not stay behind.
                        if (Directory.Exists(GAMEPATH + @"\" + GAMEMOD + @"\extra"))
                        {
                            Directory.Delete(GAMEPATH + @"\" + GAMEMOD + @"\extra", true);
                            Directory.CreateDirectory(GAMEPATH + @"\" + GAMEMOD + @"\extra");
                        }
                        else
                        {
                            Directory.CreateDirectory(GAMEPATH + @"\" + GAMEMOD + @"\extra");
                        }


                        // FileMode.Create truncates an existing AutoRecorder.bat, so every run
                        // replaces it completely.
                        FileStream run = new FileStream(GAMEPATH + @"\AutoRecorder.bat", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter run_save = new StreamWriter(run);

                        run_save.Write(@"@echo off" + "\n");
                        // The batch line starts the recorder with the mod, runs demos.cfg, waits,
                        // then starts the chain at demo0. These are the same arguments used by the
                        // direct launch below.
                        run_save.Write(GAMERECORDER + @" +set fs_game " + GAMEMOD + @" +exec demos.cfg +wait 120 +vstr demo0");
                        run_save.Close();
                        run.Close();

                        FileStream demos = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter demos_save = new StreamWriter(demos);


                        // Each real row gets an extra cfg. A demoN line is written only when the
                        // row's type cell holds "Video" or "Audio".
                        for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                        {


                            // The file is named after the demo and the row index, for example
                            // "match1_0.cfg" for row 0, so two cuts of the same demo get separate
                            // files. It is created even for a row with a blank type, and then
                            // stays empty.
                            FileStream cg = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\extra\" + __Demos[i] + "_" + i + ".cfg", FileMode.Create, FileAccess.ReadWrite);
                            StreamWriter cg_save;
                            cg_save = new StreamWriter(cg);

                            // A null or other value in the type cell matches neither "Video" nor
                            // "Audio", so the row adds nothing to demos.cfg.
                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Video")
                            {
                                
                                // The offset widens the cut on both sides. With start 5000, stop
                                // 8000 and offset 1000, playback switches at 4000 and stops at
                                // 9000.
                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));
                                               

                                // Every row but the last chains to the next row's demoN. The last
                                // real row is index Count - 2.
                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    // demoN loads the demo, runs the Exec text and waits 60. It
                                    // stores in start an exec_at_time that runs the extra cfg at
                                    // firstFrame, and stores in next the following row. "vstr
                                    // start" arms that trigger, and "vstr fastForward" plays at
                                    // timescale 50 until it fires. fastForward is defined only in
                                    // the last row's lines, but the whole file runs before vstr
                                    // demo0.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start  exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr demo" + (i + 1) + "; vstr start; vstr fastForward\"");

                                    // At firstFrame the extra cfg brings the timescale back to 1,
                                    // runs the Exec at time list and schedules the stop at
                                    // lastFrame. The stop also runs "vstr next", which moves the
                                    // chain on.
                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("echo ^1*Video Record Simulation*");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"cl_Avidemo 0; vstr next\"");
                                    // The preview sets cl_avidemo to 0, so no frames are written
                                    // during the cut.
                                    cg_save.WriteLine("cl_avidemo 0");
                                }


                                // The last row points next at end. It also defines fastForward as
                                // timescale 50 and end as quit, once for the whole file, so the
                                // game exits after the final cut.
                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr end; vstr start; vstr fastForward\"");
                                    demos_save.WriteLine("set fastForward \"timescale 50\"");
                                    demos_save.WriteLine("set end \"quit\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("echo ^1*Video Record Simulation*");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"cl_Avidemo 0; vstr next\"");
                                    cg_save.WriteLine("cl_avidemo 0");
                                }
                            }

                            // Audio rows follow the same chain, but the stop at lastFrame runs
                            // wav_stoprecord. This preview never starts a wav recording.
                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Audio")
                            {


                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));

                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr demo" + (i + 1) + "; vstr start; vstr fastForward\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("echo ^1*Audio Record Simulation*");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"wav_stoprecord; vstr next\"");
                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr end; vstr start; vstr fastForward\"");
                                    demos_save.WriteLine("set fastForward \"timescale 50\"");
                                    demos_save.WriteLine("set end \"quit\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("echo ^1*Audio Record Simulation*");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"wav_stoprecord; vstr next\"");
                                }
                            }
                            cg_save.Close();
                            cg.Close();
                        }
                        demos_save.Close();
                        demos.Close();

                        // MessageBox is modal, so the game starts only after the user closes the
                        // message.
                        MessageBox.Show("Preview scripts got generated properly. Press Launch game now!", "Preview scripts Generator", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Starts the recorder directly in GAMEPATH, with the same arguments
                        // written into AutoRecorder.bat.
                        ProcessStartInfo GAME = new ProcessStartInfo();
                        GAME.FileName = GAMERECORDER;
                        GAME.Arguments = @" +set fs_game " + GAMEMOD + @" +exec demos.cfg +wait 120 +vstr demo0"; // argumentos de execucao do jogo selecionado
                        GAME.WorkingDirectory = GAMEPATH; // endereco do jogo selecionado
                        Process.Start(GAME); // inicializa o processo com os parametros escolhidos
                        // Holds the UI thread for 400 ms after the process starts.
                        System.Threading.Thread.Sleep(400);

                    }
                    else
                    {
                        // Both checks run again here on their own, so both messages can appear one
                        // after the other.
                        if (checkDatagridEmpty() == true)
                        {
                            MessageBox.Show("The datagrid is empty or missing some user input!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        if (stopNotBiggerThanStart() == true)
                        {
                            MessageBox.Show("The Stop Frame must be bigger than Start Frame!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                // Runs after the branch above too. With a valid offset it is false, so only a bad
                // offset shows this message.
                if (checkValue(__Offset, 0, 20000) == false)
                {
                    
                    MessageBox.Show("Global offset has to be a integer between 0 and 20000!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    

                }
            }
            else
            {
                // Reached when the offset box is empty. The grid is not read at all.
                MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        /// <summary>
        /// Preview for image-et.exe. It writes stop.cfg, demos.cfg and AutoRecorder.bat in the
        /// seek-based layout of ET_Image. Here, though, rec and rec1 only set the speed, motion
        /// blur and a notice, with no cl_avidemo or wav_record. The game starts when the message is
        /// closed.
        /// </summary>
        private void ET_previewImage()
        {
            if (textBox_offset.Text.Length > 0)
            {
                
                String __Offset = textBox_offset.Text.Trim();
                long _Offset = checkValue(__Offset, 0, 20000) ? Convert.ToInt32(__Offset) : 0;
                // Text of the Config box, used here as the name of a config that demos.cfg
                // executes at its end.
                String __Fps = textBox_avidemo.Text.Trim();

                if (checkValue(__Offset, 0, 20000))
                {
                    finishEditMode();
                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {

                        __Demos[i] = "";
                        __Start_Frame[i] = 0;
                        __Stop_Frame[i] = 0;
                        __Exec[i] = "";
                        __Exec_at_time[i] = "";
                    }

                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {

                        __Demos[i] = Convert.ToString(dataGrid.Rows[i].Cells[0].Value);
                        __Start_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[2].Value);
                        __Stop_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[3].Value);
                        __Exec[i] = Convert.ToString(dataGrid.Rows[i].Cells[4].Value);
                        __Exec_at_time[i] = Convert.ToString(dataGrid.Rows[i].Cells[5].Value);
                    }

                    

                    if (checkDatagridEmpty() == false && stopNotBiggerThanStart() == false)
                    {

                        String FILE_NAME = GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg";

                        if (File.Exists(FILE_NAME))
                        {
                            File.Delete(FILE_NAME);

                        }


                        // stop.cfg is shared by all rows, and each captureN reaches it through
                        // exec_at_time at lastFrame. It turns off motion blur, avi capture and wav
                        // recording, waits 150, then runs "vstr nextdemo" to go on to the next row
                        // or quit.
                        FileStream cg = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\stop.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter cg_save;
                        cg_save = new StreamWriter(cg);

                        cg_save.WriteLine("seta img_motionblur 0");
                        cg_save.WriteLine("wait 2");
                        cg_save.WriteLine("cl_avidemo 0");
                        cg_save.WriteLine("wav_stoprecord");
                        cg_save.WriteLine("wait 150");
                        cg_save.WriteLine("vstr nextdemo");

                        cg_save.Close();
                        cg.Close();          

                        FileStream run = new FileStream(GAMEPATH + @"\AutoRecorder.bat", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter run_save = new StreamWriter(run);


                        run_save.Write(@"@echo off" + "\n");
                        // Unlike the extra-cfg layout, this launch runs autoexec.cfg first and
                        // waits 150 between demos.cfg and demo0.
                        run_save.Write(GAMERECORDER + @" +set fs_game " + GAMEMOD + @" +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0");
                        run_save.Close();
                        run.Close();
                  
                        FileStream demos = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter demos_save = new StreamWriter(demos);


                        for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                        {                                                    
                                                  
                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Video")
                            {
                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));


                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    // demoN loads the demo, runs Exec, waits 100, then jumps to
                                    // firstFrame with img_demoseek and arms captureN. nextdemo is
                                    // set after captureN, but only stop.cfg reads it, at
                                    // lastFrame, so it is in place by then.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo vstr demo" + (i + 1) + "\"");
                                    // captureN schedules stop.cfg at lastFrame, then runs the Exec
                                    // at time list and rec. With start 5000, stop 8000 and offset
                                    // 1000, stop.cfg runs at 9000.
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec\"");

                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    // The last row sets nextdemo to quit, so stop.cfg ends the
                                    // game after the final cut.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo quit\"");
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec\"");
                                    // rec, rec1 and the config exec are written once, from the
                                    // last row's branch. They come after every demoN line, but the
                                    // launch runs the whole file before vstr demo0, so they are
                                    // defined in time.
                                    demos_save.WriteLine("set rec \"img_motionblur 1; wait 20; timescale 1;  echo ^1*Video Record Simulation*\"");
                                    demos_save.WriteLine("set rec1 \"wait 20; timescale 1;  echo ^1*Audio Record Simulation*\"");
                                    // Executes the config named in the Config box. With an empty
                                    // box the line is just "exec ".
                                    demos_save.WriteLine("exec " + __Fps);
                                }
                            }

                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Audio")
                            {


                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));

                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    // Audio rows call rec1, which has no motion blur.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + ";  vstr capture" + i + "; set nextdemo vstr demo" + (i + 1) + "\"");
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec1\"");                               

                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + ";  vstr capture" + i + "; set nextdemo quit\"");
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec1\"");

                                    demos_save.WriteLine("set rec \"img_motionblur 1; wait 20; timescale 1; echo ^1*Video Record Simulation*\"");
                                    demos_save.WriteLine("set rec1 \"wait 20; timescale 1; echo ^1*Audio Record Simulation*\"");
                                    demos_save.WriteLine("exec " + __Fps);

                                }
                            }
                                                      

                        }




                        demos_save.Close();
                        demos.Close();

                        // The message is modal, so the game starts only after the user closes it.
                        MessageBox.Show("Preview scripts got generated properly. Game will launch now!", "Preview scripts Generator", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Starts the recorder with the same arguments written into
                        // AutoRecorder.bat above.
                        ProcessStartInfo GAME = new ProcessStartInfo();
                        GAME.FileName = GAMERECORDER;
                        GAME.Arguments = @" +set fs_game " + GAMEMOD  + @" +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0"; // argumentos de execucao do jogo selecionado
                        GAME.WorkingDirectory = GAMEPATH; // endereco do jogo selecionado
                        Process.Start(GAME); // inicializa o processo com os parametros escolhidos
                        System.Threading.Thread.Sleep(400);
                    }
                    else
                    {
                        if (checkDatagridEmpty() == true)
                        {
                            MessageBox.Show("The datagrid is empty or missing some user input!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (stopNotBiggerThanStart() == true)
                        {
                            MessageBox.Show("The Stop Frame must be bigger than Start Frame!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    if (checkValue(__Offset, 0, 20000) == false)
                    {

                        MessageBox.Show("Global offset has to be a integer between 0 and 20000!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            else
            {
                MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Writes recording scripts for image.exe in the extra-cfg layout, but does not start the
        /// game; Launch Game does that. Both the offset and the Config box are required, and the
        /// Config box is read as the cl_avidemo rate, from 1 to 1000.
        /// </summary>
        private void ET_oldImage()
        {
            
            String __Offset = textBox_offset.Text.Trim();
            // Config box text, used as the cl_avidemo rate in every video extra cfg.
            String __Fps = textBox_avidemo.Text.Trim();

            // Both boxes are tested untrimmed, so text made only of spaces gets past this check.
            if ((textBox_avidemo.Text.Length > 0) && (textBox_offset.Text.Length > 0))
            {

                int _Offset = checkValue(__Offset, 0, 20000) ? Convert.ToInt32(__Offset) : 0;

                // Both values must pass before anything is written. For example, offset "1000" and
                // rate "30" pass, while rate "0" fails the range of 1 to 1000.
                if (checkValue(__Offset, 0, 20000) && (checkValue(__Fps, 1, 1000)))
                {
                    finishEditMode();
                    for (int i = 0; i < (dataGrid.Rows.Count-1); i++)
                    {
                        
                        __Demos[i] = "";
                        __Start_Frame[i] = 0;
                        __Stop_Frame[i] = 0;
                        __Exec[i] = "";
                        __Exec_at_time[i] = "";
                    }


                    // The rows read, shown as "Captures" in the final message.
                    int captures = 0;
                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {
                        
                        __Demos[i] = Convert.ToString(dataGrid.Rows[i].Cells[0].Value);
                        __Start_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[2].Value);
                        __Stop_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[3].Value);
                        __Exec[i] = Convert.ToString(dataGrid.Rows[i].Cells[4].Value);
                        __Exec_at_time[i] = Convert.ToString(dataGrid.Rows[i].Cells[5].Value);
                        captures++;
                    }

                    

                    // The same two grid checks as the preview. Failing either one writes nothing
                    // at all.
                    if (checkDatagridEmpty() == false && stopNotBiggerThanStart() == false)
                    {



                        String FILE_NAME = GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg";

                        if (File.Exists(FILE_NAME))
                        {
                            File.Delete(FILE_NAME);

                        }



                        // The extra folder is rebuilt empty, so cfgs from an earlier run with more
                        // rows do not stay behind.
                        if (Directory.Exists(GAMEPATH + @"\" + GAMEMOD + @"\extra"))
                        {
                            Directory.Delete(GAMEPATH + @"\" + GAMEMOD + @"\extra", true);
                            Directory.CreateDirectory(GAMEPATH + @"\" + GAMEMOD + @"\extra");
                        }
                        else
                        {
                            Directory.CreateDirectory(GAMEPATH + @"\" + GAMEMOD + @"\extra");
                        }


                        FileStream run = new FileStream(GAMEPATH + @"\AutoRecorder.bat", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter run_save = new StreamWriter(run);

                        run_save.Write(@"@echo off" + "\n");
                        // Same arguments as the direct launch in ET_previewOldImage. It runs
                        // demos.cfg and starts at demo0.
                        run_save.Write(GAMERECORDER + @" +set fs_game " + GAMEMOD + @" +exec demos.cfg +wait 120 +vstr demo0");
                        run_save.Close();
                        run.Close();

                        FileStream demos = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter demos_save = new StreamWriter(demos);
                        
                        for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                        {


                            // One cfg per row in extra, named "<demo>_<row>.cfg". demos.cfg points
                            // to the same name through "extra/".
                            FileStream cg = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\extra\" + __Demos[i] + "_" + i + ".cfg", FileMode.Create, FileAccess.ReadWrite);
                            StreamWriter cg_save;
                            cg_save = new StreamWriter(cg);

                            // Video rows start capture inside the extra cfg, once playback reaches
                            // firstFrame.
                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Video")
                            {
                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));

                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    // The demoN layout is the same as the preview's: load, Exec,
                                    // wait 60, arm start at firstFrame, set next, fast forward.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start  exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr demo" + (i + 1) + "; vstr start; vstr fastForward\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");                                    
                                    // The stop at lastFrame is scheduled before capture starts, so
                                    // each cut already has its end set when frames begin to be
                                    // written.
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"cl_Avidemo 0; vstr next\"");
                                    // Starts avi capture at the typed rate. With rate 30, the line
                                    // is "cl_avidemo 30".
                                    cg_save.WriteLine("cl_avidemo " + __Fps);
                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    // The last row sets next to end and defines fastForward
                                    // (timescale 50) and end (quit), once for the file.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr end; vstr start; vstr fastForward\"");
                                    demos_save.WriteLine("set fastForward \"timescale 50\"");
                                    demos_save.WriteLine("set end \"quit\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"cl_Avidemo 0; vstr next\"");
                                    cg_save.WriteLine("cl_avidemo " + __Fps);
                                }
                            }

                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Audio")
                            {


                                // Audio rows use the same frame window. The stop at lastFrame runs
                                // wav_stoprecord instead of turning off cl_avidemo.
                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));

                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr demo" + (i + 1) + "; vstr start; vstr fastForward\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"wav_stoprecord; vstr next\"");
                                    // Every audio row records to a file named after the demo and
                                    // the row index, so two cuts of one demo keep apart.
                                    cg_save.WriteLine("wav_record " + __Demos[i] + "_" + i);
                                }

                               
                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    // Same chain ending as the video branch: next runs end, which
                                    // quits.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 60; set start exec_at_time " + firstFrame + " extra/" + __Demos[i] + "_" + i + ".cfg; set next vstr end; vstr start; vstr fastForward\"");
                                    demos_save.WriteLine("set fastForward \"timescale 50\"");
                                    demos_save.WriteLine("set end \"quit\"");

                                    cg_save.WriteLine("timescale 1");
                                    cg_save.WriteLine("set extra \"" + __Exec_at_time[i] + "\"");
                                    cg_save.WriteLine("vstr extra");
                                    cg_save.WriteLine("wait");
                                    cg_save.WriteLine("exec_at_time " + lastFrame + " " + "\"wav_stoprecord; vstr next\"");
                                    cg_save.WriteLine("wav_record " + __Demos[i] + "_" + i);
                                }
                            }
                            cg_save.Close();
                            cg.Close();
                        }
                        demos_save.Close();
                        demos.Close();

                        // Shows the rate and the number of rows read. No process is started here.
                        MessageBox.Show("Scripts got generated properly. Press Launch game now!" + "\n\nFps: " + __Fps + "\nCaptures: " + captures, "Scripts Generator", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        if (checkDatagridEmpty() == true)
                        {
                            MessageBox.Show("The datagrid is empty or missing some user input!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (stopNotBiggerThanStart() == true)
                        {
                            MessageBox.Show("The Stop Frame must be bigger than Start Frame!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Each value gets its own check, so a bad offset and a bad rate both show a
                    // message.
                    if (checkValue(__Offset, 0, 20000) == false)
                    {

                        MessageBox.Show("Global offset has to be a integer between 0 and 20000!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    if (checkValue(__Fps, 1, 1000) == false)
                    {

                        MessageBox.Show("Avi (fps) has to be a integer between 1 and 1000!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
            }
            else
            {
                MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Writes recording scripts for image-et.exe in the seek-based layout: img_demoseek to the
        /// first frame, then a shared stop.cfg at the last frame. Video rows start capture through
        /// recVid. Each audio row gets its own recN, which records to a file named after the demo
        /// and the row. The game is not started here.
        /// </summary>
        private void ET_Image()
        {
            if (textBox_offset.Text.Length > 0)
            {

                String __Offset = textBox_offset.Text.Trim();
                // Falls back to 0 when the offset is not valid. It is only used inside the branch
                // where the offset passed.
                long _Offset = checkValue(__Offset, 0, 20000) ? Convert.ToInt32(__Offset) : 0;
                // Config box text, used as the name of a config that demos.cfg executes at its
                // end. This generator does not check it.
                String __Fps = textBox_avidemo.Text.Trim();

                if (checkValue(__Offset, 0, 20000))
                {
                    finishEditMode();
                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {

                        __Demos[i] = "";
                        __Start_Frame[i] = 0;
                        __Stop_Frame[i] = 0;
                        __Exec[i] = "";
                        __Exec_at_time[i] = "";
                    }

                    int captures = 0;

                    for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                    {

                        __Demos[i] = Convert.ToString(dataGrid.Rows[i].Cells[0].Value);
                        __Start_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[2].Value);
                        __Stop_Frame[i] = Convert.ToInt64(dataGrid.Rows[i].Cells[3].Value);
                        __Exec[i] = Convert.ToString(dataGrid.Rows[i].Cells[4].Value);
                        __Exec_at_time[i] = Convert.ToString(dataGrid.Rows[i].Cells[5].Value);
                        captures++;
                    }

                    

                    // Scripts are written only when the grid has data and every row has positive
                    // frames with stop after start.
                    if (checkDatagridEmpty() == false && stopNotBiggerThanStart() == false)
                    {

                        String FILE_NAME = GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg";

                        if (File.Exists(FILE_NAME))
                        {
                            File.Delete(FILE_NAME);

                        }


                        // Same stop.cfg as the preview. At lastFrame it turns off motion blur, avi
                        // and wav, waits, then runs nextdemo.
                        FileStream cg = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\stop.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter cg_save;
                        cg_save = new StreamWriter(cg);

                        cg_save.WriteLine("seta img_motionblur 0");
                        cg_save.WriteLine("wait 2");
                        cg_save.WriteLine("cl_avidemo 0");
                        cg_save.WriteLine("wav_stoprecord");
                        cg_save.WriteLine("wait 150");
                        cg_save.WriteLine("vstr nextdemo");

                        cg_save.Close();
                        cg.Close();


                        FileStream run = new FileStream(GAMEPATH + @"\AutoRecorder.bat", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter run_save = new StreamWriter(run);


                        run_save.Write(@"@echo off" + "\n");
                        // Runs autoexec.cfg, then demos.cfg, then demo0. This matches the
                        // arguments Launch Game uses.
                        run_save.Write(GAMERECORDER + @" +set fs_game " + GAMEMOD + @" +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0");
                        run_save.Close();
                        run.Close();                        

                        FileStream demos = new FileStream(GAMEPATH + @"\" + GAMEMOD + @"\demos.cfg", FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter demos_save = new StreamWriter(demos);

                        for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                        {
                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Video")
                            {
                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));


                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    // demoN loads the demo, runs Exec, seeks to firstFrame and
                                    // arms captureN. nextdemo is read only later, by stop.cfg.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo vstr demo" + (i + 1) + "\"");
                                    // captureN schedules stop.cfg at lastFrame, runs the Exec at
                                    // time list, then recVid.
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr recVid\"");

                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    // The last row sets nextdemo to quit, so the game exits after
                                    // the final cut.
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo quit\"");
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr recVid\"");
                                    // recVid turns on avi capture and motion blur, waits 20 and
                                    // sets the timescale to 1. It is written once, from the last
                                    // row's branch, and is defined before demo0 runs.
                                    demos_save.WriteLine("set recVid \"cl_avidemo 1; img_motionblur 1; wait 20; timescale 1\"");
                                    // Executes the config named in the Config box, after all row
                                    // lines.
                                    demos_save.WriteLine("exec " + __Fps);
                                }
                            }

                            if ((string)dataGrid.Rows[i].Cells[1].Value == "Audio")
                            {


                                Int64 firstFrame = (__Start_Frame[i] - (_Offset));
                                Int64 lastFrame = (__Stop_Frame[i] + (_Offset));

                                if (i < (dataGrid.Rows.Count - 2))
                                {

                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + "; wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo vstr demo" + (i + 1) + "\"");
                                    // Audio rows call their own recN, because the wav file name
                                    // differs per row.
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec" + i + "\"");
                                    // For row 2 of demo "match1", this writes rec2 as "wav_record
                                    // match1_2; wait 20; timescale 1".
                                    demos_save.WriteLine("set rec" + i + " \"wav_record " + __Demos[i] + "_" + i + "; wait 20; timescale 1\"");

                                }


                                if (i == dataGrid.Rows.Count - 2)
                                {
                                    demos_save.WriteLine("set demo" + i + " \"demo " + __Demos[i] + "; " + __Exec[i] + ";wait 100; img_demoseek " + firstFrame + "; vstr capture" + i + "; set nextdemo quit\"");
                                    demos_save.WriteLine("set capture" + i + " \"exec_at_time " + lastFrame + " stop; " + __Exec_at_time[i] + "; vstr rec" + i + "\"");
                                    demos_save.WriteLine("set rec" + i + " \"wav_record " + __Demos[i] + "_" + i + "; wait 20; timescale 1\"");
                                    // Video rows earlier in the grid also call recVid, so the last
                                    // row writes it whether that row is audio or video.
                                    demos_save.WriteLine("set recVid \"cl_avidemo 1; img_motionblur 1; wait 20; timescale 1\"");
                                    demos_save.WriteLine("exec " + __Fps);

                                }
                            }

                        }




                        demos_save.Close();
                        demos.Close();
                        // Shows how many rows were read. No process is started here.
                        MessageBox.Show("Scripts got generated properly. Press Launch game now!" + "\n\nCaptures: " + captures , "Scripts Generator", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        if (checkDatagridEmpty() == true)
                        {
                            MessageBox.Show("The datagrid is empty or missing some user input!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (stopNotBiggerThanStart() == true)
                        {
                            MessageBox.Show("The Stop Frame must be bigger than Start Frame!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    if (checkValue(__Offset, 0, 20000) == false)
                    {

                        MessageBox.Show("Global offset has to be a integer between 0 and 20000!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            else
            {
                MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Collects bare file names, without folders, that match the pattern. With recursion on,
        /// files from subfolders show up by name only, and the same name found in two folders is
        /// added twice.
        /// </summary>
        void GetFiles(System.IO.DirectoryInfo di, string searchPattern, ref System.Collections.ArrayList MyFiles)
        {
            foreach (System.IO.FileInfo fi in di.GetFiles(searchPattern))
            {
                MyFiles.Add(fi.Name);
            }

            // Recurses into subfolders only while the subdirectory field is true.
            if (subdirectory)
                foreach (System.IO.DirectoryInfo subdir in di.GetDirectories())
                {
                    GetFiles(subdir, searchPattern, ref MyFiles);
                }
        }

        /// <summary>
        /// Fills the demo dropdown of the grid's last row, the new row, with every matching file in
        /// demoPath. The pattern comes from the GAME_EXTENSION field, not from the parameter.
        /// </summary>
        void ListDemos(string extension)
        {
            String search = "*" + GAME_EXTENSION;
            System.Collections.ArrayList MyFiles = new ArrayList();
            // demoPath must already be set by PathsReader, and the folder must exist, because
            // GetFiles on a missing folder throws.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(demoPath);

            GetFiles(di, search, ref MyFiles);
            foreach (string fileName in MyFiles)
            {
                // RowCount - 1 is the new row, so each row receives its list while it is still the
                // new row.
                DataGridViewComboBoxCell col = (DataGridViewComboBoxCell)dataGrid.Rows[dataGrid.RowCount-1].Cells[0];
                // Replace strips every occurrence of the extension. "match1.dm_84" becomes
                // "match1", which is the name written after "demo" in the scripts.
                col.Items.Add(fileName.Trim().Replace(GAME_EXTENSION, ""));

            }
            // The count includes every file found, including duplicates from subfolders.
            label_CountDemos.Text = "Demos: " + MyFiles.Count;

        }

        /// <summary>
        /// Adds each name to the new row's dropdown and then clears it inside the loop. The net
        /// result is an empty list when at least one file exists. With no files, the list is left
        /// as it was.
        /// </summary>
        void ClearDemos(string extension)
        {
            
            String search = "*" + GAME_EXTENSION;
            System.Collections.ArrayList MyFiles = new ArrayList();
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(demoPath);

            GetFiles(di, search, ref MyFiles);
            foreach (string fileName in MyFiles)
            {
                DataGridViewComboBoxCell col = (DataGridViewComboBoxCell)dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                col.Items.Add(fileName.Trim().Replace(GAME_EXTENSION, ""));
                col.Items.Clear();

            }

            // The label shows the number of files found, even though the list was just cleared.
            label_CountDemos.Text = "Demos: " + MyFiles.Count;

        }

        /// <summary>
        /// Loads Paths.ini into the game fields and lists the demos of the chosen game. When the
        /// file is missing, it only shows a message, and every field keeps its previous value.
        /// </summary>
        public void PathsReader()
        {
            String FILE_PATHS = "Paths.ini";
            String[] PATHS = new String[7];
            
            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    PATHS[i] = file1.ReadLine();
                }
                file1.Close();

                if (PATHS[0] == "ET")
                {
                    GAME = PATHS[0];
                    GAME_EXTENSION = ".dm_84";
                    GAMEPATH = PATHS[1];
                    GAMEMOD = PATHS[2];
                    GAMERECORDER = PATHS[5];
                    demoPath = GAMEPATH + @"\" + GAMEMOD + @"\demos";
                    // Fills the new row's dropdown now that demoPath and the extension are set.
                    ListDemos(GAME_EXTENSION);
                    label_game.Text = "Game: ET";
                    // The FPS box is enabled only for image.exe. Generate and Preview set it again
                    // from Paths.ini on each click.
                    if (PATHS[5] == "image.exe")
                    {

                        textBox_fps.Enabled = true;
                        
                    }
                    if (PATHS[5] == "image-et.exe")
                    {

                        textBox_fps.Enabled = false;
                        
                    }
                }

                if (PATHS[0] == "RTCW")
                {
                    GAME = PATHS[0];
                    GAME_EXTENSION = ".dm_60";
                    GAMEPATH = PATHS[3];
                    GAMEMOD = PATHS[4];
                    GAMERECORDER = PATHS[6];
                    demoPath = GAMEPATH + @"\" + GAMEMOD + @"\demos";
                    ListDemos(GAME_EXTENSION);
                    label_game.Text = "Game: RTCW";
                    if (PATHS[6] == "image.exe")
                    {
                        textBox_fps.Enabled = true;
                        
                    }
                }
            }
            else
            {
                // "Paths.ini" is a relative path, so it is looked for in the process's current
                // folder.
                MessageBox.Show("Go to File -> Settings and select the game and folder before use Auto Recorder. Select the game at File->Games also." + "\n" + "Aplication will restart after!", "First time opening?", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns true when every character is a digit and the whole text parses as an int from x
        /// to y inclusive. The bounds test "&lt;= x-1 or &gt;= y+1" means "below x or above y". For
        /// example, "500" with 0 and 20000 passes, "-5" fails on the '-', "20001" fails on range,
        /// and text past the int range fails TryParse. An empty string skips the loop and returns
        /// true, so callers test the length first.
        /// </summary>
        private bool checkValue(string valor, int x, int y)        {

            for (int i = 0; i <= valor.Length - 1; i++)
            {
                    if (Char.IsDigit(valor[i]) == false)
                    {
                        return false;
                    }
                    // The whole string is parsed again on every character. Only the result
                    // matters, and a failure returns on the first character.
                    if (int.TryParse(valor, out int numero) == false || numero <= x-1 || numero >= y+1)
                    {
                        return false;
                    }
            }
               
        
            return true;
        }

        /// <summary>
        /// Returns true only when no real row has a value in any of its first four cells, and also
        /// when the grid has no real rows. A single filled cell anywhere makes it false, so rows
        /// with blank frames get past here and are caught by stopNotBiggerThanStart as 0.
        /// </summary>
        private bool checkDatagridEmpty()
        {
            String empty = "";
            for (int linhas = 0; linhas < dataGrid.Rows.Count - 1; linhas++)
            {
                for (int colunas = 0; colunas < 4; colunas++)
                {
                    if (dataGrid.Rows[linhas].Cells[colunas].Value != null)
                    {
                        empty = "false";
                    }
                }
            }

            if (empty == "false")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when a real row has an empty cell among the first four columns. Save
        /// calls ToString on those cells, so it checks with this first.
        /// </summary>
        private bool checkDatagridFilled()
        {
            for (int linhas = 0; linhas < dataGrid.Rows.Count - 1; linhas++)
            {
                for (int colunas = 0; colunas < 4; colunas++)
                {
                    if (dataGrid.Rows[linhas].Cells[colunas].Value == null)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Puts a single space into blank Exec and Exec at time cells. Save calls ToString on all
        /// six cells, and the space keeps each saved line at six fields.
        /// </summary>
        private void normalizeDatagrid()
        {
            for (int linhas = 0; linhas < dataGrid.Rows.Count - 1; linhas++)
            {
                for (int colunas = 4; colunas < 6; colunas++)
                {
                    if (dataGrid.Rows[linhas].Cells[colunas].Value == null)
                    {
                        dataGrid.Rows[linhas].Cells[colunas].Value = " ";                        
                    }
                    
                }
            }
        }

        /// <summary>
        /// Removes every real row from the bottom up, so the indexes still to visit do not shift.
        /// It stops at Count - 2, so the new row stays.
        /// </summary>
        private void resetDatagrid()
        {
            for (int i = (dataGrid.Rows.Count - 2); i >= 0; i--)
            {
                dataGrid.Rows.Remove(dataGrid.Rows[i]);
            }
        }

        /// <summary>
        /// Returns true when any real row fails: a start or stop of 0 or less, or a stop not above
        /// its start. For example, 5000 to 8000 passes, 5000 to 5000 fails, and a blank start read
        /// as 0 fails. It reads the arrays, so they must be filled from the grid first.
        /// </summary>
        private bool stopNotBiggerThanStart()
        {
            bool allPass = true;

            for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
            {
                if (__Start_Frame[i] <= 0 || __Stop_Frame[i] <= 0 || __Stop_Frame[i] <= __Start_Frame[i])
                {
                    allPass = false;
                }
            }

            if (allPass == true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls EndEdit once per cell position. The first call commits the current cell's pending
        /// edit, and later calls have nothing left to commit.
        /// </summary>
        private void finishEditMode()
        {
            for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
            {               

                for (int j = 0; j < 6; j++)
                {
                    dataGrid.EndEdit();
                }
            }
        }

        /// <summary>
        /// Rebuilds the new row's dropdown from disk on every click, so demos added to the folder
        /// while the form is open appear in it.
        /// </summary>
        private void dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ClearDemos(GAME_EXTENSION);
            ListDemos(GAME_EXTENSION);
            dataGrid.Update();
            dataGrid.Refresh();
        }

        /// <summary>
        /// Also fires for the rows that Open adds, and rebuilds the new row's list each time.
        /// </summary>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            ClearDemos(GAME_EXTENSION);
            ListDemos(GAME_EXTENSION);
            dataGrid.Update();
            dataGrid.Refresh();

        }






        /// <summary>
        /// Ctrl+M marks the selected rows as Audio and Ctrl+N marks them as Video. Only rows
        /// selected as a whole, for example through their headers, count. The new row is never
        /// changed.
        /// </summary>
        private void dataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.M)
            {
                // Also fills blank Exec and Exec at time cells with a space before the type is
                // set.
                normalizeDatagrid();
                for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                {
                    if (dataGrid.Rows[i].Selected == true)
                    {
                        dataGrid.Rows[i].Cells[1].Value = "Audio";
                    }
                }
            }

            if (e.Control == true && e.KeyCode == Keys.N)
            {
                for (int i = 0; i < (dataGrid.Rows.Count - 1); i++)
                {
                    if (dataGrid.Rows[i].Selected == true)
                    {
                        dataGrid.Rows[i].Cells[1].Value = "Video";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Settings form without waiting for it to close.
        /// </summary>
        private void SettingsMenu_Click(object sender, EventArgs e)
        {
            Settings OPCOES = new Settings();
            OPCOES.Show();
        }

        private void CloseMenu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void AboutMenu_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Turns a list of cuts from ET and RTCW demos into the game's scripts that record them.", "Auto Recorder BETA", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Uses AutoRecorder.bat only to check that scripts were generated. It starts GAMERECORDER
        /// directly with its own arguments, and these match the bat written by the image-et.exe
        /// generators.
        /// </summary>
        private void LaunchMenu_Click(object sender, EventArgs e)
        {
            String FILE_NAME = GAMEPATH + @"\AutoRecorder.bat";

            if (File.Exists(FILE_NAME))
            {
                ProcessStartInfo GAME = new ProcessStartInfo();
                GAME.FileName = GAMERECORDER;
                GAME.Arguments = @" +set fs_game " + GAMEMOD + @" +exec autoexec.cfg +wait 30 +exec demos.cfg + wait 150 +vstr demo0"; // argumentos de execucao do jogo selecionado
                GAME.WorkingDirectory = GAMEPATH; // endereco do jogo selecionado
                Process.Start(GAME); // inicializa o processo com os parametros escolhidos
                // Holds the UI thread for 400 ms after starting the game.
                System.Threading.Thread.Sleep(400);

            }
            else
            {
                MessageBox.Show("The AutoRecorder.bat doesn't exist yet. Please generate a script first!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rewrites Paths.ini with "ET" as the first line and keeps the other six as read. A
        /// missing line is read as null and written back as an empty line. The restart runs
        /// PathsReader again with the new game.
        /// </summary>
        private void ETMenu_Click(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";
            String[] PATHS = new String[7];

            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    PATHS[i] = file1.ReadLine();
                }
                file1.Close();


                System.IO.StreamWriter file = new System.IO.StreamWriter(FILE_PATHS);
                file.WriteLine("ET");
                file.WriteLine(PATHS[1]);
                file.WriteLine(PATHS[2]);
                file.WriteLine(PATHS[3]);
                file.WriteLine(PATHS[4]);
                file.WriteLine(PATHS[5]);
                file.WriteLine(PATHS[6]);
                file.Close();

                Application.Restart();
            }
            else
            {
                MessageBox.Show("Go to File -> Settings and select the game and folder before use Auto Recorder. Restart the aplication after!", "First time opening?", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same as the ET item, but it writes "RTCW" as the first line. The restart then loads the
        /// RTCW folders and extension.
        /// </summary>
        private void RTCWMenu_Click(object sender, EventArgs e)
        {
            String FILE_PATHS = "Paths.ini";
            String[] PATHS = new String[7];

            if (File.Exists(FILE_PATHS))
            {
                System.IO.StreamReader file1 = new System.IO.StreamReader(FILE_PATHS);
                for (int i = 0; i < 7; i++)
                {
                    PATHS[i] = file1.ReadLine();
                }
                file1.Close();


                System.IO.StreamWriter file = new System.IO.StreamWriter(FILE_PATHS);
                file.WriteLine("RTCW");
                file.WriteLine(PATHS[1]);
                file.WriteLine(PATHS[2]);
                file.WriteLine(PATHS[3]);
                file.WriteLine(PATHS[4]);
                file.WriteLine(PATHS[5]);
                file.WriteLine(PATHS[6]);
                file.Close();

                Application.Restart();
            }
            else
            {
                MessageBox.Show("Go to File -> Settings and select the game and folder before use Auto Recorder. Restart the aplication after!", "First time opening?", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Saves the grid as text: a header "offset/config", then one line per row with six fields
        /// joined by '/'. For example, "match1/Video/5000/8000/ / " is a row with blank Exec
        /// fields. A value containing '/' adds a field and shifts the rest when the file is opened.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {

            string str_save = "";
            saveFileDialog1.Title = "Specify Destination Filename";
            saveFileDialog1.Filter = "Save Files|*.dat";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.DefaultExt = ".dat";

            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                str_save = saveFileDialog1.FileName;

                // The branch depends on the recorder name. Any other value writes nothing, even
                // after a file was chosen.
                if (GAMERECORDER == "image-et.exe")
                {
                    if (textBox_avidemo.Text.Length > 0 && textBox_offset.Text.Length > 0)
                    {
                        // Blank Exec cells become a space before the check, so only the first four
                        // columns must be filled.
                        normalizeDatagrid();
                        finishEditMode();
                        if (checkDatagridFilled() == false)
                        {
                            MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        String Offset = textBox_offset.Text.Trim();
                        int _Offset = Convert.ToInt32(Offset);
                        String Fps = textBox_avidemo.Text.Trim();
                        FileStream saving = new FileStream(str_save, FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter save1;
                        save1 = new StreamWriter(saving);
                        try
                        {
                            // The image-et.exe header ends with an extra '/'. Open reads only
                            // parts 0 and 1, so both header forms load the same way.
                            save1.WriteLine(Offset + "/" + Fps + "/");
                            for (int i = 0; i < (dataGrid.Rows.Count - 1); ++i)
                            {
                                // The first four columns are not normalized; checkDatagridFilled
                                // above turned away a row with an empty cell among them.
                                save1.WriteLine(dataGrid.Rows[i].Cells[0].Value.ToString() + "/" + dataGrid.Rows[i].Cells[1].Value.ToString() + "/" + dataGrid.Rows[i].Cells[2].Value.ToString() + "/" + dataGrid.Rows[i].Cells[3].Value.ToString() + "/" + dataGrid.Rows[i].Cells[4].Value.ToString() + "/" + dataGrid.Rows[i].Cells[5].Value.ToString());
                            }
                        }
                        finally
                        {
                            save1.Close();
                            saving.Close();
                        }
                        MessageBox.Show("Saved!", "Save: Done", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                    else
                    {
                        MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                if (GAMERECORDER == "image.exe")
                {
                    if (textBox_avidemo.Text.Length > 0 && textBox_offset.Text.Length > 0)
                    {
                        normalizeDatagrid();
                        finishEditMode();
                        if (checkDatagridFilled() == false)
                        {
                            MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        String Offset = textBox_offset.Text.Trim();
                        int _Offset = Convert.ToInt32(Offset);
                        String Fps = textBox_avidemo.Text.Trim();
                        FileStream saving = new FileStream(str_save, FileMode.Create, FileAccess.ReadWrite);
                        StreamWriter save1;
                        save1 = new StreamWriter(saving);
                        try
                        {
                            // The image.exe header has no trailing '/'.
                            save1.WriteLine(Offset + "/" + Fps);
                            for (int i = 0; i < (dataGrid.Rows.Count - 1); ++i)
                            {
                                save1.WriteLine(dataGrid.Rows[i].Cells[0].Value.ToString() + "/" + dataGrid.Rows[i].Cells[1].Value.ToString() + "/" + dataGrid.Rows[i].Cells[2].Value.ToString() + "/" + dataGrid.Rows[i].Cells[3].Value.ToString() + "/" + dataGrid.Rows[i].Cells[4].Value.ToString() + "/" + dataGrid.Rows[i].Cells[5].Value.ToString());
                            }
                        }
                        finally
                        {
                            save1.Close();
                            saving.Close();
                        }
                        
                    }

                    else
                    {
                        MessageBox.Show("Missing some data. Fill the blanks!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }

            }

        /// <summary>
        /// Replaces the grid with the rows of a .dat file written by Save. The header goes back
        /// into the offset and Config boxes, and each later line becomes one row. Only the
        /// image-et.exe and image.exe recorder names load anything.
        /// </summary>
        private void button_open_Click(object sender, EventArgs e)
        {
            string str_open = "";
            openFileDialog1.Title = "Specify Filename";
            openFileDialog1.Filter = "Saved Files|*.dat";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.DefaultExt = ".dat";
            openFileDialog1.Multiselect = false;

            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                str_open = openFileDialog1.FileName;

                if (GAMERECORDER == "image-et.exe")
                {
                    // Clears the real rows first, so loaded row i is grid row i.
                    resetDatagrid();
                    String[] __Header = new string[2];
                    String[] __Fields = new string[6];

                    System.IO.StreamReader open_arq;
                    open_arq = new System.IO.StreamReader(str_open);
                    try
                    {
                        // Splits the header on '/'. Part 0 is the offset and part 1 is the Config
                        // box.
                        __Header = open_arq.ReadLine().Split('/');
                        textBox_offset.Text = __Header[0].Trim();
                        textBox_avidemo.Text = __Header[1].Trim();

                        int i = 0;
                        // The line is read into __Fields[0], and the split then replaces the whole array. A
                        // line with fewer than six fields makes __Fields[j] run out of range.
                        while ((__Fields[0] = open_arq.ReadLine()) != null)
                        {
                            // Rows.Add inserts the row above the new row, so the added row is at
                            // index i. It also fires RowsAdded, which lists the demos again in the
                            // new row's dropdown.
                            dataGrid.Rows.Add();
                            __Fields = __Fields[0].Split('/');
                            DataGridViewComboBoxCell col = (DataGridViewComboBoxCell)dataGrid.Rows[i].Cells[0];
                            for (int j = 0; j < 6; j++)
                            {
                                if (j == 0)
                                {
                                    // Puts the saved demo name into this cell's own items, so the
                                    // value set below is one of them. The cell is made read-only
                                    // afterwards.
                                    col.Items.Add(__Fields[0]);
                                    col.ReadOnly = true;
                                }

                                // Every field is stored as text. The generators turn the frame
                                // columns back into numbers with Convert.ToInt64.
                                dataGrid.Rows[i].Cells[j].Value = __Fields[j];


                            }
                            i++;
                        }
                    }
                    finally
                    {
                        open_arq.Close();
                    }

                }

                if (GAMERECORDER == "image.exe")
                {
                    resetDatagrid();
                    String[] __Header = new string[2];
                    String[] __Fields = new string[6];

                    System.IO.StreamReader open_arq;
                    open_arq = new System.IO.StreamReader(str_open);
                    try
                    {
                        __Header = open_arq.ReadLine().Split('/');
                        textBox_offset.Text = __Header[0].Trim();
                        textBox_avidemo.Text = __Header[1].Trim();

                        int i = 0;
                        while ((__Fields[0] = open_arq.ReadLine()) != null)
                        {
                            dataGrid.Rows.Add();
                            // Same line format and parsing as the image-et.exe branch. Only the
                            // header written by Save differs.
                            __Fields = __Fields[0].Split('/');
                            DataGridViewComboBoxCell col = (DataGridViewComboBoxCell)dataGrid.Rows[i].Cells[0];
                            for (int j = 0; j < 6; j++)
                            {
                                if (j == 0)
                                {
                                    // The loaded demo name becomes this cell's own item, and the
                                    // cell is locked against edits.
                                    col.Items.Add(__Fields[0]);
                                    col.ReadOnly = true;
                                }

                                dataGrid.Rows[i].Cells[j].Value = __Fields[j];


                            }
                            i++;
                        }
                    }
                    finally
                    {
                        open_arq.Close();
                    }
                   
                }
            }
        }


    }
}
