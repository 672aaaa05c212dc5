namespace USBrelay
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Debug_textbox = new System.Windows.Forms.TextBox();
            this.Connect_button = new System.Windows.Forms.Button();
            this.heartbeatLED_checkbox = new System.Windows.Forms.CheckBox();
            this.Relay_1_LED_checkbox = new System.Windows.Forms.CheckBox();
            this.Relay_2_LED_checkbox = new System.Windows.Forms.CheckBox();
            this.Relay_3_LED_checkbox = new System.Windows.Forms.CheckBox();
            this.Relay_4_LED_checkbox = new System.Windows.Forms.CheckBox();
            this.Relay_5_LED_checkbox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fw_oct1_label = new System.Windows.Forms.Label();
            this.fw_oct2_label = new System.Windows.Forms.Label();
            this.fw_oct3_label = new System.Windows.Forms.Label();
            this.fw_oct4_label = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.USBrelayBoards_combo_box = new System.Windows.Forms.ComboBox();
            this.ADD_Device_button = new System.Windows.Forms.Button();
            this.SET_Default_button = new System.Windows.Forms.Button();
            this.DELETE_Device_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Relay1_Edit_button = new System.Windows.Forms.Button();
            this.Relay1_State_textbox = new System.Windows.Forms.TextBox();
            this.Relay1_picturebox = new System.Windows.Forms.PictureBox();
            this.Relay1_Name_textbox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Relay2_Edit_button = new System.Windows.Forms.Button();
            this.Relay2_State_textbox = new System.Windows.Forms.TextBox();
            this.Relay2_picturebox = new System.Windows.Forms.PictureBox();
            this.Relay2_Name_textbox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Relay3_Edit_button = new System.Windows.Forms.Button();
            this.Relay3_State_textbox = new System.Windows.Forms.TextBox();
            this.Relay3_picturebox = new System.Windows.Forms.PictureBox();
            this.Relay3_Name_textbox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Relay4_Edit_button = new System.Windows.Forms.Button();
            this.Relay4_State_textbox = new System.Windows.Forms.TextBox();
            this.Relay4_picturebox = new System.Windows.Forms.PictureBox();
            this.Relay4_Name_textbox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Relay5_Edit_button = new System.Windows.Forms.Button();
            this.Relay5_State_textbox = new System.Windows.Forms.TextBox();
            this.Relay5_picturebox = new System.Windows.Forms.PictureBox();
            this.Relay5_Name_textbox = new System.Windows.Forms.TextBox();
            this.Disconnect_button = new System.Windows.Forms.Button();
            this.Exit_button = new System.Windows.Forms.Button();
            this.Logo_picturebox = new System.Windows.Forms.PictureBox();
            this.RelayScripts_button = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay1_picturebox)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay2_picturebox)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay3_picturebox)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay4_picturebox)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay5_picturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_picturebox)).BeginInit();
            this.SuspendLayout();
            // 
            // Debug_textbox
            // 
            this.Debug_textbox.Location = new System.Drawing.Point(912, 180);
            this.Debug_textbox.Multiline = true;
            this.Debug_textbox.Name = "Debug_textbox";
            this.Debug_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Debug_textbox.Size = new System.Drawing.Size(316, 303);
            this.Debug_textbox.TabIndex = 0;
            this.Debug_textbox.TextChanged += new System.EventHandler(this.Debug_textbox_TextChanged);
            // 
            // Connect_button
            // 
            this.Connect_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Connect_button.Location = new System.Drawing.Point(143, 446);
            this.Connect_button.Name = "Connect_button";
            this.Connect_button.Size = new System.Drawing.Size(110, 43);
            this.Connect_button.TabIndex = 1;
            this.Connect_button.Text = "Connect";
            this.Connect_button.UseVisualStyleBackColor = true;
            this.Connect_button.Click += new System.EventHandler(this.Connect_button_Click);
            // 
            // heartbeatLED_checkbox
            // 
            this.heartbeatLED_checkbox.AutoSize = true;
            this.heartbeatLED_checkbox.Checked = true;
            this.heartbeatLED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.heartbeatLED_checkbox.Enabled = false;
            this.heartbeatLED_checkbox.Location = new System.Drawing.Point(748, 460);
            this.heartbeatLED_checkbox.Name = "heartbeatLED_checkbox";
            this.heartbeatLED_checkbox.Size = new System.Drawing.Size(97, 17);
            this.heartbeatLED_checkbox.TabIndex = 13;
            this.heartbeatLED_checkbox.Text = "Heartbeat LED";
            this.heartbeatLED_checkbox.UseVisualStyleBackColor = true;
            this.heartbeatLED_checkbox.Click += new System.EventHandler(this.heartbeatLED_checkbox_Click);
            // 
            // Relay_1_LED_checkbox
            // 
            this.Relay_1_LED_checkbox.AutoSize = true;
            this.Relay_1_LED_checkbox.Checked = true;
            this.Relay_1_LED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Relay_1_LED_checkbox.Enabled = false;
            this.Relay_1_LED_checkbox.Location = new System.Drawing.Point(33, 223);
            this.Relay_1_LED_checkbox.Name = "Relay_1_LED_checkbox";
            this.Relay_1_LED_checkbox.Size = new System.Drawing.Size(95, 17);
            this.Relay_1_LED_checkbox.TabIndex = 14;
            this.Relay_1_LED_checkbox.Text = "   Relay 1 LED";
            this.Relay_1_LED_checkbox.UseVisualStyleBackColor = true;
            this.Relay_1_LED_checkbox.Click += new System.EventHandler(this.Relay_1_LED_checkbox_Click);
            // 
            // Relay_2_LED_checkbox
            // 
            this.Relay_2_LED_checkbox.AutoSize = true;
            this.Relay_2_LED_checkbox.Checked = true;
            this.Relay_2_LED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Relay_2_LED_checkbox.Enabled = false;
            this.Relay_2_LED_checkbox.Location = new System.Drawing.Point(33, 223);
            this.Relay_2_LED_checkbox.Name = "Relay_2_LED_checkbox";
            this.Relay_2_LED_checkbox.Size = new System.Drawing.Size(98, 17);
            this.Relay_2_LED_checkbox.TabIndex = 16;
            this.Relay_2_LED_checkbox.Text = "    Relay 2 LED";
            this.Relay_2_LED_checkbox.UseVisualStyleBackColor = true;
            this.Relay_2_LED_checkbox.Click += new System.EventHandler(this.Relay_2_LED_checkbox_Click);
            // 
            // Relay_3_LED_checkbox
            // 
            this.Relay_3_LED_checkbox.AutoSize = true;
            this.Relay_3_LED_checkbox.Checked = true;
            this.Relay_3_LED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Relay_3_LED_checkbox.Enabled = false;
            this.Relay_3_LED_checkbox.Location = new System.Drawing.Point(33, 223);
            this.Relay_3_LED_checkbox.Name = "Relay_3_LED_checkbox";
            this.Relay_3_LED_checkbox.Size = new System.Drawing.Size(98, 17);
            this.Relay_3_LED_checkbox.TabIndex = 17;
            this.Relay_3_LED_checkbox.Text = "    Relay 3 LED";
            this.Relay_3_LED_checkbox.UseVisualStyleBackColor = true;
            this.Relay_3_LED_checkbox.Click += new System.EventHandler(this.Relay_3_LED_checkbox_Click);
            // 
            // Relay_4_LED_checkbox
            // 
            this.Relay_4_LED_checkbox.AutoSize = true;
            this.Relay_4_LED_checkbox.Checked = true;
            this.Relay_4_LED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Relay_4_LED_checkbox.Enabled = false;
            this.Relay_4_LED_checkbox.Location = new System.Drawing.Point(33, 223);
            this.Relay_4_LED_checkbox.Name = "Relay_4_LED_checkbox";
            this.Relay_4_LED_checkbox.Size = new System.Drawing.Size(98, 17);
            this.Relay_4_LED_checkbox.TabIndex = 18;
            this.Relay_4_LED_checkbox.Text = "    Relay 4 LED";
            this.Relay_4_LED_checkbox.UseVisualStyleBackColor = true;
            this.Relay_4_LED_checkbox.Click += new System.EventHandler(this.Relay_4_LED_checkbox_Click);
            // 
            // Relay_5_LED_checkbox
            // 
            this.Relay_5_LED_checkbox.AutoSize = true;
            this.Relay_5_LED_checkbox.Checked = true;
            this.Relay_5_LED_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Relay_5_LED_checkbox.Enabled = false;
            this.Relay_5_LED_checkbox.Location = new System.Drawing.Point(33, 223);
            this.Relay_5_LED_checkbox.Name = "Relay_5_LED_checkbox";
            this.Relay_5_LED_checkbox.Size = new System.Drawing.Size(98, 17);
            this.Relay_5_LED_checkbox.TabIndex = 19;
            this.Relay_5_LED_checkbox.Text = "    Relay 5 LED";
            this.Relay_5_LED_checkbox.UseVisualStyleBackColor = true;
            this.Relay_5_LED_checkbox.Click += new System.EventHandler(this.Relay_5_LED_checkbox_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(745, 480);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Firmware Version:";
            // 
            // fw_oct1_label
            // 
            this.fw_oct1_label.AutoSize = true;
            this.fw_oct1_label.Enabled = false;
            this.fw_oct1_label.Location = new System.Drawing.Point(841, 480);
            this.fw_oct1_label.Name = "fw_oct1_label";
            this.fw_oct1_label.Size = new System.Drawing.Size(13, 13);
            this.fw_oct1_label.TabIndex = 21;
            this.fw_oct1_label.Text = "0";
            // 
            // fw_oct2_label
            // 
            this.fw_oct2_label.AutoSize = true;
            this.fw_oct2_label.Enabled = false;
            this.fw_oct2_label.Location = new System.Drawing.Point(850, 480);
            this.fw_oct2_label.Name = "fw_oct2_label";
            this.fw_oct2_label.Size = new System.Drawing.Size(10, 13);
            this.fw_oct2_label.TabIndex = 22;
            this.fw_oct2_label.Text = ".";
            // 
            // fw_oct3_label
            // 
            this.fw_oct3_label.AutoSize = true;
            this.fw_oct3_label.Enabled = false;
            this.fw_oct3_label.Location = new System.Drawing.Point(856, 480);
            this.fw_oct3_label.Name = "fw_oct3_label";
            this.fw_oct3_label.Size = new System.Drawing.Size(13, 13);
            this.fw_oct3_label.TabIndex = 23;
            this.fw_oct3_label.Text = "0";
            // 
            // fw_oct4_label
            // 
            this.fw_oct4_label.AutoSize = true;
            this.fw_oct4_label.Enabled = false;
            this.fw_oct4_label.Location = new System.Drawing.Point(866, 480);
            this.fw_oct4_label.Name = "fw_oct4_label";
            this.fw_oct4_label.Size = new System.Drawing.Size(13, 13);
            this.fw_oct4_label.TabIndex = 24;
            this.fw_oct4_label.Text = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(909, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_button_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loggingToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.CheckOnClick = true;
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.loggingToolStripMenuItem.Text = "Logging";
            this.loggingToolStripMenuItem.Click += new System.EventHandler(this.loggingToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 520);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(909, 24);
            this.statusStrip1.TabIndex = 26;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(51, 19);
            this.toolStripStatusLabel1.Text = "STATUS: ";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(120, 19);
            this.toolStripStatusLabel2.Text = "Not Connected";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(39, 19);
            this.toolStripStatusLabel3.Text = "MSG:";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(200, 19);
            this.toolStripStatusLabel4.Text = "Click on connect";
            this.toolStripStatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(140, 19);
            this.toolStripStatusLabel5.Text = "BelvoDex USB Relay Board";
            // 
            // USBrelayBoards_combo_box
            // 
            this.USBrelayBoards_combo_box.BackColor = System.Drawing.Color.White;
            this.USBrelayBoards_combo_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.USBrelayBoards_combo_box.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBrelayBoards_combo_box.FormattingEnabled = true;
            this.USBrelayBoards_combo_box.Location = new System.Drawing.Point(26, 36);
            this.USBrelayBoards_combo_box.MaxDropDownItems = 20;
            this.USBrelayBoards_combo_box.Name = "USBrelayBoards_combo_box";
            this.USBrelayBoards_combo_box.Size = new System.Drawing.Size(295, 24);
            this.USBrelayBoards_combo_box.TabIndex = 27;
            this.USBrelayBoards_combo_box.SelectedIndexChanged += new System.EventHandler(this.USBrelayBoards_combo_box_SelectedIndexChanged);
            // 
            // ADD_Device_button
            // 
            this.ADD_Device_button.Location = new System.Drawing.Point(26, 80);
            this.ADD_Device_button.Name = "ADD_Device_button";
            this.ADD_Device_button.Size = new System.Drawing.Size(95, 35);
            this.ADD_Device_button.TabIndex = 28;
            this.ADD_Device_button.Text = "ADD Device";
            this.ADD_Device_button.UseVisualStyleBackColor = true;
            this.ADD_Device_button.Click += new System.EventHandler(this.ADD_Device_button_Click);
            // 
            // SET_Default_button
            // 
            this.SET_Default_button.Location = new System.Drawing.Point(125, 80);
            this.SET_Default_button.Name = "SET_Default_button";
            this.SET_Default_button.Size = new System.Drawing.Size(95, 35);
            this.SET_Default_button.TabIndex = 29;
            this.SET_Default_button.Text = "SET Default";
            this.SET_Default_button.UseVisualStyleBackColor = true;
            this.SET_Default_button.Click += new System.EventHandler(this.SET_Default_button_Click);
            // 
            // DELETE_Device_button
            // 
            this.DELETE_Device_button.Location = new System.Drawing.Point(226, 80);
            this.DELETE_Device_button.Name = "DELETE_Device_button";
            this.DELETE_Device_button.Size = new System.Drawing.Size(95, 35);
            this.DELETE_Device_button.TabIndex = 30;
            this.DELETE_Device_button.Text = "DELETE Device";
            this.DELETE_Device_button.UseVisualStyleBackColor = true;
            this.DELETE_Device_button.Click += new System.EventHandler(this.DELETE_Device_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Relay1_Edit_button);
            this.groupBox1.Controls.Add(this.Relay1_State_textbox);
            this.groupBox1.Controls.Add(this.Relay1_picturebox);
            this.groupBox1.Controls.Add(this.Relay1_Name_textbox);
            this.groupBox1.Controls.Add(this.Relay_1_LED_checkbox);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(26, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 255);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RELAY 1";
            // 
            // Relay1_Edit_button
            // 
            this.Relay1_Edit_button.Enabled = false;
            this.Relay1_Edit_button.Location = new System.Drawing.Point(33, 181);
            this.Relay1_Edit_button.Name = "Relay1_Edit_button";
            this.Relay1_Edit_button.Size = new System.Drawing.Size(101, 26);
            this.Relay1_Edit_button.TabIndex = 33;
            this.Relay1_Edit_button.Text = "EDIT";
            this.Relay1_Edit_button.UseVisualStyleBackColor = true;
            this.Relay1_Edit_button.Click += new System.EventHandler(this.Relay1_Edit_button_Click);
            // 
            // Relay1_State_textbox
            // 
            this.Relay1_State_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay1_State_textbox.ForeColor = System.Drawing.Color.Green;
            this.Relay1_State_textbox.Location = new System.Drawing.Point(6, 150);
            this.Relay1_State_textbox.Name = "Relay1_State_textbox";
            this.Relay1_State_textbox.ReadOnly = true;
            this.Relay1_State_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay1_State_textbox.TabIndex = 32;
            this.Relay1_State_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Relay1_picturebox
            // 
            this.Relay1_picturebox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay1_picturebox.Image = global::USBrelay.Properties.Resources.sdempty;
            this.Relay1_picturebox.InitialImage = null;
            this.Relay1_picturebox.Location = new System.Drawing.Point(23, 65);
            this.Relay1_picturebox.Name = "Relay1_picturebox";
            this.Relay1_picturebox.Size = new System.Drawing.Size(123, 72);
            this.Relay1_picturebox.TabIndex = 1;
            this.Relay1_picturebox.TabStop = false;
            this.Relay1_picturebox.Click += new System.EventHandler(this.Relay1_picturebox_Click);
            // 
            // Relay1_Name_textbox
            // 
            this.Relay1_Name_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay1_Name_textbox.Location = new System.Drawing.Point(6, 31);
            this.Relay1_Name_textbox.Name = "Relay1_Name_textbox";
            this.Relay1_Name_textbox.ReadOnly = true;
            this.Relay1_Name_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay1_Name_textbox.TabIndex = 0;
            this.Relay1_Name_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Relay2_Edit_button);
            this.groupBox2.Controls.Add(this.Relay2_State_textbox);
            this.groupBox2.Controls.Add(this.Relay2_picturebox);
            this.groupBox2.Controls.Add(this.Relay2_Name_textbox);
            this.groupBox2.Controls.Add(this.Relay_2_LED_checkbox);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(198, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(166, 255);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RELAY 2";
            // 
            // Relay2_Edit_button
            // 
            this.Relay2_Edit_button.Enabled = false;
            this.Relay2_Edit_button.Location = new System.Drawing.Point(33, 181);
            this.Relay2_Edit_button.Name = "Relay2_Edit_button";
            this.Relay2_Edit_button.Size = new System.Drawing.Size(101, 26);
            this.Relay2_Edit_button.TabIndex = 33;
            this.Relay2_Edit_button.Text = "EDIT";
            this.Relay2_Edit_button.UseVisualStyleBackColor = true;
            this.Relay2_Edit_button.Click += new System.EventHandler(this.Relay2_Edit_button_Click);
            // 
            // Relay2_State_textbox
            // 
            this.Relay2_State_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay2_State_textbox.ForeColor = System.Drawing.Color.Green;
            this.Relay2_State_textbox.Location = new System.Drawing.Point(6, 150);
            this.Relay2_State_textbox.Name = "Relay2_State_textbox";
            this.Relay2_State_textbox.ReadOnly = true;
            this.Relay2_State_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay2_State_textbox.TabIndex = 32;
            this.Relay2_State_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Relay2_picturebox
            // 
            this.Relay2_picturebox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay2_picturebox.Image = global::USBrelay.Properties.Resources.sdempty;
            this.Relay2_picturebox.InitialImage = null;
            this.Relay2_picturebox.Location = new System.Drawing.Point(23, 65);
            this.Relay2_picturebox.Name = "Relay2_picturebox";
            this.Relay2_picturebox.Size = new System.Drawing.Size(123, 72);
            this.Relay2_picturebox.TabIndex = 1;
            this.Relay2_picturebox.TabStop = false;
            this.Relay2_picturebox.Click += new System.EventHandler(this.Relay2_picturebox_Click);
            // 
            // Relay2_Name_textbox
            // 
            this.Relay2_Name_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay2_Name_textbox.Location = new System.Drawing.Point(6, 31);
            this.Relay2_Name_textbox.Name = "Relay2_Name_textbox";
            this.Relay2_Name_textbox.ReadOnly = true;
            this.Relay2_Name_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay2_Name_textbox.TabIndex = 0;
            this.Relay2_Name_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Relay3_Edit_button);
            this.groupBox3.Controls.Add(this.Relay3_State_textbox);
            this.groupBox3.Controls.Add(this.Relay3_picturebox);
            this.groupBox3.Controls.Add(this.Relay3_Name_textbox);
            this.groupBox3.Controls.Add(this.Relay_3_LED_checkbox);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(370, 169);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(166, 255);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RELAY 3";
            // 
            // Relay3_Edit_button
            // 
            this.Relay3_Edit_button.Enabled = false;
            this.Relay3_Edit_button.Location = new System.Drawing.Point(33, 181);
            this.Relay3_Edit_button.Name = "Relay3_Edit_button";
            this.Relay3_Edit_button.Size = new System.Drawing.Size(101, 26);
            this.Relay3_Edit_button.TabIndex = 33;
            this.Relay3_Edit_button.Text = "EDIT";
            this.Relay3_Edit_button.UseVisualStyleBackColor = true;
            this.Relay3_Edit_button.Click += new System.EventHandler(this.Relay3_Edit_button_Click);
            // 
            // Relay3_State_textbox
            // 
            this.Relay3_State_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay3_State_textbox.ForeColor = System.Drawing.Color.Green;
            this.Relay3_State_textbox.Location = new System.Drawing.Point(6, 150);
            this.Relay3_State_textbox.Name = "Relay3_State_textbox";
            this.Relay3_State_textbox.ReadOnly = true;
            this.Relay3_State_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay3_State_textbox.TabIndex = 32;
            this.Relay3_State_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Relay3_picturebox
            // 
            this.Relay3_picturebox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay3_picturebox.Image = global::USBrelay.Properties.Resources.sdempty;
            this.Relay3_picturebox.InitialImage = null;
            this.Relay3_picturebox.Location = new System.Drawing.Point(23, 65);
            this.Relay3_picturebox.Name = "Relay3_picturebox";
            this.Relay3_picturebox.Size = new System.Drawing.Size(123, 72);
            this.Relay3_picturebox.TabIndex = 1;
            this.Relay3_picturebox.TabStop = false;
            this.Relay3_picturebox.Click += new System.EventHandler(this.Relay3_picturebox_Click);
            // 
            // Relay3_Name_textbox
            // 
            this.Relay3_Name_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay3_Name_textbox.Location = new System.Drawing.Point(6, 31);
            this.Relay3_Name_textbox.Name = "Relay3_Name_textbox";
            this.Relay3_Name_textbox.ReadOnly = true;
            this.Relay3_Name_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay3_Name_textbox.TabIndex = 0;
            this.Relay3_Name_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Relay4_Edit_button);
            this.groupBox4.Controls.Add(this.Relay4_State_textbox);
            this.groupBox4.Controls.Add(this.Relay4_picturebox);
            this.groupBox4.Controls.Add(this.Relay4_Name_textbox);
            this.groupBox4.Controls.Add(this.Relay_4_LED_checkbox);
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            this.groupBox4.Location = new System.Drawing.Point(542, 169);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(166, 255);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "RELAY 4";
            // 
            // Relay4_Edit_button
            // 
            this.Relay4_Edit_button.Enabled = false;
            this.Relay4_Edit_button.Location = new System.Drawing.Point(33, 181);
            this.Relay4_Edit_button.Name = "Relay4_Edit_button";
            this.Relay4_Edit_button.Size = new System.Drawing.Size(101, 26);
            this.Relay4_Edit_button.TabIndex = 33;
            this.Relay4_Edit_button.Text = "EDIT";
            this.Relay4_Edit_button.UseVisualStyleBackColor = true;
            this.Relay4_Edit_button.Click += new System.EventHandler(this.Relay4_Edit_button_Click);
            // 
            // Relay4_State_textbox
            // 
            this.Relay4_State_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay4_State_textbox.ForeColor = System.Drawing.Color.Green;
            this.Relay4_State_textbox.Location = new System.Drawing.Point(6, 150);
            this.Relay4_State_textbox.Name = "Relay4_State_textbox";
            this.Relay4_State_textbox.ReadOnly = true;
            this.Relay4_State_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay4_State_textbox.TabIndex = 32;
            this.Relay4_State_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Relay4_picturebox
            // 
            this.Relay4_picturebox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay4_picturebox.Image = global::USBrelay.Properties.Resources.sdempty;
            this.Relay4_picturebox.InitialImage = null;
            this.Relay4_picturebox.Location = new System.Drawing.Point(23, 65);
            this.Relay4_picturebox.Name = "Relay4_picturebox";
            this.Relay4_picturebox.Size = new System.Drawing.Size(123, 72);
            this.Relay4_picturebox.TabIndex = 1;
            this.Relay4_picturebox.TabStop = false;
            this.Relay4_picturebox.Click += new System.EventHandler(this.Relay4_picturebox_Click);
            // 
            // Relay4_Name_textbox
            // 
            this.Relay4_Name_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay4_Name_textbox.Location = new System.Drawing.Point(6, 31);
            this.Relay4_Name_textbox.Name = "Relay4_Name_textbox";
            this.Relay4_Name_textbox.ReadOnly = true;
            this.Relay4_Name_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay4_Name_textbox.TabIndex = 0;
            this.Relay4_Name_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Relay5_Edit_button);
            this.groupBox5.Controls.Add(this.Relay5_State_textbox);
            this.groupBox5.Controls.Add(this.Relay5_picturebox);
            this.groupBox5.Controls.Add(this.Relay5_Name_textbox);
            this.groupBox5.Controls.Add(this.Relay_5_LED_checkbox);
            this.groupBox5.ForeColor = System.Drawing.Color.Blue;
            this.groupBox5.Location = new System.Drawing.Point(714, 169);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(166, 255);
            this.groupBox5.TabIndex = 35;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "RELAY 5";
            // 
            // Relay5_Edit_button
            // 
            this.Relay5_Edit_button.Enabled = false;
            this.Relay5_Edit_button.Location = new System.Drawing.Point(33, 181);
            this.Relay5_Edit_button.Name = "Relay5_Edit_button";
            this.Relay5_Edit_button.Size = new System.Drawing.Size(101, 26);
            this.Relay5_Edit_button.TabIndex = 33;
            this.Relay5_Edit_button.Text = "EDIT";
            this.Relay5_Edit_button.UseVisualStyleBackColor = true;
            this.Relay5_Edit_button.Click += new System.EventHandler(this.Relay5_Edit_button_Click);
            // 
            // Relay5_State_textbox
            // 
            this.Relay5_State_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay5_State_textbox.ForeColor = System.Drawing.Color.Green;
            this.Relay5_State_textbox.Location = new System.Drawing.Point(6, 150);
            this.Relay5_State_textbox.Name = "Relay5_State_textbox";
            this.Relay5_State_textbox.ReadOnly = true;
            this.Relay5_State_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay5_State_textbox.TabIndex = 32;
            this.Relay5_State_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Relay5_picturebox
            // 
            this.Relay5_picturebox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay5_picturebox.Image = global::USBrelay.Properties.Resources.sdempty;
            this.Relay5_picturebox.InitialImage = null;
            this.Relay5_picturebox.Location = new System.Drawing.Point(23, 65);
            this.Relay5_picturebox.Name = "Relay5_picturebox";
            this.Relay5_picturebox.Size = new System.Drawing.Size(123, 72);
            this.Relay5_picturebox.TabIndex = 1;
            this.Relay5_picturebox.TabStop = false;
            this.Relay5_picturebox.Click += new System.EventHandler(this.Relay5_picturebox_Click);
            // 
            // Relay5_Name_textbox
            // 
            this.Relay5_Name_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Relay5_Name_textbox.Location = new System.Drawing.Point(6, 31);
            this.Relay5_Name_textbox.Name = "Relay5_Name_textbox";
            this.Relay5_Name_textbox.ReadOnly = true;
            this.Relay5_Name_textbox.Size = new System.Drawing.Size(154, 20);
            this.Relay5_Name_textbox.TabIndex = 0;
            this.Relay5_Name_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Disconnect_button
            // 
            this.Disconnect_button.Enabled = false;
            this.Disconnect_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disconnect_button.Location = new System.Drawing.Point(280, 446);
            this.Disconnect_button.Name = "Disconnect_button";
            this.Disconnect_button.Size = new System.Drawing.Size(110, 43);
            this.Disconnect_button.TabIndex = 37;
            this.Disconnect_button.Text = "Disconnect";
            this.Disconnect_button.UseVisualStyleBackColor = true;
            this.Disconnect_button.Click += new System.EventHandler(this.Disconnect_button_Click);
            // 
            // Exit_button
            // 
            this.Exit_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exit_button.Location = new System.Drawing.Point(563, 446);
            this.Exit_button.Name = "Exit_button";
            this.Exit_button.Size = new System.Drawing.Size(110, 43);
            this.Exit_button.TabIndex = 39;
            this.Exit_button.Text = "EXIT";
            this.Exit_button.UseVisualStyleBackColor = true;
            this.Exit_button.Click += new System.EventHandler(this.Exit_button_Click);
            // 
            // Logo_picturebox
            // 
            this.Logo_picturebox.Image = global::USBrelay.Properties.Resources.Belvodex2;
            this.Logo_picturebox.Location = new System.Drawing.Point(403, 36);
            this.Logo_picturebox.Name = "Logo_picturebox";
            this.Logo_picturebox.Size = new System.Drawing.Size(370, 89);
            this.Logo_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Logo_picturebox.TabIndex = 36;
            this.Logo_picturebox.TabStop = false;
            // 
            // RelayScripts_button
            // 
            this.RelayScripts_button.Enabled = false;
            this.RelayScripts_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RelayScripts_button.Location = new System.Drawing.Point(419, 446);
            this.RelayScripts_button.Name = "RelayScripts_button";
            this.RelayScripts_button.Size = new System.Drawing.Size(111, 43);
            this.RelayScripts_button.TabIndex = 40;
            this.RelayScripts_button.Text = "Relay Scripts";
            this.RelayScripts_button.UseVisualStyleBackColor = true;
            this.RelayScripts_button.Click += new System.EventHandler(this.RelayScripts_button_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 544);
            this.Controls.Add(this.RelayScripts_button);
            this.Controls.Add(this.Exit_button);
            this.Controls.Add(this.Disconnect_button);
            this.Controls.Add(this.Logo_picturebox);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DELETE_Device_button);
            this.Controls.Add(this.SET_Default_button);
            this.Controls.Add(this.ADD_Device_button);
            this.Controls.Add(this.USBrelayBoards_combo_box);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.fw_oct4_label);
            this.Controls.Add(this.fw_oct3_label);
            this.Controls.Add(this.fw_oct2_label);
            this.Controls.Add(this.fw_oct1_label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.heartbeatLED_checkbox);
            this.Controls.Add(this.Connect_button);
            this.Controls.Add(this.Debug_textbox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelvoDex Circuits USB Relay Board Test Program";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay1_picturebox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay2_picturebox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay3_picturebox)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay4_picturebox)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Relay5_picturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_picturebox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Debug_textbox;
        private System.Windows.Forms.Button Connect_button;
        private System.Windows.Forms.CheckBox heartbeatLED_checkbox;
        private System.Windows.Forms.CheckBox Relay_1_LED_checkbox;
        private System.Windows.Forms.CheckBox Relay_2_LED_checkbox;
        private System.Windows.Forms.CheckBox Relay_3_LED_checkbox;
        private System.Windows.Forms.CheckBox Relay_4_LED_checkbox;
        private System.Windows.Forms.CheckBox Relay_5_LED_checkbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label fw_oct1_label;
        private System.Windows.Forms.Label fw_oct2_label;
        private System.Windows.Forms.Label fw_oct3_label;
        private System.Windows.Forms.Label fw_oct4_label;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ComboBox USBrelayBoards_combo_box;
        private System.Windows.Forms.Button ADD_Device_button;
        private System.Windows.Forms.Button SET_Default_button;
        private System.Windows.Forms.Button DELETE_Device_button;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Relay1_Edit_button;
        private System.Windows.Forms.TextBox Relay1_State_textbox;
        private System.Windows.Forms.PictureBox Relay1_picturebox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Relay2_Edit_button;
        private System.Windows.Forms.TextBox Relay2_State_textbox;
        private System.Windows.Forms.PictureBox Relay2_picturebox;
        private System.Windows.Forms.TextBox Relay2_Name_textbox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button Relay3_Edit_button;
        private System.Windows.Forms.TextBox Relay3_State_textbox;
        private System.Windows.Forms.PictureBox Relay3_picturebox;
        private System.Windows.Forms.TextBox Relay3_Name_textbox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button Relay4_Edit_button;
        private System.Windows.Forms.TextBox Relay4_State_textbox;
        private System.Windows.Forms.PictureBox Relay4_picturebox;
        private System.Windows.Forms.TextBox Relay4_Name_textbox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Relay5_Edit_button;
        private System.Windows.Forms.TextBox Relay5_State_textbox;
        private System.Windows.Forms.PictureBox Relay5_picturebox;
        private System.Windows.Forms.TextBox Relay5_Name_textbox;
        private System.Windows.Forms.PictureBox Logo_picturebox;
        private System.Windows.Forms.Button Disconnect_button;
        private System.Windows.Forms.Button Exit_button;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.TextBox Relay1_Name_textbox;
        private System.Windows.Forms.Button RelayScripts_button;
    }
}
