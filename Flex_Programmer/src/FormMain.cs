/*
 * Sets up the main window of the programmer in its constructor. It loads the resources under the
 * invariant UI culture and then builds the designer controls, their tooltips and the lists that
 * group related controls. It then fills the comboboxes, selects the defaults for an unknown
 * version, prepares the serial port list and starts a 200 ms timer that drives runtime updates.
 * Any exception during this sequence stops the remaining steps and is shown in a message box, so
 * the form can still open partly initialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Flex_Programmer
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Starts empty, so the first comparison with a real status text finds a difference.
		/// </summary>
		private string lastStatusLabelText = string.Empty;
		/// <summary>
		/// The three flags start as true before any handler runs.
		/// </summary>
		private bool protSemaphore = true;
		private bool ackSemaphore = true;
		private bool hspSemaphore = true;

		/// <summary>
		/// Public, so other code holding the form can reach this Operation instance directly.
		/// </summary>
		public Operation operation = new Operation();
		/// <summary>
		/// Because only System.Windows.Forms is imported among timer namespaces, this is the
		/// Windows Forms timer, whose Tick event runs on the UI thread.
		/// </summary>
		private Timer operationTimer = new Timer();
		private Dictionary<string, int> dropDownStatus = new Dictionary<string, int>();
		/// <summary>
		/// Holds "0" until a real value is assigned.
		/// </summary>
		private string swVersion = "0";

		public FormMain()
		{
			// Every step below shares this single try, so a failure in any step skips all later
			// steps, including starting the timer.
			try
			{
				// Force the resources to use invariant culture (english) regardless the OS language settings.
				System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;

				// Initiate resources used to display information.
				ResManager.InitializeResources();

				// Initiate the other properties defined in the FormMain().
				InitializeComponent();

				// EMS serial number. Keep disabled.
				myTextboxEMSSerial.Enabled = false;

				// Initiate tooltips for all boxes and buttons in order to help the user understand what the option is used for.
				ToolTip toolTip = new ToolTip();
				// Each label and its input control get the same text, so the hint appears
				// whichever one the user hovers over.
				toolTip.SetToolTip(label1, Properties.Resources.ToolTipPinCode);
				toolTip.SetToolTip(textBoxPinCode, Properties.Resources.ToolTipPinCode);

				toolTip.SetToolTip(label2, Properties.Resources.ToolTipOorCType1);
				toolTip.SetToolTip(mycomboBoxAlarmType1, Properties.Resources.ToolTipOorCType1);

				toolTip.SetToolTip(label11, Properties.Resources.ToolTipDelay1);
				toolTip.SetToolTip(mycomboBoxAlarmButton1DelaySecs, Properties.Resources.ToolTipDelay1);
				toolTip.SetToolTip(label31, Properties.Resources.ToolTipAType1);
				toolTip.SetToolTip(mycomboBoxAlarmTypeInput1, Properties.Resources.ToolTipAType1);

				toolTip.SetToolTip(label3, Properties.Resources.ToolTipOorC2);
				toolTip.SetToolTip(mycomboBoxAlarmType2, Properties.Resources.ToolTipOorC2);
				toolTip.SetToolTip(label4, Properties.Resources.ToolTipFunction2);
				toolTip.SetToolTip(mycomboBoxAlarmFunction2, Properties.Resources.ToolTipFunction2);
				toolTip.SetToolTip(label32, Properties.Resources.ToolTipAType2);
				toolTip.SetToolTip(mycomboBoxAlarmTypeInput2, Properties.Resources.ToolTipAType2);
				toolTip.SetToolTip(label66, Properties.Resources.ToolTipProtocolINP2);
				toolTip.SetToolTip(mycomboBoxProtocolINP2, Properties.Resources.ToolTipProtocolINP2);

				toolTip.SetToolTip(label5, Properties.Resources.ToolTipOorC3);
				toolTip.SetToolTip(mycomboBoxAlarmType3, Properties.Resources.ToolTipOorC3);
				toolTip.SetToolTip(label6, Properties.Resources.ToolTipFunction3);
				toolTip.SetToolTip(mycomboBoxAlarmFunction3, Properties.Resources.ToolTipFunction3);
				toolTip.SetToolTip(label32, Properties.Resources.ToolTipAType3);
				toolTip.SetToolTip(mycomboBoxAlarmTypeInput3, Properties.Resources.ToolTipAType3);
				toolTip.SetToolTip(label65, Properties.Resources.ToolTipProtocolINP3);
				toolTip.SetToolTip(mycomboBoxProtocolINP3, Properties.Resources.ToolTipProtocolINP3);

				toolTip.SetToolTip(label7, Properties.Resources.ToolTipAlarmReceiver1);
				toolTip.SetToolTip(myTextBoxAlarmReceiver1TfnNumber, Properties.Resources.ToolTipAlarmReceiver1);
				toolTip.SetToolTip(label6, Properties.Resources.ToolTipAlarmCode1);
				toolTip.SetToolTip(myTextboxAlarmIDCode1, Properties.Resources.ToolTipAlarmCode1);
				toolTip.SetToolTip(mycheckBoxTestAR1, Properties.Resources.ToolTipTestAlarmReceiver1);
				toolTip.SetToolTip(mycomboBoxProtocolRec1, Properties.Resources.ToolTipProtocolRec1);
				toolTip.SetToolTip(label51, Properties.Resources.ToolTipProtocolRec1);

				toolTip.SetToolTip(label13, Properties.Resources.ToolTipAlarmReceiver2);
				toolTip.SetToolTip(mytextBoxAlarmReceiver2TfnNumber, Properties.Resources.ToolTipAlarmReceiver2);
				toolTip.SetToolTip(label14, Properties.Resources.ToolTipAlarmCode2);
				toolTip.SetToolTip(mytextBoxAlarmIDCode2, Properties.Resources.ToolTipAlarmCode2);
				toolTip.SetToolTip(mycheckBoxTestAR2, Properties.Resources.ToolTipTestAlarmReceiver2);
				toolTip.SetToolTip(mycomboBoxProtocolRec2, Properties.Resources.ToolTipProtocolRec2);
				toolTip.SetToolTip(label52, Properties.Resources.ToolTipProtocolRec2);

				toolTip.SetToolTip(mycomboBoxTestAlarmDays, Properties.Resources.ToolTipTestAlarmDays);
				toolTip.SetToolTip(label8, Properties.Resources.ToolTipTestAlarmDays);
				toolTip.SetToolTip(mytextBoxTestAlarmReceiverTfnNr, Properties.Resources.ToolTipTestRec1);
				toolTip.SetToolTip(label5, Properties.Resources.ToolTipTestRec1);
				toolTip.SetToolTip(mycomboBoxProtocolRecTest1, Properties.Resources.ToolTipProtocolTest1);
				toolTip.SetToolTip(label54, Properties.Resources.ToolTipProtocolTest1);
				toolTip.SetToolTip(mycheckBoxTestRecTest1, Properties.Resources.ToolTipTestTest1);
				toolTip.SetToolTip(checkBoxDeleteTestAlarmRecieverPrg, Properties.Resources.ToolTipDeleteTest1);
				toolTip.SetToolTip(mytextBoxTestAlarmReceiver2TfnNr, Properties.Resources.ToolTipTestRec2);
				toolTip.SetToolTip(label57, Properties.Resources.ToolTipTestRec2);
				toolTip.SetToolTip(mycomboBoxProtocolRecTest2, Properties.Resources.ToolTipProtocolTest2);
				toolTip.SetToolTip(label55, Properties.Resources.ToolTipProtocolTest2);
				toolTip.SetToolTip(mycheckBoxTestRecTest2, Properties.Resources.ToolTipTestTest2);
				toolTip.SetToolTip(checkBoxDeleteTestAlarmReciever2Prg, Properties.Resources.ToolTipDeleteTest2);

				// Make sure we have a proper debug location.
				if (!AppSettings.DebugFilePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				{
					// Appending the separator lets later code join a file name directly onto the
					// path; for example "C:\logs" becomes "C:\logs\" while "C:\logs\" is left
					// unchanged.
					AppSettings.DebugFilePath += Path.DirectorySeparatorChar.ToString();
				}				

				// DO NOT DELETE THIS AGAIN!!!! It skips the colouring of the text in a pages tab header.
				foreach (TabPage tabPage in tabControlMain.TabPages)
				{
					// Each tab page gets the system control colour explicitly, so the page
					// background does not follow another colour setting.
					tabPage.BackColor = System.Drawing.SystemColors.Control;
				}

				// Add all ID- and Protocol- boxes to a list in order to go through these later on.
				listOfIDboxes = new List<CheckBox>();
				// List positions 0 to 9 follow the digits in the checkbox names, so code that
				// loops over this list by index reaches checkBoxIDn at position n.
				listOfIDboxes.Add(checkBoxID0);
				listOfIDboxes.Add(checkBoxID1);
				listOfIDboxes.Add(checkBoxID2);
				listOfIDboxes.Add(checkBoxID3);
				listOfIDboxes.Add(checkBoxID4);
				listOfIDboxes.Add(checkBoxID5);
				listOfIDboxes.Add(checkBoxID6);
				listOfIDboxes.Add(checkBoxID7);
				listOfIDboxes.Add(checkBoxID8);
				listOfIDboxes.Add(checkBoxID9);

				// Add all combobox in "LARMMOTTAGNING" to be able to swith their data depending on protocol version.
				listOfProtocolRec = new List<myComboBox>();
				// Thirteen receiver protocol boxes are listed in a fixed order: INP2, INP3, Rec1
				// to Rec6, the two test receivers, Tech, Info and EoA.
				listOfProtocolRec.Add(mycomboBoxProtocolINP2);
				listOfProtocolRec.Add(mycomboBoxProtocolINP3);
				listOfProtocolRec.Add(mycomboBoxProtocolRec1);
				listOfProtocolRec.Add(mycomboBoxProtocolRec2);
				listOfProtocolRec.Add(mycomboBoxProtocolRec3);
				listOfProtocolRec.Add(mycomboBoxProtocolRec4);
				listOfProtocolRec.Add(mycomboBoxProtocolRec5);
				listOfProtocolRec.Add(mycomboBoxProtocolRec6);
				listOfProtocolRec.Add(mycomboBoxProtocolRecTest1);
				listOfProtocolRec.Add(mycomboBoxProtocolRecTest2);
				listOfProtocolRec.Add(mycomboBoxProtocolRecTech);
				listOfProtocolRec.Add(mycomboBoxProtocolRecInfo);
				listOfProtocolRec.Add(mycomboBoxProtocolRecEoA);

				// Add all checkbox in "LARMMOTTAGNING" to be able to set/unset them.
				listOfNoAckRec = new List<myCheckBox>();
				// Holds thirteen checkboxes named in the same order as listOfProtocolRec, so index
				// i in both lists points at the same receiver slot by name.
				listOfNoAckRec.Add(mycheckBoxNoAckINP2);
				listOfNoAckRec.Add(mycheckBoxNoAckINP3);
				listOfNoAckRec.Add(mycheckBoxNoAckRec1);
				listOfNoAckRec.Add(mycheckBoxNoAckRec2);
				listOfNoAckRec.Add(mycheckBoxNoAckRec3);
				listOfNoAckRec.Add(mycheckBoxNoAckRec4);
				listOfNoAckRec.Add(mycheckBoxNoAckRec5);
				listOfNoAckRec.Add(mycheckBoxNoAckRec6);
				listOfNoAckRec.Add(mycheckBoxNoAckTest);
				listOfNoAckRec.Add(mycheckBoxNoAckTest2);
				listOfNoAckRec.Add(mycheckBoxNoAckTech);
				listOfNoAckRec.Add(mycheckBoxNoAckInfo);
				listOfNoAckRec.Add(mycheckBoxNoAckEoA);

				// Runs after both lists exist and before the version-dependent defaults are
				// applied, so the boxes have their texts when the defaults are chosen.
				setTextsInComboboxes();

				// Make sure everything is initiated as default.
				comboBoxesAccordingToVersion(VERSIONS.UNKNOWN);

				// Handles the "Serial port" combobox and sets the default com-port.
				handleComboBoxSerialPortList();

				// Start the timer which handles runtime information.
				operationTimer.Interval = 200;
				// The handler is attached before Start, so no tick is missed; with an interval of
				// 200 ms it fires about five times per second.
				operationTimer.Tick += new EventHandler(operationTimer_Tick);
				operationTimer.Start();

				// Enable control buttons.
				setCmdControlsStatus(true);

				// Show debugging information?
				if (checkBoxDebug.Checked)
				{
					// The checkbox is read only once here, so changing it later does not affect
					// this step, and debugLevel keeps its earlier value when the box is unchecked.
					debugLevel = 1;
				}

				// Setting debuginfo.
				InfoHandler.debugLevel = debugLevel;

				// Handle button "Anslut"/"Disconnect".
				handleConnectDisconnectButton();

				// Set last, after the connect/disconnect button has been handled, so the status
				// strip starts with the red image.
				toolStripStatusLabelConnect.Image = Properties.Resources.red2;
			}
			catch (Exception ex)
			{
				// Only the exception message is shown, with no stack trace, and the constructor
				// then returns normally with whatever setup was completed.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
