/*
 * Declares part of the main window form. It holds the relay function codes, the culture name,
 * lists used to check receiver settings, connection state (a worker thread, the current call and
 * two device lists) and the class logger. Two tab-control handlers gate page switching: page 0 can
 * always be entered and left, any other page only while it is enabled. While a page is selected it
 * is painted cyan, and leaving it gives it its parent's colour again. The rest of the file
 * declares the form's controls, grouped by tab page.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using Flex_Programmer.Calls;
using System.Threading;
using GUI = Flex_Programmer.GUI;
using Flex_Programmer;
using static Flex_Programmer.Calls.BaseCall;
using static Flex_Programmer.Calls.TapiexSingleton;
using Flex_Programmer.Properties;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        #region RELAY 1 & 2 FUNCTION SETTINGS

        /// <summary>
        /// Relay function codes are stored as one-digit decimal strings rather than integers, so
        /// any check against them compares text, not numbers.
        /// </summary>
        const string RELAY_FUNC_PICTOGRAM = "0";
        const string RELAY_FUNC_DTMFRELAY = "1";
        const string RELAY_FUNC_SIREN     = "2";
        const string RELAY_FUNC_BATTONE   = "3";
        const string RELAY_FUNC_NO_DIAL_TONE = "4";
        const string RELAY_FUNC_TALARM_FAILED = "5";
        const string RELAY_FUNC_BROKEN_CORD   = "6";
        /// <summary>
        /// RELAY_FUNC_MAX has the same value, "6", as RELAY_FUNC_BROKEN_CORD, so a code equal to
        /// the maximum is the broken-cord code; RELAY_FUNC_BUTTONTEST, "7", lies above it.
        /// </summary>
        const string RELAY_FUNC_MAX           = "6";
        const string RELAY_FUNC_BUTTONTEST    = "7";

        #endregion



        /// <summary>
        /// An instance field, not a constant, despite its upper-case name, so each form can have
        /// its culture name changed at run time; it starts as the .NET culture name "en-US".
        /// </summary>
        public string CULTURE = "en-US";

        /// <summary>
        /// If this _FormMain_ (the underlying UI) should be disabled, for example in Prp Ok provoking "Cannot switch to GUI thread" crash.
        /// </summary>
        private bool bCheckDisabled;

        /// <summary>
        /// List used to check if the recieverformat is correct. It checks the index value of the combobox.
        /// </summary>
        private List<myComboBox> listOfProtocolRec;

        /// <summary>
        /// List used to check if the box should be checked or not.
        /// </summary>
        private List<myCheckBox> listOfNoAckRec;

        /// <summary>
        /// Radio buttons list to load a file and show what is saved.
        /// </summary>
        private List<RadioButton> listOfIDboxes;

        /// <summary>
        /// Form-level instance of LargeHelpText kept as state on the form.
        /// </summary>
        LargeHelpText _largeHelpText;

        #region connection-related



        /// <summary>
        /// Thread field kept with the other connection state; its type name ties it to
        /// TapiexSingleton, whose static members this file imports.
        /// </summary>
        private Thread myTapiexSingletonThread;
        /// <summary>
        /// Starts as null, so code that uses the current call must handle the case where no call
        /// has been assigned yet.
        /// </summary>
        private BaseCall myCall = null;
        /// <summary>
        /// Separate thread slot for running the current call, also null until assigned, so it can
        /// be told apart from the TapiexSingleton thread.
        /// </summary>
        private Thread myCallThread = null;

        /// <summary>
        /// The modem devices and the COM-port devices are kept in two separate lists of the same
        /// CLineDevice type, so both kinds can be handled through one device type.
        /// </summary>
        private List<CLineDevice> myModemList;
        private List<CLineDevice> FriendlyComportList;

        #endregion

        /// <summary>
        /// A log4net logger named after the declaring type, found through reflection when the class
        /// initializes. Because it is static, every FormMain instance writes through the same
        /// logger.
        /// </summary>
        private static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Handles TabControl.Selecting for tabControlMain and decides whether the page at
        /// e.TabPageIndex may become the shown page. Example: clicking an enabled page 3 allows the
        /// switch and paints it cyan; clicking a disabled page 5 sets Cancel, so the page shown
        /// before stays shown.
        /// </summary>
        public void tabPage_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Page 0 is let through without checking Enabled, so it can always be reached. It is
            // also the one page that never gets the cyan highlight.
            if (e.TabPageIndex == 0)
            {
                // Cancel is set to false explicitly on every allowed path, rather than left at
                // whatever value the event arguments already carry.
                e.Cancel = false;
            }
            else if (this.tabControlMain.TabPages[e.TabPageIndex].Enabled)
            {
                e.Cancel = false;
                // Cyan marks the page being entered. tabPage_Deselecting puts back the parent's
                // colour when the page is left, so normally only the shown page is cyan.
                this.tabControlMain.TabPages[e.TabPageIndex].BackColor = Color.Cyan;
            }
            else
            {
                // Cancelling keeps the current page shown. A disabled page therefore cannot be
                // opened until its Enabled flag is set again.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles TabControl.Deselecting; here e.TabPageIndex is the page being left. The same
        /// rule applies as in tabPage_Selecting: page 0 or an enabled page may be left, a disabled
        /// page may not.
        /// </summary>
        public void tabPage_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // The colour is reset before the cancel decision and whatever that decision is. A page
            // being left therefore loses its cyan even when this handler then sets Cancel to true.
            this.tabControlMain.TabPages[e.TabPageIndex].BackColor = this.tabControlMain.TabPages[e.TabPageIndex].Parent.BackColor;
            // Page 0 may always be left, matching tabPage_Selecting, which always allows entering
            // it.
            if (e.TabPageIndex == 0)
            {
                e.Cancel = false;
            }
            else if (this.tabControlMain.TabPages[e.TabPageIndex].Enabled)
            {
                // Leaving an enabled page is allowed; which page is entered next is then checked
                // by tabPage_Selecting.
                e.Cancel = false;
            }
            else
            {
                // Example: the shown page is disabled while it is on screen. Clicking any other
                // tab fires this handler for that page, Cancel becomes true, and the user stays on
                // it until it is enabled again.
                e.Cancel = true;
            }
        }

        #region Controls

        /// <summary>
        /// Container that, by Windows Forms designer convention, owns non-visual components such as
        /// the tool tip, help provider and binding source declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private Label label17;
        private Label label18;
        private ComboBox comboBox4;
        private Label label19;
        private ComboBox comboBox5;
        private Label label20;
        private ComboBox comboBox6;
        private Label label21;
        private ComboBox comboBox7;
        private Label label22;
        /// <summary>
        /// Serial-port selector, kept among the connection controls alongside the COM-port device
        /// list.
        /// </summary>
        private ComboBox comboBoxSerialPort;
        private OpenFileDialog openFileDialogFilePath;
        private SaveFileDialog saveFileDialogFilePath;
        private Button buttonRead;
        private Button buttonWrite;
        private Button buttonWriteAll;
        private Button buttonSave;
        private Button buttonLoad;
        private Button buttonConnect;
        private Button buttonClearForm;
        private FolderBrowserDialog folderBrowserDialogen;
        private Label label1;
        private TextBox textBoxPinCode;
        private GroupBox groupBox3;
        private Label label68;
        private GroupBox groupBox22;
        private ToolTip toolTip1;
        private HelpProvider helpProvider1;
        private GroupBox groupBox38;
        /// <summary>
        /// These four radio buttons share one group box, so Windows Forms lets only one of them be
        /// checked at a time. Together they choose the connection route.
        /// </summary>
        private RadioButton radioButtonProgCable;
        private RadioButton radioButtonDtmf;
        private RadioButton radioButtonModem;
        /// <summary>
        /// Declared alongside the listOfIDboxes field, whose element type, RadioButton, they match.
        /// </summary>
        private RadioButton radioButtonIDAlone;
        private RadioButton radioButtonID9;
        private RadioButton radioButtonID2;
        private RadioButton radioButtonID3;
        private RadioButton radioButtonID4;
        private RadioButton radioButtonID5;
        private RadioButton radioButtonID8;
        private RadioButton radioButtonID7;
        private RadioButton radioButtonID6;
        private RadioButton radioButtonID1;
        private RadioButton radioButtonIDNone;
        private BindingSource flexSettingsBindingSource;
        private GroupBox groupBox43;
        private GroupBox groupBox44;
        private Button buttonProgSeq;
        /// <summary>
        /// A plain ProgressBar, not a tool-strip item, so it is placed directly on the form.
        /// </summary>
        private ProgressBar toolStripProgressBar;
        /// <summary>
        /// A TextBox used as the bottom status line, so its text can be set and read like any text
        /// box.
        /// </summary>
        private TextBox textBoxStatusLabelBottom;
        /// <summary>
        /// A Panel next to the status line, kept with the connection controls.
        /// </summary>
        private Panel panelConnectionDot;
        /// <summary>
        /// Settings page; like every page below, it takes part in the Enabled check in the tab
        /// selection handlers.
        /// </summary>
        private TabPage tabPageSettings;
        private Button buttonSaveSettings;
        private Button buttonSetupToDefault;
        private GroupBox groupBoxDebug;
        private TextBox textBoxSetupDebugFilePath;
        private Button buttonSetupBrowsedebugFilePath;
        private Label labelDebugFN;
        /// <summary>
        /// Debug level selector, placed in the debug group together with the log file path and name
        /// fields.
        /// </summary>
        private ComboBox comboBoxDebugLevel;
        private Label labelDebugLevel;
        private TextBox textBoxSetupDebugFileName;
        private Label labelDebugFP;
        private GroupBox groupBox19;
        private RichTextBox richTextBoxInfoSettings;
        private Label label48;
        private TextBox textBoxSetupModemInit;
        private TabPage tabPageLog;
        private GroupBox groupBox26;
        private Label label74;
        private Button buttonReadFileLocation;
        private TextBox textBoxFileReadLog;
        private Button buttonReadLog;
        private Label label70;
        private Label label71;
        private GroupBox groupBox25;
        private GroupBox groupBox24;
        private Label label81;
        private Label label75;
        private CheckBox checkBoxOpenOutputFile;
        private TextBox textBoxOutputFile;
        private Label label73;
        private Button buttonBrowseOutputFile;
        private Label label72;
        private GroupBox groupBox23;
        private Label label69;
        private Button buttonBrowseInputFile;
        private TextBox textBoxInputFile;
        private Label label56;
        private Button buttonTranslate;
        private TabPage tabPageSoftware;
        private GroupBox groupBox39;
        private RichTextBox richTextBoxInfoSoftware;
        private GroupBox groupBox16;
        private GroupBox groupBox50;
        private TextBox textBoxSerialNumber;
        private Label label87;
        private TextBox textBoxProductID;
        private Label label50;
        private Label label83;
        private TextBox textBoxHWRevMinor;
        private TextBox textBoxManufactureYear;
        private Label label82;
        private TextBox textBoxManufactureWeek;
        private TextBox textBoxHWRevMajor;
        private Label label49;
        private TextBox textBoxSWVersion;
        private GroupBox groupBox15;
        private TextBox textBoxSWFilepath;
        private Button buttonUpdateSW;
        private Label label45;
        private Button buttonBrowseSWFilepath;
        private TabPage tabPageSpeech;
        private GroupBox groupBox42;
        private RichTextBox richTextInfoSpeech;
        private GroupBox groupBox17;
        /// <summary>
        /// Checkbox for the first speech message; it sits in its own group box, separate from the
        /// second message's controls.
        /// </summary>
        private myCheckBox myCheckBoxDeleteMsg1;
        private TextBox textBoxSpeechFilePath;
        private Button buttonSpeechFileUpdate;
        private Label label46;
        private Button buttonSpeechFilePath;
        private GroupBox groupBox18;
        private myCheckBox myCheckBoxDeleteMsg2;
        private TextBox textBoxSpeechFilePath2;
        private Button buttonSpeechFileUpdate2;
        private Label label34;
        private Button buttonSpeechFilePath2;
        private TabPage tabPageMiscellaneous;
        private GroupBox groupBoxRelay;
        private GroupBox groupBox48;
        private myComboBox myComboBoxBTestRXDays;
        private myCheckBox mycheckBoxRelayControlViaDTMF;
        private GroupBox groupBox45;
        private RichTextBox richTextBoxRelayAndMiscSettings;
        private GroupBox groupBox14;
        private myCheckBox myCheckBoxPushToTalk;
        private myCheckBox myCheckBoxEMS;
        private myCheckBox mycheckBoxBrokenCord;
        private myCheckBox myCheckBoxSWSiren;
        private myCheckBox myCheckBoxAdvFiltering;
        private myCheckBox myCheckBoxBlinkSerial;
        private myCheckBox mycheckBoxDialToneDetect;
        private TabPage tabPageEoAInfo;
        private GroupBox groupBox41;
        private RichTextBox richTextBoxInfoandEoAHlp;
        private GroupBox groupBox12;
        private myCheckBox myCheckBoxDeactivateInfoAlarm;
        private myCheckBox mycheckBoxTestInfoRec;
        /// <summary>
        /// The info alarm's no-ack box is a myCheckBox, the element type of listOfNoAckRec.
        /// </summary>
        private myCheckBox mycheckBoxNoAckInfo;
        /// <summary>
        /// Protocol selector for the info alarm. Its type, myComboBox, is the element type of
        /// listOfProtocolRec, so it can be put in that list.
        /// </summary>
        private myComboBox mycomboBoxProtocolRecInfo;
        private myTextbox mytextBoxInfoAlarmReceiverIDCode;
        private myTextbox mytextBoxInfoAlarmReceiverTfnNr;
        private Label label63;
        private Label label40;
        private Label label41;
        private GroupBox groupBox30;
        private myCheckBox myCheckBoxYLEDlitUntilEoA;
        private GroupBox groupBox29;
        private myCheckBox mycheckBoxSendAlarmEnd;
        private myCheckBox mycheckBoxTestEoARec;
        private myCheckBox mycheckBoxNoAckEoA;
        private myComboBox mycomboBoxProtocolRecEoA;
        private myTextbox mytextBoxEndofAlarmIDCode;
        private myTextbox mytextBoxEndofAlarmTfnNr;
        private Label label77;
        private Label label78;
        private Label label79;
        private GroupBox groupBox10;
        private myComboBox mycomboBoxMagnetSwitchAlarmType;
        private myComboBox mycomboBoxMagnetSwitch;
        private Button buttonHelpMagneticSwitch;
        private Label label36;
        private Label label35;
        private TabPage tabPageSeqReceivers;
        private GroupBox groupBox33;
        private RichTextBox richTextBoxInfoSeqRec;
        private GroupBox groupBox28;
        private myCheckBox mycheckBoxTestAR5;
        private Label label28;
        /// <summary>
        /// Receivers 3 to 6 each have their own group of a phone number box, protocol selector,
        /// no-ack box and test box. Changing the receiver count means adding or removing a complete
        /// group.
        /// </summary>
        private myTextbox mytextBoxAlarmReceiver5TfnNumber;
        private myComboBox mycomboBoxProtocolRec5;
        private myCheckBox mycheckBoxNoAckRec5;
        private Label label61;
        private GroupBox groupBox27;
        private myCheckBox mycheckBoxTestAR4;
        private Label label24;
        private myTextbox mytextBoxAlarmReceiver4TfnNumber;
        private Label label60;
        private myComboBox mycomboBoxProtocolRec4;
        private myCheckBox mycheckBoxNoAckRec4;
        private GroupBox groupBox21;
        private Label label26;
        private myTextbox mytextBoxAlarmReceiver3TfnNumber;
        private myCheckBox mycheckBoxTestAR3;
        private Label label53;
        private myComboBox mycomboBoxProtocolRec3;
        private myCheckBox mycheckBoxNoAckRec3;
        private GroupBox groupBox1;
        private myCheckBox mycheckBoxTestAR6;
        private myCheckBox mycheckBoxNoAckRec6;
        private myComboBox mycomboBoxProtocolRec6;
        private myTextbox mytextBoxAlarmReceiver6TfnNumber;
        private Label label62;
        private Label label30;
        private TabPage tabPageTechnicalAlarms;
        private GroupBox groupBox37;
        private myCheckBox mycheckBoxVoltageAlarm;
        private myCheckBox mycheckBoxGSMGatewayBatteryalarmDetecting;
        private myCheckBox mycheckBoxAllowBatteryAlarmDialout;
        private GroupBox groupBox36;
        private RichTextBox richTextBoxTechAlarmInfo;
        private GroupBox groupBox4;
        private myCheckBox mycheckBoxDeleteTechnicalAlarm;
        private myCheckBox mycheckBoxTestTechRec;
        private myCheckBox mycheckBoxNoAckTech;
        private myComboBox mycomboBoxProtocolRecTech;
        private myTextbox mytextBoxTechnicalAlarmIDCode;
        private myTextbox mytextBoxTechnicalAlarmTfnNr;
        private Label label59;
        private Label label27;
        private Label label29;
        private TabPage tabPageAlarm2_3;
        private GroupBox groupBox7;
        private Label label86;
        private myComboBox mycomboBoxAlarmTypeInput3;
        private myComboBox mycomboBoxAlarmFunction3;
        private myComboBox mycomboBoxAlarmType3;
        private Label label33;
        private Label label15;
        private Label label16;
        private GroupBox groupBox6;
        private Label label85;
        private myComboBox mycomboBoxAlarmButton2DelaySecs;
        private myComboBox mycomboBoxAlarmTypeInput2;
        private myComboBox mycomboBoxAlarmFunction2;
        private myComboBox mycomboBoxAlarmType2;
        private Label label3;
        private Label label32;
        private Label label4;
        private GroupBox groupBox35;
        private RichTextBox richTextBoxInp2and3Info;
        private GroupBox groupBoxINP2;
        private myCheckBox mycheckBoxTestINP2;
        private myCheckBox mycheckBoxNoAckINP2;
        private myComboBox mycomboBoxProtocolINP2;
        private myTextbox mytextBoxINP2TfnNr;
        private Label label66;
        private Label label64;
        private GroupBox groupBoxINP3;
        private myCheckBox mycheckBoxTestINP3;
        private myCheckBox mycheckBoxNoAckINP3;
        private myComboBox mycomboBoxProtocolINP3;
        private myTextbox mytextBoxINP3TfnNr;
        private Label label65;
        private Label label67;
        private TabPage tabPageInboundAndProg;
        private GroupBox groupBox11;
        private myComboBox mycomboBoxBusyToneLenPauseMs;
        private myComboBox mycomboBoxBusyToneLenToneMs;
        private myComboBox mycomboBoxBusyToneMode;
        private Label label39;
        private Label label38;
        private Label label37;
        private GroupBox groupBox40;
        private RichTextBox richTextBoxInboundCallsInfo;
        private GroupBox groupBox32;
        private myCheckBox myCheckboxDuoIntercom;
        private myCheckBox myCheckBoxImmediateDuplexInb;
        private myCheckBox mycheckBoxActiveAlarm;
        private myCheckBox mycheckBoxSimpleCallIn;
        private myComboBox mycomboBoxRingSignalsBeforeAnswer;
        private myComboBox mycomboBoxIncomingCallIDCode;
        private Label label10;
        private Label label23;
        private GroupBox groupBox13;
        private myTextbox mytextBoxPwdNew;
        private myTextbox mytextBoxPwdOld;
        private Label label43;
        private Label label42;
        private TabPage tabPageTestAlarms;
        private GroupBox groupBox34;
        private RichTextBox richTextBoxInfoTestAlarms;
        private GroupBox groupBoxTestRec1;
        private Label label76;
        private myCheckBox mycheckBoxTestRecTest1;
        private myCheckBox mycheckBoxNoAckTest;
        private myComboBox mycomboBoxProtocolRecTest1;
        private myTextbox mytextBoxTestAlarmReceiverIDCode;
        private myTextbox mytextBoxTestAlarmReceiverTfnNr;
        private Label label54;
        /// <summary>
        /// A plain CheckBox, not a myCheckBox. It therefore cannot be added to listOfNoAckRec,
        /// which only holds myCheckBox items.
        /// </summary>
        private CheckBox checkBoxDeleteTestAlarmRecieverPrg;
        private Label label5;
        private Label label9;
        private GroupBox groupBoxTestAlarm;
        private myCheckBox myCheckBoxTestAlarmAfterMain;
        private myCheckBox mycheckBoxShortTestAlarm;
        private myComboBox mycomboBoxMaxTestCallAttempts;
        private myComboBox mycomboBoxTestAlarmDays;
        private Label label84;
        private Label label8;
        private GroupBox groupBoxTestRec2;
        private myCheckBox mycheckBoxTestRecTest2;
        private myCheckBox mycheckBoxNoAckTest2;
        private myComboBox mycomboBoxProtocolRecTest2;
        private myTextbox mytextBoxTestAlarmReceiver2IDCode;
        private myTextbox mytextBoxTestAlarmReceiver2TfnNr;
        private Label label55;
        /// <summary>
        /// Also a plain CheckBox, and for the same reason it cannot be added to listOfNoAckRec.
        /// </summary>
        private CheckBox checkBoxDeleteTestAlarmReciever2Prg;
        private Label label57;
        private Label label58;
        private TabPage tabPageBasicPrg;
        private GroupBox groupBox47;
        /// <summary>
        /// Emergency attempt count selector, grouped on the basic programming page.
        /// </summary>
        private myComboBox myComboBoxNumAttemptsEmergency;
        private Label label44;
        private GroupBox groupBox9;
        private myCheckBox mycheckBoxTestAR2;
        private myCheckBox mycheckBoxNoAckRec2;
        private myComboBox mycomboBoxProtocolRec2;
        private myTextbox mytextBoxAlarmIDCode2;
        private myTextbox mytextBoxAlarmReceiver2TfnNumber;
        private Label label52;
        private Label label14;
        private Label label13;
        private GroupBox groupBox2;
        /// <summary>
        /// Alarm protocol selector, in a group box of its own, apart from the per-receiver protocol
        /// selectors.
        /// </summary>
        private myComboBox mycomboBoxAlarmProtocols;
        private Label label25;
        private GroupBox groupBox8;
        private myCheckBox mycheckBoxTestAR1;
        private myCheckBox mycheckBoxNoAckRec1;
        private myComboBox mycomboBoxProtocolRec1;
        private myTextbox myTextboxAlarmIDCode1;
        private myTextbox myTextBoxAlarmReceiver1TfnNumber;
        private Label label51;
        private Label label7;
        private Label label6;
        private GroupBox groupBox31;
        private myComboBox mycomboBoxChooseDtmf;
        private myComboBox mycomboBoxAlarmAcknowledge;
        private Label label12;
        private Label label80;
        private GroupBox groupBox20;
        private RichTextBox richTextBoxInfoBasicPrg;
        /// <summary>
        /// The TabControl whose TabPages collection the two selection handlers index with
        /// e.TabPageIndex. Reordering its pages changes which page is page 0 and so is always
        /// reachable.
        /// </summary>
        private TabControl tabControlMain;
        private RadioButton radioButtonFlexmodem;
        private Label label91;
        private Label label89;
        private Label label88;
        /// <summary>
        /// The relay 2 and relay 1 function selectors are the controls the RELAY_FUNC codes at the
        /// top of the class relate to.
        /// </summary>
        private myComboBox myComboBoxR2Function;
        private myComboBox myComboBoxR1Function;
        private Label label93;
        private Label label92;
        private myCheckBox myCheckBoxClearCalls;
        private GroupBox groupBox49;
        private myTextbox myTextboxFreeTextSeq;
        private Label label90;
        private GroupBox groupBox46;
        private myComboBox myComboBoxSpeakerVolume;
        private Label label47;
        private myComboBox myComboBoxMicsVolume;
        private Label label94;
        /// <summary>
        /// The mic and speaker test box sits in the same group as the speaker and mic volume
        /// selectors.
        /// </summary>
        private myCheckBox myCheckBoxMicSpeakerTest;
        private GroupBox groupBox5;
        private myComboBox mycomboBoxAlarmFunction1;
        private Label label95;
        private myComboBox mycomboBoxAlarmTypeInput1;
        /// <summary>
        /// Only the first two alarm buttons have a delay selector; the third button's group has no
        /// delay control.
        /// </summary>
        private myComboBox mycomboBoxAlarmButton1DelaySecs;
        private myComboBox mycomboBoxAlarmType1;
        private Label label2;
        private Label label11;
        private Label label31;

        #endregion
    }
}
