namespace Flex_Programmer
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    public partial class FormMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.StatusStrip statusStrip1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageBasicPrg = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestAR2 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckRec2 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRec2 = new Flex_Programmer.myComboBox();
            this.mytextBoxAlarmIDCode2 = new Flex_Programmer.myTextbox();
            this.mytextBoxAlarmReceiver2TfnNumber = new Flex_Programmer.myTextbox();
            this.label52 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.myCheckBoxEMS = new Flex_Programmer.myCheckBox();
            this.mycheckBoxSetFactorySettings = new Flex_Programmer.myCheckBox();
            this.mycheckBoxBrokenCord = new Flex_Programmer.myCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mycomboBoxAlarmProtocols = new Flex_Programmer.myComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mycomboBoxAlarmTypeInput1 = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmButton1DelaySecs = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmType1 = new Flex_Programmer.myComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestAR1 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckRec1 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRec1 = new Flex_Programmer.myComboBox();
            this.myTextboxAlarmIDCode1 = new Flex_Programmer.myTextbox();
            this.myTextBoxAlarmReceiver1TfnNumber = new Flex_Programmer.myTextbox();
            this.label51 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.mycomboBoxChooseDtmf = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmAcknowledge = new Flex_Programmer.myComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoBasicPrg = new System.Windows.Forms.RichTextBox();
            this.tabPageTestAlarms = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoTestAlarms = new System.Windows.Forms.RichTextBox();
            this.groupBoxTestRec1 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestRecTest1 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckTest = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRecTest1 = new Flex_Programmer.myComboBox();
            this.mytextBoxTestAlarmReceiverIDCode = new Flex_Programmer.myTextbox();
            this.mytextBoxTestAlarmReceiverTfnNr = new Flex_Programmer.myTextbox();
            this.label54 = new System.Windows.Forms.Label();
            this.checkBoxDeleteTestAlarmRecieverPrg = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxTestAlarm = new System.Windows.Forms.GroupBox();
            this.mycheckBoxShortTestAlarm = new Flex_Programmer.myCheckBox();
            this.mycomboBoxMaxTestCallAttempts = new Flex_Programmer.myComboBox();
            this.mycomboBoxTestAlarmDays = new Flex_Programmer.myComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxTestRec2 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestRecTest2 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckTest2 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRecTest2 = new Flex_Programmer.myComboBox();
            this.mytextBoxTestAlarmReceiver2IDCode = new Flex_Programmer.myTextbox();
            this.mytextBoxTestAlarmReceiver2TfnNr = new Flex_Programmer.myTextbox();
            this.label55 = new System.Windows.Forms.Label();
            this.checkBoxDeleteTestAlarmReciever2Prg = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tabPageInboundAndProg = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxIntercom = new Flex_Programmer.myCheckBox();
            this.myCheckBoxAdvFiltering = new Flex_Programmer.myCheckBox();
            this.myCheckBoxBlinkSerial = new Flex_Programmer.myCheckBox();
            this.mycheckBoxDialToneDetect = new Flex_Programmer.myCheckBox();
            this.mycheckBoxRelayControlViaDTMF = new Flex_Programmer.myCheckBox();
            this.mycheckBoxFlashSeqEN8170 = new Flex_Programmer.myCheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.mycomboBoxBusyToneLenPauseMs = new Flex_Programmer.myComboBox();
            this.mycomboBoxBusyToneLenToneMs = new Flex_Programmer.myComboBox();
            this.mycomboBoxBusyToneMode = new Flex_Programmer.myComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxImmediateDuplexInb = new Flex_Programmer.myCheckBox();
            this.mycheckBoxActiveAlarm = new Flex_Programmer.myCheckBox();
            this.mycheckBoxSimpleCallIn = new Flex_Programmer.myCheckBox();
            this.mycomboBoxRingSignalsBeforeAnswer = new Flex_Programmer.myComboBox();
            this.mycomboBoxIncomingCallIDCode = new Flex_Programmer.myComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.mytextBoxPwdNew = new Flex_Programmer.myTextbox();
            this.mytextBoxPwdOld = new Flex_Programmer.myTextbox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPageAlarm2_3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label86 = new System.Windows.Forms.Label();
            this.mycomboBoxAlarmTypeInput3 = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmFunction3 = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmType3 = new Flex_Programmer.myComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.mycomboBoxAlarmButton2DelaySecs = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmTypeInput2 = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmFunction2 = new Flex_Programmer.myComboBox();
            this.mycomboBoxAlarmType2 = new Flex_Programmer.myComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBoxINP2 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestINP2 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckINP2 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolINP2 = new Flex_Programmer.myComboBox();
            this.mytextBoxINP2TfnNr = new Flex_Programmer.myTextbox();
            this.label66 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBoxINP3 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestINP3 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckINP3 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolINP3 = new Flex_Programmer.myComboBox();
            this.mytextBoxINP3TfnNr = new Flex_Programmer.myTextbox();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tabPageTechnicalAlarms = new System.Windows.Forms.TabPage();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxVoltageAlarm = new Flex_Programmer.myCheckBox();
            this.mycheckBoxGSMGatewayBatteryalarmDetecting = new Flex_Programmer.myCheckBox();
            this.mycheckBoxAllowBatteryAlarmDialout = new Flex_Programmer.myCheckBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxDeleteTechnicalAlarm = new Flex_Programmer.myCheckBox();
            this.mycheckBoxTestTechRec = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckTech = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRecTech = new Flex_Programmer.myComboBox();
            this.mytextBoxTechnicalAlarmIDCode = new Flex_Programmer.myTextbox();
            this.mytextBoxTechnicalAlarmTfnNr = new Flex_Programmer.myTextbox();
            this.label59 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPageSeqReceivers = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoSeqRec = new System.Windows.Forms.RichTextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestAR5 = new Flex_Programmer.myCheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mytextBoxAlarmReceiver5TfnNumber = new Flex_Programmer.myTextbox();
            this.mycomboBoxProtocolRec5 = new Flex_Programmer.myComboBox();
            this.mycheckBoxNoAckRec5 = new Flex_Programmer.myCheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestAR4 = new Flex_Programmer.myCheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mytextBoxAlarmReceiver4TfnNumber = new Flex_Programmer.myTextbox();
            this.label60 = new System.Windows.Forms.Label();
            this.mycomboBoxProtocolRec4 = new Flex_Programmer.myComboBox();
            this.mycheckBoxNoAckRec4 = new Flex_Programmer.myCheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mytextBoxAlarmReceiver3TfnNumber = new Flex_Programmer.myTextbox();
            this.mycheckBoxTestAR3 = new Flex_Programmer.myCheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.mycomboBoxProtocolRec3 = new Flex_Programmer.myComboBox();
            this.mycheckBoxNoAckRec3 = new Flex_Programmer.myCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxTestAR6 = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckRec6 = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRec6 = new Flex_Programmer.myComboBox();
            this.mytextBoxAlarmReceiver6TfnNumber = new Flex_Programmer.myTextbox();
            this.label62 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPageEoAInfo = new System.Windows.Forms.TabPage();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxDeactivateInfoAlarm = new Flex_Programmer.myCheckBox();
            this.mycheckBoxTestInfoRec = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckInfo = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRecInfo = new Flex_Programmer.myComboBox();
            this.mytextBoxInfoAlarmReceiverIDCode = new Flex_Programmer.myTextbox();
            this.mytextBoxInfoAlarmReceiverTfnNr = new Flex_Programmer.myTextbox();
            this.label63 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxSendAlarmEnd = new Flex_Programmer.myCheckBox();
            this.mycheckBoxTestEoARec = new Flex_Programmer.myCheckBox();
            this.mycheckBoxNoAckEoA = new Flex_Programmer.myCheckBox();
            this.mycomboBoxProtocolRecEoA = new Flex_Programmer.myComboBox();
            this.mytextBoxEndofAlarmIDCode = new Flex_Programmer.myTextbox();
            this.mytextBoxEndofAlarmTfnNr = new Flex_Programmer.myTextbox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mycomboBoxMagnetSwitchAlarmType = new Flex_Programmer.myComboBox();
            this.mycomboBoxMagnetSwitch = new Flex_Programmer.myComboBox();
            this.buttonHelpMagneticSwitch = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageSoftware = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.checkBoxDeleteMsg2 = new System.Windows.Forms.CheckBox();
            this.textBoxSpeechFilePath2 = new System.Windows.Forms.TextBox();
            this.buttonSpeechFileUpdate2 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonSpeechFilePath2 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBoxDeleteMsg1 = new System.Windows.Forms.CheckBox();
            this.textBoxSpeechFilePath = new System.Windows.Forms.TextBox();
            this.buttonSpeechFileUpdate = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.buttonSpeechFilePath = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.myTextboxSWVersion = new Flex_Programmer.myTextbox();
            this.myTextboxEMSSerial = new Flex_Programmer.myTextbox();
            this.textBoxDeviceVersion = new System.Windows.Forms.TextBox();
            this.textBoxSWVersion = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textBoxSWFilepath = new System.Windows.Forms.TextBox();
            this.buttonUpdateSW = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.buttonBrowseSWFilepath = new System.Windows.Forms.Button();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.buttonReadFileLocation = new System.Windows.Forms.Button();
            this.textBoxFileReadLog = new System.Windows.Forms.TextBox();
            this.buttonReadLog = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.checkBoxOpenOutputFile = new System.Windows.Forms.CheckBox();
            this.textBoxOutputFile = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.buttonBrowseOutputFile = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.buttonBrowseInputFile = new System.Windows.Forms.Button();
            this.textBoxInputFile = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.buttonTranslate = new System.Windows.Forms.Button();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.buttonSetupLogFilePath = new System.Windows.Forms.Button();
            this.buttonSetupBrowsedebugFilePath = new System.Windows.Forms.Button();
            this.buttonSetupToDefault = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxSetupLogFileName = new System.Windows.Forms.TextBox();
            this.textBoxSetpLogFilePath = new System.Windows.Forms.TextBox();
            this.textBoxSetupModemInit = new System.Windows.Forms.TextBox();
            this.textBoxSetupDebugFileName = new System.Windows.Forms.TextBox();
            this.textBoxSetupDebugFilePath = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPinCode = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.checkBoxModem = new System.Windows.Forms.CheckBox();
            this.checkBoxDtmf = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonClearForm = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxID0 = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.checkBoxID5 = new System.Windows.Forms.CheckBox();
            this.checkBoxID4 = new System.Windows.Forms.CheckBox();
            this.checkBoxID6 = new System.Windows.Forms.CheckBox();
            this.checkBoxID3 = new System.Windows.Forms.CheckBox();
            this.checkBoxID2 = new System.Windows.Forms.CheckBox();
            this.checkBoxID9 = new System.Windows.Forms.CheckBox();
            this.checkBoxID8 = new System.Windows.Forms.CheckBox();
            this.checkBoxID7 = new System.Windows.Forms.CheckBox();
            this.checkBoxID1 = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonWriteAll = new System.Windows.Forms.Button();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.openFileDialogFilePath = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogFilePath = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelConnect = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.folderBrowserDialogen = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            statusStrip1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageBasicPrg.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPageTestAlarms.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBoxTestRec1.SuspendLayout();
            this.groupBoxTestAlarm.SuspendLayout();
            this.groupBoxTestRec2.SuspendLayout();
            this.tabPageInboundAndProg.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPageAlarm2_3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBoxINP2.SuspendLayout();
            this.groupBoxINP3.SuspendLayout();
            this.tabPageTechnicalAlarms.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageSeqReceivers.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageEoAInfo.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPageSoftware.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            resources.ApplyResources(statusStrip1, "statusStrip1");
            statusStrip1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            statusStrip1.Name = "statusStrip1";
            this.helpProvider1.SetShowHelp(statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
            statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel2
            // 
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageBasicPrg);
            this.tabControlMain.Controls.Add(this.tabPageTestAlarms);
            this.tabControlMain.Controls.Add(this.tabPageInboundAndProg);
            this.tabControlMain.Controls.Add(this.tabPageAlarm2_3);
            this.tabControlMain.Controls.Add(this.tabPageTechnicalAlarms);
            this.tabControlMain.Controls.Add(this.tabPageSeqReceivers);
            this.tabControlMain.Controls.Add(this.tabPageEoAInfo);
            this.tabControlMain.Controls.Add(this.tabPageSoftware);
            this.tabControlMain.Controls.Add(this.tabPageLog);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Multiline = true;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControlMain, ((bool)(resources.GetObject("tabControlMain.ShowHelp"))));
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageBasicPrg
            // 
            resources.ApplyResources(this.tabPageBasicPrg, "tabPageBasicPrg");
            this.tabPageBasicPrg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageBasicPrg.Controls.Add(this.groupBox9);
            this.tabPageBasicPrg.Controls.Add(this.myCheckBoxEMS);
            this.tabPageBasicPrg.Controls.Add(this.mycheckBoxSetFactorySettings);
            this.tabPageBasicPrg.Controls.Add(this.mycheckBoxBrokenCord);
            this.tabPageBasicPrg.Controls.Add(this.groupBox2);
            this.tabPageBasicPrg.Controls.Add(this.groupBox5);
            this.tabPageBasicPrg.Controls.Add(this.groupBox8);
            this.tabPageBasicPrg.Controls.Add(this.groupBox31);
            this.tabPageBasicPrg.Controls.Add(this.groupBox20);
            this.tabPageBasicPrg.Name = "tabPageBasicPrg";
            this.helpProvider1.SetShowHelp(this.tabPageBasicPrg, ((bool)(resources.GetObject("tabPageBasicPrg.ShowHelp"))));
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.mycheckBoxTestAR2);
            this.groupBox9.Controls.Add(this.mycheckBoxNoAckRec2);
            this.groupBox9.Controls.Add(this.mycomboBoxProtocolRec2);
            this.groupBox9.Controls.Add(this.mytextBoxAlarmIDCode2);
            this.groupBox9.Controls.Add(this.mytextBoxAlarmReceiver2TfnNumber);
            this.groupBox9.Controls.Add(this.label52);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label13);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.helpProvider1.SetShowHelp(this.groupBox9, ((bool)(resources.GetObject("groupBox9.ShowHelp"))));
            this.groupBox9.TabStop = false;
            // 
            // mycheckBoxTestAR2
            // 
            resources.ApplyResources(this.mycheckBoxTestAR2, "mycheckBoxTestAR2");
            this.mycheckBoxTestAR2.IsManualTest = true;
            this.mycheckBoxTestAR2.Name = "mycheckBoxTestAR2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR2, ((bool)(resources.GetObject("mycheckBoxTestAR2.ShowHelp"))));
            this.mycheckBoxTestAR2.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckRec2
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec2, "mycheckBoxNoAckRec2");
            this.mycheckBoxNoAckRec2.IsManualTest = false;
            this.mycheckBoxNoAckRec2.Name = "mycheckBoxNoAckRec2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec2, ((bool)(resources.GetObject("mycheckBoxNoAckRec2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec2, resources.GetString("mycheckBoxNoAckRec2.ToolTip"));
            this.mycheckBoxNoAckRec2.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckRec2.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRec2
            // 
            this.mycomboBoxProtocolRec2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec2, "mycomboBoxProtocolRec2");
            this.mycomboBoxProtocolRec2.FormattingEnabled = true;
            this.mycomboBoxProtocolRec2.Name = "mycomboBoxProtocolRec2";
            this.mycomboBoxProtocolRec2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec2, ((bool)(resources.GetObject("mycomboBoxProtocolRec2.ShowHelp"))));
            this.mycomboBoxProtocolRec2.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxAlarmIDCode2
            // 
            this.mytextBoxAlarmIDCode2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmIDCode2, "mytextBoxAlarmIDCode2");
            this.mytextBoxAlarmIDCode2.Name = "mytextBoxAlarmIDCode2";
            this.mytextBoxAlarmIDCode2.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmIDCode2, ((bool)(resources.GetObject("mytextBoxAlarmIDCode2.ShowHelp"))));
            // 
            // mytextBoxAlarmReceiver2TfnNumber
            // 
            this.mytextBoxAlarmReceiver2TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmReceiver2TfnNumber, "mytextBoxAlarmReceiver2TfnNumber");
            this.mytextBoxAlarmReceiver2TfnNumber.Name = "mytextBoxAlarmReceiver2TfnNumber";
            this.mytextBoxAlarmReceiver2TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmReceiver2TfnNumber, ((bool)(resources.GetObject("mytextBoxAlarmReceiver2TfnNumber.ShowHelp"))));
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            this.helpProvider1.SetShowHelp(this.label52, ((bool)(resources.GetObject("label52.ShowHelp"))));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, ((bool)(resources.GetObject("label14.ShowHelp"))));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
            // 
            // myCheckBoxEMS
            // 
            resources.ApplyResources(this.myCheckBoxEMS, "myCheckBoxEMS");
            this.myCheckBoxEMS.IsManualTest = false;
            this.myCheckBoxEMS.Name = "myCheckBoxEMS";
            this.helpProvider1.SetShowHelp(this.myCheckBoxEMS, ((bool)(resources.GetObject("myCheckBoxEMS.ShowHelp"))));
            this.myCheckBoxEMS.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxSetFactorySettings
            // 
            resources.ApplyResources(this.mycheckBoxSetFactorySettings, "mycheckBoxSetFactorySettings");
            this.mycheckBoxSetFactorySettings.IsManualTest = false;
            this.mycheckBoxSetFactorySettings.Name = "mycheckBoxSetFactorySettings";
            this.helpProvider1.SetShowHelp(this.mycheckBoxSetFactorySettings, ((bool)(resources.GetObject("mycheckBoxSetFactorySettings.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxSetFactorySettings, resources.GetString("mycheckBoxSetFactorySettings.ToolTip"));
            this.mycheckBoxSetFactorySettings.UseVisualStyleBackColor = true;
            this.mycheckBoxSetFactorySettings.CheckedChanged += new System.EventHandler(this.mycheckBoxSetFactorySettings_CheckedChanged);
            // 
            // mycheckBoxBrokenCord
            // 
            resources.ApplyResources(this.mycheckBoxBrokenCord, "mycheckBoxBrokenCord");
            this.mycheckBoxBrokenCord.IsManualTest = false;
            this.mycheckBoxBrokenCord.Name = "mycheckBoxBrokenCord";
            this.helpProvider1.SetShowHelp(this.mycheckBoxBrokenCord, ((bool)(resources.GetObject("mycheckBoxBrokenCord.ShowHelp"))));
            this.mycheckBoxBrokenCord.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mycomboBoxAlarmProtocols);
            this.groupBox2.Controls.Add(this.label25);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // mycomboBoxAlarmProtocols
            // 
            this.mycomboBoxAlarmProtocols.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmProtocols.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmProtocols.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmProtocols, "mycomboBoxAlarmProtocols");
            this.mycomboBoxAlarmProtocols.FormattingEnabled = true;
            this.mycomboBoxAlarmProtocols.Name = "mycomboBoxAlarmProtocols";
            this.mycomboBoxAlarmProtocols.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmProtocols, ((bool)(resources.GetObject("mycomboBoxAlarmProtocols.ShowHelp"))));
            this.mycomboBoxAlarmProtocols.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarmProtocols_SelectedIndexChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.helpProvider1.SetShowHelp(this.label25, ((bool)(resources.GetObject("label25.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mycomboBoxAlarmTypeInput1);
            this.groupBox5.Controls.Add(this.mycomboBoxAlarmButton1DelaySecs);
            this.groupBox5.Controls.Add(this.mycomboBoxAlarmType1);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label31);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.helpProvider1.SetShowHelp(this.groupBox5, ((bool)(resources.GetObject("groupBox5.ShowHelp"))));
            this.groupBox5.TabStop = false;
            // 
            // mycomboBoxAlarmTypeInput1
            // 
            this.mycomboBoxAlarmTypeInput1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmTypeInput1, "mycomboBoxAlarmTypeInput1");
            this.mycomboBoxAlarmTypeInput1.FormattingEnabled = true;
            this.mycomboBoxAlarmTypeInput1.Name = "mycomboBoxAlarmTypeInput1";
            this.mycomboBoxAlarmTypeInput1.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmTypeInput1, ((bool)(resources.GetObject("mycomboBoxAlarmTypeInput1.ShowHelp"))));
            // 
            // mycomboBoxAlarmButton1DelaySecs
            // 
            this.mycomboBoxAlarmButton1DelaySecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmButton1DelaySecs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmButton1DelaySecs, "mycomboBoxAlarmButton1DelaySecs");
            this.mycomboBoxAlarmButton1DelaySecs.FormattingEnabled = true;
            this.mycomboBoxAlarmButton1DelaySecs.Name = "mycomboBoxAlarmButton1DelaySecs";
            this.mycomboBoxAlarmButton1DelaySecs.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmButton1DelaySecs, ((bool)(resources.GetObject("mycomboBoxAlarmButton1DelaySecs.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmButton1DelaySecs, resources.GetString("mycomboBoxAlarmButton1DelaySecs.ToolTip"));
            // 
            // mycomboBoxAlarmType1
            // 
            this.mycomboBoxAlarmType1.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmType1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmType1, "mycomboBoxAlarmType1");
            this.mycomboBoxAlarmType1.FormattingEnabled = true;
            this.mycomboBoxAlarmType1.Name = "mycomboBoxAlarmType1";
            this.mycomboBoxAlarmType1.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmType1, ((bool)(resources.GetObject("mycomboBoxAlarmType1.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.helpProvider1.SetShowHelp(this.label31, ((bool)(resources.GetObject("label31.ShowHelp"))));
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mycheckBoxTestAR1);
            this.groupBox8.Controls.Add(this.mycheckBoxNoAckRec1);
            this.groupBox8.Controls.Add(this.mycomboBoxProtocolRec1);
            this.groupBox8.Controls.Add(this.myTextboxAlarmIDCode1);
            this.groupBox8.Controls.Add(this.myTextBoxAlarmReceiver1TfnNumber);
            this.groupBox8.Controls.Add(this.label51);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.helpProvider1.SetShowHelp(this.groupBox8, ((bool)(resources.GetObject("groupBox8.ShowHelp"))));
            this.groupBox8.TabStop = false;
            // 
            // mycheckBoxTestAR1
            // 
            resources.ApplyResources(this.mycheckBoxTestAR1, "mycheckBoxTestAR1");
            this.mycheckBoxTestAR1.IsManualTest = true;
            this.mycheckBoxTestAR1.Name = "mycheckBoxTestAR1";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR1, ((bool)(resources.GetObject("mycheckBoxTestAR1.ShowHelp"))));
            this.mycheckBoxTestAR1.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckRec1
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec1, "mycheckBoxNoAckRec1");
            this.mycheckBoxNoAckRec1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mycheckBoxNoAckRec1.IsManualTest = false;
            this.mycheckBoxNoAckRec1.Name = "mycheckBoxNoAckRec1";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec1, ((bool)(resources.GetObject("mycheckBoxNoAckRec1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec1, resources.GetString("mycheckBoxNoAckRec1.ToolTip"));
            this.mycheckBoxNoAckRec1.UseVisualStyleBackColor = false;
            this.mycheckBoxNoAckRec1.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRec1
            // 
            this.mycomboBoxProtocolRec1.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec1, "mycomboBoxProtocolRec1");
            this.mycomboBoxProtocolRec1.FormattingEnabled = true;
            this.mycomboBoxProtocolRec1.Name = "mycomboBoxProtocolRec1";
            this.mycomboBoxProtocolRec1.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec1, ((bool)(resources.GetObject("mycomboBoxProtocolRec1.ShowHelp"))));
            this.mycomboBoxProtocolRec1.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // myTextboxAlarmIDCode1
            // 
            this.myTextboxAlarmIDCode1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.myTextboxAlarmIDCode1, "myTextboxAlarmIDCode1");
            this.myTextboxAlarmIDCode1.Name = "myTextboxAlarmIDCode1";
            this.myTextboxAlarmIDCode1.pattern = "^[\\d*]{0,10}$";
            this.helpProvider1.SetShowHelp(this.myTextboxAlarmIDCode1, ((bool)(resources.GetObject("myTextboxAlarmIDCode1.ShowHelp"))));
            // 
            // myTextBoxAlarmReceiver1TfnNumber
            // 
            this.myTextBoxAlarmReceiver1TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.myTextBoxAlarmReceiver1TfnNumber, "myTextBoxAlarmReceiver1TfnNumber");
            this.myTextBoxAlarmReceiver1TfnNumber.Name = "myTextBoxAlarmReceiver1TfnNumber";
            this.myTextBoxAlarmReceiver1TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.myTextBoxAlarmReceiver1TfnNumber, ((bool)(resources.GetObject("myTextBoxAlarmReceiver1TfnNumber.ShowHelp"))));
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            this.helpProvider1.SetShowHelp(this.label51, ((bool)(resources.GetObject("label51.ShowHelp"))));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.mycomboBoxChooseDtmf);
            this.groupBox31.Controls.Add(this.mycomboBoxAlarmAcknowledge);
            this.groupBox31.Controls.Add(this.label12);
            this.groupBox31.Controls.Add(this.label80);
            resources.ApplyResources(this.groupBox31, "groupBox31");
            this.groupBox31.Name = "groupBox31";
            this.helpProvider1.SetShowHelp(this.groupBox31, ((bool)(resources.GetObject("groupBox31.ShowHelp"))));
            this.groupBox31.TabStop = false;
            // 
            // mycomboBoxChooseDtmf
            // 
            this.mycomboBoxChooseDtmf.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxChooseDtmf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxChooseDtmf.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxChooseDtmf, "mycomboBoxChooseDtmf");
            this.mycomboBoxChooseDtmf.FormattingEnabled = true;
            this.mycomboBoxChooseDtmf.Name = "mycomboBoxChooseDtmf";
            this.mycomboBoxChooseDtmf.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxChooseDtmf, ((bool)(resources.GetObject("mycomboBoxChooseDtmf.ShowHelp"))));
            // 
            // mycomboBoxAlarmAcknowledge
            // 
            this.mycomboBoxAlarmAcknowledge.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmAcknowledge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmAcknowledge.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmAcknowledge, "mycomboBoxAlarmAcknowledge");
            this.mycomboBoxAlarmAcknowledge.FormattingEnabled = true;
            this.mycomboBoxAlarmAcknowledge.Name = "mycomboBoxAlarmAcknowledge";
            this.mycomboBoxAlarmAcknowledge.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmAcknowledge, ((bool)(resources.GetObject("mycomboBoxAlarmAcknowledge.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmAcknowledge, resources.GetString("mycomboBoxAlarmAcknowledge.ToolTip"));
            this.mycomboBoxAlarmAcknowledge.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarmAcknowledge_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            this.helpProvider1.SetShowHelp(this.label80, ((bool)(resources.GetObject("label80.ShowHelp"))));
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.richTextBoxInfoBasicPrg);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.helpProvider1.SetShowHelp(this.groupBox20, ((bool)(resources.GetObject("groupBox20.ShowHelp"))));
            this.groupBox20.TabStop = false;
            // 
            // richTextBoxInfoBasicPrg
            // 
            resources.ApplyResources(this.richTextBoxInfoBasicPrg, "richTextBoxInfoBasicPrg");
            this.richTextBoxInfoBasicPrg.Name = "richTextBoxInfoBasicPrg";
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoBasicPrg, ((bool)(resources.GetObject("richTextBoxInfoBasicPrg.ShowHelp"))));
            this.richTextBoxInfoBasicPrg.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // tabPageTestAlarms
            // 
            resources.ApplyResources(this.tabPageTestAlarms, "tabPageTestAlarms");
            this.tabPageTestAlarms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageTestAlarms.Controls.Add(this.groupBox34);
            this.tabPageTestAlarms.Controls.Add(this.groupBoxTestRec1);
            this.tabPageTestAlarms.Controls.Add(this.groupBoxTestAlarm);
            this.tabPageTestAlarms.Controls.Add(this.groupBoxTestRec2);
            this.tabPageTestAlarms.Name = "tabPageTestAlarms";
            this.helpProvider1.SetShowHelp(this.tabPageTestAlarms, ((bool)(resources.GetObject("tabPageTestAlarms.ShowHelp"))));
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.richTextBoxInfoTestAlarms);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.helpProvider1.SetShowHelp(this.groupBox34, ((bool)(resources.GetObject("groupBox34.ShowHelp"))));
            this.groupBox34.TabStop = false;
            // 
            // richTextBoxInfoTestAlarms
            // 
            resources.ApplyResources(this.richTextBoxInfoTestAlarms, "richTextBoxInfoTestAlarms");
            this.richTextBoxInfoTestAlarms.Name = "richTextBoxInfoTestAlarms";
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoTestAlarms, ((bool)(resources.GetObject("richTextBoxInfoTestAlarms.ShowHelp"))));
            this.richTextBoxInfoTestAlarms.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBoxTestRec1
            // 
            this.groupBoxTestRec1.Controls.Add(this.mycheckBoxTestRecTest1);
            this.groupBoxTestRec1.Controls.Add(this.mycheckBoxNoAckTest);
            this.groupBoxTestRec1.Controls.Add(this.mycomboBoxProtocolRecTest1);
            this.groupBoxTestRec1.Controls.Add(this.mytextBoxTestAlarmReceiverIDCode);
            this.groupBoxTestRec1.Controls.Add(this.mytextBoxTestAlarmReceiverTfnNr);
            this.groupBoxTestRec1.Controls.Add(this.label54);
            this.groupBoxTestRec1.Controls.Add(this.checkBoxDeleteTestAlarmRecieverPrg);
            this.groupBoxTestRec1.Controls.Add(this.label5);
            this.groupBoxTestRec1.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBoxTestRec1, "groupBoxTestRec1");
            this.groupBoxTestRec1.Name = "groupBoxTestRec1";
            this.helpProvider1.SetShowHelp(this.groupBoxTestRec1, ((bool)(resources.GetObject("groupBoxTestRec1.ShowHelp"))));
            this.groupBoxTestRec1.TabStop = false;
            // 
            // mycheckBoxTestRecTest1
            // 
            resources.ApplyResources(this.mycheckBoxTestRecTest1, "mycheckBoxTestRecTest1");
            this.mycheckBoxTestRecTest1.IsManualTest = true;
            this.mycheckBoxTestRecTest1.Name = "mycheckBoxTestRecTest1";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestRecTest1, ((bool)(resources.GetObject("mycheckBoxTestRecTest1.ShowHelp"))));
            this.mycheckBoxTestRecTest1.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckTest
            // 
            resources.ApplyResources(this.mycheckBoxNoAckTest, "mycheckBoxNoAckTest");
            this.mycheckBoxNoAckTest.IsManualTest = false;
            this.mycheckBoxNoAckTest.Name = "mycheckBoxNoAckTest";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckTest, ((bool)(resources.GetObject("mycheckBoxNoAckTest.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckTest, resources.GetString("mycheckBoxNoAckTest.ToolTip"));
            this.mycheckBoxNoAckTest.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckTest.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRecTest1
            // 
            this.mycomboBoxProtocolRecTest1.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRecTest1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRecTest1, "mycomboBoxProtocolRecTest1");
            this.mycomboBoxProtocolRecTest1.FormattingEnabled = true;
            this.mycomboBoxProtocolRecTest1.Name = "mycomboBoxProtocolRecTest1";
            this.mycomboBoxProtocolRecTest1.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecTest1, ((bool)(resources.GetObject("mycomboBoxProtocolRecTest1.ShowHelp"))));
            this.mycomboBoxProtocolRecTest1.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxTestAlarmReceiverIDCode
            // 
            this.mytextBoxTestAlarmReceiverIDCode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTestAlarmReceiverIDCode, "mytextBoxTestAlarmReceiverIDCode");
            this.mytextBoxTestAlarmReceiverIDCode.Name = "mytextBoxTestAlarmReceiverIDCode";
            this.mytextBoxTestAlarmReceiverIDCode.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxTestAlarmReceiverIDCode, ((bool)(resources.GetObject("mytextBoxTestAlarmReceiverIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxTestAlarmReceiverIDCode, resources.GetString("mytextBoxTestAlarmReceiverIDCode.ToolTip"));
            // 
            // mytextBoxTestAlarmReceiverTfnNr
            // 
            this.mytextBoxTestAlarmReceiverTfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTestAlarmReceiverTfnNr, "mytextBoxTestAlarmReceiverTfnNr");
            this.mytextBoxTestAlarmReceiverTfnNr.Name = "mytextBoxTestAlarmReceiverTfnNr";
            this.mytextBoxTestAlarmReceiverTfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxTestAlarmReceiverTfnNr, ((bool)(resources.GetObject("mytextBoxTestAlarmReceiverTfnNr.ShowHelp"))));
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            this.helpProvider1.SetShowHelp(this.label54, ((bool)(resources.GetObject("label54.ShowHelp"))));
            // 
            // checkBoxDeleteTestAlarmRecieverPrg
            // 
            resources.ApplyResources(this.checkBoxDeleteTestAlarmRecieverPrg, "checkBoxDeleteTestAlarmRecieverPrg");
            this.checkBoxDeleteTestAlarmRecieverPrg.Name = "checkBoxDeleteTestAlarmRecieverPrg";
            this.helpProvider1.SetShowHelp(this.checkBoxDeleteTestAlarmRecieverPrg, ((bool)(resources.GetObject("checkBoxDeleteTestAlarmRecieverPrg.ShowHelp"))));
            this.checkBoxDeleteTestAlarmRecieverPrg.Tag = "W45";
            this.checkBoxDeleteTestAlarmRecieverPrg.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // groupBoxTestAlarm
            // 
            this.groupBoxTestAlarm.Controls.Add(this.mycheckBoxShortTestAlarm);
            this.groupBoxTestAlarm.Controls.Add(this.mycomboBoxMaxTestCallAttempts);
            this.groupBoxTestAlarm.Controls.Add(this.mycomboBoxTestAlarmDays);
            this.groupBoxTestAlarm.Controls.Add(this.label84);
            this.groupBoxTestAlarm.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBoxTestAlarm, "groupBoxTestAlarm");
            this.groupBoxTestAlarm.Name = "groupBoxTestAlarm";
            this.helpProvider1.SetShowHelp(this.groupBoxTestAlarm, ((bool)(resources.GetObject("groupBoxTestAlarm.ShowHelp"))));
            this.groupBoxTestAlarm.TabStop = false;
            // 
            // mycheckBoxShortTestAlarm
            // 
            resources.ApplyResources(this.mycheckBoxShortTestAlarm, "mycheckBoxShortTestAlarm");
            this.mycheckBoxShortTestAlarm.IsManualTest = false;
            this.mycheckBoxShortTestAlarm.Name = "mycheckBoxShortTestAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxShortTestAlarm, ((bool)(resources.GetObject("mycheckBoxShortTestAlarm.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxShortTestAlarm, resources.GetString("mycheckBoxShortTestAlarm.ToolTip"));
            this.mycheckBoxShortTestAlarm.UseVisualStyleBackColor = true;
            // 
            // mycomboBoxMaxTestCallAttempts
            // 
            this.mycomboBoxMaxTestCallAttempts.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxMaxTestCallAttempts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxMaxTestCallAttempts.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxMaxTestCallAttempts, "mycomboBoxMaxTestCallAttempts");
            this.mycomboBoxMaxTestCallAttempts.FormattingEnabled = true;
            this.mycomboBoxMaxTestCallAttempts.Name = "mycomboBoxMaxTestCallAttempts";
            this.mycomboBoxMaxTestCallAttempts.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxMaxTestCallAttempts, ((bool)(resources.GetObject("mycomboBoxMaxTestCallAttempts.ShowHelp"))));
            // 
            // mycomboBoxTestAlarmDays
            // 
            this.mycomboBoxTestAlarmDays.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxTestAlarmDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxTestAlarmDays.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxTestAlarmDays, "mycomboBoxTestAlarmDays");
            this.mycomboBoxTestAlarmDays.FormattingEnabled = true;
            this.mycomboBoxTestAlarmDays.Name = "mycomboBoxTestAlarmDays";
            this.mycomboBoxTestAlarmDays.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxTestAlarmDays, ((bool)(resources.GetObject("mycomboBoxTestAlarmDays.ShowHelp"))));
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            this.helpProvider1.SetShowHelp(this.label84, ((bool)(resources.GetObject("label84.ShowHelp"))));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // groupBoxTestRec2
            // 
            this.groupBoxTestRec2.Controls.Add(this.mycheckBoxTestRecTest2);
            this.groupBoxTestRec2.Controls.Add(this.mycheckBoxNoAckTest2);
            this.groupBoxTestRec2.Controls.Add(this.mycomboBoxProtocolRecTest2);
            this.groupBoxTestRec2.Controls.Add(this.mytextBoxTestAlarmReceiver2IDCode);
            this.groupBoxTestRec2.Controls.Add(this.mytextBoxTestAlarmReceiver2TfnNr);
            this.groupBoxTestRec2.Controls.Add(this.label55);
            this.groupBoxTestRec2.Controls.Add(this.checkBoxDeleteTestAlarmReciever2Prg);
            this.groupBoxTestRec2.Controls.Add(this.label57);
            this.groupBoxTestRec2.Controls.Add(this.label58);
            resources.ApplyResources(this.groupBoxTestRec2, "groupBoxTestRec2");
            this.groupBoxTestRec2.Name = "groupBoxTestRec2";
            this.helpProvider1.SetShowHelp(this.groupBoxTestRec2, ((bool)(resources.GetObject("groupBoxTestRec2.ShowHelp"))));
            this.groupBoxTestRec2.TabStop = false;
            // 
            // mycheckBoxTestRecTest2
            // 
            resources.ApplyResources(this.mycheckBoxTestRecTest2, "mycheckBoxTestRecTest2");
            this.mycheckBoxTestRecTest2.IsManualTest = true;
            this.mycheckBoxTestRecTest2.Name = "mycheckBoxTestRecTest2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestRecTest2, ((bool)(resources.GetObject("mycheckBoxTestRecTest2.ShowHelp"))));
            this.mycheckBoxTestRecTest2.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckTest2
            // 
            resources.ApplyResources(this.mycheckBoxNoAckTest2, "mycheckBoxNoAckTest2");
            this.mycheckBoxNoAckTest2.IsManualTest = false;
            this.mycheckBoxNoAckTest2.Name = "mycheckBoxNoAckTest2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckTest2, ((bool)(resources.GetObject("mycheckBoxNoAckTest2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckTest2, resources.GetString("mycheckBoxNoAckTest2.ToolTip"));
            this.mycheckBoxNoAckTest2.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckTest2.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRecTest2
            // 
            this.mycomboBoxProtocolRecTest2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRecTest2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRecTest2, "mycomboBoxProtocolRecTest2");
            this.mycomboBoxProtocolRecTest2.FormattingEnabled = true;
            this.mycomboBoxProtocolRecTest2.Name = "mycomboBoxProtocolRecTest2";
            this.mycomboBoxProtocolRecTest2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecTest2, ((bool)(resources.GetObject("mycomboBoxProtocolRecTest2.ShowHelp"))));
            this.mycomboBoxProtocolRecTest2.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxTestAlarmReceiver2IDCode
            // 
            this.mytextBoxTestAlarmReceiver2IDCode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTestAlarmReceiver2IDCode, "mytextBoxTestAlarmReceiver2IDCode");
            this.mytextBoxTestAlarmReceiver2IDCode.Name = "mytextBoxTestAlarmReceiver2IDCode";
            this.mytextBoxTestAlarmReceiver2IDCode.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxTestAlarmReceiver2IDCode, ((bool)(resources.GetObject("mytextBoxTestAlarmReceiver2IDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxTestAlarmReceiver2IDCode, resources.GetString("mytextBoxTestAlarmReceiver2IDCode.ToolTip"));
            // 
            // mytextBoxTestAlarmReceiver2TfnNr
            // 
            this.mytextBoxTestAlarmReceiver2TfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTestAlarmReceiver2TfnNr, "mytextBoxTestAlarmReceiver2TfnNr");
            this.mytextBoxTestAlarmReceiver2TfnNr.Name = "mytextBoxTestAlarmReceiver2TfnNr";
            this.mytextBoxTestAlarmReceiver2TfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxTestAlarmReceiver2TfnNr, ((bool)(resources.GetObject("mytextBoxTestAlarmReceiver2TfnNr.ShowHelp"))));
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            this.helpProvider1.SetShowHelp(this.label55, ((bool)(resources.GetObject("label55.ShowHelp"))));
            // 
            // checkBoxDeleteTestAlarmReciever2Prg
            // 
            resources.ApplyResources(this.checkBoxDeleteTestAlarmReciever2Prg, "checkBoxDeleteTestAlarmReciever2Prg");
            this.checkBoxDeleteTestAlarmReciever2Prg.Name = "checkBoxDeleteTestAlarmReciever2Prg";
            this.helpProvider1.SetShowHelp(this.checkBoxDeleteTestAlarmReciever2Prg, ((bool)(resources.GetObject("checkBoxDeleteTestAlarmReciever2Prg.ShowHelp"))));
            this.checkBoxDeleteTestAlarmReciever2Prg.Tag = "W90";
            this.checkBoxDeleteTestAlarmReciever2Prg.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            this.helpProvider1.SetShowHelp(this.label57, ((bool)(resources.GetObject("label57.ShowHelp"))));
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            this.helpProvider1.SetShowHelp(this.label58, ((bool)(resources.GetObject("label58.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label58, resources.GetString("label58.ToolTip"));
            // 
            // tabPageInboundAndProg
            // 
            this.tabPageInboundAndProg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageInboundAndProg.Controls.Add(this.groupBox14);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox11);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox40);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox32);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox13);
            resources.ApplyResources(this.tabPageInboundAndProg, "tabPageInboundAndProg");
            this.tabPageInboundAndProg.Name = "tabPageInboundAndProg";
            this.helpProvider1.SetShowHelp(this.tabPageInboundAndProg, ((bool)(resources.GetObject("tabPageInboundAndProg.ShowHelp"))));
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.myCheckBoxIntercom);
            this.groupBox14.Controls.Add(this.myCheckBoxAdvFiltering);
            this.groupBox14.Controls.Add(this.myCheckBoxBlinkSerial);
            this.groupBox14.Controls.Add(this.mycheckBoxDialToneDetect);
            this.groupBox14.Controls.Add(this.mycheckBoxRelayControlViaDTMF);
            this.groupBox14.Controls.Add(this.mycheckBoxFlashSeqEN8170);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.helpProvider1.SetShowHelp(this.groupBox14, ((bool)(resources.GetObject("groupBox14.ShowHelp"))));
            this.groupBox14.TabStop = false;
            // 
            // myCheckBoxIntercom
            // 
            resources.ApplyResources(this.myCheckBoxIntercom, "myCheckBoxIntercom");
            this.myCheckBoxIntercom.IsManualTest = false;
            this.myCheckBoxIntercom.Name = "myCheckBoxIntercom";
            this.helpProvider1.SetShowHelp(this.myCheckBoxIntercom, ((bool)(resources.GetObject("myCheckBoxIntercom.ShowHelp"))));
            this.myCheckBoxIntercom.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxAdvFiltering
            // 
            resources.ApplyResources(this.myCheckBoxAdvFiltering, "myCheckBoxAdvFiltering");
            this.myCheckBoxAdvFiltering.IsManualTest = false;
            this.myCheckBoxAdvFiltering.Name = "myCheckBoxAdvFiltering";
            this.helpProvider1.SetShowHelp(this.myCheckBoxAdvFiltering, ((bool)(resources.GetObject("myCheckBoxAdvFiltering.ShowHelp"))));
            this.myCheckBoxAdvFiltering.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxBlinkSerial
            // 
            resources.ApplyResources(this.myCheckBoxBlinkSerial, "myCheckBoxBlinkSerial");
            this.myCheckBoxBlinkSerial.IsManualTest = false;
            this.myCheckBoxBlinkSerial.Name = "myCheckBoxBlinkSerial";
            this.helpProvider1.SetShowHelp(this.myCheckBoxBlinkSerial, ((bool)(resources.GetObject("myCheckBoxBlinkSerial.ShowHelp"))));
            this.myCheckBoxBlinkSerial.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxDialToneDetect
            // 
            resources.ApplyResources(this.mycheckBoxDialToneDetect, "mycheckBoxDialToneDetect");
            this.mycheckBoxDialToneDetect.IsManualTest = false;
            this.mycheckBoxDialToneDetect.Name = "mycheckBoxDialToneDetect";
            this.helpProvider1.SetShowHelp(this.mycheckBoxDialToneDetect, ((bool)(resources.GetObject("mycheckBoxDialToneDetect.ShowHelp"))));
            this.mycheckBoxDialToneDetect.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxRelayControlViaDTMF
            // 
            resources.ApplyResources(this.mycheckBoxRelayControlViaDTMF, "mycheckBoxRelayControlViaDTMF");
            this.mycheckBoxRelayControlViaDTMF.IsManualTest = false;
            this.mycheckBoxRelayControlViaDTMF.Name = "mycheckBoxRelayControlViaDTMF";
            this.helpProvider1.SetShowHelp(this.mycheckBoxRelayControlViaDTMF, ((bool)(resources.GetObject("mycheckBoxRelayControlViaDTMF.ShowHelp"))));
            this.mycheckBoxRelayControlViaDTMF.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxFlashSeqEN8170
            // 
            resources.ApplyResources(this.mycheckBoxFlashSeqEN8170, "mycheckBoxFlashSeqEN8170");
            this.mycheckBoxFlashSeqEN8170.IsManualTest = false;
            this.mycheckBoxFlashSeqEN8170.Name = "mycheckBoxFlashSeqEN8170";
            this.helpProvider1.SetShowHelp(this.mycheckBoxFlashSeqEN8170, ((bool)(resources.GetObject("mycheckBoxFlashSeqEN8170.ShowHelp"))));
            this.mycheckBoxFlashSeqEN8170.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.mycomboBoxBusyToneLenPauseMs);
            this.groupBox11.Controls.Add(this.mycomboBoxBusyToneLenToneMs);
            this.groupBox11.Controls.Add(this.mycomboBoxBusyToneMode);
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.label38);
            this.groupBox11.Controls.Add(this.label37);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.helpProvider1.SetShowHelp(this.groupBox11, ((bool)(resources.GetObject("groupBox11.ShowHelp"))));
            this.groupBox11.TabStop = false;
            // 
            // mycomboBoxBusyToneLenPauseMs
            // 
            this.mycomboBoxBusyToneLenPauseMs.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxBusyToneLenPauseMs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxBusyToneLenPauseMs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxBusyToneLenPauseMs, "mycomboBoxBusyToneLenPauseMs");
            this.mycomboBoxBusyToneLenPauseMs.FormattingEnabled = true;
            this.mycomboBoxBusyToneLenPauseMs.Items.AddRange(new object[] {
            global::Flex_Programmer.Properties.Resources.String1,
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items1"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items2"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items3"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items4"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items5"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items6"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items7"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items8"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items9"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items10"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items11"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items12"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items13"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items14"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items15"),
            resources.GetString("mycomboBoxBusyToneLenPauseMs.Items16")});
            this.mycomboBoxBusyToneLenPauseMs.Name = "mycomboBoxBusyToneLenPauseMs";
            this.mycomboBoxBusyToneLenPauseMs.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxBusyToneLenPauseMs, ((bool)(resources.GetObject("mycomboBoxBusyToneLenPauseMs.ShowHelp"))));
            // 
            // mycomboBoxBusyToneLenToneMs
            // 
            this.mycomboBoxBusyToneLenToneMs.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxBusyToneLenToneMs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxBusyToneLenToneMs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxBusyToneLenToneMs, "mycomboBoxBusyToneLenToneMs");
            this.mycomboBoxBusyToneLenToneMs.FormattingEnabled = true;
            this.mycomboBoxBusyToneLenToneMs.Items.AddRange(new object[] {
            global::Flex_Programmer.Properties.Resources.String1,
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items1"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items2"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items3"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items4"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items5"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items6"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items7"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items8"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items9"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items10"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items11"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items12"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items13"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items14"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items15"),
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items16")});
            this.mycomboBoxBusyToneLenToneMs.Name = "mycomboBoxBusyToneLenToneMs";
            this.mycomboBoxBusyToneLenToneMs.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxBusyToneLenToneMs, ((bool)(resources.GetObject("mycomboBoxBusyToneLenToneMs.ShowHelp"))));
            // 
            // mycomboBoxBusyToneMode
            // 
            this.mycomboBoxBusyToneMode.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxBusyToneMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxBusyToneMode.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxBusyToneMode, "mycomboBoxBusyToneMode");
            this.mycomboBoxBusyToneMode.FormattingEnabled = true;
            this.mycomboBoxBusyToneMode.Name = "mycomboBoxBusyToneMode";
            this.mycomboBoxBusyToneMode.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxBusyToneMode, ((bool)(resources.GetObject("mycomboBoxBusyToneMode.ShowHelp"))));
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            this.helpProvider1.SetShowHelp(this.label39, ((bool)(resources.GetObject("label39.ShowHelp"))));
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            this.helpProvider1.SetShowHelp(this.label38, ((bool)(resources.GetObject("label38.ShowHelp"))));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.helpProvider1.SetShowHelp(this.label37, ((bool)(resources.GetObject("label37.ShowHelp"))));
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.richTextBox3);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.helpProvider1.SetShowHelp(this.groupBox40, ((bool)(resources.GetObject("groupBox40.ShowHelp"))));
            this.groupBox40.TabStop = false;
            // 
            // richTextBox3
            // 
            resources.ApplyResources(this.richTextBox3, "richTextBox3");
            this.richTextBox3.Name = "richTextBox3";
            this.helpProvider1.SetShowHelp(this.richTextBox3, ((bool)(resources.GetObject("richTextBox3.ShowHelp"))));
            this.richTextBox3.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.myCheckBoxImmediateDuplexInb);
            this.groupBox32.Controls.Add(this.mycheckBoxActiveAlarm);
            this.groupBox32.Controls.Add(this.mycheckBoxSimpleCallIn);
            this.groupBox32.Controls.Add(this.mycomboBoxRingSignalsBeforeAnswer);
            this.groupBox32.Controls.Add(this.mycomboBoxIncomingCallIDCode);
            this.groupBox32.Controls.Add(this.label10);
            this.groupBox32.Controls.Add(this.label23);
            resources.ApplyResources(this.groupBox32, "groupBox32");
            this.groupBox32.Name = "groupBox32";
            this.helpProvider1.SetShowHelp(this.groupBox32, ((bool)(resources.GetObject("groupBox32.ShowHelp"))));
            this.groupBox32.TabStop = false;
            // 
            // myCheckBoxImmediateDuplexInb
            // 
            resources.ApplyResources(this.myCheckBoxImmediateDuplexInb, "myCheckBoxImmediateDuplexInb");
            this.myCheckBoxImmediateDuplexInb.IsManualTest = false;
            this.myCheckBoxImmediateDuplexInb.Name = "myCheckBoxImmediateDuplexInb";
            this.helpProvider1.SetShowHelp(this.myCheckBoxImmediateDuplexInb, ((bool)(resources.GetObject("myCheckBoxImmediateDuplexInb.ShowHelp"))));
            this.myCheckBoxImmediateDuplexInb.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxActiveAlarm
            // 
            resources.ApplyResources(this.mycheckBoxActiveAlarm, "mycheckBoxActiveAlarm");
            this.mycheckBoxActiveAlarm.IsManualTest = false;
            this.mycheckBoxActiveAlarm.Name = "mycheckBoxActiveAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxActiveAlarm, ((bool)(resources.GetObject("mycheckBoxActiveAlarm.ShowHelp"))));
            this.mycheckBoxActiveAlarm.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxSimpleCallIn
            // 
            resources.ApplyResources(this.mycheckBoxSimpleCallIn, "mycheckBoxSimpleCallIn");
            this.mycheckBoxSimpleCallIn.IsManualTest = false;
            this.mycheckBoxSimpleCallIn.Name = "mycheckBoxSimpleCallIn";
            this.helpProvider1.SetShowHelp(this.mycheckBoxSimpleCallIn, ((bool)(resources.GetObject("mycheckBoxSimpleCallIn.ShowHelp"))));
            this.mycheckBoxSimpleCallIn.UseVisualStyleBackColor = true;
            // 
            // mycomboBoxRingSignalsBeforeAnswer
            // 
            this.mycomboBoxRingSignalsBeforeAnswer.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxRingSignalsBeforeAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxRingSignalsBeforeAnswer.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxRingSignalsBeforeAnswer, "mycomboBoxRingSignalsBeforeAnswer");
            this.mycomboBoxRingSignalsBeforeAnswer.FormattingEnabled = true;
            this.mycomboBoxRingSignalsBeforeAnswer.Name = "mycomboBoxRingSignalsBeforeAnswer";
            this.mycomboBoxRingSignalsBeforeAnswer.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxRingSignalsBeforeAnswer, ((bool)(resources.GetObject("mycomboBoxRingSignalsBeforeAnswer.ShowHelp"))));
            // 
            // mycomboBoxIncomingCallIDCode
            // 
            this.mycomboBoxIncomingCallIDCode.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxIncomingCallIDCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxIncomingCallIDCode.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxIncomingCallIDCode, "mycomboBoxIncomingCallIDCode");
            this.mycomboBoxIncomingCallIDCode.FormattingEnabled = true;
            this.mycomboBoxIncomingCallIDCode.Name = "mycomboBoxIncomingCallIDCode";
            this.mycomboBoxIncomingCallIDCode.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxIncomingCallIDCode, ((bool)(resources.GetObject("mycomboBoxIncomingCallIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxIncomingCallIDCode, resources.GetString("mycomboBoxIncomingCallIDCode.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.helpProvider1.SetShowHelp(this.label23, ((bool)(resources.GetObject("label23.ShowHelp"))));
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.mytextBoxPwdNew);
            this.groupBox13.Controls.Add(this.mytextBoxPwdOld);
            this.groupBox13.Controls.Add(this.label43);
            this.groupBox13.Controls.Add(this.label42);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.helpProvider1.SetShowHelp(this.groupBox13, ((bool)(resources.GetObject("groupBox13.ShowHelp"))));
            this.groupBox13.TabStop = false;
            // 
            // mytextBoxPwdNew
            //
            this.mytextBoxPwdNew.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxPwdNew, "mytextBoxPwdNew");
            this.mytextBoxPwdNew.Name = "mytextBoxPwdNew";
            this.mytextBoxPwdNew.pattern = "^[\\d*]{4}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxPwdNew, ((bool)(resources.GetObject("mytextBoxPwdNew.ShowHelp"))));
            // 
            // mytextBoxPwdOld
            //
            this.mytextBoxPwdOld.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxPwdOld, "mytextBoxPwdOld");
            this.mytextBoxPwdOld.Name = "mytextBoxPwdOld";
            this.mytextBoxPwdOld.pattern = "^[\\d*]{4}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxPwdOld, ((bool)(resources.GetObject("mytextBoxPwdOld.ShowHelp"))));
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            this.helpProvider1.SetShowHelp(this.label43, ((bool)(resources.GetObject("label43.ShowHelp"))));
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            this.helpProvider1.SetShowHelp(this.label42, ((bool)(resources.GetObject("label42.ShowHelp"))));
            // 
            // tabPageAlarm2_3
            // 
            resources.ApplyResources(this.tabPageAlarm2_3, "tabPageAlarm2_3");
            this.tabPageAlarm2_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageAlarm2_3.Controls.Add(this.groupBox7);
            this.tabPageAlarm2_3.Controls.Add(this.groupBox6);
            this.tabPageAlarm2_3.Controls.Add(this.groupBox35);
            this.tabPageAlarm2_3.Controls.Add(this.groupBoxINP2);
            this.tabPageAlarm2_3.Controls.Add(this.groupBoxINP3);
            this.tabPageAlarm2_3.Name = "tabPageAlarm2_3";
            this.helpProvider1.SetShowHelp(this.tabPageAlarm2_3, ((bool)(resources.GetObject("tabPageAlarm2_3.ShowHelp"))));
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label86);
            this.groupBox7.Controls.Add(this.mycomboBoxAlarmTypeInput3);
            this.groupBox7.Controls.Add(this.mycomboBoxAlarmFunction3);
            this.groupBox7.Controls.Add(this.mycomboBoxAlarmType3);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.helpProvider1.SetShowHelp(this.groupBox7, ((bool)(resources.GetObject("groupBox7.ShowHelp"))));
            this.groupBox7.TabStop = false;
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            this.helpProvider1.SetShowHelp(this.label86, ((bool)(resources.GetObject("label86.ShowHelp"))));
            // 
            // mycomboBoxAlarmTypeInput3
            // 
            this.mycomboBoxAlarmTypeInput3.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmTypeInput3.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmTypeInput3, "mycomboBoxAlarmTypeInput3");
            this.mycomboBoxAlarmTypeInput3.FormattingEnabled = true;
            this.mycomboBoxAlarmTypeInput3.Name = "mycomboBoxAlarmTypeInput3";
            this.mycomboBoxAlarmTypeInput3.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmTypeInput3, ((bool)(resources.GetObject("mycomboBoxAlarmTypeInput3.ShowHelp"))));
            // 
            // mycomboBoxAlarmFunction3
            // 
            this.mycomboBoxAlarmFunction3.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmFunction3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.mycomboBoxAlarmFunction3, "mycomboBoxAlarmFunction3");
            this.mycomboBoxAlarmFunction3.fakeChanged = false;
            this.mycomboBoxAlarmFunction3.FormattingEnabled = true;
            this.mycomboBoxAlarmFunction3.Name = "mycomboBoxAlarmFunction3";
            this.mycomboBoxAlarmFunction3.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmFunction3, ((bool)(resources.GetObject("mycomboBoxAlarmFunction3.ShowHelp"))));
            // 
            // mycomboBoxAlarmType3
            // 
            this.mycomboBoxAlarmType3.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmType3.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmType3, "mycomboBoxAlarmType3");
            this.mycomboBoxAlarmType3.FormattingEnabled = true;
            this.mycomboBoxAlarmType3.Name = "mycomboBoxAlarmType3";
            this.mycomboBoxAlarmType3.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmType3, ((bool)(resources.GetObject("mycomboBoxAlarmType3.ShowHelp"))));
            this.mycomboBoxAlarmType3.SelectedIndexChanged += new System.EventHandler(this.mycomboBoxAlarmType3_SelectedIndexChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.helpProvider1.SetShowHelp(this.label33, ((bool)(resources.GetObject("label33.ShowHelp"))));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, ((bool)(resources.GetObject("label15.ShowHelp"))));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.helpProvider1.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label85);
            this.groupBox6.Controls.Add(this.mycomboBoxAlarmButton2DelaySecs);
            this.groupBox6.Controls.Add(this.mycomboBoxAlarmTypeInput2);
            this.groupBox6.Controls.Add(this.mycomboBoxAlarmFunction2);
            this.groupBox6.Controls.Add(this.mycomboBoxAlarmType2);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.helpProvider1.SetShowHelp(this.groupBox6, ((bool)(resources.GetObject("groupBox6.ShowHelp"))));
            this.groupBox6.TabStop = false;
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            this.helpProvider1.SetShowHelp(this.label85, ((bool)(resources.GetObject("label85.ShowHelp"))));
            // 
            // mycomboBoxAlarmButton2DelaySecs
            // 
            this.mycomboBoxAlarmButton2DelaySecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmButton2DelaySecs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmButton2DelaySecs, "mycomboBoxAlarmButton2DelaySecs");
            this.mycomboBoxAlarmButton2DelaySecs.FormattingEnabled = true;
            this.mycomboBoxAlarmButton2DelaySecs.Name = "mycomboBoxAlarmButton2DelaySecs";
            this.mycomboBoxAlarmButton2DelaySecs.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmButton2DelaySecs, ((bool)(resources.GetObject("mycomboBoxAlarmButton2DelaySecs.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmButton2DelaySecs, resources.GetString("mycomboBoxAlarmButton2DelaySecs.ToolTip"));
            // 
            // mycomboBoxAlarmTypeInput2
            // 
            this.mycomboBoxAlarmTypeInput2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmTypeInput2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmTypeInput2, "mycomboBoxAlarmTypeInput2");
            this.mycomboBoxAlarmTypeInput2.FormattingEnabled = true;
            this.mycomboBoxAlarmTypeInput2.Name = "mycomboBoxAlarmTypeInput2";
            this.mycomboBoxAlarmTypeInput2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmTypeInput2, ((bool)(resources.GetObject("mycomboBoxAlarmTypeInput2.ShowHelp"))));
            // 
            // mycomboBoxAlarmFunction2
            // 
            this.mycomboBoxAlarmFunction2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.mycomboBoxAlarmFunction2, "mycomboBoxAlarmFunction2");
            this.mycomboBoxAlarmFunction2.fakeChanged = false;
            this.mycomboBoxAlarmFunction2.FormattingEnabled = true;
            this.mycomboBoxAlarmFunction2.Name = "mycomboBoxAlarmFunction2";
            this.mycomboBoxAlarmFunction2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmFunction2, ((bool)(resources.GetObject("mycomboBoxAlarmFunction2.ShowHelp"))));
            // 
            // mycomboBoxAlarmType2
            // 
            this.mycomboBoxAlarmType2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmType2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmType2, "mycomboBoxAlarmType2");
            this.mycomboBoxAlarmType2.FormattingEnabled = true;
            this.mycomboBoxAlarmType2.Name = "mycomboBoxAlarmType2";
            this.mycomboBoxAlarmType2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmType2, ((bool)(resources.GetObject("mycomboBoxAlarmType2.ShowHelp"))));
            this.mycomboBoxAlarmType2.SelectedIndexChanged += new System.EventHandler(this.mycomboBoxAlarmType2_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.helpProvider1.SetShowHelp(this.label32, ((bool)(resources.GetObject("label32.ShowHelp"))));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.richTextBox2);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.helpProvider1.SetShowHelp(this.groupBox35, ((bool)(resources.GetObject("groupBox35.ShowHelp"))));
            this.groupBox35.TabStop = false;
            // 
            // richTextBox2
            // 
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.helpProvider1.SetShowHelp(this.richTextBox2, ((bool)(resources.GetObject("richTextBox2.ShowHelp"))));
            this.richTextBox2.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBoxINP2
            // 
            this.groupBoxINP2.Controls.Add(this.mycheckBoxTestINP2);
            this.groupBoxINP2.Controls.Add(this.mycheckBoxNoAckINP2);
            this.groupBoxINP2.Controls.Add(this.mycomboBoxProtocolINP2);
            this.groupBoxINP2.Controls.Add(this.mytextBoxINP2TfnNr);
            this.groupBoxINP2.Controls.Add(this.label66);
            this.groupBoxINP2.Controls.Add(this.label64);
            resources.ApplyResources(this.groupBoxINP2, "groupBoxINP2");
            this.groupBoxINP2.Name = "groupBoxINP2";
            this.helpProvider1.SetShowHelp(this.groupBoxINP2, ((bool)(resources.GetObject("groupBoxINP2.ShowHelp"))));
            this.groupBoxINP2.TabStop = false;
            // 
            // mycheckBoxTestINP2
            // 
            resources.ApplyResources(this.mycheckBoxTestINP2, "mycheckBoxTestINP2");
            this.mycheckBoxTestINP2.IsManualTest = true;
            this.mycheckBoxTestINP2.Name = "mycheckBoxTestINP2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestINP2, ((bool)(resources.GetObject("mycheckBoxTestINP2.ShowHelp"))));
            this.mycheckBoxTestINP2.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckINP2
            // 
            resources.ApplyResources(this.mycheckBoxNoAckINP2, "mycheckBoxNoAckINP2");
            this.mycheckBoxNoAckINP2.IsManualTest = false;
            this.mycheckBoxNoAckINP2.Name = "mycheckBoxNoAckINP2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckINP2, ((bool)(resources.GetObject("mycheckBoxNoAckINP2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckINP2, resources.GetString("mycheckBoxNoAckINP2.ToolTip"));
            this.mycheckBoxNoAckINP2.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckINP2.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolINP2
            // 
            this.mycomboBoxProtocolINP2.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolINP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolINP2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolINP2, "mycomboBoxProtocolINP2");
            this.mycomboBoxProtocolINP2.FormattingEnabled = true;
            this.mycomboBoxProtocolINP2.Name = "mycomboBoxProtocolINP2";
            this.mycomboBoxProtocolINP2.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolINP2, ((bool)(resources.GetObject("mycomboBoxProtocolINP2.ShowHelp"))));
            this.mycomboBoxProtocolINP2.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxINP2TfnNr
            // 
            this.mytextBoxINP2TfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxINP2TfnNr, "mytextBoxINP2TfnNr");
            this.mytextBoxINP2TfnNr.Name = "mytextBoxINP2TfnNr";
            this.mytextBoxINP2TfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxINP2TfnNr, ((bool)(resources.GetObject("mytextBoxINP2TfnNr.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxINP2TfnNr, resources.GetString("mytextBoxINP2TfnNr.ToolTip"));
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            this.helpProvider1.SetShowHelp(this.label66, ((bool)(resources.GetObject("label66.ShowHelp"))));
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            this.helpProvider1.SetShowHelp(this.label64, ((bool)(resources.GetObject("label64.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label64, resources.GetString("label64.ToolTip"));
            // 
            // groupBoxINP3
            // 
            this.groupBoxINP3.Controls.Add(this.mycheckBoxTestINP3);
            this.groupBoxINP3.Controls.Add(this.mycheckBoxNoAckINP3);
            this.groupBoxINP3.Controls.Add(this.mycomboBoxProtocolINP3);
            this.groupBoxINP3.Controls.Add(this.mytextBoxINP3TfnNr);
            this.groupBoxINP3.Controls.Add(this.label65);
            this.groupBoxINP3.Controls.Add(this.label67);
            resources.ApplyResources(this.groupBoxINP3, "groupBoxINP3");
            this.groupBoxINP3.Name = "groupBoxINP3";
            this.helpProvider1.SetShowHelp(this.groupBoxINP3, ((bool)(resources.GetObject("groupBoxINP3.ShowHelp"))));
            this.groupBoxINP3.TabStop = false;
            // 
            // mycheckBoxTestINP3
            // 
            resources.ApplyResources(this.mycheckBoxTestINP3, "mycheckBoxTestINP3");
            this.mycheckBoxTestINP3.IsManualTest = true;
            this.mycheckBoxTestINP3.Name = "mycheckBoxTestINP3";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestINP3, ((bool)(resources.GetObject("mycheckBoxTestINP3.ShowHelp"))));
            this.mycheckBoxTestINP3.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckINP3
            // 
            resources.ApplyResources(this.mycheckBoxNoAckINP3, "mycheckBoxNoAckINP3");
            this.mycheckBoxNoAckINP3.IsManualTest = false;
            this.mycheckBoxNoAckINP3.Name = "mycheckBoxNoAckINP3";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckINP3, ((bool)(resources.GetObject("mycheckBoxNoAckINP3.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckINP3, resources.GetString("mycheckBoxNoAckINP3.ToolTip"));
            this.mycheckBoxNoAckINP3.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckINP3.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolINP3
            // 
            this.mycomboBoxProtocolINP3.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolINP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolINP3.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolINP3, "mycomboBoxProtocolINP3");
            this.mycomboBoxProtocolINP3.FormattingEnabled = true;
            this.mycomboBoxProtocolINP3.Name = "mycomboBoxProtocolINP3";
            this.mycomboBoxProtocolINP3.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolINP3, ((bool)(resources.GetObject("mycomboBoxProtocolINP3.ShowHelp"))));
            this.mycomboBoxProtocolINP3.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxINP3TfnNr
            // 
            this.mytextBoxINP3TfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxINP3TfnNr, "mytextBoxINP3TfnNr");
            this.mytextBoxINP3TfnNr.Name = "mytextBoxINP3TfnNr";
            this.mytextBoxINP3TfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxINP3TfnNr, ((bool)(resources.GetObject("mytextBoxINP3TfnNr.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxINP3TfnNr, resources.GetString("mytextBoxINP3TfnNr.ToolTip"));
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            this.helpProvider1.SetShowHelp(this.label65, ((bool)(resources.GetObject("label65.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label65, resources.GetString("label65.ToolTip"));
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            this.helpProvider1.SetShowHelp(this.label67, ((bool)(resources.GetObject("label67.ShowHelp"))));
            // 
            // tabPageTechnicalAlarms
            // 
            resources.ApplyResources(this.tabPageTechnicalAlarms, "tabPageTechnicalAlarms");
            this.tabPageTechnicalAlarms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageTechnicalAlarms.Controls.Add(this.groupBox37);
            this.tabPageTechnicalAlarms.Controls.Add(this.groupBox36);
            this.tabPageTechnicalAlarms.Controls.Add(this.groupBox4);
            this.tabPageTechnicalAlarms.Name = "tabPageTechnicalAlarms";
            this.helpProvider1.SetShowHelp(this.tabPageTechnicalAlarms, ((bool)(resources.GetObject("tabPageTechnicalAlarms.ShowHelp"))));
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.mycheckBoxVoltageAlarm);
            this.groupBox37.Controls.Add(this.mycheckBoxGSMGatewayBatteryalarmDetecting);
            this.groupBox37.Controls.Add(this.mycheckBoxAllowBatteryAlarmDialout);
            resources.ApplyResources(this.groupBox37, "groupBox37");
            this.groupBox37.Name = "groupBox37";
            this.helpProvider1.SetShowHelp(this.groupBox37, ((bool)(resources.GetObject("groupBox37.ShowHelp"))));
            this.groupBox37.TabStop = false;
            // 
            // mycheckBoxVoltageAlarm
            // 
            resources.ApplyResources(this.mycheckBoxVoltageAlarm, "mycheckBoxVoltageAlarm");
            this.mycheckBoxVoltageAlarm.IsManualTest = false;
            this.mycheckBoxVoltageAlarm.Name = "mycheckBoxVoltageAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxVoltageAlarm, ((bool)(resources.GetObject("mycheckBoxVoltageAlarm.ShowHelp"))));
            this.mycheckBoxVoltageAlarm.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxGSMGatewayBatteryalarmDetecting
            // 
            resources.ApplyResources(this.mycheckBoxGSMGatewayBatteryalarmDetecting, "mycheckBoxGSMGatewayBatteryalarmDetecting");
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.IsManualTest = false;
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.Name = "mycheckBoxGSMGatewayBatteryalarmDetecting";
            this.helpProvider1.SetShowHelp(this.mycheckBoxGSMGatewayBatteryalarmDetecting, ((bool)(resources.GetObject("mycheckBoxGSMGatewayBatteryalarmDetecting.ShowHelp"))));
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxAllowBatteryAlarmDialout
            // 
            resources.ApplyResources(this.mycheckBoxAllowBatteryAlarmDialout, "mycheckBoxAllowBatteryAlarmDialout");
            this.mycheckBoxAllowBatteryAlarmDialout.IsManualTest = false;
            this.mycheckBoxAllowBatteryAlarmDialout.Name = "mycheckBoxAllowBatteryAlarmDialout";
            this.helpProvider1.SetShowHelp(this.mycheckBoxAllowBatteryAlarmDialout, ((bool)(resources.GetObject("mycheckBoxAllowBatteryAlarmDialout.ShowHelp"))));
            this.mycheckBoxAllowBatteryAlarmDialout.UseVisualStyleBackColor = true;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.richTextBox1);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.helpProvider1.SetShowHelp(this.groupBox36, ((bool)(resources.GetObject("groupBox36.ShowHelp"))));
            this.groupBox36.TabStop = false;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.helpProvider1.SetShowHelp(this.richTextBox1, ((bool)(resources.GetObject("richTextBox1.ShowHelp"))));
            this.richTextBox1.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mycheckBoxDeleteTechnicalAlarm);
            this.groupBox4.Controls.Add(this.mycheckBoxTestTechRec);
            this.groupBox4.Controls.Add(this.mycheckBoxNoAckTech);
            this.groupBox4.Controls.Add(this.mycomboBoxProtocolRecTech);
            this.groupBox4.Controls.Add(this.mytextBoxTechnicalAlarmIDCode);
            this.groupBox4.Controls.Add(this.mytextBoxTechnicalAlarmTfnNr);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.helpProvider1.SetShowHelp(this.groupBox4, ((bool)(resources.GetObject("groupBox4.ShowHelp"))));
            this.groupBox4.TabStop = false;
            // 
            // mycheckBoxDeleteTechnicalAlarm
            // 
            resources.ApplyResources(this.mycheckBoxDeleteTechnicalAlarm, "mycheckBoxDeleteTechnicalAlarm");
            this.mycheckBoxDeleteTechnicalAlarm.IsManualTest = false;
            this.mycheckBoxDeleteTechnicalAlarm.Name = "mycheckBoxDeleteTechnicalAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxDeleteTechnicalAlarm, ((bool)(resources.GetObject("mycheckBoxDeleteTechnicalAlarm.ShowHelp"))));
            this.mycheckBoxDeleteTechnicalAlarm.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxTestTechRec
            // 
            resources.ApplyResources(this.mycheckBoxTestTechRec, "mycheckBoxTestTechRec");
            this.mycheckBoxTestTechRec.IsManualTest = true;
            this.mycheckBoxTestTechRec.Name = "mycheckBoxTestTechRec";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestTechRec, ((bool)(resources.GetObject("mycheckBoxTestTechRec.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestTechRec, resources.GetString("mycheckBoxTestTechRec.ToolTip"));
            this.mycheckBoxTestTechRec.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckTech
            // 
            resources.ApplyResources(this.mycheckBoxNoAckTech, "mycheckBoxNoAckTech");
            this.mycheckBoxNoAckTech.IsManualTest = false;
            this.mycheckBoxNoAckTech.Name = "mycheckBoxNoAckTech";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckTech, ((bool)(resources.GetObject("mycheckBoxNoAckTech.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckTech, resources.GetString("mycheckBoxNoAckTech.ToolTip"));
            this.mycheckBoxNoAckTech.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckTech.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRecTech
            // 
            this.mycomboBoxProtocolRecTech.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRecTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRecTech.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRecTech, "mycomboBoxProtocolRecTech");
            this.mycomboBoxProtocolRecTech.FormattingEnabled = true;
            this.mycomboBoxProtocolRecTech.Name = "mycomboBoxProtocolRecTech";
            this.mycomboBoxProtocolRecTech.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecTech, ((bool)(resources.GetObject("mycomboBoxProtocolRecTech.ShowHelp"))));
            this.mycomboBoxProtocolRecTech.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxTechnicalAlarmIDCode
            // 
            this.mytextBoxTechnicalAlarmIDCode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTechnicalAlarmIDCode, "mytextBoxTechnicalAlarmIDCode");
            this.mytextBoxTechnicalAlarmIDCode.Name = "mytextBoxTechnicalAlarmIDCode";
            this.mytextBoxTechnicalAlarmIDCode.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxTechnicalAlarmIDCode, ((bool)(resources.GetObject("mytextBoxTechnicalAlarmIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxTechnicalAlarmIDCode, resources.GetString("mytextBoxTechnicalAlarmIDCode.ToolTip"));
            // 
            // mytextBoxTechnicalAlarmTfnNr
            // 
            this.mytextBoxTechnicalAlarmTfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxTechnicalAlarmTfnNr, "mytextBoxTechnicalAlarmTfnNr");
            this.mytextBoxTechnicalAlarmTfnNr.Name = "mytextBoxTechnicalAlarmTfnNr";
            this.mytextBoxTechnicalAlarmTfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxTechnicalAlarmTfnNr, ((bool)(resources.GetObject("mytextBoxTechnicalAlarmTfnNr.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxTechnicalAlarmTfnNr, resources.GetString("mytextBoxTechnicalAlarmTfnNr.ToolTip"));
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            this.helpProvider1.SetShowHelp(this.label59, ((bool)(resources.GetObject("label59.ShowHelp"))));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.helpProvider1.SetShowHelp(this.label27, ((bool)(resources.GetObject("label27.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.helpProvider1.SetShowHelp(this.label29, ((bool)(resources.GetObject("label29.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // tabPageSeqReceivers
            // 
            resources.ApplyResources(this.tabPageSeqReceivers, "tabPageSeqReceivers");
            this.tabPageSeqReceivers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageSeqReceivers.Controls.Add(this.groupBox33);
            this.tabPageSeqReceivers.Controls.Add(this.groupBox28);
            this.tabPageSeqReceivers.Controls.Add(this.groupBox27);
            this.tabPageSeqReceivers.Controls.Add(this.groupBox21);
            this.tabPageSeqReceivers.Controls.Add(this.groupBox1);
            this.tabPageSeqReceivers.Name = "tabPageSeqReceivers";
            this.helpProvider1.SetShowHelp(this.tabPageSeqReceivers, ((bool)(resources.GetObject("tabPageSeqReceivers.ShowHelp"))));
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.richTextBoxInfoSeqRec);
            resources.ApplyResources(this.groupBox33, "groupBox33");
            this.groupBox33.Name = "groupBox33";
            this.helpProvider1.SetShowHelp(this.groupBox33, ((bool)(resources.GetObject("groupBox33.ShowHelp"))));
            this.groupBox33.TabStop = false;
            // 
            // richTextBoxInfoSeqRec
            // 
            resources.ApplyResources(this.richTextBoxInfoSeqRec, "richTextBoxInfoSeqRec");
            this.richTextBoxInfoSeqRec.Name = "richTextBoxInfoSeqRec";
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoSeqRec, ((bool)(resources.GetObject("richTextBoxInfoSeqRec.ShowHelp"))));
            this.richTextBoxInfoSeqRec.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.mycheckBoxTestAR5);
            this.groupBox28.Controls.Add(this.label28);
            this.groupBox28.Controls.Add(this.mytextBoxAlarmReceiver5TfnNumber);
            this.groupBox28.Controls.Add(this.mycomboBoxProtocolRec5);
            this.groupBox28.Controls.Add(this.mycheckBoxNoAckRec5);
            this.groupBox28.Controls.Add(this.label61);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.helpProvider1.SetShowHelp(this.groupBox28, ((bool)(resources.GetObject("groupBox28.ShowHelp"))));
            this.groupBox28.TabStop = false;
            // 
            // mycheckBoxTestAR5
            // 
            resources.ApplyResources(this.mycheckBoxTestAR5, "mycheckBoxTestAR5");
            this.mycheckBoxTestAR5.IsManualTest = true;
            this.mycheckBoxTestAR5.Name = "mycheckBoxTestAR5";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR5, ((bool)(resources.GetObject("mycheckBoxTestAR5.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestAR5, resources.GetString("mycheckBoxTestAR5.ToolTip"));
            this.mycheckBoxTestAR5.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.helpProvider1.SetShowHelp(this.label28, ((bool)(resources.GetObject("label28.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // mytextBoxAlarmReceiver5TfnNumber
            // 
            this.mytextBoxAlarmReceiver5TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmReceiver5TfnNumber, "mytextBoxAlarmReceiver5TfnNumber");
            this.mytextBoxAlarmReceiver5TfnNumber.Name = "mytextBoxAlarmReceiver5TfnNumber";
            this.mytextBoxAlarmReceiver5TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmReceiver5TfnNumber, ((bool)(resources.GetObject("mytextBoxAlarmReceiver5TfnNumber.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxAlarmReceiver5TfnNumber, resources.GetString("mytextBoxAlarmReceiver5TfnNumber.ToolTip"));
            // 
            // mycomboBoxProtocolRec5
            // 
            this.mycomboBoxProtocolRec5.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec5.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec5, "mycomboBoxProtocolRec5");
            this.mycomboBoxProtocolRec5.FormattingEnabled = true;
            this.mycomboBoxProtocolRec5.Name = "mycomboBoxProtocolRec5";
            this.mycomboBoxProtocolRec5.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec5, ((bool)(resources.GetObject("mycomboBoxProtocolRec5.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolRec5, resources.GetString("mycomboBoxProtocolRec5.ToolTip"));
            this.mycomboBoxProtocolRec5.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mycheckBoxNoAckRec5
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec5, "mycheckBoxNoAckRec5");
            this.mycheckBoxNoAckRec5.IsManualTest = false;
            this.mycheckBoxNoAckRec5.Name = "mycheckBoxNoAckRec5";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec5, ((bool)(resources.GetObject("mycheckBoxNoAckRec5.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec5, resources.GetString("mycheckBoxNoAckRec5.ToolTip"));
            this.mycheckBoxNoAckRec5.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckRec5.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            this.helpProvider1.SetShowHelp(this.label61, ((bool)(resources.GetObject("label61.ShowHelp"))));
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.mycheckBoxTestAR4);
            this.groupBox27.Controls.Add(this.label24);
            this.groupBox27.Controls.Add(this.mytextBoxAlarmReceiver4TfnNumber);
            this.groupBox27.Controls.Add(this.label60);
            this.groupBox27.Controls.Add(this.mycomboBoxProtocolRec4);
            this.groupBox27.Controls.Add(this.mycheckBoxNoAckRec4);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.helpProvider1.SetShowHelp(this.groupBox27, ((bool)(resources.GetObject("groupBox27.ShowHelp"))));
            this.groupBox27.TabStop = false;
            // 
            // mycheckBoxTestAR4
            // 
            resources.ApplyResources(this.mycheckBoxTestAR4, "mycheckBoxTestAR4");
            this.mycheckBoxTestAR4.IsManualTest = true;
            this.mycheckBoxTestAR4.Name = "mycheckBoxTestAR4";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR4, ((bool)(resources.GetObject("mycheckBoxTestAR4.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestAR4, resources.GetString("mycheckBoxTestAR4.ToolTip"));
            this.mycheckBoxTestAR4.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, ((bool)(resources.GetObject("label24.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // mytextBoxAlarmReceiver4TfnNumber
            // 
            this.mytextBoxAlarmReceiver4TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmReceiver4TfnNumber, "mytextBoxAlarmReceiver4TfnNumber");
            this.mytextBoxAlarmReceiver4TfnNumber.Name = "mytextBoxAlarmReceiver4TfnNumber";
            this.mytextBoxAlarmReceiver4TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmReceiver4TfnNumber, ((bool)(resources.GetObject("mytextBoxAlarmReceiver4TfnNumber.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxAlarmReceiver4TfnNumber, resources.GetString("mytextBoxAlarmReceiver4TfnNumber.ToolTip"));
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            this.helpProvider1.SetShowHelp(this.label60, ((bool)(resources.GetObject("label60.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label60, resources.GetString("label60.ToolTip"));
            // 
            // mycomboBoxProtocolRec4
            // 
            this.mycomboBoxProtocolRec4.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec4.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec4, "mycomboBoxProtocolRec4");
            this.mycomboBoxProtocolRec4.FormattingEnabled = true;
            this.mycomboBoxProtocolRec4.Name = "mycomboBoxProtocolRec4";
            this.mycomboBoxProtocolRec4.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec4, ((bool)(resources.GetObject("mycomboBoxProtocolRec4.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolRec4, resources.GetString("mycomboBoxProtocolRec4.ToolTip"));
            this.mycomboBoxProtocolRec4.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mycheckBoxNoAckRec4
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec4, "mycheckBoxNoAckRec4");
            this.mycheckBoxNoAckRec4.IsManualTest = false;
            this.mycheckBoxNoAckRec4.Name = "mycheckBoxNoAckRec4";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec4, ((bool)(resources.GetObject("mycheckBoxNoAckRec4.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec4, resources.GetString("mycheckBoxNoAckRec4.ToolTip"));
            this.mycheckBoxNoAckRec4.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckRec4.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label26);
            this.groupBox21.Controls.Add(this.mytextBoxAlarmReceiver3TfnNumber);
            this.groupBox21.Controls.Add(this.mycheckBoxTestAR3);
            this.groupBox21.Controls.Add(this.label53);
            this.groupBox21.Controls.Add(this.mycomboBoxProtocolRec3);
            this.groupBox21.Controls.Add(this.mycheckBoxNoAckRec3);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.helpProvider1.SetShowHelp(this.groupBox21, ((bool)(resources.GetObject("groupBox21.ShowHelp"))));
            this.groupBox21.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.helpProvider1.SetShowHelp(this.label26, ((bool)(resources.GetObject("label26.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // mytextBoxAlarmReceiver3TfnNumber
            // 
            this.mytextBoxAlarmReceiver3TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmReceiver3TfnNumber, "mytextBoxAlarmReceiver3TfnNumber");
            this.mytextBoxAlarmReceiver3TfnNumber.Name = "mytextBoxAlarmReceiver3TfnNumber";
            this.mytextBoxAlarmReceiver3TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmReceiver3TfnNumber, ((bool)(resources.GetObject("mytextBoxAlarmReceiver3TfnNumber.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxAlarmReceiver3TfnNumber, resources.GetString("mytextBoxAlarmReceiver3TfnNumber.ToolTip"));
            // 
            // mycheckBoxTestAR3
            // 
            resources.ApplyResources(this.mycheckBoxTestAR3, "mycheckBoxTestAR3");
            this.mycheckBoxTestAR3.IsManualTest = true;
            this.mycheckBoxTestAR3.Name = "mycheckBoxTestAR3";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR3, ((bool)(resources.GetObject("mycheckBoxTestAR3.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestAR3, resources.GetString("mycheckBoxTestAR3.ToolTip"));
            this.mycheckBoxTestAR3.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            this.helpProvider1.SetShowHelp(this.label53, ((bool)(resources.GetObject("label53.ShowHelp"))));
            // 
            // mycomboBoxProtocolRec3
            // 
            this.mycomboBoxProtocolRec3.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec3.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec3, "mycomboBoxProtocolRec3");
            this.mycomboBoxProtocolRec3.FormattingEnabled = true;
            this.mycomboBoxProtocolRec3.Name = "mycomboBoxProtocolRec3";
            this.mycomboBoxProtocolRec3.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec3, ((bool)(resources.GetObject("mycomboBoxProtocolRec3.ShowHelp"))));
            this.mycomboBoxProtocolRec3.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mycheckBoxNoAckRec3
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec3, "mycheckBoxNoAckRec3");
            this.mycheckBoxNoAckRec3.IsManualTest = false;
            this.mycheckBoxNoAckRec3.Name = "mycheckBoxNoAckRec3";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec3, ((bool)(resources.GetObject("mycheckBoxNoAckRec3.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec3, resources.GetString("mycheckBoxNoAckRec3.ToolTip"));
            this.mycheckBoxNoAckRec3.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckRec3.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mycheckBoxTestAR6);
            this.groupBox1.Controls.Add(this.mycheckBoxNoAckRec6);
            this.groupBox1.Controls.Add(this.mycomboBoxProtocolRec6);
            this.groupBox1.Controls.Add(this.mytextBoxAlarmReceiver6TfnNumber);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.label30);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // mycheckBoxTestAR6
            // 
            resources.ApplyResources(this.mycheckBoxTestAR6, "mycheckBoxTestAR6");
            this.mycheckBoxTestAR6.IsManualTest = true;
            this.mycheckBoxTestAR6.Name = "mycheckBoxTestAR6";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestAR6, ((bool)(resources.GetObject("mycheckBoxTestAR6.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestAR6, resources.GetString("mycheckBoxTestAR6.ToolTip"));
            this.mycheckBoxTestAR6.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckRec6
            // 
            resources.ApplyResources(this.mycheckBoxNoAckRec6, "mycheckBoxNoAckRec6");
            this.mycheckBoxNoAckRec6.IsManualTest = false;
            this.mycheckBoxNoAckRec6.Name = "mycheckBoxNoAckRec6";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckRec6, ((bool)(resources.GetObject("mycheckBoxNoAckRec6.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckRec6, resources.GetString("mycheckBoxNoAckRec6.ToolTip"));
            this.mycheckBoxNoAckRec6.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckRec6.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRec6
            // 
            this.mycomboBoxProtocolRec6.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRec6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRec6.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRec6, "mycomboBoxProtocolRec6");
            this.mycomboBoxProtocolRec6.FormattingEnabled = true;
            this.mycomboBoxProtocolRec6.Name = "mycomboBoxProtocolRec6";
            this.mycomboBoxProtocolRec6.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRec6, ((bool)(resources.GetObject("mycomboBoxProtocolRec6.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolRec6, resources.GetString("mycomboBoxProtocolRec6.ToolTip"));
            this.mycomboBoxProtocolRec6.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxAlarmReceiver6TfnNumber
            // 
            this.mytextBoxAlarmReceiver6TfnNumber.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxAlarmReceiver6TfnNumber, "mytextBoxAlarmReceiver6TfnNumber");
            this.mytextBoxAlarmReceiver6TfnNumber.Name = "mytextBoxAlarmReceiver6TfnNumber";
            this.mytextBoxAlarmReceiver6TfnNumber.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxAlarmReceiver6TfnNumber, ((bool)(resources.GetObject("mytextBoxAlarmReceiver6TfnNumber.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxAlarmReceiver6TfnNumber, resources.GetString("mytextBoxAlarmReceiver6TfnNumber.ToolTip"));
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            this.helpProvider1.SetShowHelp(this.label62, ((bool)(resources.GetObject("label62.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label62, resources.GetString("label62.ToolTip"));
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.helpProvider1.SetShowHelp(this.label30, ((bool)(resources.GetObject("label30.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
            // 
            // tabPageEoAInfo
            // 
            this.tabPageEoAInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEoAInfo.Controls.Add(this.groupBox41);
            this.tabPageEoAInfo.Controls.Add(this.groupBox12);
            this.tabPageEoAInfo.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.tabPageEoAInfo, "tabPageEoAInfo");
            this.tabPageEoAInfo.Name = "tabPageEoAInfo";
            this.helpProvider1.SetShowHelp(this.tabPageEoAInfo, ((bool)(resources.GetObject("tabPageEoAInfo.ShowHelp"))));
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.richTextBox4);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.helpProvider1.SetShowHelp(this.groupBox41, ((bool)(resources.GetObject("groupBox41.ShowHelp"))));
            this.groupBox41.TabStop = false;
            // 
            // richTextBox4
            // 
            resources.ApplyResources(this.richTextBox4, "richTextBox4");
            this.richTextBox4.Name = "richTextBox4";
            this.helpProvider1.SetShowHelp(this.richTextBox4, ((bool)(resources.GetObject("richTextBox4.ShowHelp"))));
            this.richTextBox4.Text = global::Flex_Programmer.Properties.Resources.String1;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.myCheckBoxDeactivateInfoAlarm);
            this.groupBox12.Controls.Add(this.mycheckBoxTestInfoRec);
            this.groupBox12.Controls.Add(this.mycheckBoxNoAckInfo);
            this.groupBox12.Controls.Add(this.mycomboBoxProtocolRecInfo);
            this.groupBox12.Controls.Add(this.mytextBoxInfoAlarmReceiverIDCode);
            this.groupBox12.Controls.Add(this.mytextBoxInfoAlarmReceiverTfnNr);
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.label41);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.helpProvider1.SetShowHelp(this.groupBox12, ((bool)(resources.GetObject("groupBox12.ShowHelp"))));
            this.groupBox12.TabStop = false;
            // 
            // myCheckBoxDeactivateInfoAlarm
            // 
            resources.ApplyResources(this.myCheckBoxDeactivateInfoAlarm, "myCheckBoxDeactivateInfoAlarm");
            this.myCheckBoxDeactivateInfoAlarm.IsManualTest = false;
            this.myCheckBoxDeactivateInfoAlarm.Name = "myCheckBoxDeactivateInfoAlarm";
            this.helpProvider1.SetShowHelp(this.myCheckBoxDeactivateInfoAlarm, ((bool)(resources.GetObject("myCheckBoxDeactivateInfoAlarm.ShowHelp"))));
            this.myCheckBoxDeactivateInfoAlarm.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxTestInfoRec
            // 
            resources.ApplyResources(this.mycheckBoxTestInfoRec, "mycheckBoxTestInfoRec");
            this.mycheckBoxTestInfoRec.IsManualTest = true;
            this.mycheckBoxTestInfoRec.Name = "mycheckBoxTestInfoRec";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestInfoRec, ((bool)(resources.GetObject("mycheckBoxTestInfoRec.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestInfoRec, resources.GetString("mycheckBoxTestInfoRec.ToolTip"));
            this.mycheckBoxTestInfoRec.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckInfo
            // 
            resources.ApplyResources(this.mycheckBoxNoAckInfo, "mycheckBoxNoAckInfo");
            this.mycheckBoxNoAckInfo.IsManualTest = false;
            this.mycheckBoxNoAckInfo.Name = "mycheckBoxNoAckInfo";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckInfo, ((bool)(resources.GetObject("mycheckBoxNoAckInfo.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckInfo, resources.GetString("mycheckBoxNoAckInfo.ToolTip"));
            this.mycheckBoxNoAckInfo.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckInfo.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRecInfo
            // 
            this.mycomboBoxProtocolRecInfo.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRecInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRecInfo.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRecInfo, "mycomboBoxProtocolRecInfo");
            this.mycomboBoxProtocolRecInfo.FormattingEnabled = true;
            this.mycomboBoxProtocolRecInfo.Name = "mycomboBoxProtocolRecInfo";
            this.mycomboBoxProtocolRecInfo.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecInfo, ((bool)(resources.GetObject("mycomboBoxProtocolRecInfo.ShowHelp"))));
            this.mycomboBoxProtocolRecInfo.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxInfoAlarmReceiverIDCode
            // 
            this.mytextBoxInfoAlarmReceiverIDCode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxInfoAlarmReceiverIDCode, "mytextBoxInfoAlarmReceiverIDCode");
            this.mytextBoxInfoAlarmReceiverIDCode.Name = "mytextBoxInfoAlarmReceiverIDCode";
            this.mytextBoxInfoAlarmReceiverIDCode.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxInfoAlarmReceiverIDCode, ((bool)(resources.GetObject("mytextBoxInfoAlarmReceiverIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxInfoAlarmReceiverIDCode, resources.GetString("mytextBoxInfoAlarmReceiverIDCode.ToolTip"));
            // 
            // mytextBoxInfoAlarmReceiverTfnNr
            // 
            this.mytextBoxInfoAlarmReceiverTfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxInfoAlarmReceiverTfnNr, "mytextBoxInfoAlarmReceiverTfnNr");
            this.mytextBoxInfoAlarmReceiverTfnNr.Name = "mytextBoxInfoAlarmReceiverTfnNr";
            this.mytextBoxInfoAlarmReceiverTfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxInfoAlarmReceiverTfnNr, ((bool)(resources.GetObject("mytextBoxInfoAlarmReceiverTfnNr.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxInfoAlarmReceiverTfnNr, resources.GetString("mytextBoxInfoAlarmReceiverTfnNr.ToolTip"));
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            this.helpProvider1.SetShowHelp(this.label63, ((bool)(resources.GetObject("label63.ShowHelp"))));
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            this.helpProvider1.SetShowHelp(this.label40, ((bool)(resources.GetObject("label40.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label40, resources.GetString("label40.ToolTip"));
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            this.helpProvider1.SetShowHelp(this.label41, ((bool)(resources.GetObject("label41.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label41, resources.GetString("label41.ToolTip"));
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.groupBox29);
            this.groupBox30.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.helpProvider1.SetShowHelp(this.groupBox30, ((bool)(resources.GetObject("groupBox30.ShowHelp"))));
            this.groupBox30.TabStop = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.mycheckBoxSendAlarmEnd);
            this.groupBox29.Controls.Add(this.mycheckBoxTestEoARec);
            this.groupBox29.Controls.Add(this.mycheckBoxNoAckEoA);
            this.groupBox29.Controls.Add(this.mycomboBoxProtocolRecEoA);
            this.groupBox29.Controls.Add(this.mytextBoxEndofAlarmIDCode);
            this.groupBox29.Controls.Add(this.mytextBoxEndofAlarmTfnNr);
            this.groupBox29.Controls.Add(this.label77);
            this.groupBox29.Controls.Add(this.label78);
            this.groupBox29.Controls.Add(this.label79);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.helpProvider1.SetShowHelp(this.groupBox29, ((bool)(resources.GetObject("groupBox29.ShowHelp"))));
            this.groupBox29.TabStop = false;
            // 
            // mycheckBoxSendAlarmEnd
            // 
            resources.ApplyResources(this.mycheckBoxSendAlarmEnd, "mycheckBoxSendAlarmEnd");
            this.mycheckBoxSendAlarmEnd.IsManualTest = false;
            this.mycheckBoxSendAlarmEnd.Name = "mycheckBoxSendAlarmEnd";
            this.helpProvider1.SetShowHelp(this.mycheckBoxSendAlarmEnd, ((bool)(resources.GetObject("mycheckBoxSendAlarmEnd.ShowHelp"))));
            this.mycheckBoxSendAlarmEnd.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxTestEoARec
            // 
            resources.ApplyResources(this.mycheckBoxTestEoARec, "mycheckBoxTestEoARec");
            this.mycheckBoxTestEoARec.IsManualTest = true;
            this.mycheckBoxTestEoARec.Name = "mycheckBoxTestEoARec";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestEoARec, ((bool)(resources.GetObject("mycheckBoxTestEoARec.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestEoARec, resources.GetString("mycheckBoxTestEoARec.ToolTip"));
            this.mycheckBoxTestEoARec.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxNoAckEoA
            // 
            resources.ApplyResources(this.mycheckBoxNoAckEoA, "mycheckBoxNoAckEoA");
            this.mycheckBoxNoAckEoA.IsManualTest = false;
            this.mycheckBoxNoAckEoA.Name = "mycheckBoxNoAckEoA";
            this.helpProvider1.SetShowHelp(this.mycheckBoxNoAckEoA, ((bool)(resources.GetObject("mycheckBoxNoAckEoA.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxNoAckEoA, resources.GetString("mycheckBoxNoAckEoA.ToolTip"));
            this.mycheckBoxNoAckEoA.UseVisualStyleBackColor = true;
            this.mycheckBoxNoAckEoA.CheckedChanged += new System.EventHandler(this.checkBoxNoAckXX_CheckedChanged);
            // 
            // mycomboBoxProtocolRecEoA
            // 
            this.mycomboBoxProtocolRecEoA.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxProtocolRecEoA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxProtocolRecEoA.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxProtocolRecEoA, "mycomboBoxProtocolRecEoA");
            this.mycomboBoxProtocolRecEoA.FormattingEnabled = true;
            this.mycomboBoxProtocolRecEoA.Name = "mycomboBoxProtocolRecEoA";
            this.mycomboBoxProtocolRecEoA.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecEoA, ((bool)(resources.GetObject("mycomboBoxProtocolRecEoA.ShowHelp"))));
            this.mycomboBoxProtocolRecEoA.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolXX_SelectedIndexChanged);
            // 
            // mytextBoxEndofAlarmIDCode
            // 
            this.mytextBoxEndofAlarmIDCode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxEndofAlarmIDCode, "mytextBoxEndofAlarmIDCode");
            this.mytextBoxEndofAlarmIDCode.Name = "mytextBoxEndofAlarmIDCode";
            this.mytextBoxEndofAlarmIDCode.pattern = null;
            this.helpProvider1.SetShowHelp(this.mytextBoxEndofAlarmIDCode, ((bool)(resources.GetObject("mytextBoxEndofAlarmIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxEndofAlarmIDCode, resources.GetString("mytextBoxEndofAlarmIDCode.ToolTip"));
            // 
            // mytextBoxEndofAlarmTfnNr
            // 
            this.mytextBoxEndofAlarmTfnNr.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxEndofAlarmTfnNr, "mytextBoxEndofAlarmTfnNr");
            this.mytextBoxEndofAlarmTfnNr.Name = "mytextBoxEndofAlarmTfnNr";
            this.mytextBoxEndofAlarmTfnNr.pattern = "^(S[\\*\\#]|\\d|\\*){0,20}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxEndofAlarmTfnNr, ((bool)(resources.GetObject("mytextBoxEndofAlarmTfnNr.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxEndofAlarmTfnNr, resources.GetString("mytextBoxEndofAlarmTfnNr.ToolTip"));
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            this.helpProvider1.SetShowHelp(this.label77, ((bool)(resources.GetObject("label77.ShowHelp"))));
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            this.helpProvider1.SetShowHelp(this.label78, ((bool)(resources.GetObject("label78.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label78, resources.GetString("label78.ToolTip"));
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            this.helpProvider1.SetShowHelp(this.label79, ((bool)(resources.GetObject("label79.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label79, resources.GetString("label79.ToolTip"));
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.mycomboBoxMagnetSwitchAlarmType);
            this.groupBox10.Controls.Add(this.mycomboBoxMagnetSwitch);
            this.groupBox10.Controls.Add(this.buttonHelpMagneticSwitch);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.label35);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.helpProvider1.SetShowHelp(this.groupBox10, ((bool)(resources.GetObject("groupBox10.ShowHelp"))));
            this.groupBox10.TabStop = false;
            // 
            // mycomboBoxMagnetSwitchAlarmType
            // 
            this.mycomboBoxMagnetSwitchAlarmType.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mycomboBoxMagnetSwitchAlarmType, "mycomboBoxMagnetSwitchAlarmType");
            this.mycomboBoxMagnetSwitchAlarmType.fakeChanged = false;
            this.mycomboBoxMagnetSwitchAlarmType.FormattingEnabled = true;
            this.mycomboBoxMagnetSwitchAlarmType.Name = "mycomboBoxMagnetSwitchAlarmType";
            this.mycomboBoxMagnetSwitchAlarmType.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxMagnetSwitchAlarmType, ((bool)(resources.GetObject("mycomboBoxMagnetSwitchAlarmType.ShowHelp"))));
            // 
            // mycomboBoxMagnetSwitch
            // 
            this.mycomboBoxMagnetSwitch.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxMagnetSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxMagnetSwitch.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxMagnetSwitch, "mycomboBoxMagnetSwitch");
            this.mycomboBoxMagnetSwitch.FormattingEnabled = true;
            this.helpProvider1.SetHelpString(this.mycomboBoxMagnetSwitch, resources.GetString("mycomboBoxMagnetSwitch.HelpString"));
            this.mycomboBoxMagnetSwitch.Name = "mycomboBoxMagnetSwitch";
            this.mycomboBoxMagnetSwitch.pattern = global::Flex_Programmer.Properties.Resources.String1;
            this.helpProvider1.SetShowHelp(this.mycomboBoxMagnetSwitch, ((bool)(resources.GetObject("mycomboBoxMagnetSwitch.ShowHelp"))));
            this.mycomboBoxMagnetSwitch.SelectedIndexChanged += new System.EventHandler(this.comboBoxMagnetSwitch_SelectedIndexChanged);
            // 
            // buttonHelpMagneticSwitch
            // 
            resources.ApplyResources(this.buttonHelpMagneticSwitch, "buttonHelpMagneticSwitch");
            this.buttonHelpMagneticSwitch.FlatAppearance.BorderSize = 0;
            this.buttonHelpMagneticSwitch.Image = global::Flex_Programmer.Properties.Resources.Help;
            this.buttonHelpMagneticSwitch.Name = "buttonHelpMagneticSwitch";
            this.helpProvider1.SetShowHelp(this.buttonHelpMagneticSwitch, ((bool)(resources.GetObject("buttonHelpMagneticSwitch.ShowHelp"))));
            this.buttonHelpMagneticSwitch.UseVisualStyleBackColor = true;
            this.buttonHelpMagneticSwitch.Click += new System.EventHandler(this.buttonHelpMagneticSwitch_Click);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            this.helpProvider1.SetShowHelp(this.label36, ((bool)(resources.GetObject("label36.ShowHelp"))));
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            this.helpProvider1.SetShowHelp(this.label35, ((bool)(resources.GetObject("label35.ShowHelp"))));
            // 
            // tabPageSoftware
            // 
            this.tabPageSoftware.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSoftware.Controls.Add(this.groupBox18);
            this.tabPageSoftware.Controls.Add(this.groupBox17);
            this.tabPageSoftware.Controls.Add(this.groupBox16);
            this.tabPageSoftware.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tabPageSoftware, "tabPageSoftware");
            this.tabPageSoftware.Name = "tabPageSoftware";
            this.helpProvider1.SetShowHelp(this.tabPageSoftware, ((bool)(resources.GetObject("tabPageSoftware.ShowHelp"))));
            this.tabPageSoftware.UseVisualStyleBackColor = true;
            this.tabPageSoftware.Enter += new System.EventHandler(this.OnEnterSoftwareTab);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBoxDeleteMsg2);
            this.groupBox18.Controls.Add(this.textBoxSpeechFilePath2);
            this.groupBox18.Controls.Add(this.buttonSpeechFileUpdate2);
            this.groupBox18.Controls.Add(this.label34);
            this.groupBox18.Controls.Add(this.buttonSpeechFilePath2);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.helpProvider1.SetShowHelp(this.groupBox18, ((bool)(resources.GetObject("groupBox18.ShowHelp"))));
            this.groupBox18.TabStop = false;
            // 
            // checkBoxDeleteMsg2
            // 
            resources.ApplyResources(this.checkBoxDeleteMsg2, "checkBoxDeleteMsg2");
            this.checkBoxDeleteMsg2.Name = "checkBoxDeleteMsg2";
            this.helpProvider1.SetShowHelp(this.checkBoxDeleteMsg2, ((bool)(resources.GetObject("checkBoxDeleteMsg2.ShowHelp"))));
            this.checkBoxDeleteMsg2.Tag = "W59";
            this.checkBoxDeleteMsg2.UseVisualStyleBackColor = true;
            // 
            // textBoxSpeechFilePath2
            // 
            resources.ApplyResources(this.textBoxSpeechFilePath2, "textBoxSpeechFilePath2");
            this.textBoxSpeechFilePath2.Name = "textBoxSpeechFilePath2";
            this.helpProvider1.SetShowHelp(this.textBoxSpeechFilePath2, ((bool)(resources.GetObject("textBoxSpeechFilePath2.ShowHelp"))));
            // 
            // buttonSpeechFileUpdate2
            // 
            resources.ApplyResources(this.buttonSpeechFileUpdate2, "buttonSpeechFileUpdate2");
            this.buttonSpeechFileUpdate2.Name = "buttonSpeechFileUpdate2";
            this.helpProvider1.SetShowHelp(this.buttonSpeechFileUpdate2, ((bool)(resources.GetObject("buttonSpeechFileUpdate2.ShowHelp"))));
            this.buttonSpeechFileUpdate2.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            this.helpProvider1.SetShowHelp(this.label34, ((bool)(resources.GetObject("label34.ShowHelp"))));
            // 
            // buttonSpeechFilePath2
            // 
            resources.ApplyResources(this.buttonSpeechFilePath2, "buttonSpeechFilePath2");
            this.buttonSpeechFilePath2.Name = "buttonSpeechFilePath2";
            this.helpProvider1.SetShowHelp(this.buttonSpeechFilePath2, ((bool)(resources.GetObject("buttonSpeechFilePath2.ShowHelp"))));
            this.buttonSpeechFilePath2.UseVisualStyleBackColor = true;
            this.buttonSpeechFilePath2.Click += new System.EventHandler(this.buttonSpeechFilePath2_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.checkBoxDeleteMsg1);
            this.groupBox17.Controls.Add(this.textBoxSpeechFilePath);
            this.groupBox17.Controls.Add(this.buttonSpeechFileUpdate);
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.buttonSpeechFilePath);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.helpProvider1.SetShowHelp(this.groupBox17, ((bool)(resources.GetObject("groupBox17.ShowHelp"))));
            this.groupBox17.TabStop = false;
            // 
            // checkBoxDeleteMsg1
            // 
            resources.ApplyResources(this.checkBoxDeleteMsg1, "checkBoxDeleteMsg1");
            this.checkBoxDeleteMsg1.Name = "checkBoxDeleteMsg1";
            this.helpProvider1.SetShowHelp(this.checkBoxDeleteMsg1, ((bool)(resources.GetObject("checkBoxDeleteMsg1.ShowHelp"))));
            this.checkBoxDeleteMsg1.Tag = "W58";
            this.checkBoxDeleteMsg1.UseVisualStyleBackColor = true;
            // 
            // textBoxSpeechFilePath
            // 
            resources.ApplyResources(this.textBoxSpeechFilePath, "textBoxSpeechFilePath");
            this.textBoxSpeechFilePath.Name = "textBoxSpeechFilePath";
            this.helpProvider1.SetShowHelp(this.textBoxSpeechFilePath, ((bool)(resources.GetObject("textBoxSpeechFilePath.ShowHelp"))));
            // 
            // buttonSpeechFileUpdate
            // 
            resources.ApplyResources(this.buttonSpeechFileUpdate, "buttonSpeechFileUpdate");
            this.buttonSpeechFileUpdate.Name = "buttonSpeechFileUpdate";
            this.helpProvider1.SetShowHelp(this.buttonSpeechFileUpdate, ((bool)(resources.GetObject("buttonSpeechFileUpdate.ShowHelp"))));
            this.buttonSpeechFileUpdate.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            this.helpProvider1.SetShowHelp(this.label46, ((bool)(resources.GetObject("label46.ShowHelp"))));
            // 
            // buttonSpeechFilePath
            // 
            resources.ApplyResources(this.buttonSpeechFilePath, "buttonSpeechFilePath");
            this.buttonSpeechFilePath.Name = "buttonSpeechFilePath";
            this.helpProvider1.SetShowHelp(this.buttonSpeechFilePath, ((bool)(resources.GetObject("buttonSpeechFilePath.ShowHelp"))));
            this.buttonSpeechFilePath.UseVisualStyleBackColor = true;
            this.buttonSpeechFilePath.Click += new System.EventHandler(this.buttonSpeechFilePath_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.myTextboxSWVersion);
            this.groupBox16.Controls.Add(this.myTextboxEMSSerial);
            this.groupBox16.Controls.Add(this.textBoxDeviceVersion);
            this.groupBox16.Controls.Add(this.textBoxSWVersion);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.helpProvider1.SetShowHelp(this.groupBox16, ((bool)(resources.GetObject("groupBox16.ShowHelp"))));
            this.groupBox16.TabStop = false;
            // 
            // myTextboxSWVersion
            //
            this.myTextboxSWVersion.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.myTextboxSWVersion, "myTextboxSWVersion");
            this.myTextboxSWVersion.Name = "myTextboxSWVersion";
            this.myTextboxSWVersion.pattern = null;
            this.helpProvider1.SetShowHelp(this.myTextboxSWVersion, ((bool)(resources.GetObject("myTextboxSWVersion.ShowHelp"))));
            // 
            // myTextboxEMSSerial
            //
            this.myTextboxEMSSerial.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.myTextboxEMSSerial, "myTextboxEMSSerial");
            this.myTextboxEMSSerial.Name = "myTextboxEMSSerial";
            this.myTextboxEMSSerial.pattern = "^(\\d){7}$";
            this.helpProvider1.SetShowHelp(this.myTextboxEMSSerial, ((bool)(resources.GetObject("myTextboxEMSSerial.ShowHelp"))));
            // 
            // textBoxDeviceVersion
            // 
            resources.ApplyResources(this.textBoxDeviceVersion, "textBoxDeviceVersion");
            this.textBoxDeviceVersion.Name = "textBoxDeviceVersion";
            this.textBoxDeviceVersion.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxDeviceVersion, ((bool)(resources.GetObject("textBoxDeviceVersion.ShowHelp"))));
            // 
            // textBoxSWVersion
            // 
            resources.ApplyResources(this.textBoxSWVersion, "textBoxSWVersion");
            this.textBoxSWVersion.Name = "textBoxSWVersion";
            this.textBoxSWVersion.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxSWVersion, ((bool)(resources.GetObject("textBoxSWVersion.ShowHelp"))));
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textBoxSWFilepath);
            this.groupBox15.Controls.Add(this.buttonUpdateSW);
            this.groupBox15.Controls.Add(this.label45);
            this.groupBox15.Controls.Add(this.buttonBrowseSWFilepath);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.helpProvider1.SetShowHelp(this.groupBox15, ((bool)(resources.GetObject("groupBox15.ShowHelp"))));
            this.groupBox15.TabStop = false;
            // 
            // textBoxSWFilepath
            // 
            resources.ApplyResources(this.textBoxSWFilepath, "textBoxSWFilepath");
            this.textBoxSWFilepath.Name = "textBoxSWFilepath";
            this.helpProvider1.SetShowHelp(this.textBoxSWFilepath, ((bool)(resources.GetObject("textBoxSWFilepath.ShowHelp"))));
            this.textBoxSWFilepath.TextChanged += new System.EventHandler(this.textBoxSWFilepath_TextChanged);
            // 
            // buttonUpdateSW
            // 
            resources.ApplyResources(this.buttonUpdateSW, "buttonUpdateSW");
            this.buttonUpdateSW.Name = "buttonUpdateSW";
            this.helpProvider1.SetShowHelp(this.buttonUpdateSW, ((bool)(resources.GetObject("buttonUpdateSW.ShowHelp"))));
            this.buttonUpdateSW.UseVisualStyleBackColor = true;
            this.buttonUpdateSW.Click += new System.EventHandler(this.buttonUpdateSW_Click);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            this.helpProvider1.SetShowHelp(this.label45, ((bool)(resources.GetObject("label45.ShowHelp"))));
            // 
            // buttonBrowseSWFilepath
            // 
            resources.ApplyResources(this.buttonBrowseSWFilepath, "buttonBrowseSWFilepath");
            this.buttonBrowseSWFilepath.Name = "buttonBrowseSWFilepath";
            this.helpProvider1.SetShowHelp(this.buttonBrowseSWFilepath, ((bool)(resources.GetObject("buttonBrowseSWFilepath.ShowHelp"))));
            this.buttonBrowseSWFilepath.UseVisualStyleBackColor = true;
            this.buttonBrowseSWFilepath.Click += new System.EventHandler(this.buttonBrowseSWFilepath_Click);
            // 
            // tabPageLog
            // 
            resources.ApplyResources(this.tabPageLog, "tabPageLog");
            this.tabPageLog.Controls.Add(this.groupBox26);
            this.tabPageLog.Controls.Add(this.groupBox25);
            this.tabPageLog.Name = "tabPageLog";
            this.helpProvider1.SetShowHelp(this.tabPageLog, ((bool)(resources.GetObject("tabPageLog.ShowHelp"))));
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label74);
            this.groupBox26.Controls.Add(this.buttonReadFileLocation);
            this.groupBox26.Controls.Add(this.textBoxFileReadLog);
            this.groupBox26.Controls.Add(this.buttonReadLog);
            this.groupBox26.Controls.Add(this.label70);
            this.groupBox26.Controls.Add(this.label71);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.helpProvider1.SetShowHelp(this.groupBox26, ((bool)(resources.GetObject("groupBox26.ShowHelp"))));
            this.groupBox26.TabStop = false;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            this.helpProvider1.SetShowHelp(this.label74, ((bool)(resources.GetObject("label74.ShowHelp"))));
            // 
            // buttonReadFileLocation
            // 
            resources.ApplyResources(this.buttonReadFileLocation, "buttonReadFileLocation");
            this.buttonReadFileLocation.Name = "buttonReadFileLocation";
            this.helpProvider1.SetShowHelp(this.buttonReadFileLocation, ((bool)(resources.GetObject("buttonReadFileLocation.ShowHelp"))));
            this.buttonReadFileLocation.UseVisualStyleBackColor = true;
            this.buttonReadFileLocation.Click += new System.EventHandler(this.buttonReadFileLocation_Click);
            // 
            // textBoxFileReadLog
            // 
            resources.ApplyResources(this.textBoxFileReadLog, "textBoxFileReadLog");
            this.textBoxFileReadLog.Name = "textBoxFileReadLog";
            this.helpProvider1.SetShowHelp(this.textBoxFileReadLog, ((bool)(resources.GetObject("textBoxFileReadLog.ShowHelp"))));
            this.textBoxFileReadLog.TextChanged += new System.EventHandler(this.textBoxFileReadLog_TextChanged);
            // 
            // buttonReadLog
            // 
            resources.ApplyResources(this.buttonReadLog, "buttonReadLog");
            this.buttonReadLog.Name = "buttonReadLog";
            this.helpProvider1.SetShowHelp(this.buttonReadLog, ((bool)(resources.GetObject("buttonReadLog.ShowHelp"))));
            this.buttonReadLog.UseVisualStyleBackColor = true;
            this.buttonReadLog.Click += new System.EventHandler(this.buttonReadLog_Click);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            this.helpProvider1.SetShowHelp(this.label70, ((bool)(resources.GetObject("label70.ShowHelp"))));
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            this.helpProvider1.SetShowHelp(this.label71, ((bool)(resources.GetObject("label71.ShowHelp"))));
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.groupBox24);
            this.groupBox25.Controls.Add(this.groupBox23);
            this.groupBox25.Controls.Add(this.buttonTranslate);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.helpProvider1.SetShowHelp(this.groupBox25, ((bool)(resources.GetObject("groupBox25.ShowHelp"))));
            this.groupBox25.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label75);
            this.groupBox24.Controls.Add(this.checkBoxOpenOutputFile);
            this.groupBox24.Controls.Add(this.textBoxOutputFile);
            this.groupBox24.Controls.Add(this.label73);
            this.groupBox24.Controls.Add(this.buttonBrowseOutputFile);
            this.groupBox24.Controls.Add(this.label72);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.helpProvider1.SetShowHelp(this.groupBox24, ((bool)(resources.GetObject("groupBox24.ShowHelp"))));
            this.groupBox24.TabStop = false;
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            this.helpProvider1.SetShowHelp(this.label75, ((bool)(resources.GetObject("label75.ShowHelp"))));
            // 
            // checkBoxOpenOutputFile
            // 
            resources.ApplyResources(this.checkBoxOpenOutputFile, "checkBoxOpenOutputFile");
            this.checkBoxOpenOutputFile.Name = "checkBoxOpenOutputFile";
            this.helpProvider1.SetShowHelp(this.checkBoxOpenOutputFile, ((bool)(resources.GetObject("checkBoxOpenOutputFile.ShowHelp"))));
            this.checkBoxOpenOutputFile.UseVisualStyleBackColor = true;
            // 
            // textBoxOutputFile
            // 
            resources.ApplyResources(this.textBoxOutputFile, "textBoxOutputFile");
            this.textBoxOutputFile.Name = "textBoxOutputFile";
            this.helpProvider1.SetShowHelp(this.textBoxOutputFile, ((bool)(resources.GetObject("textBoxOutputFile.ShowHelp"))));
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            this.helpProvider1.SetShowHelp(this.label73, ((bool)(resources.GetObject("label73.ShowHelp"))));
            // 
            // buttonBrowseOutputFile
            // 
            resources.ApplyResources(this.buttonBrowseOutputFile, "buttonBrowseOutputFile");
            this.buttonBrowseOutputFile.Name = "buttonBrowseOutputFile";
            this.helpProvider1.SetShowHelp(this.buttonBrowseOutputFile, ((bool)(resources.GetObject("buttonBrowseOutputFile.ShowHelp"))));
            this.buttonBrowseOutputFile.UseVisualStyleBackColor = true;
            this.buttonBrowseOutputFile.Click += new System.EventHandler(this.buttonBrowseOutputFile_Click);
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            this.helpProvider1.SetShowHelp(this.label72, ((bool)(resources.GetObject("label72.ShowHelp"))));
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label69);
            this.groupBox23.Controls.Add(this.buttonBrowseInputFile);
            this.groupBox23.Controls.Add(this.textBoxInputFile);
            this.groupBox23.Controls.Add(this.label56);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.helpProvider1.SetShowHelp(this.groupBox23, ((bool)(resources.GetObject("groupBox23.ShowHelp"))));
            this.groupBox23.TabStop = false;
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            this.helpProvider1.SetShowHelp(this.label69, ((bool)(resources.GetObject("label69.ShowHelp"))));
            // 
            // buttonBrowseInputFile
            // 
            resources.ApplyResources(this.buttonBrowseInputFile, "buttonBrowseInputFile");
            this.buttonBrowseInputFile.Name = "buttonBrowseInputFile";
            this.helpProvider1.SetShowHelp(this.buttonBrowseInputFile, ((bool)(resources.GetObject("buttonBrowseInputFile.ShowHelp"))));
            this.buttonBrowseInputFile.UseVisualStyleBackColor = true;
            this.buttonBrowseInputFile.Click += new System.EventHandler(this.buttonBrowseInputFile_Click);
            // 
            // textBoxInputFile
            // 
            resources.ApplyResources(this.textBoxInputFile, "textBoxInputFile");
            this.textBoxInputFile.Name = "textBoxInputFile";
            this.helpProvider1.SetShowHelp(this.textBoxInputFile, ((bool)(resources.GetObject("textBoxInputFile.ShowHelp"))));
            this.textBoxInputFile.TextChanged += new System.EventHandler(this.textBoxInputFile_TextChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            this.helpProvider1.SetShowHelp(this.label56, ((bool)(resources.GetObject("label56.ShowHelp"))));
            // 
            // buttonTranslate
            // 
            resources.ApplyResources(this.buttonTranslate, "buttonTranslate");
            this.buttonTranslate.Name = "buttonTranslate";
            this.helpProvider1.SetShowHelp(this.buttonTranslate, ((bool)(resources.GetObject("buttonTranslate.ShowHelp"))));
            this.buttonTranslate.UseVisualStyleBackColor = true;
            this.buttonTranslate.Click += new System.EventHandler(this.buttonTranslate_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.buttonSetupLogFilePath);
            this.tabPageSettings.Controls.Add(this.buttonSetupBrowsedebugFilePath);
            this.tabPageSettings.Controls.Add(this.buttonSetupToDefault);
            this.tabPageSettings.Controls.Add(this.label50);
            this.tabPageSettings.Controls.Add(this.label49);
            this.tabPageSettings.Controls.Add(this.label48);
            this.tabPageSettings.Controls.Add(this.label47);
            this.tabPageSettings.Controls.Add(this.label44);
            this.tabPageSettings.Controls.Add(this.textBoxSetupLogFileName);
            this.tabPageSettings.Controls.Add(this.textBoxSetpLogFilePath);
            this.tabPageSettings.Controls.Add(this.textBoxSetupModemInit);
            this.tabPageSettings.Controls.Add(this.textBoxSetupDebugFileName);
            this.tabPageSettings.Controls.Add(this.textBoxSetupDebugFilePath);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            this.helpProvider1.SetShowHelp(this.tabPageSettings, ((bool)(resources.GetObject("tabPageSettings.ShowHelp"))));
            this.tabPageSettings.UseVisualStyleBackColor = true;
            this.tabPageSettings.Leave += new System.EventHandler(this.tabPageSettings_Leave);
            // 
            // buttonSetupLogFilePath
            // 
            resources.ApplyResources(this.buttonSetupLogFilePath, "buttonSetupLogFilePath");
            this.buttonSetupLogFilePath.Name = "buttonSetupLogFilePath";
            this.helpProvider1.SetShowHelp(this.buttonSetupLogFilePath, ((bool)(resources.GetObject("buttonSetupLogFilePath.ShowHelp"))));
            this.buttonSetupLogFilePath.UseVisualStyleBackColor = true;
            this.buttonSetupLogFilePath.Click += new System.EventHandler(this.buttonSetupLogFilePath_Click);
            // 
            // buttonSetupBrowsedebugFilePath
            // 
            resources.ApplyResources(this.buttonSetupBrowsedebugFilePath, "buttonSetupBrowsedebugFilePath");
            this.buttonSetupBrowsedebugFilePath.Name = "buttonSetupBrowsedebugFilePath";
            this.helpProvider1.SetShowHelp(this.buttonSetupBrowsedebugFilePath, ((bool)(resources.GetObject("buttonSetupBrowsedebugFilePath.ShowHelp"))));
            this.buttonSetupBrowsedebugFilePath.UseVisualStyleBackColor = true;
            this.buttonSetupBrowsedebugFilePath.Click += new System.EventHandler(this.buttonSetupBrowsedebugFilePath_Click);
            // 
            // buttonSetupToDefault
            // 
            resources.ApplyResources(this.buttonSetupToDefault, "buttonSetupToDefault");
            this.buttonSetupToDefault.Name = "buttonSetupToDefault";
            this.helpProvider1.SetShowHelp(this.buttonSetupToDefault, ((bool)(resources.GetObject("buttonSetupToDefault.ShowHelp"))));
            this.buttonSetupToDefault.UseVisualStyleBackColor = true;
            this.buttonSetupToDefault.Click += new System.EventHandler(this.buttonSetupToDefault_Click);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.helpProvider1.SetShowHelp(this.label50, ((bool)(resources.GetObject("label50.ShowHelp"))));
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.helpProvider1.SetShowHelp(this.label49, ((bool)(resources.GetObject("label49.ShowHelp"))));
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            this.helpProvider1.SetShowHelp(this.label48, ((bool)(resources.GetObject("label48.ShowHelp"))));
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            this.helpProvider1.SetShowHelp(this.label47, ((bool)(resources.GetObject("label47.ShowHelp"))));
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            this.helpProvider1.SetShowHelp(this.label44, ((bool)(resources.GetObject("label44.ShowHelp"))));
            // 
            // textBoxSetupLogFileName
            // 
            this.textBoxSetupLogFileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LogFileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupLogFileName, "textBoxSetupLogFileName");
            this.textBoxSetupLogFileName.Name = "textBoxSetupLogFileName";
            this.helpProvider1.SetShowHelp(this.textBoxSetupLogFileName, ((bool)(resources.GetObject("textBoxSetupLogFileName.ShowHelp"))));
            this.textBoxSetupLogFileName.Text = global::Flex_Programmer.Properties.Settings.Default.LogFileName;
            // 
            // textBoxSetpLogFilePath
            // 
            this.textBoxSetpLogFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LogFilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetpLogFilePath, "textBoxSetpLogFilePath");
            this.textBoxSetpLogFilePath.Name = "textBoxSetpLogFilePath";
            this.helpProvider1.SetShowHelp(this.textBoxSetpLogFilePath, ((bool)(resources.GetObject("textBoxSetpLogFilePath.ShowHelp"))));
            this.textBoxSetpLogFilePath.Text = global::Flex_Programmer.Properties.Settings.Default.LogFilePath;
            // 
            // textBoxSetupModemInit
            // 
            this.textBoxSetupModemInit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "Modem_Init", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupModemInit, "textBoxSetupModemInit");
            this.textBoxSetupModemInit.Name = "textBoxSetupModemInit";
            this.helpProvider1.SetShowHelp(this.textBoxSetupModemInit, ((bool)(resources.GetObject("textBoxSetupModemInit.ShowHelp"))));
            this.textBoxSetupModemInit.Text = global::Flex_Programmer.Properties.Settings.Default.Modem_Init;
            // 
            // textBoxSetupDebugFileName
            // 
            this.textBoxSetupDebugFileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "DebugFileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupDebugFileName, "textBoxSetupDebugFileName");
            this.textBoxSetupDebugFileName.Name = "textBoxSetupDebugFileName";
            this.helpProvider1.SetShowHelp(this.textBoxSetupDebugFileName, ((bool)(resources.GetObject("textBoxSetupDebugFileName.ShowHelp"))));
            this.textBoxSetupDebugFileName.Text = global::Flex_Programmer.Properties.Settings.Default.DebugFileName;
            // 
            // textBoxSetupDebugFilePath
            // 
            this.textBoxSetupDebugFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "DebugFilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupDebugFilePath, "textBoxSetupDebugFilePath");
            this.textBoxSetupDebugFilePath.Name = "textBoxSetupDebugFilePath";
            this.helpProvider1.SetShowHelp(this.textBoxSetupDebugFilePath, ((bool)(resources.GetObject("textBoxSetupDebugFilePath.ShowHelp"))));
            this.textBoxSetupDebugFilePath.Text = global::Flex_Programmer.Properties.Settings.Default.DebugFilePath;
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox22.Controls.Add(this.groupBox38);
            this.groupBox22.Controls.Add(statusStrip1);
            this.groupBox22.Controls.Add(this.buttonCancel);
            this.groupBox22.Controls.Add(this.buttonClearForm);
            this.groupBox22.Controls.Add(this.buttonLoad);
            this.groupBox22.Controls.Add(this.groupBox3);
            this.groupBox22.Controls.Add(this.buttonSave);
            this.groupBox22.Controls.Add(this.buttonWriteAll);
            this.groupBox22.Controls.Add(this.checkBoxDebug);
            this.groupBox22.Controls.Add(this.buttonWrite);
            this.groupBox22.Controls.Add(this.buttonRead);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.helpProvider1.SetShowHelp(this.groupBox22, ((bool)(resources.GetObject("groupBox22.ShowHelp"))));
            this.groupBox22.TabStop = false;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.label1);
            this.groupBox38.Controls.Add(this.textBoxPinCode);
            this.groupBox38.Controls.Add(this.buttonConnect);
            this.groupBox38.Controls.Add(this.comboBoxSerialPort);
            this.groupBox38.Controls.Add(this.checkBoxModem);
            this.groupBox38.Controls.Add(this.checkBoxDtmf);
            resources.ApplyResources(this.groupBox38, "groupBox38");
            this.groupBox38.Name = "groupBox38";
            this.helpProvider1.SetShowHelp(this.groupBox38, ((bool)(resources.GetObject("groupBox38.ShowHelp"))));
            this.groupBox38.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // textBoxPinCode
            // 
            this.textBoxPinCode.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBoxPinCode, "textBoxPinCode");
            this.textBoxPinCode.Name = "textBoxPinCode";
            this.helpProvider1.SetShowHelp(this.textBoxPinCode, ((bool)(resources.GetObject("textBoxPinCode.ShowHelp"))));
            this.textBoxPinCode.Tag = "42";
            this.textBoxPinCode.TextChanged += new System.EventHandler(this.textBoxPinCode_TextChanged);
            // 
            // buttonConnect
            // 
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.helpProvider1.SetShowHelp(this.buttonConnect, ((bool)(resources.GetObject("buttonConnect.ShowHelp"))));
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.DropDownWidth = 200;
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Items.AddRange(new object[] {
            resources.GetString("comboBoxSerialPort.Items")});
            resources.ApplyResources(this.comboBoxSerialPort, "comboBoxSerialPort");
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.helpProvider1.SetShowHelp(this.comboBoxSerialPort, ((bool)(resources.GetObject("comboBoxSerialPort.ShowHelp"))));
            this.comboBoxSerialPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialPort_SelectedIndexChanged);
            // 
            // checkBoxModem
            // 
            resources.ApplyResources(this.checkBoxModem, "checkBoxModem");
            this.checkBoxModem.Name = "checkBoxModem";
            this.helpProvider1.SetShowHelp(this.checkBoxModem, ((bool)(resources.GetObject("checkBoxModem.ShowHelp"))));
            this.toolTip1.SetToolTip(this.checkBoxModem, resources.GetString("checkBoxModem.ToolTip"));
            this.checkBoxModem.UseVisualStyleBackColor = true;
            this.checkBoxModem.CheckedChanged += new System.EventHandler(this.checkBoxModem_CheckedChanged);
            // 
            // checkBoxDtmf
            // 
            resources.ApplyResources(this.checkBoxDtmf, "checkBoxDtmf");
            this.checkBoxDtmf.Name = "checkBoxDtmf";
            this.helpProvider1.SetShowHelp(this.checkBoxDtmf, ((bool)(resources.GetObject("checkBoxDtmf.ShowHelp"))));
            this.toolTip1.SetToolTip(this.checkBoxDtmf, resources.GetString("checkBoxDtmf.ToolTip"));
            this.checkBoxDtmf.UseVisualStyleBackColor = true;
            this.checkBoxDtmf.CheckedChanged += new System.EventHandler(this.checkBoxDtmf_CheckedChanged);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonClearForm
            // 
            resources.ApplyResources(this.buttonClearForm, "buttonClearForm");
            this.buttonClearForm.Name = "buttonClearForm";
            this.helpProvider1.SetShowHelp(this.buttonClearForm, ((bool)(resources.GetObject("buttonClearForm.ShowHelp"))));
            this.buttonClearForm.UseVisualStyleBackColor = true;
            this.buttonClearForm.Click += new System.EventHandler(this.buttonClearForm_Click);
            // 
            // buttonLoad
            // 
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.Name = "buttonLoad";
            this.helpProvider1.SetShowHelp(this.buttonLoad, ((bool)(resources.GetObject("buttonLoad.ShowHelp"))));
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxID0);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.checkBoxID5);
            this.groupBox3.Controls.Add(this.checkBoxID4);
            this.groupBox3.Controls.Add(this.checkBoxID6);
            this.groupBox3.Controls.Add(this.checkBoxID3);
            this.groupBox3.Controls.Add(this.checkBoxID2);
            this.groupBox3.Controls.Add(this.checkBoxID9);
            this.groupBox3.Controls.Add(this.checkBoxID8);
            this.groupBox3.Controls.Add(this.checkBoxID7);
            this.groupBox3.Controls.Add(this.checkBoxID1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // checkBoxID0
            // 
            resources.ApplyResources(this.checkBoxID0, "checkBoxID0");
            this.checkBoxID0.Name = "checkBoxID0";
            this.helpProvider1.SetShowHelp(this.checkBoxID0, ((bool)(resources.GetObject("checkBoxID0.ShowHelp"))));
            this.toolTip1.SetToolTip(this.checkBoxID0, resources.GetString("checkBoxID0.ToolTip"));
            this.checkBoxID0.UseVisualStyleBackColor = true;
            this.checkBoxID0.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            this.helpProvider1.SetShowHelp(this.label68, ((bool)(resources.GetObject("label68.ShowHelp"))));
            // 
            // checkBoxID5
            // 
            resources.ApplyResources(this.checkBoxID5, "checkBoxID5");
            this.checkBoxID5.Name = "checkBoxID5";
            this.helpProvider1.SetShowHelp(this.checkBoxID5, ((bool)(resources.GetObject("checkBoxID5.ShowHelp"))));
            this.checkBoxID5.UseVisualStyleBackColor = true;
            this.checkBoxID5.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID4
            // 
            resources.ApplyResources(this.checkBoxID4, "checkBoxID4");
            this.checkBoxID4.Name = "checkBoxID4";
            this.helpProvider1.SetShowHelp(this.checkBoxID4, ((bool)(resources.GetObject("checkBoxID4.ShowHelp"))));
            this.checkBoxID4.UseVisualStyleBackColor = true;
            this.checkBoxID4.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID6
            // 
            resources.ApplyResources(this.checkBoxID6, "checkBoxID6");
            this.checkBoxID6.Name = "checkBoxID6";
            this.helpProvider1.SetShowHelp(this.checkBoxID6, ((bool)(resources.GetObject("checkBoxID6.ShowHelp"))));
            this.checkBoxID6.UseVisualStyleBackColor = true;
            this.checkBoxID6.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID3
            // 
            resources.ApplyResources(this.checkBoxID3, "checkBoxID3");
            this.checkBoxID3.Name = "checkBoxID3";
            this.helpProvider1.SetShowHelp(this.checkBoxID3, ((bool)(resources.GetObject("checkBoxID3.ShowHelp"))));
            this.checkBoxID3.UseVisualStyleBackColor = true;
            this.checkBoxID3.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID2
            // 
            resources.ApplyResources(this.checkBoxID2, "checkBoxID2");
            this.checkBoxID2.Name = "checkBoxID2";
            this.helpProvider1.SetShowHelp(this.checkBoxID2, ((bool)(resources.GetObject("checkBoxID2.ShowHelp"))));
            this.checkBoxID2.UseVisualStyleBackColor = true;
            this.checkBoxID2.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID9
            // 
            resources.ApplyResources(this.checkBoxID9, "checkBoxID9");
            this.checkBoxID9.Name = "checkBoxID9";
            this.helpProvider1.SetShowHelp(this.checkBoxID9, ((bool)(resources.GetObject("checkBoxID9.ShowHelp"))));
            this.checkBoxID9.UseVisualStyleBackColor = true;
            this.checkBoxID9.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID8
            // 
            resources.ApplyResources(this.checkBoxID8, "checkBoxID8");
            this.checkBoxID8.Name = "checkBoxID8";
            this.helpProvider1.SetShowHelp(this.checkBoxID8, ((bool)(resources.GetObject("checkBoxID8.ShowHelp"))));
            this.checkBoxID8.UseVisualStyleBackColor = true;
            this.checkBoxID8.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID7
            // 
            resources.ApplyResources(this.checkBoxID7, "checkBoxID7");
            this.checkBoxID7.Name = "checkBoxID7";
            this.helpProvider1.SetShowHelp(this.checkBoxID7, ((bool)(resources.GetObject("checkBoxID7.ShowHelp"))));
            this.checkBoxID7.UseVisualStyleBackColor = true;
            this.checkBoxID7.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // checkBoxID1
            // 
            resources.ApplyResources(this.checkBoxID1, "checkBoxID1");
            this.checkBoxID1.Checked = true;
            this.checkBoxID1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxID1.Name = "checkBoxID1";
            this.helpProvider1.SetShowHelp(this.checkBoxID1, ((bool)(resources.GetObject("checkBoxID1.ShowHelp"))));
            this.checkBoxID1.UseVisualStyleBackColor = true;
            this.checkBoxID1.CheckedChanged += new System.EventHandler(this.checkBoxIDX_CheckedChanged);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.helpProvider1.SetShowHelp(this.buttonSave, ((bool)(resources.GetObject("buttonSave.ShowHelp"))));
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonWriteAll
            // 
            resources.ApplyResources(this.buttonWriteAll, "buttonWriteAll");
            this.buttonWriteAll.Name = "buttonWriteAll";
            this.helpProvider1.SetShowHelp(this.buttonWriteAll, ((bool)(resources.GetObject("buttonWriteAll.ShowHelp"))));
            this.buttonWriteAll.UseVisualStyleBackColor = true;
            this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
            // 
            // checkBoxDebug
            // 
            resources.ApplyResources(this.checkBoxDebug, "checkBoxDebug");
            this.checkBoxDebug.Checked = global::Flex_Programmer.Properties.Settings.Default.DebugMode;
            this.checkBoxDebug.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Flex_Programmer.Properties.Settings.Default, "DebugMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.helpProvider1.SetShowHelp(this.checkBoxDebug, ((bool)(resources.GetObject("checkBoxDebug.ShowHelp"))));
            this.checkBoxDebug.UseVisualStyleBackColor = true;
            this.checkBoxDebug.CheckedChanged += new System.EventHandler(this.checkBoxDebug_CheckedChanged);
            // 
            // buttonWrite
            // 
            resources.ApplyResources(this.buttonWrite, "buttonWrite");
            this.buttonWrite.Name = "buttonWrite";
            this.helpProvider1.SetShowHelp(this.buttonWrite, ((bool)(resources.GetObject("buttonWrite.ShowHelp"))));
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonRead
            // 
            resources.ApplyResources(this.buttonRead, "buttonRead");
            this.buttonRead.Name = "buttonRead";
            this.helpProvider1.SetShowHelp(this.buttonRead, ((bool)(resources.GetObject("buttonRead.ShowHelp"))));
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6"),
            resources.GetString("comboBox2.Items7"),
            resources.GetString("comboBox2.Items8"),
            resources.GetString("comboBox2.Items9"),
            resources.GetString("comboBox2.Items10"),
            resources.GetString("comboBox2.Items11"),
            resources.GetString("comboBox2.Items12"),
            resources.GetString("comboBox2.Items13"),
            resources.GetString("comboBox2.Items14"),
            resources.GetString("comboBox2.Items15"),
            resources.GetString("comboBox2.Items16"),
            resources.GetString("comboBox2.Items17"),
            resources.GetString("comboBox2.Items18"),
            resources.GetString("comboBox2.Items19"),
            resources.GetString("comboBox2.Items20"),
            resources.GetString("comboBox2.Items21"),
            resources.GetString("comboBox2.Items22"),
            resources.GetString("comboBox2.Items23"),
            resources.GetString("comboBox2.Items24"),
            resources.GetString("comboBox2.Items25"),
            resources.GetString("comboBox2.Items26"),
            resources.GetString("comboBox2.Items27"),
            resources.GetString("comboBox2.Items28"),
            resources.GetString("comboBox2.Items29")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            this.helpProvider1.SetShowHelp(this.comboBox2, ((bool)(resources.GetObject("comboBox2.ShowHelp"))));
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1"),
            resources.GetString("comboBox3.Items2")});
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            this.helpProvider1.SetShowHelp(this.comboBox3, ((bool)(resources.GetObject("comboBox3.ShowHelp"))));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.helpProvider1.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2")});
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.Name = "comboBox4";
            this.helpProvider1.SetShowHelp(this.comboBox4, ((bool)(resources.GetObject("comboBox4.ShowHelp"))));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2")});
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.Name = "comboBox5";
            this.helpProvider1.SetShowHelp(this.comboBox5, ((bool)(resources.GetObject("comboBox5.ShowHelp"))));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, ((bool)(resources.GetObject("label20.ShowHelp"))));
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2")});
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.Name = "comboBox6";
            this.helpProvider1.SetShowHelp(this.comboBox6, ((bool)(resources.GetObject("comboBox6.ShowHelp"))));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, ((bool)(resources.GetObject("label21.ShowHelp"))));
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.Name = "comboBox7";
            this.helpProvider1.SetShowHelp(this.comboBox7, ((bool)(resources.GetObject("comboBox7.ShowHelp"))));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.helpProvider1.SetShowHelp(this.label22, ((bool)(resources.GetObject("label22.ShowHelp"))));
            // 
            // openFileDialogFilePath
            // 
            this.openFileDialogFilePath.DefaultExt = "bin";
            resources.ApplyResources(this.openFileDialogFilePath, "openFileDialogFilePath");
            this.openFileDialogFilePath.RestoreDirectory = true;
            // 
            // saveFileDialogFilePath
            // 
            this.saveFileDialogFilePath.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialogFilePath, "saveFileDialogFilePath");
            this.saveFileDialogFilePath.RestoreDirectory = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelConnect,
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.helpProvider1.SetShowHelp(this.statusStrip, ((bool)(resources.GetObject("statusStrip.ShowHelp"))));
            // 
            // toolStripStatusLabelConnect
            // 
            this.toolStripStatusLabelConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelConnect.Name = "toolStripStatusLabelConnect";
            resources.ApplyResources(this.toolStripStatusLabelConnect, "toolStripStatusLabelConnect");
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            this.toolStripStatusLabel.Spring = true;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.groupBox22);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageBasicPrg.ResumeLayout(false);
            this.tabPageBasicPrg.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.tabPageTestAlarms.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBoxTestRec1.ResumeLayout(false);
            this.groupBoxTestRec1.PerformLayout();
            this.groupBoxTestAlarm.ResumeLayout(false);
            this.groupBoxTestAlarm.PerformLayout();
            this.groupBoxTestRec2.ResumeLayout(false);
            this.groupBoxTestRec2.PerformLayout();
            this.tabPageInboundAndProg.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPageAlarm2_3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBoxINP2.ResumeLayout(false);
            this.groupBoxINP2.PerformLayout();
            this.groupBoxINP3.ResumeLayout(false);
            this.groupBoxINP3.PerformLayout();
            this.tabPageTechnicalAlarms.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageSeqReceivers.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageEoAInfo.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPageSoftware.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
