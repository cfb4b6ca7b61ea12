namespace SF2_FlashLoader
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.b1_Address = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.b1_Data = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.b1_Read = new System.Windows.Forms.Button();
            this.b1_Write = new System.Windows.Forms.Button();
            this.b1_EDAC = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Exit = new System.Windows.Forms.Button();
            this.lbDigitalMeter1 = new LBSoft.IndustrialCtrls.Meters.LBDigitalMeter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LED7 = new System.Windows.Forms.Label();
            this.LED6 = new System.Windows.Forms.Label();
            this.LED4 = new System.Windows.Forms.Label();
            this.LED2 = new System.Windows.Forms.Label();
            this.LED1 = new System.Windows.Forms.Label();
            this.LED3 = new System.Windows.Forms.Label();
            this.LED5 = new System.Windows.Forms.Label();
            this.b1_EDACTest = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Disconnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.COMPort = new System.Windows.Forms.ComboBox();
            this.BaudRate = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.b1_eSRAM1 = new System.Windows.Forms.RadioButton();
            this.b1_eSRAM0 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.b2_eSRAM1 = new System.Windows.Forms.RadioButton();
            this.b2_eSRAM0 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.b2_Write = new System.Windows.Forms.Button();
            this.b2_Read = new System.Windows.Forms.Button();
            this.b2_EDAC = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.b2_Address = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.b2_Data = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.LED14 = new System.Windows.Forms.Label();
            this.lbDigitalMeter2 = new LBSoft.IndustrialCtrls.Meters.LBDigitalMeter();
            this.LED13 = new System.Windows.Forms.Label();
            this.LED11 = new System.Windows.Forms.Label();
            this.LED9 = new System.Windows.Forms.Label();
            this.LED8 = new System.Windows.Forms.Label();
            this.LED10 = new System.Windows.Forms.Label();
            this.LED12 = new System.Windows.Forms.Label();
            this.b2_EDACTest = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.b1_Address);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.b1_Data);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(15, 38);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 102);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "eSRAM Memory";
            // 
            // b1_Address
            // 
            this.b1_Address.Location = new System.Drawing.Point(79, 26);
            this.b1_Address.Name = "b1_Address";
            this.b1_Address.Size = new System.Drawing.Size(74, 20);
            this.b1_Address.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Address";
            // 
            // b1_Data
            // 
            this.b1_Data.Location = new System.Drawing.Point(79, 61);
            this.b1_Data.Name = "b1_Data";
            this.b1_Data.Size = new System.Drawing.Size(74, 20);
            this.b1_Data.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Data";
            // 
            // b1_Read
            // 
            this.b1_Read.Location = new System.Drawing.Point(191, 23);
            this.b1_Read.Name = "b1_Read";
            this.b1_Read.Size = new System.Drawing.Size(70, 23);
            this.b1_Read.TabIndex = 78;
            this.b1_Read.Text = "Read";
            this.b1_Read.UseVisualStyleBackColor = true;
            this.b1_Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // b1_Write
            // 
            this.b1_Write.Location = new System.Drawing.Point(103, 23);
            this.b1_Write.Name = "b1_Write";
            this.b1_Write.Size = new System.Drawing.Size(70, 23);
            this.b1_Write.TabIndex = 77;
            this.b1_Write.Text = "Write";
            this.b1_Write.UseVisualStyleBackColor = true;
            this.b1_Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // b1_EDAC
            // 
            this.b1_EDAC.Location = new System.Drawing.Point(17, 23);
            this.b1_EDAC.Name = "b1_EDAC";
            this.b1_EDAC.Size = new System.Drawing.Size(70, 23);
            this.b1_EDAC.TabIndex = 75;
            this.b1_EDAC.Text = "EDAC ON";
            this.b1_EDAC.UseVisualStyleBackColor = true;
            this.b1_EDAC.Click += new System.EventHandler(this.EDAC_Click);
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(623, 362);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(74, 23);
            this.Exit.TabIndex = 34;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // lbDigitalMeter1
            // 
            this.lbDigitalMeter1.BackColor = System.Drawing.SystemColors.Control;
            this.lbDigitalMeter1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbDigitalMeter1.Format = "0000000000";
            this.lbDigitalMeter1.Location = new System.Drawing.Point(15, 24);
            this.lbDigitalMeter1.Name = "lbDigitalMeter1";
            ((LBSoft.IndustrialCtrls.Base.LBIndustrialCtrlBase)(this.lbDigitalMeter1)).Renderer = null;
            this.lbDigitalMeter1.Signed = false;
            this.lbDigitalMeter1.Size = new System.Drawing.Size(177, 34);
            this.lbDigitalMeter1.TabIndex = 74;
            this.lbDigitalMeter1.Value = 0D;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LED7);
            this.groupBox1.Controls.Add(this.lbDigitalMeter1);
            this.groupBox1.Controls.Add(this.LED6);
            this.groupBox1.Controls.Add(this.LED4);
            this.groupBox1.Controls.Add(this.LED2);
            this.groupBox1.Controls.Add(this.LED1);
            this.groupBox1.Controls.Add(this.LED3);
            this.groupBox1.Controls.Add(this.LED5);
            this.groupBox1.Location = new System.Drawing.Point(208, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 102);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error Count";
            // 
            // LED7
            // 
            this.LED7.AutoSize = true;
            this.LED7.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED7.ForeColor = System.Drawing.Color.Silver;
            this.LED7.Location = new System.Drawing.Point(158, 65);
            this.LED7.Name = "LED7";
            this.LED7.Size = new System.Drawing.Size(31, 26);
            this.LED7.TabIndex = 81;
            this.LED7.Text = "l";
            // 
            // LED6
            // 
            this.LED6.AutoSize = true;
            this.LED6.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED6.ForeColor = System.Drawing.Color.Silver;
            this.LED6.Location = new System.Drawing.Point(134, 65);
            this.LED6.Name = "LED6";
            this.LED6.Size = new System.Drawing.Size(31, 26);
            this.LED6.TabIndex = 82;
            this.LED6.Text = "l";
            // 
            // LED4
            // 
            this.LED4.AutoSize = true;
            this.LED4.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED4.ForeColor = System.Drawing.Color.Silver;
            this.LED4.Location = new System.Drawing.Point(86, 65);
            this.LED4.Name = "LED4";
            this.LED4.Size = new System.Drawing.Size(31, 26);
            this.LED4.TabIndex = 80;
            this.LED4.Text = "l";
            // 
            // LED2
            // 
            this.LED2.AutoSize = true;
            this.LED2.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED2.ForeColor = System.Drawing.Color.Silver;
            this.LED2.Location = new System.Drawing.Point(36, 65);
            this.LED2.Name = "LED2";
            this.LED2.Size = new System.Drawing.Size(31, 26);
            this.LED2.TabIndex = 78;
            this.LED2.Text = "l";
            // 
            // LED1
            // 
            this.LED1.AutoSize = true;
            this.LED1.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED1.ForeColor = System.Drawing.Color.Silver;
            this.LED1.Location = new System.Drawing.Point(12, 65);
            this.LED1.Name = "LED1";
            this.LED1.Size = new System.Drawing.Size(31, 26);
            this.LED1.TabIndex = 77;
            this.LED1.Text = "l";
            // 
            // LED3
            // 
            this.LED3.AutoSize = true;
            this.LED3.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED3.ForeColor = System.Drawing.Color.Silver;
            this.LED3.Location = new System.Drawing.Point(61, 65);
            this.LED3.Name = "LED3";
            this.LED3.Size = new System.Drawing.Size(31, 26);
            this.LED3.TabIndex = 76;
            this.LED3.Text = "l";
            // 
            // LED5
            // 
            this.LED5.AutoSize = true;
            this.LED5.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED5.ForeColor = System.Drawing.Color.Silver;
            this.LED5.Location = new System.Drawing.Point(110, 65);
            this.LED5.Name = "LED5";
            this.LED5.Size = new System.Drawing.Size(31, 26);
            this.LED5.TabIndex = 79;
            this.LED5.Text = "l";
            // 
            // b1_EDACTest
            // 
            this.b1_EDACTest.Location = new System.Drawing.Point(314, 169);
            this.b1_EDACTest.Name = "b1_EDACTest";
            this.b1_EDACTest.Size = new System.Drawing.Size(96, 23);
            this.b1_EDACTest.TabIndex = 79;
            this.b1_EDACTest.Text = "Loop Test ON";
            this.b1_EDACTest.UseVisualStyleBackColor = true;
            this.b1_EDACTest.Click += new System.EventHandler(this.EDACTest_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Disconnect);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.COMPort);
            this.groupBox2.Controls.Add(this.BaudRate);
            this.groupBox2.Location = new System.Drawing.Point(15, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 66);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Serial Port Configuration";
            // 
            // Disconnect
            // 
            this.Disconnect.Location = new System.Drawing.Point(344, 26);
            this.Disconnect.Name = "Disconnect";
            this.Disconnect.Size = new System.Drawing.Size(70, 21);
            this.Disconnect.TabIndex = 29;
            this.Disconnect.Text = "Disconnect";
            this.Disconnect.UseVisualStyleBackColor = true;
            this.Disconnect.Click += new System.EventHandler(this.Disconnect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Baud Rate";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "COM Port";
            // 
            // COMPort
            // 
            this.COMPort.FormattingEnabled = true;
            this.COMPort.Location = new System.Drawing.Point(76, 26);
            this.COMPort.Name = "COMPort";
            this.COMPort.Size = new System.Drawing.Size(74, 21);
            this.COMPort.TabIndex = 3;
            // 
            // BaudRate
            // 
            this.BaudRate.FormattingEnabled = true;
            this.BaudRate.Location = new System.Drawing.Point(250, 25);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(74, 21);
            this.BaudRate.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.richTextBox1);
            this.groupBox4.Location = new System.Drawing.Point(467, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(382, 324);
            this.groupBox4.TabIndex = 82;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Serial Console";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.Location = new System.Drawing.Point(18, 25);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(346, 281);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.ZoomFactor = 1.1F;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 92);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.saveAsToolStripMenuItem.Text = "Save";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(15, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(438, 246);
            this.tabControl1.TabIndex = 84;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.b1_eSRAM1);
            this.tabPage1.Controls.Add(this.b1_eSRAM0);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.b1_EDACTest);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(430, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1-bit Error Correction";
            // 
            // b1_eSRAM1
            // 
            this.b1_eSRAM1.AutoSize = true;
            this.b1_eSRAM1.Location = new System.Drawing.Point(130, 13);
            this.b1_eSRAM1.Name = "b1_eSRAM1";
            this.b1_eSRAM1.Size = new System.Drawing.Size(71, 17);
            this.b1_eSRAM1.TabIndex = 83;
            this.b1_eSRAM1.TabStop = true;
            this.b1_eSRAM1.Text = "eSRAM 1";
            this.b1_eSRAM1.UseVisualStyleBackColor = true;
            // 
            // b1_eSRAM0
            // 
            this.b1_eSRAM0.AutoSize = true;
            this.b1_eSRAM0.Location = new System.Drawing.Point(16, 13);
            this.b1_eSRAM0.Name = "b1_eSRAM0";
            this.b1_eSRAM0.Size = new System.Drawing.Size(71, 17);
            this.b1_eSRAM0.TabIndex = 82;
            this.b1_eSRAM0.TabStop = true;
            this.b1_eSRAM0.Text = "eSRAM 0";
            this.b1_eSRAM0.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.b1_Write);
            this.groupBox6.Controls.Add(this.b1_Read);
            this.groupBox6.Controls.Add(this.b1_EDAC);
            this.groupBox6.Location = new System.Drawing.Point(16, 146);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(284, 60);
            this.groupBox6.TabIndex = 80;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Manual Test";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.b2_eSRAM1);
            this.tabPage2.Controls.Add(this.b2_eSRAM0);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.b2_EDACTest);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(430, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2-bit Error Detection";
            // 
            // b2_eSRAM1
            // 
            this.b2_eSRAM1.AutoSize = true;
            this.b2_eSRAM1.Location = new System.Drawing.Point(130, 13);
            this.b2_eSRAM1.Name = "b2_eSRAM1";
            this.b2_eSRAM1.Size = new System.Drawing.Size(71, 17);
            this.b2_eSRAM1.TabIndex = 86;
            this.b2_eSRAM1.TabStop = true;
            this.b2_eSRAM1.Text = "eSRAM 1";
            this.b2_eSRAM1.UseVisualStyleBackColor = true;
            // 
            // b2_eSRAM0
            // 
            this.b2_eSRAM0.AutoSize = true;
            this.b2_eSRAM0.Location = new System.Drawing.Point(16, 13);
            this.b2_eSRAM0.Name = "b2_eSRAM0";
            this.b2_eSRAM0.Size = new System.Drawing.Size(71, 17);
            this.b2_eSRAM0.TabIndex = 85;
            this.b2_eSRAM0.TabStop = true;
            this.b2_eSRAM0.Text = "eSRAM 0";
            this.b2_eSRAM0.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.b2_Write);
            this.groupBox5.Controls.Add(this.b2_Read);
            this.groupBox5.Controls.Add(this.b2_EDAC);
            this.groupBox5.Location = new System.Drawing.Point(16, 146);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(284, 60);
            this.groupBox5.TabIndex = 84;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Manual Test";
            // 
            // b2_Write
            // 
            this.b2_Write.Location = new System.Drawing.Point(103, 23);
            this.b2_Write.Name = "b2_Write";
            this.b2_Write.Size = new System.Drawing.Size(70, 23);
            this.b2_Write.TabIndex = 77;
            this.b2_Write.Text = "Write";
            this.b2_Write.UseVisualStyleBackColor = true;
            this.b2_Write.Click += new System.EventHandler(this.b2_Write_Click);
            // 
            // b2_Read
            // 
            this.b2_Read.Location = new System.Drawing.Point(191, 23);
            this.b2_Read.Name = "b2_Read";
            this.b2_Read.Size = new System.Drawing.Size(70, 23);
            this.b2_Read.TabIndex = 78;
            this.b2_Read.Text = "Read";
            this.b2_Read.UseVisualStyleBackColor = true;
            this.b2_Read.Click += new System.EventHandler(this.b2_Read_Click);
            // 
            // b2_EDAC
            // 
            this.b2_EDAC.Location = new System.Drawing.Point(17, 23);
            this.b2_EDAC.Name = "b2_EDAC";
            this.b2_EDAC.Size = new System.Drawing.Size(70, 23);
            this.b2_EDAC.TabIndex = 75;
            this.b2_EDAC.Text = "EDAC ON";
            this.b2_EDAC.UseVisualStyleBackColor = true;
            this.b2_EDAC.Click += new System.EventHandler(this.b2_EDAC_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.b2_Address);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.b2_Data);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Location = new System.Drawing.Point(15, 38);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(180, 102);
            this.groupBox7.TabIndex = 81;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "eSRAM Memory";
            // 
            // b2_Address
            // 
            this.b2_Address.Location = new System.Drawing.Point(79, 26);
            this.b2_Address.Name = "b2_Address";
            this.b2_Address.Size = new System.Drawing.Size(74, 20);
            this.b2_Address.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Address";
            // 
            // b2_Data
            // 
            this.b2_Data.Location = new System.Drawing.Point(79, 61);
            this.b2_Data.Name = "b2_Data";
            this.b2_Data.Size = new System.Drawing.Size(74, 20);
            this.b2_Data.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Data";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.LED14);
            this.groupBox8.Controls.Add(this.lbDigitalMeter2);
            this.groupBox8.Controls.Add(this.LED13);
            this.groupBox8.Controls.Add(this.LED11);
            this.groupBox8.Controls.Add(this.LED9);
            this.groupBox8.Controls.Add(this.LED8);
            this.groupBox8.Controls.Add(this.LED10);
            this.groupBox8.Controls.Add(this.LED12);
            this.groupBox8.Location = new System.Drawing.Point(208, 38);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(202, 102);
            this.groupBox8.TabIndex = 82;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Error Count";
            // 
            // LED14
            // 
            this.LED14.AutoSize = true;
            this.LED14.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED14.ForeColor = System.Drawing.Color.Silver;
            this.LED14.Location = new System.Drawing.Point(158, 65);
            this.LED14.Name = "LED14";
            this.LED14.Size = new System.Drawing.Size(31, 26);
            this.LED14.TabIndex = 81;
            this.LED14.Text = "l";
            // 
            // lbDigitalMeter2
            // 
            this.lbDigitalMeter2.BackColor = System.Drawing.SystemColors.Control;
            this.lbDigitalMeter2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbDigitalMeter2.Format = "0000000000";
            this.lbDigitalMeter2.Location = new System.Drawing.Point(15, 24);
            this.lbDigitalMeter2.Name = "lbDigitalMeter2";
            ((LBSoft.IndustrialCtrls.Base.LBIndustrialCtrlBase)(this.lbDigitalMeter2)).Renderer = null;
            this.lbDigitalMeter2.Signed = false;
            this.lbDigitalMeter2.Size = new System.Drawing.Size(177, 34);
            this.lbDigitalMeter2.TabIndex = 74;
            this.lbDigitalMeter2.Value = 0D;
            // 
            // LED13
            // 
            this.LED13.AutoSize = true;
            this.LED13.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED13.ForeColor = System.Drawing.Color.Silver;
            this.LED13.Location = new System.Drawing.Point(134, 65);
            this.LED13.Name = "LED13";
            this.LED13.Size = new System.Drawing.Size(31, 26);
            this.LED13.TabIndex = 82;
            this.LED13.Text = "l";
            // 
            // LED11
            // 
            this.LED11.AutoSize = true;
            this.LED11.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED11.ForeColor = System.Drawing.Color.Silver;
            this.LED11.Location = new System.Drawing.Point(86, 65);
            this.LED11.Name = "LED11";
            this.LED11.Size = new System.Drawing.Size(31, 26);
            this.LED11.TabIndex = 80;
            this.LED11.Text = "l";
            // 
            // LED9
            // 
            this.LED9.AutoSize = true;
            this.LED9.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED9.ForeColor = System.Drawing.Color.Silver;
            this.LED9.Location = new System.Drawing.Point(36, 65);
            this.LED9.Name = "LED9";
            this.LED9.Size = new System.Drawing.Size(31, 26);
            this.LED9.TabIndex = 78;
            this.LED9.Text = "l";
            // 
            // LED8
            // 
            this.LED8.AutoSize = true;
            this.LED8.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED8.ForeColor = System.Drawing.Color.Silver;
            this.LED8.Location = new System.Drawing.Point(12, 65);
            this.LED8.Name = "LED8";
            this.LED8.Size = new System.Drawing.Size(31, 26);
            this.LED8.TabIndex = 77;
            this.LED8.Text = "l";
            // 
            // LED10
            // 
            this.LED10.AutoSize = true;
            this.LED10.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED10.ForeColor = System.Drawing.Color.Silver;
            this.LED10.Location = new System.Drawing.Point(61, 65);
            this.LED10.Name = "LED10";
            this.LED10.Size = new System.Drawing.Size(31, 26);
            this.LED10.TabIndex = 76;
            this.LED10.Text = "l";
            // 
            // LED12
            // 
            this.LED12.AutoSize = true;
            this.LED12.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.LED12.ForeColor = System.Drawing.Color.Silver;
            this.LED12.Location = new System.Drawing.Point(110, 65);
            this.LED12.Name = "LED12";
            this.LED12.Size = new System.Drawing.Size(31, 26);
            this.LED12.TabIndex = 79;
            this.LED12.Text = "l";
            // 
            // b2_EDACTest
            // 
            this.b2_EDACTest.Location = new System.Drawing.Point(314, 169);
            this.b2_EDACTest.Name = "b2_EDACTest";
            this.b2_EDACTest.Size = new System.Drawing.Size(96, 23);
            this.b2_EDACTest.TabIndex = 83;
            this.b2_EDACTest.Text = "Loop Test ON";
            this.b2_EDACTest.UseVisualStyleBackColor = true;
            this.b2_EDACTest.Click += new System.EventHandler(this.b2_EDACTest_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 406);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(869, 22);
            this.statusStrip1.TabIndex = 85;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(63, 347);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(305, 45);
            this.pictureBox2.TabIndex = 86;
            this.pictureBox2.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 428);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eSRAM - EDAC";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox b1_Address;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox b1_Data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Button b1_EDAC;
        private System.Windows.Forms.Button b1_Read;
        private System.Windows.Forms.Button b1_Write;
        private LBSoft.IndustrialCtrls.Meters.LBDigitalMeter lbDigitalMeter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LED3;
        private System.Windows.Forms.Label LED4;
        private System.Windows.Forms.Label LED1;
        private System.Windows.Forms.Label LED5;
        private System.Windows.Forms.Label LED2;
        private System.Windows.Forms.Button b1_EDACTest;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Disconnect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox COMPort;
        private System.Windows.Forms.ComboBox BaudRate;
        private System.Windows.Forms.Label LED7;
        private System.Windows.Forms.Label LED6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button b2_Write;
        private System.Windows.Forms.Button b2_Read;
        private System.Windows.Forms.Button b2_EDAC;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox b2_Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox b2_Data;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label LED14;
        private LBSoft.IndustrialCtrls.Meters.LBDigitalMeter lbDigitalMeter2;
        private System.Windows.Forms.Label LED13;
        private System.Windows.Forms.Label LED11;
        private System.Windows.Forms.Label LED9;
        private System.Windows.Forms.Label LED8;
        private System.Windows.Forms.Label LED10;
        private System.Windows.Forms.Label LED12;
        private System.Windows.Forms.Button b2_EDACTest;
        private System.Windows.Forms.RadioButton b1_eSRAM1;
        private System.Windows.Forms.RadioButton b1_eSRAM0;
        private System.Windows.Forms.RadioButton b2_eSRAM1;
        private System.Windows.Forms.RadioButton b2_eSRAM0;
    }
}
