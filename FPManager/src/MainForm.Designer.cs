namespace Custom.FPManager {
    using Custom.FPManager.Multilang;
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        private BaseMenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private BaseGroupBox groupBox1;
        private BaseButton buttonSend;
        private System.Windows.Forms.ComboBox comboBoxSerial;
        private BaseLabel labelSerial;
        private System.Windows.Forms.ComboBox comboBoxProtocol;
        private BaseLabel labelProtocol;
        private System.Windows.Forms.TextBox textBoxCommandIN;
        private System.Windows.Forms.TextBox textBoxCommandResult;
        private System.Windows.Forms.TextBox textBoxCommandOUT;
        private BaseLabel labelCommandIN;
        private BaseLabel labelCommandOUT;
        private BaseLabel labelCommandResult;
        private System.Windows.Forms.TabControl tabControl;
        private BaseTabPage tabPageGeneral;
        private BaseTabPage tabPageEJPrinting;
        private BaseTabPage tabPageMFPrinting;
        private BaseTabPage tabPageCommand;
        private BaseButton buttonFiscalClosing;
        private BaseButton buttonPeriodicCheck;
        private BaseButton buttonDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateEJ;
        private System.Windows.Forms.TextBox textBoxNSI;
        private System.Windows.Forms.TextBox textBoxNSF;
        private BaseLabel labelNumScontrinoF;
        private BaseLabel labelNumScontrinoI;
        private BaseLabel labelDateLEJ;
        private BaseButton buttonMFReading;
        private System.Windows.Forms.TextBox textBoxEndNS3;
        private System.Windows.Forms.TextBox textBoxStartNS3;
        private BaseLabel labelEndTNS3;
        private BaseLabel labelStartTNS3;
        private BaseCheckBox checkBoxFilterByNs;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private BaseLabel labelEndDate;
        private BaseLabel labelStartDate;
        private BaseCheckBox checkBoxFilterByDate;
        private BaseTabPage tabPageDirectIO;
        private BaseButton buttonStopConn;
        private BaseButton buttonStartConn;
        private BaseButton buttonStopEJ;
        private BaseButton buttonEJSend;
        private BaseButton buttonStopMJ;
        private System.Windows.Forms.TextBox textBoxCmdOUT;
        private BaseLabel labelCmdOUT;
        private BaseLabel labelCmdIN;
        private System.Windows.Forms.TextBox textBoxCmdIN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BaseButton buttonFiscalize;
        private BaseButton buttonHeading;
        private BaseButton buttonChangeDGFE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabEJP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabMFP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabCommand;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem unlockToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private BaseCheckBox CheckBoxEnableText;
        private System.Windows.Forms.ProgressBar progressBarConnectionOpen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Label labelVer;
        private System.Windows.Forms.Label labelAccess;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabReadWrite;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private BaseButton buttonSettingExt;
        private System.Windows.Forms.Label labelSettingExt;
        private BaseButton buttonPrintTicket;
        private BaseTabPage tabPageEJReading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabEJR;
        private BaseLabel labelEJRStartDate;
        private BaseLabel labelEJREndDate;
        private BaseButton buttonEJRSaveOnFile;
        private BaseButton buttonEJRBreak;
        private System.Windows.Forms.DateTimePicker dateTimePickerEJRStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEJREndDate;
        private BaseProgressBar progressBarEJReading;
        private BaseTabPage tabPageMFReading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTabMFR;
        private BaseLabel labelMFRStartDate;
        private BaseLabel labelMFREndDate;
        private BaseButton buttonMFRSaveOnFile;
        private BaseButton buttonMFRBreak;
        private System.Windows.Forms.DateTimePicker dateTimePickerMFRStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerMFREndDate;
        private BaseProgressBar progressBarMFReading;
        private BaseCheckBox checkBoxEJRDate;
        private BaseCheckBox checkBoxEJRZ;
        private BaseLabel labelEJRStartZ;
        private BaseLabel labelEJREndZ;
        private BaseMaskedBox maskedBoxEJRStartZ;
        private BaseMaskedBox maskedBoxEJREndZ;

        protected override void Dispose( bool disposing ) {
            if ( disposing && (this.components != null) ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainForm ) );
            this.menuStrip1 = new BaseMenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new BaseGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSerial = new BaseLabel();
            this.comboBoxSerial = new System.Windows.Forms.ComboBox();
            this.labelProtocol = new BaseLabel();
            this.comboBoxProtocol = new System.Windows.Forms.ComboBox();
            this.buttonSend = new BaseButton();
            this.textBoxCommandIN = new System.Windows.Forms.TextBox();
            this.textBoxCommandResult = new System.Windows.Forms.TextBox();
            this.textBoxCommandOUT = new System.Windows.Forms.TextBox();
            this.labelCommandIN = new BaseLabel();
            this.labelCommandOUT = new BaseLabel();
            this.labelCommandResult = new BaseLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new BaseTabPage();
            this.tableLayoutPanelTabGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.buttonChangeDGFE = new BaseButton();
            this.buttonDate = new BaseButton();
            this.buttonFiscalize = new BaseButton();
            this.buttonHeading = new BaseButton();
            this.buttonFiscalClosing = new BaseButton();
            this.buttonPeriodicCheck = new BaseButton();
            this.buttonPrintTicket = new BaseButton();
            this.tabPageEJReading = new BaseTabPage();
            this.tableLayoutPanelTabEJR = new System.Windows.Forms.TableLayoutPanel();
            this.labelEJRStartDate = new BaseLabel();
            this.labelEJREndDate = new BaseLabel();
            this.buttonEJRSaveOnFile = new BaseButton();
            this.buttonEJRBreak = new BaseButton();
            this.dateTimePickerEJRStartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEJREndDate = new System.Windows.Forms.DateTimePicker();
            this.progressBarEJReading = new BaseProgressBar();
            this.checkBoxEJRDate = new BaseCheckBox();
            this.checkBoxEJRZ = new BaseCheckBox();
            this.labelEJRStartZ = new BaseLabel();
            this.labelEJREndZ = new BaseLabel();
            this.maskedBoxEJRStartZ = new BaseMaskedBox();
            this.maskedBoxEJREndZ = new BaseMaskedBox();
            this.tabPageEJPrinting = new BaseTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelTabEJP = new System.Windows.Forms.TableLayoutPanel();
            this.labelDateLEJ = new BaseLabel();
            this.textBoxNSF = new System.Windows.Forms.TextBox();
            this.textBoxNSI = new System.Windows.Forms.TextBox();
            this.dateTimePickerDateEJ = new System.Windows.Forms.DateTimePicker();
            this.labelNumScontrinoI = new BaseLabel();
            this.labelNumScontrinoF = new BaseLabel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStopEJ = new BaseButton();
            this.buttonEJSend = new BaseButton();
            this.tabPageMFReading = new BaseTabPage();
            this.tableLayoutPanelTabMFR = new System.Windows.Forms.TableLayoutPanel();
            this.labelMFRStartDate = new BaseLabel();
            this.labelMFREndDate = new BaseLabel();
            this.buttonMFRSaveOnFile = new BaseButton();
            this.buttonMFRBreak = new BaseButton();
            this.dateTimePickerMFRStartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerMFREndDate = new System.Windows.Forms.DateTimePicker();
            this.progressBarMFReading = new BaseProgressBar();
            this.tabPageMFPrinting = new BaseTabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStopMJ = new BaseButton();
            this.buttonMFReading = new BaseButton();
            this.tableLayoutPanelTabMFP = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxEndNS3 = new System.Windows.Forms.TextBox();
            this.textBoxStartNS3 = new System.Windows.Forms.TextBox();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.checkBoxFilterByDate = new BaseCheckBox();
            this.checkBoxFilterByNs = new BaseCheckBox();
            this.labelStartDate = new BaseLabel();
            this.labelEndDate = new BaseLabel();
            this.labelStartTNS3 = new BaseLabel();
            this.labelEndTNS3 = new BaseLabel();
            this.tabPageCommand = new BaseTabPage();
            this.tableLayoutPanelTabCommand = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageDirectIO = new BaseTabPage();
            this.tableLayoutPanelTabReadWrite = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarConnectionOpen = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCmdOUT = new BaseLabel();
            this.textBoxCmdOUT = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStartConn = new BaseButton();
            this.buttonStopConn = new BaseButton();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCmdIN = new BaseLabel();
            this.textBoxCmdIN = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxEnableText = new BaseCheckBox();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSettingExt = new BaseButton();
            this.labelSettingExt = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelVer = new System.Windows.Forms.Label();
            this.labelAccess = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tableLayoutPanelTabGeneral.SuspendLayout();
            this.tabPageEJReading.SuspendLayout();
            this.tableLayoutPanelTabEJR.SuspendLayout();
            this.tabPageEJPrinting.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanelTabEJP.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabPageMFReading.SuspendLayout();
            this.tableLayoutPanelTabMFR.SuspendLayout();
            this.tabPageMFPrinting.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanelTabMFP.SuspendLayout();
            this.tabPageCommand.SuspendLayout();
            this.tableLayoutPanelTabCommand.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tabPageDirectIO.SuspendLayout();
            this.tableLayoutPanelTabReadWrite.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem} );
            this.menuStrip1.Location = new System.Drawing.Point( 0, 0 );
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size( 734, 26 );
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStripMain";
            this.menuStrip1.Translatable = true;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.serialPortSettingsToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem} );
            this.fileToolStripMenuItem.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11.25F );
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size( 43, 22 );
            this.fileToolStripMenuItem.Text = "File";
            // 
            // serialPortSettingsToolStripMenuItem
            // 
            this.serialPortSettingsToolStripMenuItem.Image = ((System.Drawing.Image)( resources.GetObject( "serialPortSettingsToolStripMenuItem.Image" ) ));
            this.serialPortSettingsToolStripMenuItem.Name = "serialPortSettingsToolStripMenuItem";
            this.serialPortSettingsToolStripMenuItem.Size = new System.Drawing.Size( 202, 22 );
            this.serialPortSettingsToolStripMenuItem.Text = "Serial Port Settings";
            this.serialPortSettingsToolStripMenuItem.Click += new System.EventHandler( this.serialPortSettingsToolStripMenuItem_Click_1 );
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Image = ((System.Drawing.Image)( resources.GetObject( "unlockToolStripMenuItem.Image" ) ));
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Size = new System.Drawing.Size( 202, 22 );
            this.unlockToolStripMenuItem.Text = "Unlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler( this.unlockToolStripMenuItem_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 199, 6 );
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size( 202, 22 );
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler( this.exitToolStripMenuItem_Click );
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1} );
            this.aboutToolStripMenuItem.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11.25F );
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size( 28, 22 );
            this.aboutToolStripMenuItem.Text = "?";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = ((System.Drawing.Image)( resources.GetObject( "aboutToolStripMenuItem1.Image" ) ));
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size( 114, 22 );
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler( this.aboutToolStripMenuItem1_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.tableLayoutPanel2 );
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11.25F );
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.groupBox1.Location = new System.Drawing.Point( 3, 3 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 728, 144 );
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "";
            this.groupBox1.Text = "Settings";
            this.groupBox1.Translatable = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 0F ) );
            this.tableLayoutPanel2.Controls.Add( this.labelSerial, 1, 1 );
            this.tableLayoutPanel2.Controls.Add( this.comboBoxSerial, 2, 1 );
            this.tableLayoutPanel2.Controls.Add( this.labelProtocol, 1, 0 );
            this.tableLayoutPanel2.Controls.Add( this.comboBoxProtocol, 2, 0 );
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 3, 20 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 722, 121 );
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSerial.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelSerial.Location = new System.Drawing.Point( 53, 60 );
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size( 79, 61 );
            this.labelSerial.TabIndex = 2;
            this.labelSerial.Text = "Serial";
            this.labelSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSerial.Translatable = true;
            // 
            // comboBoxSerial
            // 
            this.comboBoxSerial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxSerial.BackColor = System.Drawing.Color.White;
            this.comboBoxSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerial.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.comboBoxSerial.FormattingEnabled = true;
            this.comboBoxSerial.Location = new System.Drawing.Point( 138, 74 );
            this.comboBoxSerial.Name = "comboBoxSerial";
            this.comboBoxSerial.Size = new System.Drawing.Size( 300, 32 );
            this.comboBoxSerial.TabIndex = 3;
            this.comboBoxSerial.SelectedIndexChanged += new System.EventHandler( this.comboBoxSerial_SelectedIndexChanged_1 );
            // 
            // labelProtocol
            // 
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProtocol.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelProtocol.Location = new System.Drawing.Point( 53, 0 );
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size( 79, 60 );
            this.labelProtocol.TabIndex = 0;
            this.labelProtocol.Text = "Protocol";
            this.labelProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProtocol.Translatable = true;
            // 
            // comboBoxProtocol
            // 
            this.comboBoxProtocol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxProtocol.BackColor = System.Drawing.Color.White;
            this.comboBoxProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProtocol.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.comboBoxProtocol.FormattingEnabled = true;
            this.comboBoxProtocol.Location = new System.Drawing.Point( 138, 14 );
            this.comboBoxProtocol.Name = "comboBoxProtocol";
            this.comboBoxProtocol.Size = new System.Drawing.Size( 300, 32 );
            this.comboBoxProtocol.TabIndex = 1;
            this.comboBoxProtocol.SelectedIndexChanged += new System.EventHandler( this.comboBoxProtocol_SelectedIndexChanged_1 );
            // 
            // buttonSend
            // 
            this.buttonSend.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSend.Enabled = false;
            this.buttonSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSend.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonSend.ForeColor = System.Drawing.Color.White;
            this.buttonSend.Location = new System.Drawing.Point( 513, 3 );
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size( 161, 93 );
            this.buttonSend.TabIndex = 4;
            this.buttonSend.Text = "Send";
            this.buttonSend.Translatable = true;
            this.buttonSend.UseVisualStyleBackColor = false;
            this.buttonSend.Click += new System.EventHandler( this.buttonSend_Click_1 );
            // 
            // textBoxCommandIN
            // 
            this.textBoxCommandIN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxCommandIN.Location = new System.Drawing.Point( 180, 35 );
            this.textBoxCommandIN.Name = "textBoxCommandIN";
            this.textBoxCommandIN.Size = new System.Drawing.Size( 215, 29 );
            this.textBoxCommandIN.TabIndex = 2;
            // 
            // textBoxCommandResult
            // 
            this.textBoxCommandResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCommandResult.Location = new System.Drawing.Point( 180, 3 );
            this.textBoxCommandResult.Multiline = true;
            this.textBoxCommandResult.Name = "textBoxCommandResult";
            this.textBoxCommandResult.ReadOnly = true;
            this.textBoxCommandResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCommandResult.Size = new System.Drawing.Size( 496, 93 );
            this.textBoxCommandResult.TabIndex = 15;
            // 
            // textBoxCommandOUT
            // 
            this.textBoxCommandOUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCommandOUT.Location = new System.Drawing.Point( 180, 3 );
            this.textBoxCommandOUT.Multiline = true;
            this.textBoxCommandOUT.Name = "textBoxCommandOUT";
            this.textBoxCommandOUT.ReadOnly = true;
            this.textBoxCommandOUT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCommandOUT.Size = new System.Drawing.Size( 496, 93 );
            this.textBoxCommandOUT.TabIndex = 16;
            // 
            // labelCommandIN
            // 
            this.labelCommandIN.AutoSize = true;
            this.labelCommandIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommandIN.Location = new System.Drawing.Point( 30, 0 );
            this.labelCommandIN.Name = "labelCommandIN";
            this.labelCommandIN.Size = new System.Drawing.Size( 134, 99 );
            this.labelCommandIN.TabIndex = 17;
            this.labelCommandIN.Text = "Command IN";
            this.labelCommandIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCommandIN.Translatable = true;
            // 
            // labelCommandOUT
            // 
            this.labelCommandOUT.AutoSize = true;
            this.labelCommandOUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommandOUT.Location = new System.Drawing.Point( 30, 0 );
            this.labelCommandOUT.Name = "labelCommandOUT";
            this.labelCommandOUT.Size = new System.Drawing.Size( 134, 99 );
            this.labelCommandOUT.TabIndex = 18;
            this.labelCommandOUT.Text = "Command OUT";
            this.labelCommandOUT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCommandOUT.Translatable = true;
            // 
            // labelCommandResult
            // 
            this.labelCommandResult.AutoSize = true;
            this.labelCommandResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommandResult.Location = new System.Drawing.Point( 30, 0 );
            this.labelCommandResult.Name = "labelCommandResult";
            this.labelCommandResult.Size = new System.Drawing.Size( 134, 99 );
            this.labelCommandResult.TabIndex = 19;
            this.labelCommandResult.Text = "Command Result";
            this.labelCommandResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCommandResult.Translatable = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add( this.tabPageGeneral );
            this.tabControl.Controls.Add( this.tabPageEJReading );
            this.tabControl.Controls.Add( this.tabPageEJPrinting );
            this.tabControl.Controls.Add( this.tabPageMFReading );
            this.tabControl.Controls.Add( this.tabPageMFPrinting );
            this.tabControl.Controls.Add( this.tabPageCommand );
            this.tabControl.Controls.Add( this.tabPageDirectIO );
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.tabControl.Location = new System.Drawing.Point( 3, 153 );
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size( 728, 418 );
            this.tabControl.TabIndex = 1;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add( this.tableLayoutPanelTabGeneral );
            this.tabPageGeneral.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageGeneral.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.Translatable = true;
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTabGeneral
            // 
            this.tableLayoutPanelTabGeneral.ColumnCount = 7;
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 34F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33F ) );
            this.tableLayoutPanelTabGeneral.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonChangeDGFE, 3, 5 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonDate, 1, 1 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonFiscalize, 5, 3 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonHeading, 3, 1 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonFiscalClosing, 1, 3 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonPeriodicCheck, 1, 5 );
            this.tableLayoutPanelTabGeneral.Controls.Add( this.buttonPrintTicket, 3, 3 );
            this.tableLayoutPanelTabGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabGeneral.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabGeneral.Name = "tableLayoutPanelTabGeneral";
            this.tableLayoutPanelTabGeneral.RowCount = 7;
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 33F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 34F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 33F ) );
            this.tableLayoutPanelTabGeneral.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelTabGeneral.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanelTabGeneral.TabIndex = 0;
            // 
            // buttonChangeDGFE
            // 
            this.buttonChangeDGFE.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonChangeDGFE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonChangeDGFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChangeDGFE.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonChangeDGFE.ForeColor = System.Drawing.Color.White;
            this.buttonChangeDGFE.Location = new System.Drawing.Point( 248, 253 );
            this.buttonChangeDGFE.Name = "buttonChangeDGFE";
            this.buttonChangeDGFE.Size = new System.Drawing.Size( 216, 97 );
            this.buttonChangeDGFE.TabIndex = 6;
            this.buttonChangeDGFE.Text = "Change DGFE";
            this.buttonChangeDGFE.Translatable = true;
            this.buttonChangeDGFE.UseVisualStyleBackColor = false;
            this.buttonChangeDGFE.Click += new System.EventHandler( this.buttonChangeDGFE_Click );
            // 
            // buttonDate
            // 
            this.buttonDate.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonDate.ForeColor = System.Drawing.Color.White;
            this.buttonDate.Location = new System.Drawing.Point( 23, 23 );
            this.buttonDate.Name = "buttonDate";
            this.buttonDate.Size = new System.Drawing.Size( 209, 97 );
            this.buttonDate.TabIndex = 0;
            this.buttonDate.Text = "Set Date";
            this.buttonDate.Translatable = true;
            this.buttonDate.UseVisualStyleBackColor = false;
            this.buttonDate.Click += new System.EventHandler( this.buttonDate_Click );
            // 
            // buttonFiscalize
            // 
            this.buttonFiscalize.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonFiscalize.Enabled = false;
            this.buttonFiscalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiscalize.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonFiscalize.ForeColor = System.Drawing.Color.White;
            this.buttonFiscalize.Location = new System.Drawing.Point( 480, 136 );
            this.buttonFiscalize.Name = "buttonFiscalize";
            this.buttonFiscalize.Size = new System.Drawing.Size( 209, 97 );
            this.buttonFiscalize.TabIndex = 4;
            this.buttonFiscalize.Text = "Fiscalize";
            this.buttonFiscalize.Translatable = true;
            this.buttonFiscalize.UseVisualStyleBackColor = false;
            this.buttonFiscalize.Click += new System.EventHandler( this.buttonFiscalize_Click );
            // 
            // buttonHeading
            // 
            this.buttonHeading.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonHeading.Enabled = false;
            this.buttonHeading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHeading.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonHeading.ForeColor = System.Drawing.Color.White;
            this.buttonHeading.Location = new System.Drawing.Point( 248, 23 );
            this.buttonHeading.Name = "buttonHeading";
            this.buttonHeading.Size = new System.Drawing.Size( 216, 97 );
            this.buttonHeading.TabIndex = 1;
            this.buttonHeading.Text = "Set Heading";
            this.buttonHeading.Translatable = true;
            this.buttonHeading.UseVisualStyleBackColor = false;
            this.buttonHeading.Click += new System.EventHandler( this.buttonHeading_Click );
            // 
            // buttonFiscalClosing
            // 
            this.buttonFiscalClosing.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonFiscalClosing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiscalClosing.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonFiscalClosing.ForeColor = System.Drawing.Color.White;
            this.buttonFiscalClosing.Location = new System.Drawing.Point( 23, 136 );
            this.buttonFiscalClosing.Name = "buttonFiscalClosing";
            this.buttonFiscalClosing.Size = new System.Drawing.Size( 209, 97 );
            this.buttonFiscalClosing.TabIndex = 2;
            this.buttonFiscalClosing.Text = "Fiscal Closing";
            this.buttonFiscalClosing.Translatable = true;
            this.buttonFiscalClosing.UseVisualStyleBackColor = false;
            this.buttonFiscalClosing.Click += new System.EventHandler( this.buttonFiscalClosing_Click );
            // 
            // buttonPeriodicCheck
            // 
            this.buttonPeriodicCheck.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonPeriodicCheck.Enabled = false;
            this.buttonPeriodicCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPeriodicCheck.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonPeriodicCheck.ForeColor = System.Drawing.Color.White;
            this.buttonPeriodicCheck.Location = new System.Drawing.Point( 23, 253 );
            this.buttonPeriodicCheck.Name = "buttonPeriodicCheck";
            this.buttonPeriodicCheck.Size = new System.Drawing.Size( 209, 97 );
            this.buttonPeriodicCheck.TabIndex = 5;
            this.buttonPeriodicCheck.Text = "Periodic Check";
            this.buttonPeriodicCheck.Translatable = true;
            this.buttonPeriodicCheck.UseVisualStyleBackColor = false;
            this.buttonPeriodicCheck.Click += new System.EventHandler( this.buttonPeriodicCheck_Click );
            // 
            // buttonPrintTicket
            // 
            this.buttonPrintTicket.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonPrintTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrintTicket.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonPrintTicket.ForeColor = System.Drawing.Color.White;
            this.buttonPrintTicket.Location = new System.Drawing.Point( 248, 136 );
            this.buttonPrintTicket.Name = "buttonPrintTicket";
            this.buttonPrintTicket.Size = new System.Drawing.Size( 209, 97 );
            this.buttonPrintTicket.TabIndex = 3;
            this.buttonPrintTicket.Text = "Print Ticket";
            this.buttonPrintTicket.Translatable = true;
            this.buttonPrintTicket.UseVisualStyleBackColor = false;
            this.buttonPrintTicket.Click += new System.EventHandler( this.buttonPrintTicket_Click );
            // 
            // tabPageEJReading
            // 
            this.tabPageEJReading.Controls.Add( this.tableLayoutPanelTabEJR );
            this.tabPageEJReading.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageEJReading.Name = "tabPageEJReading";
            this.tabPageEJReading.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageEJReading.TabIndex = 5;
            this.tabPageEJReading.Text = "EJ Reading";
            this.tabPageEJReading.Translatable = true;
            this.tabPageEJReading.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTabEJR
            // 
            this.tableLayoutPanelTabEJR.ColumnCount = 3;
            this.tableLayoutPanelTabEJR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
            this.tableLayoutPanelTabEJR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelTabEJR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelTabEJR.Controls.Add( this.labelEJRStartDate, 0, 2 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.labelEJREndDate, 0, 3 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.buttonEJRSaveOnFile, 1, 9 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.buttonEJRBreak, 2, 9 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.dateTimePickerEJRStartDate, 1, 2 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.dateTimePickerEJREndDate, 1, 3 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.progressBarEJReading, 1, 7 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.checkBoxEJRDate, 0, 1 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.checkBoxEJRZ, 0, 4 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.labelEJRStartZ, 0, 5 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.labelEJREndZ, 0, 6 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.maskedBoxEJRStartZ, 1, 5 );
            this.tableLayoutPanelTabEJR.Controls.Add( this.maskedBoxEJREndZ, 1, 6 );
            this.tableLayoutPanelTabEJR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabEJR.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanelTabEJR.Name = "tableLayoutPanelTabEJR";
            this.tableLayoutPanelTabEJR.RowCount = 11;
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 70F ) );
            this.tableLayoutPanelTabEJR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabEJR.Size = new System.Drawing.Size( 720, 381 );
            this.tableLayoutPanelTabEJR.TabIndex = 0;
            // 
            // labelEJRStartDate
            // 
            this.labelEJRStartDate.AutoSize = true;
            this.labelEJRStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEJRStartDate.Location = new System.Drawing.Point( 3, 35 );
            this.labelEJRStartDate.Name = "labelEJRStartDate";
            this.labelEJRStartDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelEJRStartDate.TabIndex = 0;
            this.labelEJRStartDate.Text = "Start Date";
            this.labelEJRStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEJRStartDate.Translatable = true;
            // 
            // labelEJREndDate
            // 
            this.labelEJREndDate.AutoSize = true;
            this.labelEJREndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEJREndDate.Location = new System.Drawing.Point( 3, 85 );
            this.labelEJREndDate.Name = "labelEJREndDate";
            this.labelEJREndDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelEJREndDate.TabIndex = 1;
            this.labelEJREndDate.Text = "End Date";
            this.labelEJREndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEJREndDate.Translatable = true;
            // 
            // buttonEJRSaveOnFile
            // 
            this.buttonEJRSaveOnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEJRSaveOnFile.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonEJRSaveOnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEJRSaveOnFile.ForeColor = System.Drawing.Color.White;
            this.buttonEJRSaveOnFile.Location = new System.Drawing.Point( 247, 309 );
            this.buttonEJRSaveOnFile.Name = "buttonEJRSaveOnFile";
            this.buttonEJRSaveOnFile.Size = new System.Drawing.Size( 200, 60 );
            this.buttonEJRSaveOnFile.TabIndex = 3;
            this.buttonEJRSaveOnFile.Text = "Save on File";
            this.buttonEJRSaveOnFile.Translatable = true;
            this.buttonEJRSaveOnFile.UseVisualStyleBackColor = false;
            this.buttonEJRSaveOnFile.Click += new System.EventHandler( this.buttonEJRSaveOnFile_Click );
            // 
            // buttonEJRBreak
            // 
            this.buttonEJRBreak.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonEJRBreak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEJRBreak.ForeColor = System.Drawing.Color.White;
            this.buttonEJRBreak.Location = new System.Drawing.Point( 453, 309 );
            this.buttonEJRBreak.Name = "buttonEJRBreak";
            this.buttonEJRBreak.Size = new System.Drawing.Size( 200, 60 );
            this.buttonEJRBreak.TabIndex = 4;
            this.buttonEJRBreak.Text = "Break";
            this.buttonEJRBreak.Translatable = true;
            this.buttonEJRBreak.UseVisualStyleBackColor = false;
            this.buttonEJRBreak.Click += new System.EventHandler( this.buttonEJRBreak_Click );
            // 
            // dateTimePickerEJRStartDate
            // 
            this.dateTimePickerEJRStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerEJRStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEJRStartDate.Location = new System.Drawing.Point( 183, 45 );
            this.dateTimePickerEJRStartDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerEJRStartDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerEJRStartDate.Name = "dateTimePickerEJRStartDate";
            this.dateTimePickerEJRStartDate.Size = new System.Drawing.Size( 200, 29 );
            this.dateTimePickerEJRStartDate.TabIndex = 5;
            // 
            // dateTimePickerEJREndDate
            // 
            this.dateTimePickerEJREndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerEJREndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEJREndDate.Location = new System.Drawing.Point( 183, 95 );
            this.dateTimePickerEJREndDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerEJREndDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerEJREndDate.Name = "dateTimePickerEJREndDate";
            this.dateTimePickerEJREndDate.Size = new System.Drawing.Size( 200, 29 );
            this.dateTimePickerEJREndDate.TabIndex = 6;
            // 
            // progressBarEJReading
            // 
            this.tableLayoutPanelTabEJR.SetColumnSpan( this.progressBarEJReading, 2 );
            this.progressBarEJReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarEJReading.Location = new System.Drawing.Point( 183, 268 );
            this.progressBarEJReading.Name = "progressBarEJReading";
            this.progressBarEJReading.Size = new System.Drawing.Size( 534, 24 );
            this.progressBarEJReading.TabIndex = 7;
            // 
            // checkBoxEJRDate
            // 
            this.checkBoxEJRDate.AutoSize = true;
            this.checkBoxEJRDate.Checked = true;
            this.checkBoxEJRDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanelTabEJR.SetColumnSpan( this.checkBoxEJRDate, 2 );
            this.checkBoxEJRDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEJRDate.Location = new System.Drawing.Point( 3, 8 );
            this.checkBoxEJRDate.Name = "checkBoxEJRDate";
            this.checkBoxEJRDate.Size = new System.Drawing.Size( 444, 24 );
            this.checkBoxEJRDate.TabIndex = 8;
            this.checkBoxEJRDate.Text = "Filter by Date";
            this.checkBoxEJRDate.UseVisualStyleBackColor = true;
            this.checkBoxEJRDate.CheckedChanged += new System.EventHandler( this.checkBoxEJR_CheckedChanged );
            // 
            // checkBoxEJRZ
            // 
            this.checkBoxEJRZ.AutoSize = true;
            this.tableLayoutPanelTabEJR.SetColumnSpan( this.checkBoxEJRZ, 2 );
            this.checkBoxEJRZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEJRZ.Location = new System.Drawing.Point( 3, 138 );
            this.checkBoxEJRZ.Name = "checkBoxEJRZ";
            this.checkBoxEJRZ.Size = new System.Drawing.Size( 444, 24 );
            this.checkBoxEJRZ.TabIndex = 9;
            this.checkBoxEJRZ.Text = "Filter by Z Number";
            this.checkBoxEJRZ.UseVisualStyleBackColor = true;
            this.checkBoxEJRZ.CheckedChanged += new System.EventHandler( this.checkBoxEJR_CheckedChanged );
            // 
            // labelEJRStartZ
            // 
            this.labelEJRStartZ.AutoSize = true;
            this.labelEJRStartZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEJRStartZ.Enabled = false;
            this.labelEJRStartZ.Location = new System.Drawing.Point( 3, 165 );
            this.labelEJRStartZ.Name = "labelEJRStartZ";
            this.labelEJRStartZ.Size = new System.Drawing.Size( 174, 50 );
            this.labelEJRStartZ.TabIndex = 10;
            this.labelEJRStartZ.Text = "Start Z";
            this.labelEJRStartZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEJRStartZ.Translatable = true;
            // 
            // labelEJREndZ
            // 
            this.labelEJREndZ.AutoSize = true;
            this.labelEJREndZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEJREndZ.Enabled = false;
            this.labelEJREndZ.Location = new System.Drawing.Point( 3, 215 );
            this.labelEJREndZ.Name = "labelEJREndZ";
            this.labelEJREndZ.Size = new System.Drawing.Size( 174, 50 );
            this.labelEJREndZ.TabIndex = 11;
            this.labelEJREndZ.Text = "End Z";
            this.labelEJREndZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEJREndZ.Translatable = true;
            // 
            // maskedBoxEJRStartZ
            // 
            this.maskedBoxEJRStartZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedBoxEJRStartZ.Enabled = false;
            this.maskedBoxEJRStartZ.Location = new System.Drawing.Point( 183, 175 );
            this.maskedBoxEJRStartZ.Mask = "0000";
            this.maskedBoxEJRStartZ.Name = "maskedBoxEJRStartZ";
            this.maskedBoxEJRStartZ.Size = new System.Drawing.Size( 100, 29 );
            this.maskedBoxEJRStartZ.TabIndex = 12;
            this.maskedBoxEJRStartZ.Text = "0001";
            this.maskedBoxEJRStartZ.Translatable = true;
            // 
            // maskedBoxEJREndZ
            // 
            this.maskedBoxEJREndZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedBoxEJREndZ.Enabled = false;
            this.maskedBoxEJREndZ.Location = new System.Drawing.Point( 183, 225 );
            this.maskedBoxEJREndZ.Mask = "0000";
            this.maskedBoxEJREndZ.Name = "maskedBoxEJREndZ";
            this.maskedBoxEJREndZ.Size = new System.Drawing.Size( 100, 29 );
            this.maskedBoxEJREndZ.TabIndex = 13;
            this.maskedBoxEJREndZ.Text = "0001";
            this.maskedBoxEJREndZ.Translatable = true;
            // 
            // tabPageEJPrinting
            // 
            this.tabPageEJPrinting.Controls.Add( this.tableLayoutPanel3 );
            this.tabPageEJPrinting.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageEJPrinting.Name = "tabPageEJPrinting";
            this.tabPageEJPrinting.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageEJPrinting.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageEJPrinting.TabIndex = 1;
            this.tabPageEJPrinting.Text = "EJ Printing";
            this.tabPageEJPrinting.Translatable = true;
            this.tabPageEJPrinting.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel3.Controls.Add( this.tableLayoutPanelTabEJP, 0, 0 );
            this.tableLayoutPanel3.Controls.Add( this.tableLayoutPanel5, 0, 1 );
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanel3.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // tableLayoutPanelTabEJP
            // 
            this.tableLayoutPanelTabEJP.ColumnCount = 2;
            this.tableLayoutPanelTabEJP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
            this.tableLayoutPanelTabEJP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabEJP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelTabEJP.Controls.Add( this.labelDateLEJ, 0, 1 );
            this.tableLayoutPanelTabEJP.Controls.Add( this.textBoxNSF, 1, 3 );
            this.tableLayoutPanelTabEJP.Controls.Add( this.textBoxNSI, 1, 2 );
            this.tableLayoutPanelTabEJP.Controls.Add( this.dateTimePickerDateEJ, 1, 1 );
            this.tableLayoutPanelTabEJP.Controls.Add( this.labelNumScontrinoI, 0, 2 );
            this.tableLayoutPanelTabEJP.Controls.Add( this.labelNumScontrinoF, 0, 3 );
            this.tableLayoutPanelTabEJP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabEJP.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabEJP.Name = "tableLayoutPanelTabEJP";
            this.tableLayoutPanelTabEJP.RowCount = 6;
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabEJP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabEJP.Size = new System.Drawing.Size( 708, 289 );
            this.tableLayoutPanelTabEJP.TabIndex = 0;
            // 
            // labelDateLEJ
            // 
            this.labelDateLEJ.AutoSize = true;
            this.labelDateLEJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDateLEJ.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.labelDateLEJ.Location = new System.Drawing.Point( 3, 5 );
            this.labelDateLEJ.Name = "labelDateLEJ";
            this.labelDateLEJ.Size = new System.Drawing.Size( 174, 50 );
            this.labelDateLEJ.TabIndex = 0;
            this.labelDateLEJ.Text = "Date";
            this.labelDateLEJ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDateLEJ.Translatable = true;
            // 
            // textBoxNSF
            // 
            this.textBoxNSF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxNSF.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.textBoxNSF.Location = new System.Drawing.Point( 183, 115 );
            this.textBoxNSF.Name = "textBoxNSF";
            this.textBoxNSF.Size = new System.Drawing.Size( 121, 29 );
            this.textBoxNSF.TabIndex = 3;
            this.textBoxNSF.Text = "1";
            // 
            // textBoxNSI
            // 
            this.textBoxNSI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxNSI.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.textBoxNSI.Location = new System.Drawing.Point( 183, 65 );
            this.textBoxNSI.Name = "textBoxNSI";
            this.textBoxNSI.Size = new System.Drawing.Size( 121, 29 );
            this.textBoxNSI.TabIndex = 4;
            this.textBoxNSI.Text = "1";
            // 
            // dateTimePickerDateEJ
            // 
            this.dateTimePickerDateEJ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerDateEJ.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.dateTimePickerDateEJ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDateEJ.Location = new System.Drawing.Point( 183, 15 );
            this.dateTimePickerDateEJ.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerDateEJ.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerDateEJ.Name = "dateTimePickerDateEJ";
            this.dateTimePickerDateEJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerDateEJ.Size = new System.Drawing.Size( 278, 29 );
            this.dateTimePickerDateEJ.TabIndex = 5;
            // 
            // labelNumScontrinoI
            // 
            this.labelNumScontrinoI.AutoSize = true;
            this.labelNumScontrinoI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumScontrinoI.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.labelNumScontrinoI.Location = new System.Drawing.Point( 3, 55 );
            this.labelNumScontrinoI.Name = "labelNumScontrinoI";
            this.labelNumScontrinoI.Size = new System.Drawing.Size( 174, 50 );
            this.labelNumScontrinoI.TabIndex = 1;
            this.labelNumScontrinoI.Text = "Start Ticket Number (Nsi)";
            this.labelNumScontrinoI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNumScontrinoI.Translatable = true;
            // 
            // labelNumScontrinoF
            // 
            this.labelNumScontrinoF.AutoSize = true;
            this.labelNumScontrinoF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumScontrinoF.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F );
            this.labelNumScontrinoF.Location = new System.Drawing.Point( 3, 105 );
            this.labelNumScontrinoF.Name = "labelNumScontrinoF";
            this.labelNumScontrinoF.Size = new System.Drawing.Size( 174, 50 );
            this.labelNumScontrinoF.TabIndex = 2;
            this.labelNumScontrinoF.Text = "End Ticket Number (Nsf)";
            this.labelNumScontrinoF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNumScontrinoF.Translatable = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
            this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
            this.tableLayoutPanel5.Controls.Add( this.buttonStopEJ, 3, 0 );
            this.tableLayoutPanel5.Controls.Add( this.buttonEJSend, 1, 0 );
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point( 3, 298 );
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel5.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 59F ) );
            this.tableLayoutPanel5.Size = new System.Drawing.Size( 708, 74 );
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // buttonStopEJ
            // 
            this.buttonStopEJ.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonStopEJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStopEJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStopEJ.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonStopEJ.ForeColor = System.Drawing.Color.White;
            this.buttonStopEJ.Location = new System.Drawing.Point( 391, 3 );
            this.buttonStopEJ.Name = "buttonStopEJ";
            this.buttonStopEJ.Size = new System.Drawing.Size( 206, 68 );
            this.buttonStopEJ.TabIndex = 13;
            this.buttonStopEJ.Text = "Stop";
            this.buttonStopEJ.Translatable = true;
            this.buttonStopEJ.UseVisualStyleBackColor = false;
            this.buttonStopEJ.Click += new System.EventHandler( this.buttonStopEJ_Click );
            // 
            // buttonEJSend
            // 
            this.buttonEJSend.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonEJSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEJSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEJSend.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonEJSend.ForeColor = System.Drawing.Color.White;
            this.buttonEJSend.Location = new System.Drawing.Point( 109, 3 );
            this.buttonEJSend.Name = "buttonEJSend";
            this.buttonEJSend.Size = new System.Drawing.Size( 206, 68 );
            this.buttonEJSend.TabIndex = 12;
            this.buttonEJSend.Text = "Send";
            this.buttonEJSend.Translatable = true;
            this.buttonEJSend.UseVisualStyleBackColor = false;
            this.buttonEJSend.Click += new System.EventHandler( this.buttonEJSend_Click_1 );
            // 
            // tabPageMFReading
            // 
            this.tabPageMFReading.Controls.Add( this.tableLayoutPanelTabMFR );
            this.tabPageMFReading.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageMFReading.Name = "tabPageMFReading";
            this.tabPageMFReading.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageMFReading.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageMFReading.TabIndex = 6;
            this.tabPageMFReading.Text = "MF Reading";
            this.tabPageMFReading.Translatable = true;
            this.tabPageMFReading.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTabMFR
            // 
            this.tableLayoutPanelTabMFR.ColumnCount = 3;
            this.tableLayoutPanelTabMFR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
            this.tableLayoutPanelTabMFR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelTabMFR.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelTabMFR.Controls.Add( this.labelMFRStartDate, 0, 1 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.labelMFREndDate, 0, 2 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.buttonMFRSaveOnFile, 1, 5 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.buttonMFRBreak, 2, 5 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.dateTimePickerMFRStartDate, 1, 1 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.dateTimePickerMFREndDate, 1, 2 );
            this.tableLayoutPanelTabMFR.Controls.Add( this.progressBarMFReading, 1, 3 );
            this.tableLayoutPanelTabMFR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabMFR.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabMFR.Name = "tableLayoutPanelTabMFR";
            this.tableLayoutPanelTabMFR.RowCount = 7;
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 70F ) );
            this.tableLayoutPanelTabMFR.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabMFR.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanelTabMFR.TabIndex = 1;
            // 
            // labelMFRStartDate
            // 
            this.labelMFRStartDate.AutoSize = true;
            this.labelMFRStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMFRStartDate.Location = new System.Drawing.Point( 3, 5 );
            this.labelMFRStartDate.Name = "labelMFRStartDate";
            this.labelMFRStartDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelMFRStartDate.TabIndex = 0;
            this.labelMFRStartDate.Text = "Start Date";
            this.labelMFRStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMFRStartDate.Translatable = true;
            // 
            // labelMFREndDate
            // 
            this.labelMFREndDate.AutoSize = true;
            this.labelMFREndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMFREndDate.Location = new System.Drawing.Point( 3, 55 );
            this.labelMFREndDate.Name = "labelMFREndDate";
            this.labelMFREndDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelMFREndDate.TabIndex = 1;
            this.labelMFREndDate.Text = "End Date";
            this.labelMFREndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMFREndDate.Translatable = true;
            // 
            // buttonMFRSaveOnFile
            // 
            this.buttonMFRSaveOnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMFRSaveOnFile.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonMFRSaveOnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMFRSaveOnFile.ForeColor = System.Drawing.Color.White;
            this.buttonMFRSaveOnFile.Location = new System.Drawing.Point( 244, 303 );
            this.buttonMFRSaveOnFile.Name = "buttonMFRSaveOnFile";
            this.buttonMFRSaveOnFile.Size = new System.Drawing.Size( 200, 60 );
            this.buttonMFRSaveOnFile.TabIndex = 3;
            this.buttonMFRSaveOnFile.Text = "Save on File";
            this.buttonMFRSaveOnFile.Translatable = true;
            this.buttonMFRSaveOnFile.UseVisualStyleBackColor = false;
            this.buttonMFRSaveOnFile.Click += new System.EventHandler( this.buttonMFRSaveOnFile_Click );
            // 
            // buttonMFRBreak
            // 
            this.buttonMFRBreak.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonMFRBreak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMFRBreak.ForeColor = System.Drawing.Color.White;
            this.buttonMFRBreak.Location = new System.Drawing.Point( 450, 303 );
            this.buttonMFRBreak.Name = "buttonMFRBreak";
            this.buttonMFRBreak.Size = new System.Drawing.Size( 200, 60 );
            this.buttonMFRBreak.TabIndex = 4;
            this.buttonMFRBreak.Text = "Break";
            this.buttonMFRBreak.Translatable = true;
            this.buttonMFRBreak.UseVisualStyleBackColor = false;
            this.buttonMFRBreak.Click += new System.EventHandler( this.buttonMFRBreak_Click );
            // 
            // dateTimePickerMFRStartDate
            // 
            this.dateTimePickerMFRStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerMFRStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerMFRStartDate.Location = new System.Drawing.Point( 183, 15 );
            this.dateTimePickerMFRStartDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerMFRStartDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerMFRStartDate.Name = "dateTimePickerMFRStartDate";
            this.dateTimePickerMFRStartDate.Size = new System.Drawing.Size( 200, 29 );
            this.dateTimePickerMFRStartDate.TabIndex = 5;
            // 
            // dateTimePickerMFREndDate
            // 
            this.dateTimePickerMFREndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerMFREndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerMFREndDate.Location = new System.Drawing.Point( 183, 65 );
            this.dateTimePickerMFREndDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerMFREndDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerMFREndDate.Name = "dateTimePickerMFREndDate";
            this.dateTimePickerMFREndDate.Size = new System.Drawing.Size( 200, 29 );
            this.dateTimePickerMFREndDate.TabIndex = 6;
            // 
            // progressBarMFReading
            // 
            this.tableLayoutPanelTabMFR.SetColumnSpan( this.progressBarMFReading, 2 );
            this.progressBarMFReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarMFReading.Location = new System.Drawing.Point( 183, 108 );
            this.progressBarMFReading.Name = "progressBarMFReading";
            this.progressBarMFReading.Size = new System.Drawing.Size( 528, 24 );
            this.progressBarMFReading.TabIndex = 7;
            // 
            // tabPageMFPrinting
            // 
            this.tabPageMFPrinting.Controls.Add( this.tableLayoutPanel6 );
            this.tabPageMFPrinting.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageMFPrinting.Name = "tabPageMFPrinting";
            this.tabPageMFPrinting.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageMFPrinting.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageMFPrinting.TabIndex = 2;
            this.tabPageMFPrinting.Text = "MF Printing";
            this.tabPageMFPrinting.Translatable = true;
            this.tabPageMFPrinting.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel6.Controls.Add( this.tableLayoutPanel7, 0, 1 );
            this.tableLayoutPanel6.Controls.Add( this.tableLayoutPanelTabMFP, 0, 0 );
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel6.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanel6.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanel6.TabIndex = 12;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
            this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
            this.tableLayoutPanel7.Controls.Add( this.buttonStopMJ, 3, 0 );
            this.tableLayoutPanel7.Controls.Add( this.buttonMFReading, 1, 0 );
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point( 3, 298 );
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel7.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 59F ) );
            this.tableLayoutPanel7.Size = new System.Drawing.Size( 708, 74 );
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // buttonStopMJ
            // 
            this.buttonStopMJ.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonStopMJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStopMJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStopMJ.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonStopMJ.ForeColor = System.Drawing.Color.White;
            this.buttonStopMJ.Location = new System.Drawing.Point( 391, 3 );
            this.buttonStopMJ.Name = "buttonStopMJ";
            this.buttonStopMJ.Size = new System.Drawing.Size( 206, 68 );
            this.buttonStopMJ.TabIndex = 11;
            this.buttonStopMJ.Text = "Stop";
            this.buttonStopMJ.Translatable = true;
            this.buttonStopMJ.UseVisualStyleBackColor = false;
            this.buttonStopMJ.Click += new System.EventHandler( this.buttonStopMJ_Click );
            // 
            // buttonMFReading
            // 
            this.buttonMFReading.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonMFReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMFReading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMFReading.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonMFReading.ForeColor = System.Drawing.Color.White;
            this.buttonMFReading.Location = new System.Drawing.Point( 109, 3 );
            this.buttonMFReading.Name = "buttonMFReading";
            this.buttonMFReading.Size = new System.Drawing.Size( 206, 68 );
            this.buttonMFReading.TabIndex = 10;
            this.buttonMFReading.Text = "Send";
            this.buttonMFReading.Translatable = true;
            this.buttonMFReading.UseVisualStyleBackColor = false;
            this.buttonMFReading.Click += new System.EventHandler( this.buttonMFReading_Click );
            // 
            // tableLayoutPanelTabMFP
            // 
            this.tableLayoutPanelTabMFP.ColumnCount = 4;
            this.tableLayoutPanelTabMFP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 40F ) );
            this.tableLayoutPanelTabMFP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 130F ) );
            this.tableLayoutPanelTabMFP.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabMFP.Controls.Add( this.textBoxEndNS3, 3, 7 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.textBoxStartNS3, 3, 6 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.dateTimePickerEndDate, 3, 3 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.dateTimePickerStartDate, 3, 2 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.checkBoxFilterByDate, 1, 1 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.checkBoxFilterByNs, 1, 5 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.labelStartDate, 1, 2 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.labelEndDate, 1, 3 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.labelStartTNS3, 1, 6 );
            this.tableLayoutPanelTabMFP.Controls.Add( this.labelEndTNS3, 1, 7 );
            this.tableLayoutPanelTabMFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabMFP.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabMFP.Name = "tableLayoutPanelTabMFP";
            this.tableLayoutPanelTabMFP.RowCount = 10;
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabMFP.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanelTabMFP.Size = new System.Drawing.Size( 708, 289 );
            this.tableLayoutPanelTabMFP.TabIndex = 1;
            // 
            // textBoxEndNS3
            // 
            this.textBoxEndNS3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxEndNS3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBoxEndNS3.Location = new System.Drawing.Point( 223, 230 );
            this.textBoxEndNS3.Name = "textBoxEndNS3";
            this.textBoxEndNS3.Size = new System.Drawing.Size( 194, 29 );
            this.textBoxEndNS3.TabIndex = 9;
            this.textBoxEndNS3.Text = "1";
            // 
            // textBoxStartNS3
            // 
            this.textBoxStartNS3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxStartNS3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBoxStartNS3.Location = new System.Drawing.Point( 223, 180 );
            this.textBoxStartNS3.Name = "textBoxStartNS3";
            this.textBoxStartNS3.Size = new System.Drawing.Size( 194, 29 );
            this.textBoxStartNS3.TabIndex = 8;
            this.textBoxStartNS3.Text = "1";
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerEndDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEndDate.Location = new System.Drawing.Point( 223, 95 );
            this.dateTimePickerEndDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerEndDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size( 256, 29 );
            this.dateTimePickerEndDate.TabIndex = 4;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePickerStartDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point( 223, 45 );
            this.dateTimePickerStartDate.MaxDate = new System.DateTime( 2100, 12, 31, 0, 0, 0, 0 );
            this.dateTimePickerStartDate.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size( 256, 29 );
            this.dateTimePickerStartDate.TabIndex = 3;
            // 
            // checkBoxFilterByDate
            // 
            this.checkBoxFilterByDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxFilterByDate.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.checkBoxFilterByDate, 3 );
            this.checkBoxFilterByDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.checkBoxFilterByDate.Location = new System.Drawing.Point( 43, 8 );
            this.checkBoxFilterByDate.Name = "checkBoxFilterByDate";
            this.checkBoxFilterByDate.Size = new System.Drawing.Size( 138, 24 );
            this.checkBoxFilterByDate.TabIndex = 0;
            this.checkBoxFilterByDate.Text = "Filter by Date";
            this.checkBoxFilterByDate.Translatable = true;
            this.checkBoxFilterByDate.UseVisualStyleBackColor = true;
            this.checkBoxFilterByDate.CheckedChanged += new System.EventHandler( this.checkBoxFilterByDate_CheckedChanged );
            // 
            // checkBoxFilterByNs
            // 
            this.checkBoxFilterByNs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxFilterByNs.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.checkBoxFilterByNs, 3 );
            this.checkBoxFilterByNs.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.checkBoxFilterByNs.Location = new System.Drawing.Point( 43, 143 );
            this.checkBoxFilterByNs.Name = "checkBoxFilterByNs";
            this.checkBoxFilterByNs.Size = new System.Drawing.Size( 224, 24 );
            this.checkBoxFilterByNs.TabIndex = 5;
            this.checkBoxFilterByNs.Text = "Filter by Ticket Number";
            this.checkBoxFilterByNs.Translatable = true;
            this.checkBoxFilterByNs.UseVisualStyleBackColor = true;
            this.checkBoxFilterByNs.CheckedChanged += new System.EventHandler( this.checkBoxFilterByNs_CheckedChanged );
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.labelStartDate, 2 );
            this.labelStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelStartDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelStartDate.Location = new System.Drawing.Point( 43, 35 );
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelStartDate.TabIndex = 1;
            this.labelStartDate.Text = "Start Date";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStartDate.Translatable = true;
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.labelEndDate, 2 );
            this.labelEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndDate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelEndDate.Location = new System.Drawing.Point( 43, 85 );
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size( 174, 50 );
            this.labelEndDate.TabIndex = 2;
            this.labelEndDate.Text = "End Date";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndDate.Translatable = true;
            // 
            // labelStartTNS3
            // 
            this.labelStartTNS3.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.labelStartTNS3, 2 );
            this.labelStartTNS3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartTNS3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelStartTNS3.Location = new System.Drawing.Point( 43, 170 );
            this.labelStartTNS3.Name = "labelStartTNS3";
            this.labelStartTNS3.Size = new System.Drawing.Size( 174, 50 );
            this.labelStartTNS3.TabIndex = 6;
            this.labelStartTNS3.Text = "Start Ticket Number (Nsi)";
            this.labelStartTNS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStartTNS3.Translatable = true;
            // 
            // labelEndTNS3
            // 
            this.labelEndTNS3.AutoSize = true;
            this.tableLayoutPanelTabMFP.SetColumnSpan( this.labelEndTNS3, 2 );
            this.labelEndTNS3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndTNS3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelEndTNS3.Location = new System.Drawing.Point( 43, 220 );
            this.labelEndTNS3.Name = "labelEndTNS3";
            this.labelEndTNS3.Size = new System.Drawing.Size( 174, 50 );
            this.labelEndTNS3.TabIndex = 7;
            this.labelEndTNS3.Text = "End Ticket Number (Nsf)";
            this.labelEndTNS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndTNS3.Translatable = true;
            // 
            // tabPageCommand
            // 
            this.tabPageCommand.Controls.Add( this.tableLayoutPanelTabCommand );
            this.tabPageCommand.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageCommand.Name = "tabPageCommand";
            this.tabPageCommand.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageCommand.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageCommand.TabIndex = 3;
            this.tabPageCommand.Text = "Command";
            this.tabPageCommand.Translatable = true;
            this.tabPageCommand.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTabCommand
            // 
            this.tableLayoutPanelTabCommand.ColumnCount = 1;
            this.tableLayoutPanelTabCommand.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabCommand.Controls.Add( this.tableLayoutPanel16, 0, 5 );
            this.tableLayoutPanelTabCommand.Controls.Add( this.tableLayoutPanel14, 0, 1 );
            this.tableLayoutPanelTabCommand.Controls.Add( this.tableLayoutPanel15, 0, 3 );
            this.tableLayoutPanelTabCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabCommand.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabCommand.Name = "tableLayoutPanelTabCommand";
            this.tableLayoutPanelTabCommand.RowCount = 7;
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 28F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 3F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 28F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 3F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 28F ) );
            this.tableLayoutPanelTabCommand.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanelTabCommand.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanelTabCommand.TabIndex = 20;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 5;
            this.tableLayoutPanel16.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel16.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 140F ) );
            this.tableLayoutPanel16.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel16.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 90F ) );
            this.tableLayoutPanel16.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel16.Controls.Add( this.labelCommandResult, 1, 0 );
            this.tableLayoutPanel16.Controls.Add( this.textBoxCommandResult, 3, 0 );
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point( 3, 253 );
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel16.Size = new System.Drawing.Size( 708, 99 );
            this.tableLayoutPanel16.TabIndex = 21;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 7;
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 140F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 55F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanel14.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel14.Controls.Add( this.buttonSend, 5, 0 );
            this.tableLayoutPanel14.Controls.Add( this.labelCommandIN, 1, 0 );
            this.tableLayoutPanel14.Controls.Add( this.textBoxCommandIN, 3, 0 );
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point( 3, 21 );
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel14.Size = new System.Drawing.Size( 708, 99 );
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 5;
            this.tableLayoutPanel15.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel15.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 140F ) );
            this.tableLayoutPanel15.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel15.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 90F ) );
            this.tableLayoutPanel15.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel15.Controls.Add( this.labelCommandOUT, 1, 0 );
            this.tableLayoutPanel15.Controls.Add( this.textBoxCommandOUT, 3, 0 );
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point( 3, 137 );
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel15.Size = new System.Drawing.Size( 708, 99 );
            this.tableLayoutPanel15.TabIndex = 1;
            // 
            // tabPageDirectIO
            // 
            this.tabPageDirectIO.Controls.Add( this.tableLayoutPanelTabReadWrite );
            this.tabPageDirectIO.Location = new System.Drawing.Point( 4, 33 );
            this.tabPageDirectIO.Name = "tabPageDirectIO";
            this.tabPageDirectIO.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageDirectIO.Size = new System.Drawing.Size( 720, 381 );
            this.tabPageDirectIO.TabIndex = 4;
            this.tabPageDirectIO.Text = "Read/Write IO";
            this.tabPageDirectIO.Translatable = true;
            this.tabPageDirectIO.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTabReadWrite
            // 
            this.tableLayoutPanelTabReadWrite.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelTabReadWrite.ColumnCount = 2;
            this.tableLayoutPanelTabReadWrite.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabReadWrite.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
            this.tableLayoutPanelTabReadWrite.Controls.Add( this.tableLayoutPanel17, 0, 0 );
            this.tableLayoutPanelTabReadWrite.Controls.Add( this.tableLayoutPanel25, 1, 0 );
            this.tableLayoutPanelTabReadWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTabReadWrite.Location = new System.Drawing.Point( 3, 3 );
            this.tableLayoutPanelTabReadWrite.Name = "tableLayoutPanelTabReadWrite";
            this.tableLayoutPanelTabReadWrite.RowCount = 1;
            this.tableLayoutPanelTabReadWrite.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelTabReadWrite.Size = new System.Drawing.Size( 714, 375 );
            this.tableLayoutPanelTabReadWrite.TabIndex = 25;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel17.Controls.Add( this.progressBarConnectionOpen, 0, 5 );
            this.tableLayoutPanel17.Controls.Add( this.tableLayoutPanel20, 0, 4 );
            this.tableLayoutPanel17.Controls.Add( this.tableLayoutPanel18, 0, 1 );
            this.tableLayoutPanel17.Controls.Add( this.tableLayoutPanel19, 0, 3 );
            this.tableLayoutPanel17.Controls.Add( this.tableLayoutPanel21, 0, 2 );
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point( 4, 4 );
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 7;
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 100F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 40F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 40F ) );
            this.tableLayoutPanel17.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel17.Size = new System.Drawing.Size( 555, 367 );
            this.tableLayoutPanel17.TabIndex = 24;
            // 
            // progressBarConnectionOpen
            // 
            this.progressBarConnectionOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarConnectionOpen.Location = new System.Drawing.Point( 3, 324 );
            this.progressBarConnectionOpen.Name = "progressBarConnectionOpen";
            this.progressBarConnectionOpen.Size = new System.Drawing.Size( 549, 34 );
            this.progressBarConnectionOpen.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarConnectionOpen.TabIndex = 0;
            this.progressBarConnectionOpen.Visible = false;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
            this.tableLayoutPanel20.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel20.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel20.Controls.Add( this.labelCmdOUT, 0, 0 );
            this.tableLayoutPanel20.Controls.Add( this.textBoxCmdOUT, 1, 0 );
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point( 3, 236 );
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel20.Size = new System.Drawing.Size( 549, 82 );
            this.tableLayoutPanel20.TabIndex = 25;
            // 
            // labelCmdOUT
            // 
            this.labelCmdOUT.AutoSize = true;
            this.labelCmdOUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCmdOUT.Location = new System.Drawing.Point( 3, 0 );
            this.labelCmdOUT.Name = "labelCmdOUT";
            this.labelCmdOUT.Size = new System.Drawing.Size( 144, 82 );
            this.labelCmdOUT.TabIndex = 23;
            this.labelCmdOUT.Text = "Command OUT";
            this.labelCmdOUT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCmdOUT.Translatable = true;
            // 
            // textBoxCmdOUT
            // 
            this.textBoxCmdOUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCmdOUT.Location = new System.Drawing.Point( 153, 3 );
            this.textBoxCmdOUT.Multiline = true;
            this.textBoxCmdOUT.Name = "textBoxCmdOUT";
            this.textBoxCmdOUT.ReadOnly = true;
            this.textBoxCmdOUT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCmdOUT.Size = new System.Drawing.Size( 393, 76 );
            this.textBoxCmdOUT.TabIndex = 20;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 5;
            this.tableLayoutPanel18.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel18.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 40F ) );
            this.tableLayoutPanel18.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanel18.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 40F ) );
            this.tableLayoutPanel18.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanel18.Controls.Add( this.buttonStartConn, 1, 0 );
            this.tableLayoutPanel18.Controls.Add( this.buttonStopConn, 3, 0 );
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point( 3, 8 );
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel18.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 79F ) );
            this.tableLayoutPanel18.Size = new System.Drawing.Size( 549, 94 );
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // buttonStartConn
            // 
            this.buttonStartConn.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonStartConn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStartConn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStartConn.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonStartConn.ForeColor = System.Drawing.Color.White;
            this.buttonStartConn.Location = new System.Drawing.Point( 30, 3 );
            this.buttonStartConn.Name = "buttonStartConn";
            this.buttonStartConn.Size = new System.Drawing.Size( 213, 88 );
            this.buttonStartConn.TabIndex = 1;
            this.buttonStartConn.Text = "Start Connection";
            this.buttonStartConn.Translatable = true;
            this.buttonStartConn.UseVisualStyleBackColor = false;
            this.buttonStartConn.Click += new System.EventHandler( this.buttonStartConn_Click );
            // 
            // buttonStopConn
            // 
            this.buttonStopConn.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonStopConn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStopConn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStopConn.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonStopConn.ForeColor = System.Drawing.Color.White;
            this.buttonStopConn.Location = new System.Drawing.Point( 303, 3 );
            this.buttonStopConn.Name = "buttonStopConn";
            this.buttonStopConn.Size = new System.Drawing.Size( 213, 88 );
            this.buttonStopConn.TabIndex = 2;
            this.buttonStopConn.Text = "Stop Connection";
            this.buttonStopConn.Translatable = true;
            this.buttonStopConn.UseVisualStyleBackColor = false;
            this.buttonStopConn.Visible = false;
            this.buttonStopConn.Click += new System.EventHandler( this.buttonStopConn_Click );
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
            this.tableLayoutPanel19.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel19.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel19.Controls.Add( this.labelCmdIN, 0, 0 );
            this.tableLayoutPanel19.Controls.Add( this.textBoxCmdIN, 1, 0 );
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point( 3, 148 );
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel19.Size = new System.Drawing.Size( 549, 82 );
            this.tableLayoutPanel19.TabIndex = 1;
            // 
            // labelCmdIN
            // 
            this.labelCmdIN.AutoSize = true;
            this.labelCmdIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCmdIN.Location = new System.Drawing.Point( 3, 0 );
            this.labelCmdIN.Name = "labelCmdIN";
            this.labelCmdIN.Size = new System.Drawing.Size( 144, 82 );
            this.labelCmdIN.TabIndex = 22;
            this.labelCmdIN.Text = "Command IN";
            this.labelCmdIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCmdIN.Translatable = true;
            // 
            // textBoxCmdIN
            // 
            this.textBoxCmdIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCmdIN.Location = new System.Drawing.Point( 153, 3 );
            this.textBoxCmdIN.Multiline = true;
            this.textBoxCmdIN.Name = "textBoxCmdIN";
            this.textBoxCmdIN.ReadOnly = true;
            this.textBoxCmdIN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCmdIN.Size = new System.Drawing.Size( 393, 76 );
            this.textBoxCmdIN.TabIndex = 21;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 4.125178F ) );
            this.tableLayoutPanel21.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 95.87482F ) );
            this.tableLayoutPanel21.Controls.Add( this.CheckBoxEnableText, 1, 0 );
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point( 3, 108 );
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel21.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel21.Size = new System.Drawing.Size( 549, 34 );
            this.tableLayoutPanel21.TabIndex = 26;
            // 
            // CheckBoxEnableText
            // 
            this.CheckBoxEnableText.AutoSize = true;
            this.CheckBoxEnableText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxEnableText.Location = new System.Drawing.Point( 25, 3 );
            this.CheckBoxEnableText.Name = "CheckBoxEnableText";
            this.CheckBoxEnableText.Size = new System.Drawing.Size( 521, 28 );
            this.CheckBoxEnableText.TabIndex = 0;
            this.CheckBoxEnableText.Text = "write log";
            this.CheckBoxEnableText.Translatable = true;
            this.CheckBoxEnableText.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel25.Controls.Add( this.buttonSettingExt, 0, 1 );
            this.tableLayoutPanel25.Controls.Add( this.labelSettingExt, 0, 3 );
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point( 566, 4 );
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 5;
            this.tableLayoutPanel25.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 4.991658F ) );
            this.tableLayoutPanel25.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 29.93263F ) );
            this.tableLayoutPanel25.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 3.740329F ) );
            this.tableLayoutPanel25.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 57.59506F ) );
            this.tableLayoutPanel25.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 3.740329F ) );
            this.tableLayoutPanel25.Size = new System.Drawing.Size( 144, 367 );
            this.tableLayoutPanel25.TabIndex = 25;
            // 
            // buttonSettingExt
            // 
            this.buttonSettingExt.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.buttonSettingExt.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSettingExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSettingExt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSettingExt.Font = new System.Drawing.Font( "Microsoft Sans Serif", 16.25F );
            this.buttonSettingExt.ForeColor = System.Drawing.Color.White;
            this.buttonSettingExt.Location = new System.Drawing.Point( 3, 21 );
            this.buttonSettingExt.Name = "buttonSettingExt";
            this.buttonSettingExt.Size = new System.Drawing.Size( 138, 103 );
            this.buttonSettingExt.TabIndex = 0;
            this.buttonSettingExt.Text = "Ext. Config";
            this.buttonSettingExt.Translatable = true;
            this.buttonSettingExt.UseVisualStyleBackColor = false;
            this.buttonSettingExt.Click += new System.EventHandler( this.buttonSettingExt_Click );
            // 
            // labelSettingExt
            // 
            this.labelSettingExt.AutoSize = true;
            this.labelSettingExt.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.labelSettingExt.Location = new System.Drawing.Point( 3, 140 );
            this.labelSettingExt.Name = "labelSettingExt";
            this.labelSettingExt.Size = new System.Drawing.Size( 60, 24 );
            this.labelSettingExt.TabIndex = 1;
            this.labelSettingExt.Text = "label1";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelMain.Controls.Add( this.groupBox1, 0, 0 );
            this.tableLayoutPanelMain.Controls.Add( this.tabControl, 0, 1 );
            this.tableLayoutPanelMain.Controls.Add( this.tableLayoutPanel23, 0, 2 );
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point( 0, 26 );
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
            this.tableLayoutPanelMain.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelMain.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 62F ) );
            this.tableLayoutPanelMain.Size = new System.Drawing.Size( 734, 636 );
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 100F ) );
            this.tableLayoutPanel23.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel23.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 100F ) );
            this.tableLayoutPanel23.Controls.Add( this.pictureBox1, 1, 0 );
            this.tableLayoutPanel23.Controls.Add( this.labelVer, 0, 0 );
            this.tableLayoutPanel23.Controls.Add( this.labelAccess, 2, 0 );
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point( 3, 577 );
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel23.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel23.Size = new System.Drawing.Size( 728, 56 );
            this.tableLayoutPanel23.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)( resources.GetObject( "pictureBox1.Image" ) ));
            this.pictureBox1.Location = new System.Drawing.Point( 103, 3 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 522, 50 );
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // labelVer
            // 
            this.labelVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVer.AutoSize = true;
            this.labelVer.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.labelVer.Location = new System.Drawing.Point( 3, 42 );
            this.labelVer.Name = "labelVer";
            this.labelVer.Size = new System.Drawing.Size( 42, 14 );
            this.labelVer.TabIndex = 0;
            this.labelVer.Text = "label1";
            // 
            // labelAccess
            // 
            this.labelAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAccess.AutoSize = true;
            this.labelAccess.Font = new System.Drawing.Font( "Georgia", 5.25F );
            this.labelAccess.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(184)))) );
            this.labelAccess.Location = new System.Drawing.Point( 702, 48 );
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size( 23, 8 );
            this.labelAccess.TabIndex = 1;
            this.labelAccess.Text = "label1";
            this.labelAccess.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 734, 662 );
            this.Controls.Add( this.tableLayoutPanelMain );
            this.Controls.Add( this.menuStrip1 );
            this.Font = new System.Drawing.Font( "Georgia", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.Icon = ((System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "FP Manager";
            this.menuStrip1.ResumeLayout( false );
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.tableLayoutPanel2.ResumeLayout( false );
            this.tableLayoutPanel2.PerformLayout();
            this.tabControl.ResumeLayout( false );
            this.tabPageGeneral.ResumeLayout( false );
            this.tableLayoutPanelTabGeneral.ResumeLayout( false );
            this.tabPageEJReading.ResumeLayout( false );
            this.tableLayoutPanelTabEJR.ResumeLayout( false );
            this.tableLayoutPanelTabEJR.PerformLayout();
            this.tabPageEJPrinting.ResumeLayout( false );
            this.tableLayoutPanel3.ResumeLayout( false );
            this.tableLayoutPanelTabEJP.ResumeLayout( false );
            this.tableLayoutPanelTabEJP.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout( false );
            this.tabPageMFReading.ResumeLayout( false );
            this.tableLayoutPanelTabMFR.ResumeLayout( false );
            this.tableLayoutPanelTabMFR.PerformLayout();
            this.tabPageMFPrinting.ResumeLayout( false );
            this.tableLayoutPanel6.ResumeLayout( false );
            this.tableLayoutPanel7.ResumeLayout( false );
            this.tableLayoutPanelTabMFP.ResumeLayout( false );
            this.tableLayoutPanelTabMFP.PerformLayout();
            this.tabPageCommand.ResumeLayout( false );
            this.tableLayoutPanelTabCommand.ResumeLayout( false );
            this.tableLayoutPanel16.ResumeLayout( false );
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout( false );
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout( false );
            this.tableLayoutPanel15.PerformLayout();
            this.tabPageDirectIO.ResumeLayout( false );
            this.tableLayoutPanelTabReadWrite.ResumeLayout( false );
            this.tableLayoutPanel17.ResumeLayout( false );
            this.tableLayoutPanel20.ResumeLayout( false );
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout( false );
            this.tableLayoutPanel19.ResumeLayout( false );
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout( false );
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout( false );
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout( false );
            this.tableLayoutPanel23.ResumeLayout( false );
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
