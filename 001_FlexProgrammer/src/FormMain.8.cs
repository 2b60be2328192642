using System.Collections.Generic;
using System.Rcl.Devices.Modem;
using System.Rcl.Devices.Serial;
using System.Rcl.Protocols.Ecs1000;
using System.Windows.Forms;
using System.Rcl.Common;

namespace Flex_Programmer
{
  public partial class FormMain : Form
  {
    #region Private constants
    /// <summary>
    /// Same value as the Win32 system error code ERROR_FILE_NOT_FOUND, so it can be compared
    /// directly with a Win32 error number.
    /// </summary>
    private const int ERROR_FILE_NOT_FOUND = 2;
    /// <summary>
    /// Same value as the Win32 system error code ERROR_ACCESS_DENIED.
    /// </summary>
    private const int ERROR_ACCESS_DENIED = 5;
    #endregion

    #region Private variables
    /// <summary>
    /// Unlike the other flags here, this one starts true, so a new form begins with it already set.
    /// </summary>
    private bool bOpsInProgressEnable = true;
    private bool bFlexConnect = false;
    private int debugLevel = 0;
    private bool bCheckBoxSetFactorySettings = false;
    private bool bCheckDisabled = false;
    /// <summary>
    /// Stays null until it is assigned, so any member access before then throws
    /// NullReferenceException.
    /// </summary>
    private TapiexModem Tmodem = null;
    /// <summary>
    /// Has no initializer, so it holds the default value of TapiexModem.PHONE until it is assigned.
    /// </summary>
    private TapiexModem.PHONE phoneversion;
    /// <summary>
    /// These three lists are created with the form. They start empty rather than null, so adding
    /// items needs no null check.
    /// </summary>
    private List<myComboBox> listOfProtocolRec = new List<myComboBox>();
    private List<myCheckBox> listOfNoAckRec = new List<myCheckBox>();
    private List<CheckBox> listOfIDboxes = new List<CheckBox>();
    private bool AlarmTypeWarningGiven = false;
    private bool notModem = false;
    private bool notDtmf = false;
    #endregion

    #region Controls
    /// <summary>
    /// Standard Windows Forms container for non-visual components. Like the control fields below,
    /// it is null until something assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl tabControlMain;
    private System.Windows.Forms.TabPage tabPageSoftware;
    private System.Windows.Forms.TabPage tabPageEoAInfo;
    private System.Windows.Forms.ComboBox comboBox2;
    private System.Windows.Forms.ComboBox comboBox3;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.ComboBox comboBox4;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.ComboBox comboBox5;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.ComboBox comboBox6;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.ComboBox comboBox7;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.GroupBox groupBox10;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.GroupBox groupBox12;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.ComboBox comboBoxSerialPort;
    private System.Windows.Forms.Button buttonBrowseSWFilepath;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.TextBox textBoxSWFilepath;
    private System.Windows.Forms.OpenFileDialog openFileDialogFilePath;
    private System.Windows.Forms.Button buttonUpdateSW;
    private System.Windows.Forms.GroupBox groupBox16;
    private System.Windows.Forms.TextBox textBoxSWVersion;
    private System.Windows.Forms.GroupBox groupBox15;
    private System.Windows.Forms.SaveFileDialog saveFileDialogFilePath;
    private System.Windows.Forms.Button buttonRead;
    private System.Windows.Forms.Button buttonWrite;
    private System.Windows.Forms.Button buttonWriteAll;
    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.Button buttonLoad;
    private System.Windows.Forms.CheckBox checkBoxModem;
    private System.Windows.Forms.CheckBox checkBoxDebug;
    private System.Windows.Forms.Button buttonConnect;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnect;
    private System.Windows.Forms.Button buttonClearForm;
    private System.Windows.Forms.TextBox textBoxDeviceVersion;
    private System.Windows.Forms.TabPage tabPageSettings;
    private System.Windows.Forms.TextBox textBoxSetupDebugFilePath;
    private System.Windows.Forms.TextBox textBoxSetupLogFileName;
    private System.Windows.Forms.TextBox textBoxSetpLogFilePath;
    private System.Windows.Forms.TextBox textBoxSetupModemInit;
    private System.Windows.Forms.TextBox textBoxSetupDebugFileName;
    private System.Windows.Forms.Label label50;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.Button buttonSetupToDefault;
    private System.Windows.Forms.Button buttonSetupLogFilePath;
    private System.Windows.Forms.Button buttonSetupBrowsedebugFilePath;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogen;
    private System.Windows.Forms.CheckBox checkBoxDtmf;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxPinCode;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox checkBoxID5;
    private System.Windows.Forms.CheckBox checkBoxID4;
    private System.Windows.Forms.CheckBox checkBoxID6;
    private System.Windows.Forms.CheckBox checkBoxID3;
    private System.Windows.Forms.CheckBox checkBoxID2;
    private System.Windows.Forms.CheckBox checkBoxID9;
    private System.Windows.Forms.CheckBox checkBoxID8;
    private System.Windows.Forms.CheckBox checkBoxID7;
    private System.Windows.Forms.CheckBox checkBoxID1;
    private System.Windows.Forms.Label label68;
    private System.Windows.Forms.TabPage tabPageLog;
    private System.Windows.Forms.GroupBox groupBox22;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.GroupBox groupBox23;
    private System.Windows.Forms.Button buttonReadLog;
    private System.Windows.Forms.Button buttonBrowseInputFile;
    private System.Windows.Forms.TextBox textBoxInputFile;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.GroupBox groupBox24;
    private System.Windows.Forms.TextBox textBoxFileReadLog;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.Label label70;
    private System.Windows.Forms.Label label69;
    private System.Windows.Forms.CheckBox checkBoxOpenOutputFile;
    private System.Windows.Forms.TextBox textBoxOutputFile;
    private System.Windows.Forms.Label label73;
    private System.Windows.Forms.Button buttonBrowseOutputFile;
    private System.Windows.Forms.Label label72;
    private System.Windows.Forms.Button buttonTranslate;
    private System.Windows.Forms.GroupBox groupBox25;
    private System.Windows.Forms.GroupBox groupBox26;
    private System.Windows.Forms.Button buttonReadFileLocation;
    private System.Windows.Forms.Label label74;
    private System.Windows.Forms.CheckBox checkBoxID0;
    private System.Windows.Forms.GroupBox groupBox29;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.Label label78;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.GroupBox groupBox30;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.HelpProvider helpProvider1;
    private System.Windows.Forms.Button buttonHelpMagneticSwitch;
    private myTextbox mytextBoxInfoAlarmReceiverIDCode;
    private myTextbox mytextBoxInfoAlarmReceiverTfnNr;
    private myTextbox mytextBoxEndofAlarmIDCode;
    private myTextbox mytextBoxEndofAlarmTfnNr;
    private myComboBox mycomboBoxProtocolRecInfo;
    private myComboBox mycomboBoxProtocolRecEoA;
    private myCheckBox mycheckBoxNoAckInfo;
    private myCheckBox mycheckBoxNoAckEoA;    
    private myCheckBox mycheckBoxTestInfoRec;
    private myCheckBox mycheckBoxTestEoARec;
    private myComboBox mycomboBoxMagnetSwitch;
    private myComboBox mycomboBoxMagnetSwitchAlarmType;
    private myCheckBox mycheckBoxSendAlarmEnd;
    private System.Windows.Forms.TabPage tabPageBasicPrg;
    private System.Windows.Forms.GroupBox groupBox20;    
    private System.Windows.Forms.GroupBox groupBox8;
    private myCheckBox mycheckBoxTestAR1;
    private myCheckBox mycheckBoxNoAckRec1;
    private myComboBox mycomboBoxProtocolRec1;
    private myTextbox myTextboxAlarmIDCode1;
    private myTextbox myTextBoxAlarmReceiver1TfnNumber;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.RichTextBox richTextBoxInfoBasicPrg;
    private System.Windows.Forms.GroupBox groupBox31;
    private myComboBox mycomboBoxChooseDtmf;
    private myComboBox mycomboBoxAlarmAcknowledge;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label80;
    private System.Windows.Forms.GroupBox groupBox5;
    private myComboBox mycomboBoxAlarmTypeInput1;
    private myComboBox mycomboBoxAlarmButton1DelaySecs;
    private myComboBox mycomboBoxAlarmType1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TabPage tabPageSeqReceivers;
    private System.Windows.Forms.GroupBox groupBox28;
    private myCheckBox mycheckBoxTestAR5;
    private System.Windows.Forms.Label label28;
    private myTextbox mytextBoxAlarmReceiver5TfnNumber;
    private myComboBox mycomboBoxProtocolRec5;
    private myCheckBox mycheckBoxNoAckRec5;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.GroupBox groupBox27;
    private myCheckBox mycheckBoxTestAR4;
    private System.Windows.Forms.Label label24;
    private myTextbox mytextBoxAlarmReceiver4TfnNumber;
    private System.Windows.Forms.Label label60;
    private myComboBox mycomboBoxProtocolRec4;
    private myCheckBox mycheckBoxNoAckRec4;
    private System.Windows.Forms.GroupBox groupBox21;
    private System.Windows.Forms.Label label26;
    private myTextbox mytextBoxAlarmReceiver3TfnNumber;
    private myCheckBox mycheckBoxTestAR3;
    private System.Windows.Forms.Label label53;
    private myComboBox mycomboBoxProtocolRec3;
    private myCheckBox mycheckBoxNoAckRec3;
    private System.Windows.Forms.GroupBox groupBox1;
    private myCheckBox mycheckBoxTestAR6;
    private myCheckBox mycheckBoxNoAckRec6;
    private myComboBox mycomboBoxProtocolRec6;
    private myTextbox mytextBoxAlarmReceiver6TfnNumber;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.GroupBox groupBox33;
    private System.Windows.Forms.RichTextBox richTextBoxInfoSeqRec;
    private System.Windows.Forms.TabPage tabPageTestAlarms;
    private System.Windows.Forms.GroupBox groupBox34;
    private System.Windows.Forms.RichTextBox richTextBoxInfoTestAlarms;
    private System.Windows.Forms.GroupBox groupBoxTestRec1;
    private myCheckBox mycheckBoxTestRecTest1;
    private myCheckBox mycheckBoxNoAckTest;
    private myComboBox mycomboBoxProtocolRecTest1;
    private myTextbox mytextBoxTestAlarmReceiverIDCode;
    private myTextbox mytextBoxTestAlarmReceiverTfnNr;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.CheckBox checkBoxDeleteTestAlarmRecieverPrg;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.GroupBox groupBoxTestAlarm;
    private myCheckBox mycheckBoxShortTestAlarm;
    private myComboBox mycomboBoxMaxTestCallAttempts;
    private myComboBox mycomboBoxTestAlarmDays;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox groupBoxTestRec2;
    private myCheckBox mycheckBoxTestRecTest2;
    private myCheckBox mycheckBoxNoAckTest2;
    private myComboBox mycomboBoxProtocolRecTest2;
    private myTextbox mytextBoxTestAlarmReceiver2IDCode;
    private myTextbox mytextBoxTestAlarmReceiver2TfnNr;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.CheckBox checkBoxDeleteTestAlarmReciever2Prg;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.TabPage tabPageAlarm2_3;
    private System.Windows.Forms.GroupBox groupBox35;
    private System.Windows.Forms.GroupBox groupBoxINP2;
    private myCheckBox mycheckBoxTestINP2;
    private myCheckBox mycheckBoxNoAckINP2;
    private myComboBox mycomboBoxProtocolINP2;
    private myTextbox mytextBoxINP2TfnNr;
    private System.Windows.Forms.Label label66;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.GroupBox groupBoxINP3;
    private myCheckBox mycheckBoxTestINP3;
    private myCheckBox mycheckBoxNoAckINP3;
    private myComboBox mycomboBoxProtocolINP3;
    private myTextbox mytextBoxINP3TfnNr;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.Label label67;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.Label label85;
    private myComboBox mycomboBoxAlarmButton2DelaySecs;
    private myComboBox mycomboBoxAlarmTypeInput2;
    private myComboBox mycomboBoxAlarmFunction2;
    private myComboBox mycomboBoxAlarmType2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.Label label86;
    private myComboBox mycomboBoxAlarmTypeInput3;
    private myComboBox mycomboBoxAlarmFunction3;
    private myComboBox mycomboBoxAlarmType3;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private myCheckBox mycheckBoxBrokenCord;
    private System.Windows.Forms.GroupBox groupBox2;
    private myComboBox mycomboBoxAlarmProtocols;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.RichTextBox richTextBox2;
    private System.Windows.Forms.TabPage tabPageTechnicalAlarms;
    private System.Windows.Forms.GroupBox groupBox37;
    private myCheckBox mycheckBoxVoltageAlarm;
    private myCheckBox mycheckBoxGSMGatewayBatteryalarmDetecting;
    private myCheckBox mycheckBoxAllowBatteryAlarmDialout;
    private System.Windows.Forms.GroupBox groupBox36;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.GroupBox groupBox4;
    private myCheckBox mycheckBoxDeleteTechnicalAlarm;
    private myCheckBox mycheckBoxTestTechRec;
    private myCheckBox mycheckBoxNoAckTech;
    private myComboBox mycomboBoxProtocolRecTech;
    private myTextbox mytextBoxTechnicalAlarmIDCode;
    private myTextbox mytextBoxTechnicalAlarmTfnNr;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.TabPage tabPageInboundAndProg;
    private System.Windows.Forms.GroupBox groupBox32;
    private myCheckBox mycheckBoxActiveAlarm;
    private myCheckBox mycheckBoxSimpleCallIn;
    private myComboBox mycomboBoxRingSignalsBeforeAnswer;
    private myComboBox mycomboBoxIncomingCallIDCode;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.GroupBox groupBox13;
    private myTextbox mytextBoxPwdNew;
    private myTextbox mytextBoxPwdOld;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.Label label42;
    private myCheckBox mycheckBoxSetFactorySettings;
    private System.Windows.Forms.Label label75;
    private myCheckBox myCheckBoxImmediateDuplexInb;
    private myCheckBox myCheckBoxDeactivateInfoAlarm;
    private myCheckBox myCheckBoxEMS;
    private System.Windows.Forms.GroupBox groupBox38;
    private System.Windows.Forms.GroupBox groupBox40;
    private System.Windows.Forms.RichTextBox richTextBox3;
    private System.Windows.Forms.GroupBox groupBox41;
    private System.Windows.Forms.RichTextBox richTextBox4;
    private System.Windows.Forms.GroupBox groupBox18;
    private System.Windows.Forms.CheckBox checkBoxDeleteMsg2;
    private System.Windows.Forms.TextBox textBoxSpeechFilePath2;
    private System.Windows.Forms.Button buttonSpeechFileUpdate2;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Button buttonSpeechFilePath2;
    private System.Windows.Forms.GroupBox groupBox17;
    private System.Windows.Forms.CheckBox checkBoxDeleteMsg1;
    private System.Windows.Forms.TextBox textBoxSpeechFilePath;
    private System.Windows.Forms.Button buttonSpeechFileUpdate;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.Button buttonSpeechFilePath;
    private myTextbox myTextboxEMSSerial;
    private System.Windows.Forms.GroupBox groupBox9;
    private myCheckBox mycheckBoxTestAR2;
    private myCheckBox mycheckBoxNoAckRec2;
    private myComboBox mycomboBoxProtocolRec2;
    private myTextbox mytextBoxAlarmIDCode2;
    private myTextbox mytextBoxAlarmReceiver2TfnNumber;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.GroupBox groupBox14;
    private myCheckBox myCheckBoxIntercom;
    private myCheckBox myCheckBoxAdvFiltering;
    private myCheckBox myCheckBoxBlinkSerial;
    private myCheckBox mycheckBoxDialToneDetect;
    private myCheckBox mycheckBoxRelayControlViaDTMF;
    private myCheckBox mycheckBoxFlashSeqEN8170;
    private System.Windows.Forms.GroupBox groupBox11;
    private myComboBox mycomboBoxBusyToneLenPauseMs;
    private myComboBox mycomboBoxBusyToneLenToneMs;
    private myComboBox mycomboBoxBusyToneMode;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label37;
    private myTextbox myTextboxSWVersion;
    #endregion
  }
}
