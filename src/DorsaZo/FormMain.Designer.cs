namespace DorsaZo
{
    public partial class FormMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoÜberHSERD10ClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Datenverbindung_GroupBox = new System.Windows.Forms.GroupBox();
            this.AutoDetect_Button = new System.Windows.Forms.Button();
            this.ComPort_ComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Connection_PictureBox = new System.Windows.Forms.PictureBox();
            this.PortOpen_PictureBox = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.StatusBit_VDD_MIN_PictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.StatusBit_PAR_CHA_PictureBox = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.StatusBit_DEV_LIV_PictureBox = new System.Windows.Forms.PictureBox();
            this.StatusBit_VDD_MAX_PictureBox = new System.Windows.Forms.PictureBox();
            this.ModelNumber_TextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SerialNumber_TextBox = new System.Windows.Forms.TextBox();
            this.FirmwareVersion_TextBox = new System.Windows.Forms.TextBox();
            this.ExternalStatusFast_Timer = new System.Windows.Forms.Timer(this.components);
            this.ReadSerialQueue_Timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PlusXStepsButton = new System.Windows.Forms.Button();
            this.MinusXStepsButton = new System.Windows.Forms.Button();
            this.Plus1StepButton = new System.Windows.Forms.Button();
            this.Minus1StepButton = new System.Windows.Forms.Button();
            this.RVal_trackBar = new System.Windows.Forms.TrackBar();
            this.RValue_TextBox = new System.Windows.Forms.TextBox();
            this.LoadMem5_button = new System.Windows.Forms.Button();
            this.LoadMem4_button = new System.Windows.Forms.Button();
            this.LoadMem3_button = new System.Windows.Forms.Button();
            this.LoadMem2_button = new System.Windows.Forms.Button();
            this.LoadMem1_button = new System.Windows.Forms.Button();
            this.SaveMem5_button = new System.Windows.Forms.Button();
            this.SaveMem4_button = new System.Windows.Forms.Button();
            this.SaveMem3_button = new System.Windows.Forms.Button();
            this.SaveMem2_button = new System.Windows.Forms.Button();
            this.SaveMem1_button = new System.Windows.Forms.Button();
            this.Mem5_TextBox = new System.Windows.Forms.TextBox();
            this.Mem4_TextBox = new System.Windows.Forms.TextBox();
            this.Mem3_TextBox = new System.Windows.Forms.TextBox();
            this.Mem2_TextBox = new System.Windows.Forms.TextBox();
            this.Mem1_TextBox = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Series_radioButton5 = new System.Windows.Forms.RadioButton();
            this.Series_radioButton4 = new System.Windows.Forms.RadioButton();
            this.Series_radioButton3 = new System.Windows.Forms.RadioButton();
            this.Series_radioButton2 = new System.Windows.Forms.RadioButton();
            this.Series_radioButton1 = new System.Windows.Forms.RadioButton();
            this.Minus1Step = new System.Windows.Forms.Button();
            this.RequestDiag_CheckBox = new System.Windows.Forms.CheckBox();
            this.StatusMsg_TextBox = new System.Windows.Forms.TextBox();
            this.Debug_GroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SaveStartup_Button = new System.Windows.Forms.Button();
            this.menuStripMain.SuspendLayout();
            this.Datenverbindung_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Connection_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortOpen_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_VDD_MIN_PictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_PAR_CHA_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_DEV_LIV_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_VDD_MAX_PictureBox)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RVal_trackBar)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.Debug_GroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem1,
            this.hilfeToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(625, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // dateiToolStripMenuItem1
            // 
            this.dateiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beendenToolStripMenuItem1});
            this.dateiToolStripMenuItem1.Name = "dateiToolStripMenuItem1";
            this.dateiToolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem1.Text = "Datei";
            // 
            // beendenToolStripMenuItem1
            // 
            this.beendenToolStripMenuItem1.Name = "beendenToolStripMenuItem1";
            this.beendenToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.beendenToolStripMenuItem1.Text = "&Beenden";
            this.beendenToolStripMenuItem1.Click += new System.EventHandler(this.BeendenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoÜberHSERD10ClientToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // infoÜberHSERD10ClientToolStripMenuItem
            // 
            this.infoÜberHSERD10ClientToolStripMenuItem.Name = "infoÜberHSERD10ClientToolStripMenuItem";
            this.infoÜberHSERD10ClientToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.infoÜberHSERD10ClientToolStripMenuItem.Text = "&Über...";
            this.infoÜberHSERD10ClientToolStripMenuItem.Click += new System.EventHandler(this.ÜberToolStripMenuItem_Click);
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // logWindowToolStripMenuItem
            // 
            this.logWindowToolStripMenuItem.Name = "logWindowToolStripMenuItem";
            this.logWindowToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // logFileToolStripMenuItem
            // 
            this.logFileToolStripMenuItem.Name = "logFileToolStripMenuItem";
            this.logFileToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // Datenverbindung_GroupBox
            // 
            this.Datenverbindung_GroupBox.Controls.Add(this.AutoDetect_Button);
            this.Datenverbindung_GroupBox.Controls.Add(this.ComPort_ComboBox);
            this.Datenverbindung_GroupBox.Controls.Add(this.label6);
            this.Datenverbindung_GroupBox.Controls.Add(this.Connection_PictureBox);
            this.Datenverbindung_GroupBox.Controls.Add(this.PortOpen_PictureBox);
            this.Datenverbindung_GroupBox.Controls.Add(this.label5);
            this.Datenverbindung_GroupBox.Location = new System.Drawing.Point(8, 32);
            this.Datenverbindung_GroupBox.Name = "Datenverbindung_GroupBox";
            this.Datenverbindung_GroupBox.Size = new System.Drawing.Size(200, 152);
            this.Datenverbindung_GroupBox.TabIndex = 1;
            this.Datenverbindung_GroupBox.TabStop = false;
            this.Datenverbindung_GroupBox.Text = "Datenverbindung";
            // 
            // AutoDetect_Button
            // 
            this.AutoDetect_Button.Location = new System.Drawing.Point(24, 120);
            this.AutoDetect_Button.Name = "AutoDetect_Button";
            this.AutoDetect_Button.Size = new System.Drawing.Size(152, 24);
            this.AutoDetect_Button.TabIndex = 21;
            this.AutoDetect_Button.Text = "Auto-Detect";
            this.AutoDetect_Button.UseVisualStyleBackColor = true;
            this.AutoDetect_Button.Click += new System.EventHandler(this.AutoDetect_Button_Click);
            // 
            // ComPort_ComboBox
            // 
            this.ComPort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPort_ComboBox.FormattingEnabled = true;
            this.ComPort_ComboBox.Location = new System.Drawing.Point(24, 24);
            this.ComPort_ComboBox.Name = "ComPort_ComboBox";
            this.ComPort_ComboBox.Size = new System.Drawing.Size(152, 21);
            this.ComPort_ComboBox.TabIndex = 0;
            this.ComPort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ComPort_ComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(64, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Verbindung zum Gerät";
            // 
            // Connection_PictureBox
            // 
            this.Connection_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Connection_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Connection_PictureBox.Image")));
            this.Connection_PictureBox.Location = new System.Drawing.Point(40, 88);
            this.Connection_PictureBox.Name = "Connection_PictureBox";
            this.Connection_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.Connection_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Connection_PictureBox.TabIndex = 6;
            this.Connection_PictureBox.TabStop = false;
            // 
            // PortOpen_PictureBox
            // 
            this.PortOpen_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PortOpen_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PortOpen_PictureBox.Image")));
            this.PortOpen_PictureBox.Location = new System.Drawing.Point(40, 56);
            this.PortOpen_PictureBox.Name = "PortOpen_PictureBox";
            this.PortOpen_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.PortOpen_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PortOpen_PictureBox.TabIndex = 5;
            this.PortOpen_PictureBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "COM Port geöffnet";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(208, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "PAR_CHA";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusBit_VDD_MIN_PictureBox
            // 
            this.StatusBit_VDD_MIN_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusBit_VDD_MIN_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("StatusBit_VDD_MIN_PictureBox.Image")));
            this.StatusBit_VDD_MIN_PictureBox.Location = new System.Drawing.Point(32, 104);
            this.StatusBit_VDD_MIN_PictureBox.Name = "StatusBit_VDD_MIN_PictureBox";
            this.StatusBit_VDD_MIN_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.StatusBit_VDD_MIN_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.StatusBit_VDD_MIN_PictureBox.TabIndex = 7;
            this.StatusBit_VDD_MIN_PictureBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.StatusBit_PAR_CHA_PictureBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.StatusBit_DEV_LIV_PictureBox);
            this.groupBox1.Controls.Add(this.StatusBit_VDD_MAX_PictureBox);
            this.groupBox1.Controls.Add(this.ModelNumber_TextBox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.SerialNumber_TextBox);
            this.groupBox1.Controls.Add(this.FirmwareVersion_TextBox);
            this.groupBox1.Controls.Add(this.StatusBit_VDD_MIN_PictureBox);
            this.groupBox1.Location = new System.Drawing.Point(216, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 152);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Geräte-Status";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(80, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "VDD_MAX";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusBit_PAR_CHA_PictureBox
            // 
            this.StatusBit_PAR_CHA_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusBit_PAR_CHA_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("StatusBit_PAR_CHA_PictureBox.Image")));
            this.StatusBit_PAR_CHA_PictureBox.Location = new System.Drawing.Point(224, 104);
            this.StatusBit_PAR_CHA_PictureBox.Name = "StatusBit_PAR_CHA_PictureBox";
            this.StatusBit_PAR_CHA_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.StatusBit_PAR_CHA_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.StatusBit_PAR_CHA_PictureBox.TabIndex = 19;
            this.StatusBit_PAR_CHA_PictureBox.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "VDD_MIN";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(144, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "DEV_LIV";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusBit_DEV_LIV_PictureBox
            // 
            this.StatusBit_DEV_LIV_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusBit_DEV_LIV_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("StatusBit_DEV_LIV_PictureBox.Image")));
            this.StatusBit_DEV_LIV_PictureBox.Location = new System.Drawing.Point(160, 104);
            this.StatusBit_DEV_LIV_PictureBox.Name = "StatusBit_DEV_LIV_PictureBox";
            this.StatusBit_DEV_LIV_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.StatusBit_DEV_LIV_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.StatusBit_DEV_LIV_PictureBox.TabIndex = 17;
            this.StatusBit_DEV_LIV_PictureBox.TabStop = false;
            // 
            // StatusBit_VDD_MAX_PictureBox
            // 
            this.StatusBit_VDD_MAX_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusBit_VDD_MAX_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("StatusBit_VDD_MAX_PictureBox.Image")));
            this.StatusBit_VDD_MAX_PictureBox.Location = new System.Drawing.Point(96, 104);
            this.StatusBit_VDD_MAX_PictureBox.Name = "StatusBit_VDD_MAX_PictureBox";
            this.StatusBit_VDD_MAX_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.StatusBit_VDD_MAX_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.StatusBit_VDD_MAX_PictureBox.TabIndex = 16;
            this.StatusBit_VDD_MAX_PictureBox.TabStop = false;
            // 
            // ModelNumber_TextBox
            // 
            this.ModelNumber_TextBox.Enabled = false;
            this.ModelNumber_TextBox.Location = new System.Drawing.Point(112, 72);
            this.ModelNumber_TextBox.MaxLength = 128;
            this.ModelNumber_TextBox.Name = "ModelNumber_TextBox";
            this.ModelNumber_TextBox.ReadOnly = true;
            this.ModelNumber_TextBox.Size = new System.Drawing.Size(72, 20);
            this.ModelNumber_TextBox.TabIndex = 5;
            this.ModelNumber_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Gerätemodell";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Seriennummer";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Firmware-Stand";
            // 
            // SerialNumber_TextBox
            // 
            this.SerialNumber_TextBox.Enabled = false;
            this.SerialNumber_TextBox.Location = new System.Drawing.Point(112, 46);
            this.SerialNumber_TextBox.MaxLength = 128;
            this.SerialNumber_TextBox.Name = "SerialNumber_TextBox";
            this.SerialNumber_TextBox.ReadOnly = true;
            this.SerialNumber_TextBox.Size = new System.Drawing.Size(72, 20);
            this.SerialNumber_TextBox.TabIndex = 3;
            this.SerialNumber_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FirmwareVersion_TextBox
            // 
            this.FirmwareVersion_TextBox.Enabled = false;
            this.FirmwareVersion_TextBox.Location = new System.Drawing.Point(112, 20);
            this.FirmwareVersion_TextBox.MaxLength = 128;
            this.FirmwareVersion_TextBox.Name = "FirmwareVersion_TextBox";
            this.FirmwareVersion_TextBox.ReadOnly = true;
            this.FirmwareVersion_TextBox.Size = new System.Drawing.Size(72, 20);
            this.FirmwareVersion_TextBox.TabIndex = 1;
            this.FirmwareVersion_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ExternalStatusFast_Timer
            // 
            this.ExternalStatusFast_Timer.Enabled = true;
            this.ExternalStatusFast_Timer.Interval = 800;
            this.ExternalStatusFast_Timer.Tick += new System.EventHandler(this.ExternalStatusFast_Timer_Tick);
            // 
            // ReadSerialQueue_Timer
            // 
            this.ReadSerialQueue_Timer.Enabled = true;
            this.ReadSerialQueue_Timer.Interval = 80;
            this.ReadSerialQueue_Timer.Tick += new System.EventHandler(this.ReadSerialQueue_Timer_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PlusXStepsButton);
            this.groupBox3.Controls.Add(this.MinusXStepsButton);
            this.groupBox3.Controls.Add(this.Plus1StepButton);
            this.groupBox3.Controls.Add(this.Minus1StepButton);
            this.groupBox3.Controls.Add(this.RVal_trackBar);
            this.groupBox3.Controls.Add(this.RValue_TextBox);
            this.groupBox3.Location = new System.Drawing.Point(8, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(608, 120);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Widerstandswerte";
            // 
            // PlusXStepsButton
            // 
            this.PlusXStepsButton.Location = new System.Drawing.Point(568, 32);
            this.PlusXStepsButton.Name = "PlusXStepsButton";
            this.PlusXStepsButton.Size = new System.Drawing.Size(32, 47);
            this.PlusXStepsButton.TabIndex = 4;
            this.PlusXStepsButton.Text = ">>";
            this.PlusXStepsButton.UseVisualStyleBackColor = true;
            this.PlusXStepsButton.Click += new System.EventHandler(this.PlusXStepsButton_Click);
            // 
            // MinusXStepsButton
            // 
            this.MinusXStepsButton.Location = new System.Drawing.Point(8, 32);
            this.MinusXStepsButton.Name = "MinusXStepsButton";
            this.MinusXStepsButton.Size = new System.Drawing.Size(32, 47);
            this.MinusXStepsButton.TabIndex = 0;
            this.MinusXStepsButton.Text = "<<";
            this.MinusXStepsButton.UseVisualStyleBackColor = true;
            this.MinusXStepsButton.Click += new System.EventHandler(this.MinusXStepsButton_Click);
            // 
            // Plus1StepButton
            // 
            this.Plus1StepButton.Location = new System.Drawing.Point(528, 32);
            this.Plus1StepButton.Name = "Plus1StepButton";
            this.Plus1StepButton.Size = new System.Drawing.Size(32, 47);
            this.Plus1StepButton.TabIndex = 3;
            this.Plus1StepButton.Text = ">";
            this.Plus1StepButton.UseVisualStyleBackColor = true;
            this.Plus1StepButton.Click += new System.EventHandler(this.Plus1StepButton_Click);
            // 
            // Minus1StepButton
            // 
            this.Minus1StepButton.Location = new System.Drawing.Point(48, 32);
            this.Minus1StepButton.Name = "Minus1StepButton";
            this.Minus1StepButton.Size = new System.Drawing.Size(32, 47);
            this.Minus1StepButton.TabIndex = 1;
            this.Minus1StepButton.Text = "<";
            this.Minus1StepButton.UseVisualStyleBackColor = true;
            this.Minus1StepButton.Click += new System.EventHandler(this.Minus1StepButton_Click);
            // 
            // RVal_trackBar
            // 
            this.RVal_trackBar.Location = new System.Drawing.Point(88, 32);
            this.RVal_trackBar.Name = "RVal_trackBar";
            this.RVal_trackBar.Size = new System.Drawing.Size(432, 45);
            this.RVal_trackBar.TabIndex = 2;
            this.RVal_trackBar.ValueChanged += new System.EventHandler(this.RVal_trackBar_ValueChanged);
            this.RVal_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RVal_trackBar_MouseUp);
            // 
            // RValue_TextBox
            // 
            this.RValue_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RValue_TextBox.Location = new System.Drawing.Point(160, 80);
            this.RValue_TextBox.MaxLength = 7;
            this.RValue_TextBox.Name = "RValue_TextBox";
            this.RValue_TextBox.Size = new System.Drawing.Size(304, 29);
            this.RValue_TextBox.TabIndex = 5;
            this.RValue_TextBox.Text = "9999999";
            this.RValue_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RValue_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RValue_TextBox_KeyDown);
            this.RValue_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RValue_TextBox_KeyPress);
            this.RValue_TextBox.Leave += new System.EventHandler(this.RValue_TextBox_Leave);
            // 
            // LoadMem5_button
            // 
            this.LoadMem5_button.Location = new System.Drawing.Point(424, 88);
            this.LoadMem5_button.Name = "LoadMem5_button";
            this.LoadMem5_button.Size = new System.Drawing.Size(96, 23);
            this.LoadMem5_button.TabIndex = 20;
            this.LoadMem5_button.Text = "Laden von #5";
            this.LoadMem5_button.UseVisualStyleBackColor = true;
            this.LoadMem5_button.Click += new System.EventHandler(this.LoadMem5_button_Click);
            // 
            // LoadMem4_button
            // 
            this.LoadMem4_button.Location = new System.Drawing.Point(320, 88);
            this.LoadMem4_button.Name = "LoadMem4_button";
            this.LoadMem4_button.Size = new System.Drawing.Size(96, 23);
            this.LoadMem4_button.TabIndex = 19;
            this.LoadMem4_button.Text = "Laden von #4";
            this.LoadMem4_button.UseVisualStyleBackColor = true;
            this.LoadMem4_button.Click += new System.EventHandler(this.LoadMem4_button_Click);
            // 
            // LoadMem3_button
            // 
            this.LoadMem3_button.Location = new System.Drawing.Point(216, 88);
            this.LoadMem3_button.Name = "LoadMem3_button";
            this.LoadMem3_button.Size = new System.Drawing.Size(96, 23);
            this.LoadMem3_button.TabIndex = 18;
            this.LoadMem3_button.Text = "Laden von #3";
            this.LoadMem3_button.UseVisualStyleBackColor = true;
            this.LoadMem3_button.Click += new System.EventHandler(this.LoadMem3_button_Click);
            // 
            // LoadMem2_button
            // 
            this.LoadMem2_button.Location = new System.Drawing.Point(112, 88);
            this.LoadMem2_button.Name = "LoadMem2_button";
            this.LoadMem2_button.Size = new System.Drawing.Size(96, 23);
            this.LoadMem2_button.TabIndex = 17;
            this.LoadMem2_button.Text = "Laden von #2";
            this.LoadMem2_button.UseVisualStyleBackColor = true;
            this.LoadMem2_button.Click += new System.EventHandler(this.LoadMem2_button_Click);
            // 
            // LoadMem1_button
            // 
            this.LoadMem1_button.Location = new System.Drawing.Point(8, 88);
            this.LoadMem1_button.Name = "LoadMem1_button";
            this.LoadMem1_button.Size = new System.Drawing.Size(96, 23);
            this.LoadMem1_button.TabIndex = 16;
            this.LoadMem1_button.Text = "Laden von #1";
            this.LoadMem1_button.UseVisualStyleBackColor = true;
            this.LoadMem1_button.Click += new System.EventHandler(this.LoadMem1_button_Click);
            // 
            // SaveMem5_button
            // 
            this.SaveMem5_button.Location = new System.Drawing.Point(424, 24);
            this.SaveMem5_button.Name = "SaveMem5_button";
            this.SaveMem5_button.Size = new System.Drawing.Size(96, 23);
            this.SaveMem5_button.TabIndex = 10;
            this.SaveMem5_button.Text = "Speichern in #5";
            this.SaveMem5_button.UseVisualStyleBackColor = true;
            this.SaveMem5_button.Click += new System.EventHandler(this.SaveMem5_button_Click);
            // 
            // SaveMem4_button
            // 
            this.SaveMem4_button.Location = new System.Drawing.Point(320, 24);
            this.SaveMem4_button.Name = "SaveMem4_button";
            this.SaveMem4_button.Size = new System.Drawing.Size(96, 23);
            this.SaveMem4_button.TabIndex = 9;
            this.SaveMem4_button.Text = "Speichern in #4";
            this.SaveMem4_button.UseVisualStyleBackColor = true;
            this.SaveMem4_button.Click += new System.EventHandler(this.SaveMem4_button_Click);
            // 
            // SaveMem3_button
            // 
            this.SaveMem3_button.Location = new System.Drawing.Point(216, 24);
            this.SaveMem3_button.Name = "SaveMem3_button";
            this.SaveMem3_button.Size = new System.Drawing.Size(96, 23);
            this.SaveMem3_button.TabIndex = 8;
            this.SaveMem3_button.Text = "Speichern in #3";
            this.SaveMem3_button.UseVisualStyleBackColor = true;
            this.SaveMem3_button.Click += new System.EventHandler(this.SaveMem3_button_Click);
            // 
            // SaveMem2_button
            // 
            this.SaveMem2_button.Location = new System.Drawing.Point(112, 24);
            this.SaveMem2_button.Name = "SaveMem2_button";
            this.SaveMem2_button.Size = new System.Drawing.Size(96, 23);
            this.SaveMem2_button.TabIndex = 7;
            this.SaveMem2_button.Text = "Speichern in #2";
            this.SaveMem2_button.UseVisualStyleBackColor = true;
            this.SaveMem2_button.Click += new System.EventHandler(this.SaveMem2_button_Click);
            // 
            // SaveMem1_button
            // 
            this.SaveMem1_button.Location = new System.Drawing.Point(8, 24);
            this.SaveMem1_button.Name = "SaveMem1_button";
            this.SaveMem1_button.Size = new System.Drawing.Size(96, 23);
            this.SaveMem1_button.TabIndex = 6;
            this.SaveMem1_button.Text = "Speichern in #1";
            this.SaveMem1_button.UseVisualStyleBackColor = true;
            this.SaveMem1_button.Click += new System.EventHandler(this.SaveMem1_button_Click);
            // 
            // Mem5_TextBox
            // 
            this.Mem5_TextBox.Enabled = false;
            this.Mem5_TextBox.Location = new System.Drawing.Point(424, 56);
            this.Mem5_TextBox.Name = "Mem5_TextBox";
            this.Mem5_TextBox.ReadOnly = true;
            this.Mem5_TextBox.Size = new System.Drawing.Size(96, 20);
            this.Mem5_TextBox.TabIndex = 15;
            this.Mem5_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Mem4_TextBox
            // 
            this.Mem4_TextBox.Enabled = false;
            this.Mem4_TextBox.Location = new System.Drawing.Point(320, 56);
            this.Mem4_TextBox.Name = "Mem4_TextBox";
            this.Mem4_TextBox.ReadOnly = true;
            this.Mem4_TextBox.Size = new System.Drawing.Size(96, 20);
            this.Mem4_TextBox.TabIndex = 14;
            this.Mem4_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Mem3_TextBox
            // 
            this.Mem3_TextBox.Enabled = false;
            this.Mem3_TextBox.Location = new System.Drawing.Point(216, 56);
            this.Mem3_TextBox.Name = "Mem3_TextBox";
            this.Mem3_TextBox.ReadOnly = true;
            this.Mem3_TextBox.Size = new System.Drawing.Size(96, 20);
            this.Mem3_TextBox.TabIndex = 13;
            this.Mem3_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Mem2_TextBox
            // 
            this.Mem2_TextBox.Enabled = false;
            this.Mem2_TextBox.Location = new System.Drawing.Point(112, 56);
            this.Mem2_TextBox.Name = "Mem2_TextBox";
            this.Mem2_TextBox.ReadOnly = true;
            this.Mem2_TextBox.Size = new System.Drawing.Size(96, 20);
            this.Mem2_TextBox.TabIndex = 12;
            this.Mem2_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Mem1_TextBox
            // 
            this.Mem1_TextBox.Enabled = false;
            this.Mem1_TextBox.Location = new System.Drawing.Point(8, 56);
            this.Mem1_TextBox.Name = "Mem1_TextBox";
            this.Mem1_TextBox.ReadOnly = true;
            this.Mem1_TextBox.Size = new System.Drawing.Size(96, 20);
            this.Mem1_TextBox.TabIndex = 11;
            this.Mem1_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Series_radioButton5);
            this.groupBox6.Controls.Add(this.Series_radioButton4);
            this.groupBox6.Controls.Add(this.Series_radioButton3);
            this.groupBox6.Controls.Add(this.Series_radioButton2);
            this.groupBox6.Controls.Add(this.Series_radioButton1);
            this.groupBox6.Location = new System.Drawing.Point(496, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(120, 151);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Widerstandsreihe";
            // 
            // Series_radioButton5
            // 
            this.Series_radioButton5.AutoSize = true;
            this.Series_radioButton5.Location = new System.Drawing.Point(24, 120);
            this.Series_radioButton5.Name = "Series_radioButton5";
            this.Series_radioButton5.Size = new System.Drawing.Size(67, 17);
            this.Series_radioButton5.TabIndex = 4;
            this.Series_radioButton5.Text = "E96 (1%)";
            this.Series_radioButton5.UseVisualStyleBackColor = true;
            this.Series_radioButton5.Click += new System.EventHandler(this.Series_radioButton5_Click);
            // 
            // Series_radioButton4
            // 
            this.Series_radioButton4.AutoSize = true;
            this.Series_radioButton4.Location = new System.Drawing.Point(24, 96);
            this.Series_radioButton4.Name = "Series_radioButton4";
            this.Series_radioButton4.Size = new System.Drawing.Size(67, 17);
            this.Series_radioButton4.TabIndex = 3;
            this.Series_radioButton4.Text = "E48 (2%)";
            this.Series_radioButton4.UseVisualStyleBackColor = true;
            this.Series_radioButton4.Click += new System.EventHandler(this.Series_radioButton4_Click);
            // 
            // Series_radioButton3
            // 
            this.Series_radioButton3.AutoSize = true;
            this.Series_radioButton3.Location = new System.Drawing.Point(24, 72);
            this.Series_radioButton3.Name = "Series_radioButton3";
            this.Series_radioButton3.Size = new System.Drawing.Size(67, 17);
            this.Series_radioButton3.TabIndex = 2;
            this.Series_radioButton3.Text = "E24 (5%)";
            this.Series_radioButton3.UseVisualStyleBackColor = true;
            this.Series_radioButton3.Click += new System.EventHandler(this.Series_radioButton3_Click);
            // 
            // Series_radioButton2
            // 
            this.Series_radioButton2.AutoSize = true;
            this.Series_radioButton2.Location = new System.Drawing.Point(24, 48);
            this.Series_radioButton2.Name = "Series_radioButton2";
            this.Series_radioButton2.Size = new System.Drawing.Size(73, 17);
            this.Series_radioButton2.TabIndex = 1;
            this.Series_radioButton2.Text = "E12 (10%)";
            this.Series_radioButton2.UseVisualStyleBackColor = true;
            this.Series_radioButton2.Click += new System.EventHandler(this.Series_radioButton2_Click);
            // 
            // Series_radioButton1
            // 
            this.Series_radioButton1.AutoSize = true;
            this.Series_radioButton1.Checked = true;
            this.Series_radioButton1.Location = new System.Drawing.Point(24, 27);
            this.Series_radioButton1.Name = "Series_radioButton1";
            this.Series_radioButton1.Size = new System.Drawing.Size(56, 17);
            this.Series_radioButton1.TabIndex = 0;
            this.Series_radioButton1.TabStop = true;
            this.Series_radioButton1.Text = "1 Ohm";
            this.Series_radioButton1.UseVisualStyleBackColor = true;
            this.Series_radioButton1.Click += new System.EventHandler(this.Series_radioButton1_Click);
            // 
            // Minus1Step
            // 
            this.Minus1Step.Location = new System.Drawing.Point(16, 48);
            this.Minus1Step.Name = "Minus1Step";
            this.Minus1Step.Size = new System.Drawing.Size(40, 39);
            this.Minus1Step.TabIndex = 24;
            this.Minus1Step.Text = "<";
            this.Minus1Step.UseVisualStyleBackColor = true;
            // 
            // RequestDiag_CheckBox
            // 
            this.RequestDiag_CheckBox.AutoSize = true;
            this.RequestDiag_CheckBox.Checked = true;
            this.RequestDiag_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RequestDiag_CheckBox.Location = new System.Drawing.Point(16, 24);
            this.RequestDiag_CheckBox.Name = "RequestDiag_CheckBox";
            this.RequestDiag_CheckBox.Size = new System.Drawing.Size(114, 17);
            this.RequestDiag_CheckBox.TabIndex = 0;
            this.RequestDiag_CheckBox.Text = "Request Diagnose";
            this.RequestDiag_CheckBox.UseVisualStyleBackColor = true;
            // 
            // StatusMsg_TextBox
            // 
            this.StatusMsg_TextBox.Location = new System.Drawing.Point(8, 48);
            this.StatusMsg_TextBox.Multiline = true;
            this.StatusMsg_TextBox.Name = "StatusMsg_TextBox";
            this.StatusMsg_TextBox.ReadOnly = true;
            this.StatusMsg_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.StatusMsg_TextBox.Size = new System.Drawing.Size(592, 176);
            this.StatusMsg_TextBox.TabIndex = 1;
            this.StatusMsg_TextBox.WordWrap = false;
            // 
            // Debug_GroupBox
            // 
            this.Debug_GroupBox.Controls.Add(this.RequestDiag_CheckBox);
            this.Debug_GroupBox.Controls.Add(this.StatusMsg_TextBox);
            this.Debug_GroupBox.Location = new System.Drawing.Point(8, 448);
            this.Debug_GroupBox.Name = "Debug_GroupBox";
            this.Debug_GroupBox.Size = new System.Drawing.Size(608, 232);
            this.Debug_GroupBox.TabIndex = 5;
            this.Debug_GroupBox.TabStop = false;
            this.Debug_GroupBox.Text = "Debug";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SaveStartup_Button);
            this.groupBox4.Controls.Add(this.SaveMem4_button);
            this.groupBox4.Controls.Add(this.SaveMem3_button);
            this.groupBox4.Controls.Add(this.Mem1_TextBox);
            this.groupBox4.Controls.Add(this.SaveMem5_button);
            this.groupBox4.Controls.Add(this.Mem2_TextBox);
            this.groupBox4.Controls.Add(this.SaveMem2_button);
            this.groupBox4.Controls.Add(this.LoadMem5_button);
            this.groupBox4.Controls.Add(this.LoadMem1_button);
            this.groupBox4.Controls.Add(this.Mem3_TextBox);
            this.groupBox4.Controls.Add(this.SaveMem1_button);
            this.groupBox4.Controls.Add(this.LoadMem4_button);
            this.groupBox4.Controls.Add(this.LoadMem2_button);
            this.groupBox4.Controls.Add(this.Mem4_TextBox);
            this.groupBox4.Controls.Add(this.Mem5_TextBox);
            this.groupBox4.Controls.Add(this.LoadMem3_button);
            this.groupBox4.Location = new System.Drawing.Point(8, 320);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(608, 120);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datenablage";
            // 
            // SaveStartup_Button
            // 
            this.SaveStartup_Button.Location = new System.Drawing.Point(528, 40);
            this.SaveStartup_Button.Name = "SaveStartup_Button";
            this.SaveStartup_Button.Size = new System.Drawing.Size(72, 56);
            this.SaveStartup_Button.TabIndex = 21;
            this.SaveStartup_Button.Text = "Setze Initialwert";
            this.SaveStartup_Button.UseVisualStyleBackColor = true;
            this.SaveStartup_Button.Click += new System.EventHandler(this.SaveStartup_Button_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 689);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Debug_GroupBox);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Datenverbindung_GroupBox);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "DORVILIN RD10 Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.Datenverbindung_GroupBox.ResumeLayout(false);
            this.Datenverbindung_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Connection_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortOpen_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_VDD_MIN_PictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_PAR_CHA_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_DEV_LIV_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBit_VDD_MAX_PictureBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RVal_trackBar)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.Debug_GroupBox.ResumeLayout(false);
            this.Debug_GroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.GroupBox Datenverbindung_GroupBox;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox PortOpen_PictureBox;
        private System.Windows.Forms.PictureBox Connection_PictureBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox StatusBit_VDD_MIN_PictureBox;
        private System.Windows.Forms.TextBox SerialNumber_TextBox;
        private System.Windows.Forms.TextBox FirmwareVersion_TextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer ExternalStatusFast_Timer;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logFileToolStripMenuItem;
        private System.Windows.Forms.Timer ReadSerialQueue_Timer;
        private System.Windows.Forms.TextBox ModelNumber_TextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton Series_radioButton1;
        private System.Windows.Forms.RadioButton Series_radioButton5;
        private System.Windows.Forms.RadioButton Series_radioButton4;
        private System.Windows.Forms.RadioButton Series_radioButton3;
        private System.Windows.Forms.RadioButton Series_radioButton2;
        private System.Windows.Forms.Button Plus1StepButton;
        private System.Windows.Forms.Button Minus1StepButton;
        private System.Windows.Forms.TrackBar RVal_trackBar;
        private System.Windows.Forms.Button LoadMem5_button;
        private System.Windows.Forms.Button LoadMem4_button;
        private System.Windows.Forms.Button LoadMem3_button;
        private System.Windows.Forms.Button LoadMem2_button;
        private System.Windows.Forms.Button LoadMem1_button;
        private System.Windows.Forms.Button SaveMem5_button;
        private System.Windows.Forms.Button SaveMem4_button;
        private System.Windows.Forms.Button SaveMem3_button;
        private System.Windows.Forms.Button SaveMem2_button;
        private System.Windows.Forms.Button SaveMem1_button;
        private System.Windows.Forms.TextBox Mem5_TextBox;
        private System.Windows.Forms.TextBox Mem4_TextBox;
        private System.Windows.Forms.TextBox Mem3_TextBox;
        private System.Windows.Forms.TextBox Mem2_TextBox;
        private System.Windows.Forms.TextBox Mem1_TextBox;
        private System.Windows.Forms.TextBox RValue_TextBox;
        private System.Windows.Forms.Button Minus1Step;
        private System.Windows.Forms.ComboBox ComPort_ComboBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox StatusBit_PAR_CHA_PictureBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox StatusBit_DEV_LIV_PictureBox;
        private System.Windows.Forms.PictureBox StatusBit_VDD_MAX_PictureBox;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoÜberHSERD10ClientToolStripMenuItem;
        private System.Windows.Forms.CheckBox RequestDiag_CheckBox;
        private System.Windows.Forms.TextBox StatusMsg_TextBox;
        private System.Windows.Forms.Button PlusXStepsButton;
        private System.Windows.Forms.Button MinusXStepsButton;
        private System.Windows.Forms.GroupBox Debug_GroupBox;
        private System.Windows.Forms.Button AutoDetect_Button;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button SaveStartup_Button;
    }
}
