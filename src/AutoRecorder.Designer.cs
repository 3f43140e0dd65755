namespace AutoRecorder
{
    partial class AutoRecorder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoRecorder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button_generate = new System.Windows.Forms.Button();
            this.label_Fps = new System.Windows.Forms.Label();
            this.textBox_avidemo = new System.Windows.Forms.TextBox();
            this.textBox_offset = new System.Windows.Forms.TextBox();
            this.label_offset = new System.Windows.Forms.Label();
            this.button_preview = new System.Windows.Forms.Button();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.GameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ETMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RTCWMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.LaunchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_fpss = new System.Windows.Forms.Label();
            this.textBox_fps = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.label_CountDemos = new System.Windows.Forms.Label();
            this.label_game = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Demos = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Audio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.StartFrame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StopFrame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exec_at_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // button_generate
            // 
            this.button_generate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_generate.Image = ((System.Drawing.Image)(resources.GetObject("button_generate.Image")));
            this.button_generate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_generate.Location = new System.Drawing.Point(637, 83);
            this.button_generate.Name = "button_generate";
            this.button_generate.Size = new System.Drawing.Size(149, 41);
            this.button_generate.TabIndex = 1;
            this.button_generate.Text = "Generate Script";
            this.toolTip.SetToolTip(this.button_generate, "Click to generate the scripts on game folder");
            this.button_generate.UseVisualStyleBackColor = true;
            this.button_generate.Click += new System.EventHandler(this.button_generate_Click);
            // 
            // label_Fps
            // 
            this.label_Fps.AutoSize = true;
            this.label_Fps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label_Fps.Location = new System.Drawing.Point(154, 17);
            this.label_Fps.Name = "label_Fps";
            this.label_Fps.Size = new System.Drawing.Size(49, 13);
            this.label_Fps.TabIndex = 5;
            this.label_Fps.Text = "Config:";
            this.toolTip.SetToolTip(this.label_Fps, "Frames per second ");
            // 
            // textBox_avidemo
            // 
            this.textBox_avidemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_avidemo.Location = new System.Drawing.Point(204, 14);
            this.textBox_avidemo.Name = "textBox_avidemo";
            this.textBox_avidemo.Size = new System.Drawing.Size(83, 20);
            this.textBox_avidemo.TabIndex = 4;
            this.toolTip.SetToolTip(this.textBox_avidemo, "Has to be bigger than 1");
            // 
            // textBox_offset
            // 
            this.textBox_offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_offset.Location = new System.Drawing.Point(91, 14);
            this.textBox_offset.Name = "textBox_offset";
            this.textBox_offset.Size = new System.Drawing.Size(43, 20);
            this.textBox_offset.TabIndex = 3;
            this.toolTip.SetToolTip(this.textBox_offset, "Has to be bigger than 1");
            // 
            // label_offset
            // 
            this.label_offset.AutoSize = true;
            this.label_offset.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label_offset.Location = new System.Drawing.Point(6, 17);
            this.label_offset.Name = "label_offset";
            this.label_offset.Size = new System.Drawing.Size(84, 13);
            this.label_offset.TabIndex = 2;
            this.label_offset.Text = "Global offset:";
            this.toolTip.SetToolTip(this.label_offset, "This is the time in frames (1000 ~ 1 second), the script will start recording before your frag and stop recording after it");
            // 
            // button_preview
            // 
            this.button_preview.Image = ((System.Drawing.Image)(resources.GetObject("button_preview.Image")));
            this.button_preview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_preview.Location = new System.Drawing.Point(546, 92);
            this.button_preview.Name = "button_preview";
            this.button_preview.Size = new System.Drawing.Size(79, 23);
            this.button_preview.TabIndex = 8;
            this.button_preview.Text = "Preview";
            this.button_preview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.button_preview, "Click to preview the selected demos!");
            this.button_preview.UseVisualStyleBackColor = true;
            this.button_preview.Click += new System.EventHandler(this.button_preview_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowDrop = true;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Demos,
            this.Audio,
            this.StartFrame,
            this.StopFrame,
            this.Exec,
            this.Exec_at_time});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Location = new System.Drawing.Point(12, 130);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(50);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowHeadersWidth = 15;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGrid.Size = new System.Drawing.Size(774, 268);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TabStop = false;
            this.dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellClick);
            this.dataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyUp);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.AboutMenu,
            this.LaunchMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(796, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip";
            // 
            // FileMenu
            // 
            this.FileMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsMenu,
            this.GameMenu,
            this.toolStripSeparator1,
            this.CloseMenu});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(37, 20);
            this.FileMenu.Text = "File";
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.SettingsMenu.Size = new System.Drawing.Size(155, 22);
            this.SettingsMenu.Text = "Settings";
            this.SettingsMenu.Click += new System.EventHandler(this.SettingsMenu_Click);
            // 
            // GameMenu
            // 
            this.GameMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ETMenu,
            this.RTCWMenu});
            this.GameMenu.Name = "GameMenu";
            this.GameMenu.Size = new System.Drawing.Size(155, 22);
            this.GameMenu.Text = "Game";
            // 
            // ETMenu
            // 
            this.ETMenu.Image = global::AutoRecorder.Properties.Resources.game_et;
            this.ETMenu.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ETMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ETMenu.Name = "ETMenu";
            this.ETMenu.Size = new System.Drawing.Size(111, 22);
            this.ETMenu.Text = "ET";
            this.ETMenu.Click += new System.EventHandler(this.ETMenu_Click);
            // 
            // RTCWMenu
            // 
            this.RTCWMenu.Image = global::AutoRecorder.Properties.Resources.game_rtcw;
            this.RTCWMenu.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.RTCWMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RTCWMenu.Name = "RTCWMenu";
            this.RTCWMenu.Size = new System.Drawing.Size(111, 22);
            this.RTCWMenu.Text = "RTCW";
            this.RTCWMenu.Click += new System.EventHandler(this.RTCWMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // CloseMenu
            // 
            this.CloseMenu.Name = "CloseMenu";
            this.CloseMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.CloseMenu.Size = new System.Drawing.Size(155, 22);
            this.CloseMenu.Text = "Close";
            this.CloseMenu.Click += new System.EventHandler(this.CloseMenu_Click);
            // 
            // AboutMenu
            // 
            this.AboutMenu.Name = "AboutMenu";
            this.AboutMenu.Size = new System.Drawing.Size(49, 20);
            this.AboutMenu.Text = "About";
            this.AboutMenu.Click += new System.EventHandler(this.AboutMenu_Click);
            // 
            // LaunchMenu
            // 
            this.LaunchMenu.Name = "LaunchMenu";
            this.LaunchMenu.Size = new System.Drawing.Size(86, 20);
            this.LaunchMenu.Text = "Launch Game";
            this.LaunchMenu.Click += new System.EventHandler(this.LaunchMenu_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::AutoRecorder.Properties.Resources.autorecorder;
            this.pictureBox1.Location = new System.Drawing.Point(12, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(774, 51);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label_fpss);
            this.groupBox1.Controls.Add(this.textBox_fps);
            this.groupBox1.Controls.Add(this.label_Fps);
            this.groupBox1.Controls.Add(this.textBox_avidemo);
            this.groupBox1.Controls.Add(this.textBox_offset);
            this.groupBox1.Controls.Add(this.label_offset);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 41);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options:";
            // 
            // label_fpss
            // 
            this.label_fpss.AutoSize = true;
            this.label_fpss.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label_fpss.Location = new System.Drawing.Point(306, 17);
            this.label_fpss.Name = "label_fpss";
            this.label_fpss.Size = new System.Drawing.Size(33, 13);
            this.label_fpss.TabIndex = 7;
            this.label_fpss.Text = "FPS:";
            // 
            // textBox_fps
            // 
            this.textBox_fps.Location = new System.Drawing.Point(339, 14);
            this.textBox_fps.Name = "textBox_fps";
            this.textBox_fps.Size = new System.Drawing.Size(32, 20);
            this.textBox_fps.TabIndex = 6;
            // 
            // button_save
            // 
            this.button_save.Image = ((System.Drawing.Image)(resources.GetObject("button_save.Image")));
            this.button_save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_save.Location = new System.Drawing.Point(403, 92);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(65, 23);
            this.button_save.TabIndex = 6;
            this.button_save.Text = "Save";
            this.button_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.button_save, "Click here to save your settings");
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_open
            // 
            this.button_open.Image = ((System.Drawing.Image)(resources.GetObject("button_open.Image")));
            this.button_open.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_open.Location = new System.Drawing.Point(472, 92);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(70, 23);
            this.button_open.TabIndex = 7;
            this.button_open.Text = "Open";
            this.button_open.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.button_open, "Click here to open your settings");
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // label_CountDemos
            // 
            this.label_CountDemos.AutoSize = true;
            this.label_CountDemos.BackColor = System.Drawing.Color.Transparent;
            this.label_CountDemos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CountDemos.Location = new System.Drawing.Point(624, 45);
            this.label_CountDemos.Name = "label_CountDemos";
            this.label_CountDemos.Size = new System.Drawing.Size(52, 13);
            this.label_CountDemos.TabIndex = 9;
            this.label_CountDemos.Text = "Demos:";
            // 
            // label_game
            // 
            this.label_game.AutoSize = true;
            this.label_game.BackColor = System.Drawing.Color.Transparent;
            this.label_game.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_game.Location = new System.Drawing.Point(624, 32);
            this.label_game.Name = "label_game";
            this.label_game.Size = new System.Drawing.Size(46, 13);
            this.label_game.TabIndex = 10;
            this.label_game.Text = "Game:";
            // 
            // Demos
            // 
            this.Demos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Demos.DefaultCellStyle = dataGridViewCellStyle5;
            this.Demos.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Demos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Demos.HeaderText = "Demos";
            this.Demos.Name = "Demos";
            this.Demos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Demos.ToolTipText = "Click to see the demos list inside your selected game folder";
            this.Demos.Width = 145;
            // 
            // Audio
            // 
            this.Audio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Audio.DefaultCellStyle = dataGridViewCellStyle6;
            this.Audio.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Audio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Audio.HeaderText = "Video | Audio";
            this.Audio.Items.AddRange(new object[] {
            "Video",
            "Audio"});
            this.Audio.Name = "Audio";
            this.Audio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Audio.ToolTipText = "Wanna record audio or video?";
            this.Audio.Width = 80;
            // 
            // StartFrame
            // 
            this.StartFrame.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StartFrame.DefaultCellStyle = dataGridViewCellStyle7;
            this.StartFrame.HeaderText = "Start Frame";
            this.StartFrame.Name = "StartFrame";
            this.StartFrame.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StartFrame.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StartFrame.ToolTipText = "Type the first frame number to be recorded";
            this.StartFrame.Width = 79;
            // 
            // StopFrame
            // 
            this.StopFrame.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StopFrame.DefaultCellStyle = dataGridViewCellStyle8;
            this.StopFrame.HeaderText = "Stop Frame";
            this.StopFrame.Name = "StopFrame";
            this.StopFrame.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StopFrame.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StopFrame.ToolTipText = "Type the last frame number to be recorded";
            this.StopFrame.Width = 79;
            // 
            // Exec
            // 
            this.Exec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Exec.DefaultCellStyle = dataGridViewCellStyle9;
            this.Exec.HeaderText = "Exec";
            this.Exec.Name = "Exec";
            this.Exec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Exec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Exec.ToolTipText = "Type the configs name to execute, don't forget to use the ; between config names";
            this.Exec.Width = 195;
            // 
            // Exec_at_time
            // 
            this.Exec_at_time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Exec_at_time.DefaultCellStyle = dataGridViewCellStyle10;
            this.Exec_at_time.HeaderText = "Exec at time";
            this.Exec_at_time.Name = "Exec_at_time";
            this.Exec_at_time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Exec_at_time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Exec_at_time.ToolTipText = "Type the configs name to be executed at time, don't forget to use the ; between config names";
            this.Exec_at_time.Width = 180;
            // 
            // AutoRecorder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackgroundImage = global::AutoRecorder.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(796, 411);
            this.Controls.Add(this.label_game);
            this.Controls.Add(this.label_CountDemos);
            this.Controls.Add(this.button_preview);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_generate);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AutoRecorder";
            this.Opacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Recorder BETA";
            this.Load += new System.EventHandler(this.AutoRecorder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button button_generate;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem GameMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CloseMenu;
        private System.Windows.Forms.ToolStripMenuItem AboutMenu;
        private System.Windows.Forms.ToolStripMenuItem LaunchMenu;
        private System.Windows.Forms.ToolStripMenuItem ETMenu;
        private System.Windows.Forms.ToolStripMenuItem RTCWMenu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_offset;
        private System.Windows.Forms.Label label_Fps;
        private System.Windows.Forms.TextBox textBox_avidemo;
        private System.Windows.Forms.TextBox textBox_offset;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button_preview;
        private System.Windows.Forms.Label label_CountDemos;
        private System.Windows.Forms.Label label_game;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_fpss;
        private System.Windows.Forms.TextBox textBox_fps;
        private System.Windows.Forms.DataGridViewComboBoxColumn Demos;
        private System.Windows.Forms.DataGridViewComboBoxColumn Audio;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartFrame;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopFrame;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exec_at_time;
    }
}
