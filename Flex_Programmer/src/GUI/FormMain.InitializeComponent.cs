/*
 * Creates the main form's controls, applies their resources, wires event handlers, then continues
 * in three further initialization methods.
 */
using System.Windows.Forms;
using System;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.panelConnectionDot = new System.Windows.Forms.Panel();
            this.toolStripProgressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxStatusLabelBottom = new System.Windows.Forms.TextBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonWriteAll = new System.Windows.Forms.Button();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonClearForm = new System.Windows.Forms.Button();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.radioButtonFlexmodem = new System.Windows.Forms.RadioButton();
            this.buttonProgSeq = new System.Windows.Forms.Button();
            this.radioButtonProgCable = new System.Windows.Forms.RadioButton();
            this.radioButtonDtmf = new System.Windows.Forms.RadioButton();
            this.radioButtonModem = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPinCode = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonIDAlone = new System.Windows.Forms.RadioButton();
            this.radioButtonID9 = new System.Windows.Forms.RadioButton();
            this.radioButtonID2 = new System.Windows.Forms.RadioButton();
            this.radioButtonID3 = new System.Windows.Forms.RadioButton();
            this.radioButtonID4 = new System.Windows.Forms.RadioButton();
            this.radioButtonID5 = new System.Windows.Forms.RadioButton();
            this.radioButtonID8 = new System.Windows.Forms.RadioButton();
            this.radioButtonID7 = new System.Windows.Forms.RadioButton();
            this.radioButtonID6 = new System.Windows.Forms.RadioButton();
            this.radioButtonID1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIDNone = new System.Windows.Forms.RadioButton();
            this.label68 = new System.Windows.Forms.Label();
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
            this.folderBrowserDialogen = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label63 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mycheckBoxDeleteTechnicalAlarm = new myCheckBox();
            this.mycheckBoxTestTechRec = new myCheckBox();
            this.mycheckBoxNoAckTech = new myCheckBox();
            this.mycomboBoxProtocolRecTech = new myComboBox();
            this.mytextBoxTechnicalAlarmIDCode = new myTextbox();
            this.mytextBoxTechnicalAlarmTfnNr = new myTextbox();
            this.label59 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.checkBoxDeleteTestAlarmRecieverPrg = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.checkBoxDeleteTestAlarmReciever2Prg = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSpeechFilePath = new System.Windows.Forms.TextBox();
            this.buttonSpeechFileUpdate = new System.Windows.Forms.Button();
            this.textBoxSpeechFilePath2 = new System.Windows.Forms.TextBox();
            this.buttonSpeechFileUpdate2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.myComboBoxNumAttemptsEmergency = new myComboBox();
            this.mycomboBoxAlarmProtocols = new myComboBox();
            this.mycomboBoxChooseDtmf = new myComboBox();
            this.mycomboBoxAlarmAcknowledge = new myComboBox();
            this.mycheckBoxTestAR2 = new myCheckBox();
            this.mycheckBoxNoAckRec2 = new myCheckBox();
            this.mycomboBoxProtocolRec2 = new myComboBox();
            this.mytextBoxAlarmIDCode2 = new myTextbox();
            this.mytextBoxAlarmReceiver2TfnNumber = new myTextbox();
            this.mycheckBoxTestAR1 = new myCheckBox();
            this.mycheckBoxNoAckRec1 = new myCheckBox();
            this.mycomboBoxProtocolRec1 = new myComboBox();
            this.myTextboxAlarmIDCode1 = new myTextbox();
            this.myTextBoxAlarmReceiver1TfnNumber = new myTextbox();
            this.mycheckBoxTestRecTest1 = new myCheckBox();
            this.mycheckBoxNoAckTest = new myCheckBox();
            this.mycomboBoxProtocolRecTest1 = new myComboBox();
            this.mytextBoxTestAlarmReceiverIDCode = new myTextbox();
            this.mytextBoxTestAlarmReceiverTfnNr = new myTextbox();
            this.myCheckBoxTestAlarmAfterMain = new myCheckBox();
            this.mycheckBoxShortTestAlarm = new myCheckBox();
            this.mycomboBoxMaxTestCallAttempts = new myComboBox();
            this.mycomboBoxTestAlarmDays = new myComboBox();
            this.mycheckBoxTestRecTest2 = new myCheckBox();
            this.mycheckBoxNoAckTest2 = new myCheckBox();
            this.mycomboBoxProtocolRecTest2 = new myComboBox();
            this.mytextBoxTestAlarmReceiver2IDCode = new myTextbox();
            this.mytextBoxTestAlarmReceiver2TfnNr = new myTextbox();
            this.mycomboBoxBusyToneLenPauseMs = new myComboBox();
            this.myCheckBoxYLEDlitUntilEoA = new myCheckBox();
            this.mycheckBoxTestInfoRec = new myCheckBox();
            this.mycheckBoxNoAckInfo = new myCheckBox();
            this.mycomboBoxProtocolRecInfo = new myComboBox();
            this.mytextBoxInfoAlarmReceiverIDCode = new myTextbox();
            this.mytextBoxInfoAlarmReceiverTfnNr = new myTextbox();
            this.mycheckBoxTestEoARec = new myCheckBox();
            this.mycheckBoxNoAckEoA = new myCheckBox();
            this.mycomboBoxProtocolRecEoA = new myComboBox();
            this.mytextBoxEndofAlarmIDCode = new myTextbox();
            this.mytextBoxEndofAlarmTfnNr = new myTextbox();
            this.mycheckBoxTestAR5 = new myCheckBox();
            this.mytextBoxAlarmReceiver5TfnNumber = new myTextbox();
            this.mycomboBoxProtocolRec5 = new myComboBox();
            this.mycheckBoxNoAckRec5 = new myCheckBox();
            this.mycheckBoxTestAR4 = new myCheckBox();
            this.mytextBoxAlarmReceiver4TfnNumber = new myTextbox();
            this.mycomboBoxProtocolRec4 = new myComboBox();
            this.mycheckBoxNoAckRec4 = new myCheckBox();
            this.mytextBoxAlarmReceiver3TfnNumber = new myTextbox();
            this.mycheckBoxTestAR3 = new myCheckBox();
            this.mycomboBoxProtocolRec3 = new myComboBox();
            this.mycheckBoxNoAckRec3 = new myCheckBox();
            this.mycheckBoxTestAR6 = new myCheckBox();
            this.mycheckBoxNoAckRec6 = new myCheckBox();
            this.mycomboBoxProtocolRec6 = new myComboBox();
            this.mytextBoxAlarmReceiver6TfnNumber = new myTextbox();
            this.mycomboBoxAlarmTypeInput3 = new myComboBox();
            this.mycomboBoxAlarmFunction3 = new myComboBox();
            this.mycomboBoxAlarmType3 = new myComboBox();
            this.mycomboBoxAlarmButton2DelaySecs = new myComboBox();
            this.mycomboBoxAlarmTypeInput2 = new myComboBox();
            this.mycomboBoxAlarmFunction2 = new myComboBox();
            this.mycomboBoxAlarmType2 = new myComboBox();
            this.mycheckBoxNoAckINP2 = new myCheckBox();
            this.mycomboBoxProtocolINP2 = new myComboBox();
            this.mytextBoxINP2TfnNr = new myTextbox();
            this.mycheckBoxNoAckINP3 = new myCheckBox();
            this.mycomboBoxProtocolINP3 = new myComboBox();
            this.mytextBoxINP3TfnNr = new myTextbox();
            this.mycomboBoxIncomingCallIDCode = new myComboBox();
            this.myCheckBoxPushToTalk = new myCheckBox();
            this.myCheckBoxClearCalls = new myCheckBox();
            this.mycomboBoxBusyToneLenToneMs = new myComboBox();
            this.mycomboBoxBusyToneMode = new myComboBox();
            this.myCheckboxDuoIntercom = new myCheckBox();
            this.myCheckBoxImmediateDuplexInb = new myCheckBox();
            this.mycheckBoxActiveAlarm = new myCheckBox();
            this.mycheckBoxSimpleCallIn = new myCheckBox();
            this.mycomboBoxRingSignalsBeforeAnswer = new myComboBox();
            this.mytextBoxPwdNew = new myTextbox();
            this.mytextBoxPwdOld = new myTextbox();
            this.myComboBoxMicsVolume = new myComboBox();
            this.myComboBoxSpeakerVolume = new myComboBox();
            this.myTextboxFreeTextSeq = new myTextbox();
            this.myComboBoxR2Function = new myComboBox();
            this.myComboBoxR1Function = new myComboBox();
            this.myComboBoxBTestRXDays = new myComboBox();
            this.mycheckBoxRelayControlViaDTMF = new myCheckBox();
            this.myCheckBoxMicSpeakerTest = new myCheckBox();
            this.mycheckBoxBrokenCord = new myCheckBox();
            this.myCheckBoxSWSiren = new myCheckBox();
            this.myCheckBoxAdvFiltering = new myCheckBox();
            this.myCheckBoxBlinkSerial = new myCheckBox();
            this.mycheckBoxDialToneDetect = new myCheckBox();
            this.mycheckBoxSendAlarmEnd = new myCheckBox();
            this.mycomboBoxMagnetSwitchAlarmType = new myComboBox();
            this.mycomboBoxMagnetSwitch = new myComboBox();
            this.mycheckBoxVoltageAlarm = new myCheckBox();
            this.mycheckBoxGSMGatewayBatteryalarmDetecting = new myCheckBox();
            this.mycheckBoxAllowBatteryAlarmDialout = new myCheckBox();
            this.mycheckBoxTestINP2 = new myCheckBox();
            this.mycheckBoxTestINP3 = new myCheckBox();
            this.mycomboBoxAlarmFunction1 = new myComboBox();
            this.mycomboBoxAlarmTypeInput1 = new myComboBox();
            this.mycomboBoxAlarmButton1DelaySecs = new myComboBox();
            this.mycomboBoxAlarmType1 = new myComboBox();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.buttonSetupToDefault = new System.Windows.Forms.Button();
            this.groupBoxDebug = new System.Windows.Forms.GroupBox();
            this.textBoxSetupDebugFilePath = new System.Windows.Forms.TextBox();
            this.buttonSetupBrowsedebugFilePath = new System.Windows.Forms.Button();
            this.labelDebugFN = new System.Windows.Forms.Label();
            this.comboBoxDebugLevel = new System.Windows.Forms.ComboBox();
            this.labelDebugLevel = new System.Windows.Forms.Label();
            this.textBoxSetupDebugFileName = new System.Windows.Forms.TextBox();
            this.labelDebugFP = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoSettings = new System.Windows.Forms.RichTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxSetupModemInit = new System.Windows.Forms.TextBox();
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
            this.label81 = new System.Windows.Forms.Label();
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
            this.tabPageSoftware = new System.Windows.Forms.TabPage();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoSoftware = new System.Windows.Forms.RichTextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxProductID = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxHWRevMinor = new System.Windows.Forms.TextBox();
            this.textBoxManufactureYear = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBoxManufactureWeek = new System.Windows.Forms.TextBox();
            this.textBoxHWRevMajor = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxSWVersion = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textBoxSWFilepath = new System.Windows.Forms.TextBox();
            this.buttonUpdateSW = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.buttonBrowseSWFilepath = new System.Windows.Forms.Button();
            this.tabPageMiscellaneous = new System.Windows.Forms.TabPage();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBoxRelay = new System.Windows.Forms.GroupBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.myCheckBoxEMS = new myCheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.richTextBoxRelayAndMiscSettings = new System.Windows.Forms.RichTextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.tabPageSpeech = new System.Windows.Forms.TabPage();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.richTextInfoSpeech = new System.Windows.Forms.RichTextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxDeleteMsg1 = new myCheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.buttonSpeechFilePath = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxDeleteMsg2 = new myCheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonSpeechFilePath2 = new System.Windows.Forms.Button();
            this.tabPageEoAInfo = new System.Windows.Forms.TabPage();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoandEoAHlp = new System.Windows.Forms.RichTextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.myCheckBoxDeactivateInfoAlarm = new myCheckBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonHelpMagneticSwitch = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageSeqReceivers = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoSeqRec = new System.Windows.Forms.RichTextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabPageTechnicalAlarms = new System.Windows.Forms.TabPage();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.richTextBoxTechAlarmInfo = new System.Windows.Forms.RichTextBox();
            this.tabPageAlarm2_3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label95 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label86 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInp2and3Info = new System.Windows.Forms.RichTextBox();
            this.groupBoxINP2 = new System.Windows.Forms.GroupBox();
            this.groupBoxINP3 = new System.Windows.Forms.GroupBox();
            this.tabPageInboundAndProg = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInboundCallsInfo = new System.Windows.Forms.RichTextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPageTestAlarms = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoTestAlarms = new System.Windows.Forms.RichTextBox();
            this.groupBoxTestRec1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxTestAlarm = new System.Windows.Forms.GroupBox();
            this.label84 = new System.Windows.Forms.Label();
            this.groupBoxTestRec2 = new System.Windows.Forms.GroupBox();
            this.tabPageBasicPrg = new System.Windows.Forms.TabPage();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.richTextBoxInfoBasicPrg = new System.Windows.Forms.RichTextBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.flexSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox22.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBoxDebug.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabPageSoftware.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPageSpeech.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPageMiscellaneous.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBoxRelay.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPageEoAInfo.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPageSeqReceivers.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageTechnicalAlarms.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.tabPageAlarm2_3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBoxINP2.SuspendLayout();
            this.groupBoxINP3.SuspendLayout();
            this.tabPageInboundAndProg.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPageTestAlarms.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBoxTestRec1.SuspendLayout();
            this.groupBoxTestAlarm.SuspendLayout();
            this.groupBoxTestRec2.SuspendLayout();
            this.tabPageBasicPrg.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flexSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox22.Controls.Add(this.panelConnectionDot);
            this.groupBox22.Controls.Add(this.toolStripProgressBar);
            this.groupBox22.Controls.Add(this.textBoxStatusLabelBottom);
            this.groupBox22.Controls.Add(this.groupBox44);
            this.groupBox22.Controls.Add(this.groupBox43);
            this.groupBox22.Controls.Add(this.groupBox38);
            this.groupBox22.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.helpProvider1.SetShowHelp(this.groupBox22, ((bool)(resources.GetObject("groupBox22.ShowHelp"))));
            this.groupBox22.TabStop = false;
            // 
            // panelConnectionDot
            // 
            resources.ApplyResources(this.panelConnectionDot, "panelConnectionDot");
            this.panelConnectionDot.Name = "panelConnectionDot";
            this.helpProvider1.SetShowHelp(this.panelConnectionDot, ((bool)(resources.GetObject("panelConnectionDot.ShowHelp"))));
            // 
            // toolStripProgressBar
            // 
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.helpProvider1.SetShowHelp(this.toolStripProgressBar, ((bool)(resources.GetObject("toolStripProgressBar.ShowHelp"))));
            // 
            // textBoxStatusLabelBottom
            // 
            resources.ApplyResources(this.textBoxStatusLabelBottom, "textBoxStatusLabelBottom");
            this.textBoxStatusLabelBottom.Name = "textBoxStatusLabelBottom";
            this.helpProvider1.SetShowHelp(this.textBoxStatusLabelBottom, ((bool)(resources.GetObject("textBoxStatusLabelBottom.ShowHelp"))));
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.buttonRead);
            this.groupBox44.Controls.Add(this.buttonWrite);
            this.groupBox44.Controls.Add(this.buttonWriteAll);
            resources.ApplyResources(this.groupBox44, "groupBox44");
            this.groupBox44.Name = "groupBox44";
            this.helpProvider1.SetShowHelp(this.groupBox44, ((bool)(resources.GetObject("groupBox44.ShowHelp"))));
            this.groupBox44.TabStop = false;
            // 
            // buttonRead
            // 
            resources.ApplyResources(this.buttonRead, "buttonRead");
            this.buttonRead.Name = "buttonRead";
            this.helpProvider1.SetShowHelp(this.buttonRead, ((bool)(resources.GetObject("buttonRead.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonRead, resources.GetString("buttonRead.ToolTip"));
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            resources.ApplyResources(this.buttonWrite, "buttonWrite");
            this.buttonWrite.Name = "buttonWrite";
            this.helpProvider1.SetShowHelp(this.buttonWrite, ((bool)(resources.GetObject("buttonWrite.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonWrite, resources.GetString("buttonWrite.ToolTip"));
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonWriteAll
            // 
            resources.ApplyResources(this.buttonWriteAll, "buttonWriteAll");
            this.buttonWriteAll.Name = "buttonWriteAll";
            this.helpProvider1.SetShowHelp(this.buttonWriteAll, ((bool)(resources.GetObject("buttonWriteAll.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonWriteAll, resources.GetString("buttonWriteAll.ToolTip"));
            this.buttonWriteAll.UseVisualStyleBackColor = true;
            this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.buttonSave);
            this.groupBox43.Controls.Add(this.buttonLoad);
            this.groupBox43.Controls.Add(this.buttonClearForm);
            resources.ApplyResources(this.groupBox43, "groupBox43");
            this.groupBox43.Name = "groupBox43";
            this.helpProvider1.SetShowHelp(this.groupBox43, ((bool)(resources.GetObject("groupBox43.ShowHelp"))));
            this.groupBox43.TabStop = false;
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.helpProvider1.SetShowHelp(this.buttonSave, ((bool)(resources.GetObject("buttonSave.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip"));
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonLoad
            // 
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.Name = "buttonLoad";
            this.helpProvider1.SetShowHelp(this.buttonLoad, ((bool)(resources.GetObject("buttonLoad.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonLoad, resources.GetString("buttonLoad.ToolTip"));
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonClearForm
            // 
            resources.ApplyResources(this.buttonClearForm, "buttonClearForm");
            this.buttonClearForm.Name = "buttonClearForm";
            this.helpProvider1.SetShowHelp(this.buttonClearForm, ((bool)(resources.GetObject("buttonClearForm.ShowHelp"))));
            this.toolTip1.SetToolTip(this.buttonClearForm, resources.GetString("buttonClearForm.ToolTip"));
            this.buttonClearForm.UseVisualStyleBackColor = true;
            this.buttonClearForm.Click += new System.EventHandler(this.buttonClearForm_Click);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.radioButtonFlexmodem);
            this.groupBox38.Controls.Add(this.buttonProgSeq);
            this.groupBox38.Controls.Add(this.radioButtonProgCable);
            this.groupBox38.Controls.Add(this.radioButtonDtmf);
            this.groupBox38.Controls.Add(this.radioButtonModem);
            this.groupBox38.Controls.Add(this.label1);
            this.groupBox38.Controls.Add(this.textBoxPinCode);
            this.groupBox38.Controls.Add(this.buttonConnect);
            this.groupBox38.Controls.Add(this.comboBoxSerialPort);
            resources.ApplyResources(this.groupBox38, "groupBox38");
            this.groupBox38.Name = "groupBox38";
            this.helpProvider1.SetShowHelp(this.groupBox38, ((bool)(resources.GetObject("groupBox38.ShowHelp"))));
            this.groupBox38.TabStop = false;
            // 
            // radioButtonFlexmodem
            // 
            resources.ApplyResources(this.radioButtonFlexmodem, "radioButtonFlexmodem");
            this.radioButtonFlexmodem.Name = "radioButtonFlexmodem";
            this.helpProvider1.SetShowHelp(this.radioButtonFlexmodem, ((bool)(resources.GetObject("radioButtonFlexmodem.ShowHelp"))));
            this.radioButtonFlexmodem.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonFlexmodem, resources.GetString("radioButtonFlexmodem.ToolTip"));
            this.radioButtonFlexmodem.UseVisualStyleBackColor = true;
            this.radioButtonFlexmodem.CheckedChanged += new System.EventHandler(this.radioButtonFlexmodem_CheckedChanged);
            // 
            // buttonProgSeq
            // 
            resources.ApplyResources(this.buttonProgSeq, "buttonProgSeq");
            this.buttonProgSeq.Name = "buttonProgSeq";
            this.helpProvider1.SetShowHelp(this.buttonProgSeq, ((bool)(resources.GetObject("buttonProgSeq.ShowHelp"))));
            this.buttonProgSeq.UseVisualStyleBackColor = true;
            this.buttonProgSeq.Click += new System.EventHandler(this.buttonProgSeq_Click);
            // 
            // radioButtonProgCable
            // 
            resources.ApplyResources(this.radioButtonProgCable, "radioButtonProgCable");
            this.radioButtonProgCable.Name = "radioButtonProgCable";
            this.helpProvider1.SetShowHelp(this.radioButtonProgCable, ((bool)(resources.GetObject("radioButtonProgCable.ShowHelp"))));
            this.toolTip1.SetToolTip(this.radioButtonProgCable, resources.GetString("radioButtonProgCable.ToolTip"));
            this.radioButtonProgCable.UseVisualStyleBackColor = true;
            this.radioButtonProgCable.CheckedChanged += new System.EventHandler(this.radioButtonProgCableorModemSelect_CheckedChanged);
            // 
            // radioButtonDtmf
            // 
            resources.ApplyResources(this.radioButtonDtmf, "radioButtonDtmf");
            this.radioButtonDtmf.Checked = true;
            this.radioButtonDtmf.Name = "radioButtonDtmf";
            this.helpProvider1.SetShowHelp(this.radioButtonDtmf, ((bool)(resources.GetObject("radioButtonDtmf.ShowHelp"))));
            this.radioButtonDtmf.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonDtmf, resources.GetString("radioButtonDtmf.ToolTip"));
            this.radioButtonDtmf.UseVisualStyleBackColor = true;
            this.radioButtonDtmf.CheckedChanged += new System.EventHandler(this.radioButtonDtmfSelect_CheckedChanged);
            // 
            // radioButtonModem
            // 
            resources.ApplyResources(this.radioButtonModem, "radioButtonModem");
            this.radioButtonModem.Name = "radioButtonModem";
            this.helpProvider1.SetShowHelp(this.radioButtonModem, ((bool)(resources.GetObject("radioButtonModem.ShowHelp"))));
            this.toolTip1.SetToolTip(this.radioButtonModem, resources.GetString("radioButtonModem.ToolTip"));
            this.radioButtonModem.UseVisualStyleBackColor = true;
            this.radioButtonModem.CheckedChanged += new System.EventHandler(this.radioButtonProgCableorModemSelect_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // textBoxPinCode
            // 
            this.textBoxPinCode.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBoxPinCode, "textBoxPinCode");
            this.textBoxPinCode.Name = "textBoxPinCode";
            this.helpProvider1.SetShowHelp(this.textBoxPinCode, ((bool)(resources.GetObject("textBoxPinCode.ShowHelp"))));
            this.textBoxPinCode.Tag = "42";
            this.toolTip1.SetToolTip(this.textBoxPinCode, resources.GetString("textBoxPinCode.ToolTip"));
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
            this.comboBoxSerialPort.Items.AddRange(new string[] {
            resources.GetString("comboBoxSerialPort.Items")});
            resources.ApplyResources(this.comboBoxSerialPort, "comboBoxSerialPort");
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.helpProvider1.SetShowHelp(this.comboBoxSerialPort, ((bool)(resources.GetObject("comboBoxSerialPort.ShowHelp"))));
            this.toolTip1.SetToolTip(this.comboBoxSerialPort, resources.GetString("comboBoxSerialPort.ToolTip"));
            this.comboBoxSerialPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialPort_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonIDAlone);
            this.groupBox3.Controls.Add(this.radioButtonID9);
            this.groupBox3.Controls.Add(this.radioButtonID2);
            this.groupBox3.Controls.Add(this.radioButtonID3);
            this.groupBox3.Controls.Add(this.radioButtonID4);
            this.groupBox3.Controls.Add(this.radioButtonID5);
            this.groupBox3.Controls.Add(this.radioButtonID8);
            this.groupBox3.Controls.Add(this.radioButtonID7);
            this.groupBox3.Controls.Add(this.radioButtonID6);
            this.groupBox3.Controls.Add(this.radioButtonID1);
            this.groupBox3.Controls.Add(this.radioButtonIDNone);
            this.groupBox3.Controls.Add(this.label68);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // radioButtonIDAlone
            // 
            resources.ApplyResources(this.radioButtonIDAlone, "radioButtonIDAlone");
            this.radioButtonIDAlone.Checked = true;
            this.radioButtonIDAlone.Name = "radioButtonIDAlone";
            this.helpProvider1.SetShowHelp(this.radioButtonIDAlone, ((bool)(resources.GetObject("radioButtonIDAlone.ShowHelp"))));
            this.radioButtonIDAlone.TabStop = true;
            this.radioButtonIDAlone.Tag = "Alone";
            this.toolTip1.SetToolTip(this.radioButtonIDAlone, resources.GetString("radioButtonIDAlone.ToolTip"));
            this.radioButtonIDAlone.UseVisualStyleBackColor = true;
            // 
            // radioButtonID9
            // 
            resources.ApplyResources(this.radioButtonID9, "radioButtonID9");
            this.radioButtonID9.Name = "radioButtonID9";
            this.helpProvider1.SetShowHelp(this.radioButtonID9, ((bool)(resources.GetObject("radioButtonID9.ShowHelp"))));
            this.radioButtonID9.Tag = "ID9";
            this.toolTip1.SetToolTip(this.radioButtonID9, resources.GetString("radioButtonID9.ToolTip"));
            this.radioButtonID9.UseVisualStyleBackColor = true;
            // 
            // radioButtonID2
            // 
            resources.ApplyResources(this.radioButtonID2, "radioButtonID2");
            this.radioButtonID2.Name = "radioButtonID2";
            this.helpProvider1.SetShowHelp(this.radioButtonID2, ((bool)(resources.GetObject("radioButtonID2.ShowHelp"))));
            this.radioButtonID2.Tag = "ID2";
            this.toolTip1.SetToolTip(this.radioButtonID2, resources.GetString("radioButtonID2.ToolTip"));
            this.radioButtonID2.UseVisualStyleBackColor = true;
            // 
            // radioButtonID3
            // 
            resources.ApplyResources(this.radioButtonID3, "radioButtonID3");
            this.radioButtonID3.Name = "radioButtonID3";
            this.helpProvider1.SetShowHelp(this.radioButtonID3, ((bool)(resources.GetObject("radioButtonID3.ShowHelp"))));
            this.radioButtonID3.Tag = "ID3";
            this.toolTip1.SetToolTip(this.radioButtonID3, resources.GetString("radioButtonID3.ToolTip"));
            this.radioButtonID3.UseVisualStyleBackColor = true;
            // 
            // radioButtonID4
            // 
            resources.ApplyResources(this.radioButtonID4, "radioButtonID4");
            this.radioButtonID4.Name = "radioButtonID4";
            this.helpProvider1.SetShowHelp(this.radioButtonID4, ((bool)(resources.GetObject("radioButtonID4.ShowHelp"))));
            this.radioButtonID4.Tag = "ID4";
            this.toolTip1.SetToolTip(this.radioButtonID4, resources.GetString("radioButtonID4.ToolTip"));
            this.radioButtonID4.UseVisualStyleBackColor = true;
            // 
            // radioButtonID5
            // 
            resources.ApplyResources(this.radioButtonID5, "radioButtonID5");
            this.radioButtonID5.Name = "radioButtonID5";
            this.helpProvider1.SetShowHelp(this.radioButtonID5, ((bool)(resources.GetObject("radioButtonID5.ShowHelp"))));
            this.radioButtonID5.Tag = "ID5";
            this.toolTip1.SetToolTip(this.radioButtonID5, resources.GetString("radioButtonID5.ToolTip"));
            this.radioButtonID5.UseVisualStyleBackColor = true;
            // 
            // radioButtonID8
            // 
            resources.ApplyResources(this.radioButtonID8, "radioButtonID8");
            this.radioButtonID8.Name = "radioButtonID8";
            this.helpProvider1.SetShowHelp(this.radioButtonID8, ((bool)(resources.GetObject("radioButtonID8.ShowHelp"))));
            this.radioButtonID8.Tag = "ID8";
            this.toolTip1.SetToolTip(this.radioButtonID8, resources.GetString("radioButtonID8.ToolTip"));
            this.radioButtonID8.UseVisualStyleBackColor = true;
            // 
            // radioButtonID7
            // 
            resources.ApplyResources(this.radioButtonID7, "radioButtonID7");
            this.radioButtonID7.Name = "radioButtonID7";
            this.helpProvider1.SetShowHelp(this.radioButtonID7, ((bool)(resources.GetObject("radioButtonID7.ShowHelp"))));
            this.radioButtonID7.Tag = "ID7";
            this.toolTip1.SetToolTip(this.radioButtonID7, resources.GetString("radioButtonID7.ToolTip"));
            this.radioButtonID7.UseVisualStyleBackColor = true;
            // 
            // radioButtonID6
            // 
            resources.ApplyResources(this.radioButtonID6, "radioButtonID6");
            this.radioButtonID6.Name = "radioButtonID6";
            this.helpProvider1.SetShowHelp(this.radioButtonID6, ((bool)(resources.GetObject("radioButtonID6.ShowHelp"))));
            this.radioButtonID6.Tag = "ID6";
            this.toolTip1.SetToolTip(this.radioButtonID6, resources.GetString("radioButtonID6.ToolTip"));
            this.radioButtonID6.UseVisualStyleBackColor = true;
            // 
            // radioButtonID1
            // 
            resources.ApplyResources(this.radioButtonID1, "radioButtonID1");
            this.radioButtonID1.Name = "radioButtonID1";
            this.helpProvider1.SetShowHelp(this.radioButtonID1, ((bool)(resources.GetObject("radioButtonID1.ShowHelp"))));
            this.radioButtonID1.Tag = "ID1";
            this.toolTip1.SetToolTip(this.radioButtonID1, resources.GetString("radioButtonID1.ToolTip"));
            this.radioButtonID1.UseVisualStyleBackColor = true;
            // 
            // radioButtonIDNone
            // 
            resources.ApplyResources(this.radioButtonIDNone, "radioButtonIDNone");
            this.radioButtonIDNone.Name = "radioButtonIDNone";
            this.helpProvider1.SetShowHelp(this.radioButtonIDNone, ((bool)(resources.GetObject("radioButtonIDNone.ShowHelp"))));
            this.radioButtonIDNone.Tag = "None";
            this.toolTip1.SetToolTip(this.radioButtonIDNone, resources.GetString("radioButtonIDNone.ToolTip"));
            this.radioButtonIDNone.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            this.helpProvider1.SetShowHelp(this.label68, ((bool)(resources.GetObject("label68.ShowHelp"))));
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
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            this.helpProvider1.SetShowHelp(this.label63, ((bool)(resources.GetObject("label63.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label63, resources.GetString("label63.ToolTip"));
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
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            this.helpProvider1.SetShowHelp(this.label77, ((bool)(resources.GetObject("label77.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label77, resources.GetString("label77.ToolTip"));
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
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.helpProvider1.SetShowHelp(this.label28, ((bool)(resources.GetObject("label28.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            this.helpProvider1.SetShowHelp(this.label61, ((bool)(resources.GetObject("label61.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label61, resources.GetString("label61.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, ((bool)(resources.GetObject("label24.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            this.helpProvider1.SetShowHelp(this.label60, ((bool)(resources.GetObject("label60.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label60, resources.GetString("label60.ToolTip"));
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.helpProvider1.SetShowHelp(this.label26, ((bool)(resources.GetObject("label26.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            this.helpProvider1.SetShowHelp(this.label53, ((bool)(resources.GetObject("label53.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label53, resources.GetString("label53.ToolTip"));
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
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // mycheckBoxDeleteTechnicalAlarm
            // 
            resources.ApplyResources(this.mycheckBoxDeleteTechnicalAlarm, "mycheckBoxDeleteTechnicalAlarm");
            this.mycheckBoxDeleteTechnicalAlarm.IsManualTest = false;
            this.mycheckBoxDeleteTechnicalAlarm.Name = "mycheckBoxDeleteTechnicalAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxDeleteTechnicalAlarm, ((bool)(resources.GetObject("mycheckBoxDeleteTechnicalAlarm.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxDeleteTechnicalAlarm, resources.GetString("mycheckBoxDeleteTechnicalAlarm.ToolTip"));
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
            this.mycomboBoxProtocolRecTech.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolRecTech, ((bool)(resources.GetObject("mycomboBoxProtocolRecTech.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolRecTech, resources.GetString("mycomboBoxProtocolRecTech.ToolTip"));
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
