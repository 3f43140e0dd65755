namespace AutoRecorder
{
    partial class Settings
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
            this.label_game = new System.Windows.Forms.Label();
            this.comboBox_game = new System.Windows.Forms.ComboBox();
            this.groupBox_ET = new System.Windows.Forms.GroupBox();
            this.label_ETfolder = new System.Windows.Forms.Label();
            this.textBox_ETfolder = new System.Windows.Forms.TextBox();
            this.button_ETbrowse = new System.Windows.Forms.Button();
            this.label_ETmod = new System.Windows.Forms.Label();
            this.textBox_ETmod = new System.Windows.Forms.TextBox();
            this.label_ETrecorder = new System.Windows.Forms.Label();
            this.comboBox_ETrecorder = new System.Windows.Forms.ComboBox();
            this.groupBox_RTCW = new System.Windows.Forms.GroupBox();
            this.label_RTCWfolder = new System.Windows.Forms.Label();
            this.textBox_RTCWfolder = new System.Windows.Forms.TextBox();
            this.button_RTCWbrowse = new System.Windows.Forms.Button();
            this.label_RTCWmod = new System.Windows.Forms.Label();
            this.textBox_RTCWmod = new System.Windows.Forms.TextBox();
            this.label_RTCWrecorder = new System.Windows.Forms.Label();
            this.comboBox_RTCWrecorder = new System.Windows.Forms.ComboBox();
            this.button_save = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox_ET.SuspendLayout();
            this.groupBox_RTCW.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_game
            // 
            this.label_game.AutoSize = true;
            this.label_game.Location = new System.Drawing.Point(12, 15);
            this.label_game.Name = "label_game";
            this.label_game.Size = new System.Drawing.Size(38, 13);
            this.label_game.TabIndex = 0;
            this.label_game.Text = "Game:";
            // 
            // comboBox_game
            // 
            this.comboBox_game.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_game.Items.AddRange(new object[] {
            "ET",
            "RTCW"});
            this.comboBox_game.Location = new System.Drawing.Point(82, 12);
            this.comboBox_game.Name = "comboBox_game";
            this.comboBox_game.Size = new System.Drawing.Size(100, 21);
            this.comboBox_game.TabIndex = 1;
            // 
            // groupBox_ET
            // 
            this.groupBox_ET.Controls.Add(this.label_ETfolder);
            this.groupBox_ET.Controls.Add(this.textBox_ETfolder);
            this.groupBox_ET.Controls.Add(this.button_ETbrowse);
            this.groupBox_ET.Controls.Add(this.label_ETmod);
            this.groupBox_ET.Controls.Add(this.textBox_ETmod);
            this.groupBox_ET.Controls.Add(this.label_ETrecorder);
            this.groupBox_ET.Controls.Add(this.comboBox_ETrecorder);
            this.groupBox_ET.Location = new System.Drawing.Point(12, 45);
            this.groupBox_ET.Name = "groupBox_ET";
            this.groupBox_ET.Size = new System.Drawing.Size(356, 80);
            this.groupBox_ET.TabIndex = 2;
            this.groupBox_ET.TabStop = false;
            this.groupBox_ET.Text = "ET:";
            // 
            // label_ETfolder
            // 
            this.label_ETfolder.AutoSize = true;
            this.label_ETfolder.Location = new System.Drawing.Point(6, 22);
            this.label_ETfolder.Name = "label_ETfolder";
            this.label_ETfolder.Size = new System.Drawing.Size(39, 13);
            this.label_ETfolder.TabIndex = 0;
            this.label_ETfolder.Text = "Folder:";
            // 
            // textBox_ETfolder
            // 
            this.textBox_ETfolder.Location = new System.Drawing.Point(70, 19);
            this.textBox_ETfolder.Name = "textBox_ETfolder";
            this.textBox_ETfolder.Size = new System.Drawing.Size(240, 20);
            this.textBox_ETfolder.TabIndex = 1;
            // 
            // button_ETbrowse
            // 
            this.button_ETbrowse.Location = new System.Drawing.Point(316, 17);
            this.button_ETbrowse.Name = "button_ETbrowse";
            this.button_ETbrowse.Size = new System.Drawing.Size(32, 23);
            this.button_ETbrowse.TabIndex = 2;
            this.button_ETbrowse.Text = "...";
            this.button_ETbrowse.UseVisualStyleBackColor = true;
            this.button_ETbrowse.Click += new System.EventHandler(this.button_ETbrowse_Click);
            // 
            // label_ETmod
            // 
            this.label_ETmod.AutoSize = true;
            this.label_ETmod.Location = new System.Drawing.Point(6, 50);
            this.label_ETmod.Name = "label_ETmod";
            this.label_ETmod.Size = new System.Drawing.Size(31, 13);
            this.label_ETmod.TabIndex = 3;
            this.label_ETmod.Text = "Mod:";
            // 
            // textBox_ETmod
            // 
            this.textBox_ETmod.Location = new System.Drawing.Point(70, 47);
            this.textBox_ETmod.Name = "textBox_ETmod";
            this.textBox_ETmod.Size = new System.Drawing.Size(80, 20);
            this.textBox_ETmod.TabIndex = 4;
            // 
            // label_ETrecorder
            // 
            this.label_ETrecorder.AutoSize = true;
            this.label_ETrecorder.Location = new System.Drawing.Point(165, 50);
            this.label_ETrecorder.Name = "label_ETrecorder";
            this.label_ETrecorder.Size = new System.Drawing.Size(54, 13);
            this.label_ETrecorder.TabIndex = 5;
            this.label_ETrecorder.Text = "Recorder:";
            // 
            // comboBox_ETrecorder
            // 
            this.comboBox_ETrecorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ETrecorder.Items.AddRange(new object[] {
            "image.exe",
            "image-et.exe"});
            this.comboBox_ETrecorder.Location = new System.Drawing.Point(235, 47);
            this.comboBox_ETrecorder.Name = "comboBox_ETrecorder";
            this.comboBox_ETrecorder.Size = new System.Drawing.Size(113, 21);
            this.comboBox_ETrecorder.TabIndex = 6;
            // 
            // groupBox_RTCW
            // 
            this.groupBox_RTCW.Controls.Add(this.label_RTCWfolder);
            this.groupBox_RTCW.Controls.Add(this.textBox_RTCWfolder);
            this.groupBox_RTCW.Controls.Add(this.button_RTCWbrowse);
            this.groupBox_RTCW.Controls.Add(this.label_RTCWmod);
            this.groupBox_RTCW.Controls.Add(this.textBox_RTCWmod);
            this.groupBox_RTCW.Controls.Add(this.label_RTCWrecorder);
            this.groupBox_RTCW.Controls.Add(this.comboBox_RTCWrecorder);
            this.groupBox_RTCW.Location = new System.Drawing.Point(12, 135);
            this.groupBox_RTCW.Name = "groupBox_RTCW";
            this.groupBox_RTCW.Size = new System.Drawing.Size(356, 80);
            this.groupBox_RTCW.TabIndex = 3;
            this.groupBox_RTCW.TabStop = false;
            this.groupBox_RTCW.Text = "RTCW:";
            // 
            // label_RTCWfolder
            // 
            this.label_RTCWfolder.AutoSize = true;
            this.label_RTCWfolder.Location = new System.Drawing.Point(6, 22);
            this.label_RTCWfolder.Name = "label_RTCWfolder";
            this.label_RTCWfolder.Size = new System.Drawing.Size(39, 13);
            this.label_RTCWfolder.TabIndex = 0;
            this.label_RTCWfolder.Text = "Folder:";
            // 
            // textBox_RTCWfolder
            // 
            this.textBox_RTCWfolder.Location = new System.Drawing.Point(70, 19);
            this.textBox_RTCWfolder.Name = "textBox_RTCWfolder";
            this.textBox_RTCWfolder.Size = new System.Drawing.Size(240, 20);
            this.textBox_RTCWfolder.TabIndex = 1;
            // 
            // button_RTCWbrowse
            // 
            this.button_RTCWbrowse.Location = new System.Drawing.Point(316, 17);
            this.button_RTCWbrowse.Name = "button_RTCWbrowse";
            this.button_RTCWbrowse.Size = new System.Drawing.Size(32, 23);
            this.button_RTCWbrowse.TabIndex = 2;
            this.button_RTCWbrowse.Text = "...";
            this.button_RTCWbrowse.UseVisualStyleBackColor = true;
            this.button_RTCWbrowse.Click += new System.EventHandler(this.button_RTCWbrowse_Click);
            // 
            // label_RTCWmod
            // 
            this.label_RTCWmod.AutoSize = true;
            this.label_RTCWmod.Location = new System.Drawing.Point(6, 50);
            this.label_RTCWmod.Name = "label_RTCWmod";
            this.label_RTCWmod.Size = new System.Drawing.Size(31, 13);
            this.label_RTCWmod.TabIndex = 3;
            this.label_RTCWmod.Text = "Mod:";
            // 
            // textBox_RTCWmod
            // 
            this.textBox_RTCWmod.Location = new System.Drawing.Point(70, 47);
            this.textBox_RTCWmod.Name = "textBox_RTCWmod";
            this.textBox_RTCWmod.Size = new System.Drawing.Size(80, 20);
            this.textBox_RTCWmod.TabIndex = 4;
            // 
            // label_RTCWrecorder
            // 
            this.label_RTCWrecorder.AutoSize = true;
            this.label_RTCWrecorder.Location = new System.Drawing.Point(165, 50);
            this.label_RTCWrecorder.Name = "label_RTCWrecorder";
            this.label_RTCWrecorder.Size = new System.Drawing.Size(54, 13);
            this.label_RTCWrecorder.TabIndex = 5;
            this.label_RTCWrecorder.Text = "Recorder:";
            // 
            // comboBox_RTCWrecorder
            // 
            this.comboBox_RTCWrecorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RTCWrecorder.Items.AddRange(new object[] {
            "image.exe"});
            this.comboBox_RTCWrecorder.Location = new System.Drawing.Point(235, 47);
            this.comboBox_RTCWrecorder.Name = "comboBox_RTCWrecorder";
            this.comboBox_RTCWrecorder.Size = new System.Drawing.Size(113, 21);
            this.comboBox_RTCWrecorder.TabIndex = 6;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(293, 225);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 4;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // Settings
            // 
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.label_game);
            this.Controls.Add(this.comboBox_game);
            this.Controls.Add(this.groupBox_ET);
            this.Controls.Add(this.groupBox_RTCW);
            this.Controls.Add(this.button_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.groupBox_ET.ResumeLayout(false);
            this.groupBox_ET.PerformLayout();
            this.groupBox_RTCW.ResumeLayout(false);
            this.groupBox_RTCW.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_game;
        private System.Windows.Forms.ComboBox comboBox_game;
        private System.Windows.Forms.GroupBox groupBox_ET;
        private System.Windows.Forms.Label label_ETfolder;
        private System.Windows.Forms.TextBox textBox_ETfolder;
        private System.Windows.Forms.Button button_ETbrowse;
        private System.Windows.Forms.Label label_ETmod;
        private System.Windows.Forms.TextBox textBox_ETmod;
        private System.Windows.Forms.Label label_ETrecorder;
        private System.Windows.Forms.ComboBox comboBox_ETrecorder;
        private System.Windows.Forms.GroupBox groupBox_RTCW;
        private System.Windows.Forms.Label label_RTCWfolder;
        private System.Windows.Forms.TextBox textBox_RTCWfolder;
        private System.Windows.Forms.Button button_RTCWbrowse;
        private System.Windows.Forms.Label label_RTCWmod;
        private System.Windows.Forms.TextBox textBox_RTCWmod;
        private System.Windows.Forms.Label label_RTCWrecorder;
        private System.Windows.Forms.ComboBox comboBox_RTCWrecorder;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
