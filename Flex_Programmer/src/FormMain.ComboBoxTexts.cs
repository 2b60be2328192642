/*
 * Fills the main form's three help panes and its setting drop-downs. One StringBuilder assembles
 * an RTF document per pane, with bold-italic chapter headings, bold item names and \line breaks.
 * The text is assigned to that pane's Rtf property, and the builder is emptied before the next
 * pane. Each setting combo box is then cleared and refilled with a blank first entry followed by
 * resource strings, so a list's order and length depend only on this method. The acknowledge help
 * quotes the same resource strings the acknowledge combo box lists, so mode names match in both
 * places.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.Text;

namespace Flex_Programmer
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds everything each time it runs. Assigning Rtf replaces a pane's whole content,
        /// and every list is cleared before it is filled, so a second call leaves the same items
        /// rather than doubled ones.
        /// </summary>
        private void setTextsInComboboxes()
        {
            // This box contains information about the basic programming, concerning alarm receivers, codes and general info on alarm types and use

            // instantiate contents and formatting
            StringBuilder sb = new StringBuilder();
            // {\rtf1\ansi opens the RTF group and declares the ANSI character set. Every pane
            // starts with it and must end with the matching closing brace, or the string is not a
            // well-formed RTF document.
            sb.Append(@"{\rtf1\ansi");

            // chapter Phone numbers and alarm codes
            sb.Append(@"\b\i Phone numbers and alarm codes\i0 \b0. ");
            // Each chapter heading switches bold and italic on with \b\i and off with \i0 \b0, so
            // the period after it is regular weight. \line breaks the line without starting a new
            // paragraph. The space after the word ends the control word and is swallowed, so it
            // never shows in the pane.
            sb.Append(@" \line ");
            // Prose goes in as ordinary string literals inside the RTF. A backslash, '{' or '}' in
            // such text would be read as markup rather than shown, so wording changes must avoid
            // or escape these characters.
            sb.Append("A Velvania Flex needs to be programmed with at least a phone number to the primary alarm receiver and an alarm code.");
            // Two consecutive \line words end the sentence and leave one empty line. This is the
            // spacing used between every paragraph and chapter in these panes.
            sb.Append(@" \line ");
            sb.Append(@" \line ");
            sb.Append("If you don't have an alarm code, just program a dummy alarm code, for example '1'");

            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // chapter Acknowledge
            sb.Append(@"\b\i Acknowledge\i0 \b0. ");
            sb.Append(@" \line ");
            // The disabled mode's name is read from the same resource that
            // mycomboBoxAlarmAcknowledge lists, so the help names it exactly as the drop-down
            // does. The figure of 10 attempts is fixed text.
            sb.Append("The Velvania Flex has a number of different acknowledge-modes to fit different applications. In all modes except the " + Properties.Resources.cbAckmodeDisabled + " mode the Flex will make 10 attempts to call out unless the alarm is acknowledged");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // "\b " starts bold and the mode name follows. The \b0 appended next ends bold, and
            // the first of the description's two leading spaces closes that control word. For
            // example "\b0  - Use" shows as " - Use", with one visible space before the dash.
            sb.Append(@"\b " + Flex_Programmer.Properties.Resources.cbAckmodeNormal);
            sb.Append(@"\b0");
            // The keys and tones named in these descriptions are plain prose and are not read from
            // any combo box, so a change in the unit's behaviour has to be edited here by hand.
            sb.Append("  - Use this one for calls to automated alarm receivers using an alarm protocol. Acknowledges and connects duplex (two-way communication) on 4, hangs up on 0");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // The four mode blocks appear in the same order as the entries of
            // mycomboBoxAlarmAcknowledge further down: normal, simple, disabled, then DTMF.
            sb.Append(@"\b " + Flex_Programmer.Properties.Resources.cbAckmodeSimple);
            sb.Append(@"\b0");
            // The asterisks here are ordinary characters, because RTF treats '*' specially only
            // right after a backslash.
            sb.Append("  - Starts in simplex mode (sound from cabin to receiver, but not other way) and plays msg 2 until the first dtmf is received. The unit then connects duplex. Hangs up on * (if it is the first dtmf, * only connects duplex)");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            sb.Append(@"\b " + Flex_Programmer.Properties.Resources.cbAckmodeDisabled);
            sb.Append(@"\b0");
            sb.Append("  - Starts in duplex mode, hangs up on *. ");
            // Only the word Warning is bold. The space after \b0 is taken as that word's
            // delimiter, and the dash text supplies its own leading space.
            sb.Append(@"\b Warning\b0 ");
            sb.Append(" - Will only make one try unless the alarm button is pressed again. This means that only the first receiver will be called.");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // This is the last acknowledge block. The two \line words after its description
            // separate it from the Alarm 1 chapter.
            sb.Append(@"\b " + Flex_Programmer.Properties.Resources.cbAckmodeDtmf);
            sb.Append(@"\b0");
            sb.Append("  - Starts in duplex mode, hangs up on the tone given in the 'DTMF'-box. * is default. If no dtmf is detected during the call, a new call attempt will be made");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // chapter Alarm 1
            sb.Append(@"\b\i Alarm 1\i0 \b0. ");
            sb.Append(@" \line ");
            // Alarm 1 is the last chapter of this pane, so no \line follows its text and the
            // closing brace comes right after.
            sb.Append(" Set normally open or normally closed button (but be aware that setting the wrong button type will cause the Flex to start calling incessantly, and will need to be handled by going to the Flex location and reprogramming it), button delay and alarm type for Alarm 1. Alarm type is used by protocol alarm receivers and should be left as is if the call is made to a normal phone. ");

            sb.Append(@"}"); // this last bracket completes the /rtf1

            // Assigning Rtf parses the whole string and replaces whatever the pane showed before.
            // Malformed RTF fails at this assignment rather than being shown in part.
            richTextBoxInfoBasicPrg.Rtf = sb.ToString();


            // Empty the string builder
            sb.Length = 0;


            // This box contains information about the sequence alarm receiver programming 
            sb.Append(@"{\rtf1\ansi");
            // chapter Sequence receivers
            sb.Append(@"\b\i Sequence receivers\i0 \b0. ");
            sb.Append(@" \line ");
            // The note marker stands bold on its own line. \b0 closes bold before the \line, so
            // the sentence below is in regular weight.
            sb.Append(@"\b Note!");
			sb.Append(@"\b0");
            sb.Append(@" \line ");
            // Like all the prose in these panes, this describes the unit's fallback rules for
            // receivers and codes. Nothing on the form checks or enforces them.
            sb.Append("Unprogrammed receivers will be skipped, and alarm receiver 2 will use alarm code 1 if no alarm code 2 is programmed. Only alarm receiver 1 and alarm code 1 (on the Basic programming tab) are strictly necessary. ");
            sb.Append(@" \line ");
            sb.Append(@" \line ");
            // The call list that follows is fixed text for the case this sentence names. It is not
            // derived from which receivers are actually filled in on the form.
            sb.Append("Assuming an emergency alarm, alarm receivers and codes 1 and 2 and all sequence receivers programmed, the Flex will have the following call sequence: ");
            sb.Append(@" \line ");
            sb.Append(@" \line ");
			
			// Each call line is "\b Call N", then \b0, then the target, then \line. Ten lines in
			// all: calls 1 to 6 cover receivers 1 to 6 once, and calls 7 to 10 start over at
			// receiver 1 and end at sequence receiver 4. That gives the 10 attempts the closing
			// sentence states.
			sb.Append(@"\b Call 1");
            sb.Append(@"\b0");
			sb.Append("  - Alarm receiver 1, using alarm code 1 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 2");
            sb.Append(@"\b0");
			sb.Append("  - Alarm receiver 2, using alarm code 2 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 3");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 3, using alarm code 1 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 4");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 4, using alarm code 1 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 5");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 5, using alarm code 1 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 6");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 6, using alarm code 1 ");
            sb.Append(@" \line ");
			// Call 7 begins the second pass through the receivers, again in the order 1, 2, 3, 4,
			// with the same codes as the first pass.
			sb.Append(@"\b Call 7");
            sb.Append(@"\b0");
			sb.Append("  - Alarm receiver 1, using alarm code 1 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 8");
            sb.Append(@"\b0");
			sb.Append("  - Alarm receiver 2, using alarm code 2 ");
            sb.Append(@" \line ");
			sb.Append(@"\b Call 9");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 3, using alarm code 1 ");
            sb.Append(@" \line ");
			// Call 10 is the last line. The same count of 10 attempts is stated in the acknowledge
			// chapter of the first pane, so changing the count means editing both texts.
			sb.Append(@"\b Call 10");
            sb.Append(@"\b0");
			sb.Append("  - Sequence receiver 4, using alarm code 1 ");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            // The leading space follows the blank line made by the two \line words above, so this
            // paragraph shows with one space of indent.
            sb.Append(" After this sequence, the Flex has performed 10 attempts and will stop trying to call out. If the alarm button is engaged again, the sequence will be started over. ");

            // Unlike the first pane, this one ends with a \line before the closing brace, leaving
            // a line break after the final sentence.
            sb.Append(@" \line ");
            sb.Append(@"}"); // this last bracket completes the /rtf1

            // The builder is reset right after, so the test-alarm pane starts from an empty string
            // and opens its own RTF group.
            richTextBoxInfoSeqRec.Rtf = sb.ToString();


            // Empty the string builder
            sb.Length = 0;


            // This box contains info regarding the test alarm functions of the Flex
            sb.Append(@"{\rtf1\ansi");
            // chapter Test Alarms
            sb.Append(@"\b\i Test alarms\i0 \b0. ");
            sb.Append(@" \line ");
            // The interval requirement is stated as fixed text and does not depend on the value
            // chosen in mycomboBoxTestAlarmDays.
            sb.Append("The EN81:28 directive demands that test alarms be sent at least every third day.");
            sb.Append(@" \line ");
            sb.Append(@" \line ");


            // Item names in this pane are literal strings, not resource strings as in the
            // acknowledge blocks, so editing them never changes any combo box entry.
            sb.Append(@"\b Test alarm days");
            sb.Append(@"\b0");
            sb.Append("  - Set the wished amount of days between test alarms. ");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            sb.Append(@"\b Max call attempts");
            sb.Append(@"\b0");
            // The default of 10 named here is text only. The matching drop-down,
            // mycomboBoxMaxTestCallAttempts, lists cbDefault as its first real entry, ahead of cb1
            // to cb20.
            sb.Append("  - Set the maximum numer of attempts to call out a test alarm. Default is 10.");
            sb.Append(@" \line ");
            // \i turns italic on for the note and the \i0 appended next turns it off, the same
            // pattern used for the short-test-alarm note below.
            sb.Append(@"\i Note that this functionality isn't present in Flex units older than version 3.2.3");
            sb.Append(@"\i0");
            sb.Append(@" \line ");
            sb.Append(@" \line ");


            sb.Append(@"\b Short test alarms");
            sb.Append(@"\b0");
            // The 30 seconds and the single call are descriptive text. No setting in this method
            // carries either value.
            sb.Append("  - If you chose short test alarms, the Flex will usually call out once and hang up after 30 seconds. This setting is used for those who want to handle test alarms by detecting the calling number.");
            sb.Append(@" \line ");
            // This italic note is closed by \i0 before the line breaks, so the next item name
            // starts in regular bold only.
            sb.Append(@"\i Note that this practice doesn't conform to EN81:28.");
            sb.Append(@"\i0");
            sb.Append(@" \line ");
            sb.Append(@" \line ");

            sb.Append(@"\b Test alarm receiver 1");
            sb.Append(@"\b0");
            // After \b0 the description starts with two spaces. The first is taken as the control
            // word's delimiter, so one space shows before the dash.
            sb.Append("  - If no test alarm receivers have been programmed, alarm receiver 1 will be used. The same is true for the test alarm codes. ");
            sb.Append(@" \line ");
            // The space after the previous \line was taken as that word's delimiter, so this
            // string's own leading space is shown at the start of the line. No \line follows, and
            // the closing brace comes next.
            sb.Append(@" Note that if test alarm receivers are programmed, the Flex will call only the test alarm receivers for test alarms.");

            sb.Append(@"}"); // this last bracket completes the /rtf1

            // The builder is not emptied after this assignment, because it is not used again in
            // the rest of the method.
            richTextBoxInfoTestAlarms.Rtf = sb.ToString();


            // This is a list of all combo boxes used (when added to combo boxes, the string has to be inputted manually)

            mycomboBoxAlarmType1.Items.Clear();
            // Every list starts with an empty string, so index 0 is a blank entry and the first
            // real option sits at index 1. Adding or removing an entry shifts the index of every
            // entry after it.
            mycomboBoxAlarmType1.Items.Add("");
            // The order is cbAlarmTypeNC then cbAlarmTypeNO, at indexes 1 and 2 in this list.
            mycomboBoxAlarmType1.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType1.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNO);

            // The delay list gets the blank entry plus cb1 through cb30, 31 items in all, so cbN
            // lands at index N; for example cb15 sits at index 15.
            mycomboBoxAlarmButton1DelaySecs.Items.Clear();
            mycomboBoxAlarmButton1DelaySecs.Items.Add("");
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb11);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb12);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb13);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb14);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb15);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb16);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb17);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb18);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb19);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb20);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb21);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb22);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb23);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb24);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb25);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb26);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb27);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb28);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb29);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb30);

            // Each of the three input lists holds the blank entry, cbReset, cb10 and cb20, four
            // items in all.
            mycomboBoxAlarmTypeInput1.Items.Clear();
            mycomboBoxAlarmTypeInput1.Items.Add("");
            mycomboBoxAlarmTypeInput1.Items.Add(Flex_Programmer.Properties.Resources.cbReset);
            // cb10 sits at index 2 here but at index 10 in the delay lists, so the same resource
            // string has different indexes in different boxes.
            mycomboBoxAlarmTypeInput1.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxAlarmTypeInput1.Items.Add(Flex_Programmer.Properties.Resources.cb20);

            mycomboBoxAlarmType2.Items.Clear();
            mycomboBoxAlarmType2.Items.Add("");
            // Alarm types 2 and 3 insert cbDeactivated before NC and NO, while alarm type 1 does
            // not. NC and NO are therefore at indexes 2 and 3 here but at 1 and 2 in
            // mycomboBoxAlarmType1.
            mycomboBoxAlarmType2.Items.Add(Flex_Programmer.Properties.Resources.cbDeactivated);
            mycomboBoxAlarmType2.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType2.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNO);

            // This list has the same 31 items as the Alarm 1 delay list, cbN at index N.
            mycomboBoxAlarmButton2DelaySecs.Items.Clear();
            mycomboBoxAlarmButton2DelaySecs.Items.Add("");
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb11);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb12);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb13);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb14);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb15);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb16);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb17);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb18);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb19);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb20);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb21);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb22);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb23);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb24);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb25);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb26);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb27);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb28);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb29);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Flex_Programmer.Properties.Resources.cb30);

            mycomboBoxAlarmTypeInput2.Items.Clear();
            mycomboBoxAlarmTypeInput2.Items.Add("");
            mycomboBoxAlarmTypeInput2.Items.Add(Flex_Programmer.Properties.Resources.cbReset);
            mycomboBoxAlarmTypeInput2.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxAlarmTypeInput2.Items.Add(Flex_Programmer.Properties.Resources.cb20);

            // Functions 2 and 3 share their first three entries, at indexes 1 to 3.
            mycomboBoxAlarmFunction2.Items.Clear();
            mycomboBoxAlarmFunction2.Items.Add("");
            mycomboBoxAlarmFunction2.Items.Add(Flex_Programmer.Properties.Resources.cbSpeechAlarm);
            mycomboBoxAlarmFunction2.Items.Add(Flex_Programmer.Properties.Resources.cbTechnicalAlarm);
            mycomboBoxAlarmFunction2.Items.Add(Flex_Programmer.Properties.Resources.cbFilterFunction);
            // Function 2 ends with cbExternalMic at index 4, whereas function 3 has cbController
            // at that index.
            mycomboBoxAlarmFunction2.Items.Add(Flex_Programmer.Properties.Resources.cbExternalMic);

            mycomboBoxAlarmType3.Items.Clear();
            mycomboBoxAlarmType3.Items.Add("");
            mycomboBoxAlarmType3.Items.Add(Flex_Programmer.Properties.Resources.cbDeactivated);
            mycomboBoxAlarmType3.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType3.Items.Add(Flex_Programmer.Properties.Resources.cbAlarmTypeNO);

            mycomboBoxAlarmFunction3.Items.Clear();
            mycomboBoxAlarmFunction3.Items.Add("");
            mycomboBoxAlarmFunction3.Items.Add(Flex_Programmer.Properties.Resources.cbSpeechAlarm);
            mycomboBoxAlarmFunction3.Items.Add(Flex_Programmer.Properties.Resources.cbTechnicalAlarm);
            mycomboBoxAlarmFunction3.Items.Add(Flex_Programmer.Properties.Resources.cbFilterFunction);
            mycomboBoxAlarmFunction3.Items.Add(Flex_Programmer.Properties.Resources.cbController);

            mycomboBoxAlarmTypeInput3.Items.Clear();
            mycomboBoxAlarmTypeInput3.Items.Add("");
            mycomboBoxAlarmTypeInput3.Items.Add(Flex_Programmer.Properties.Resources.cbReset);
            mycomboBoxAlarmTypeInput3.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxAlarmTypeInput3.Items.Add(Flex_Programmer.Properties.Resources.cb20);

            // Fourteen protocol boxes in this method (receivers 1 to 6, INP2, INP3, the two test
            // receivers, alarm protocols, Info, Tech and EoA) each get exactly the blank entry,
            // cbCPC at index 1 and cbP100 at index 2.
            mycomboBoxProtocolRec1.Items.Clear();
            mycomboBoxProtocolRec1.Items.Add("");
            mycomboBoxProtocolRec1.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec1.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRec2.Items.Clear();
            mycomboBoxProtocolRec2.Items.Add("");
            mycomboBoxProtocolRec2.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec2.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolINP2.Items.Clear();
            mycomboBoxProtocolINP2.Items.Add("");
            mycomboBoxProtocolINP2.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolINP2.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolINP3.Items.Clear();
            mycomboBoxProtocolINP3.Items.Add("");
            mycomboBoxProtocolINP3.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolINP3.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            // Test alarm days holds the blank entry, cbDeactivated, then cb1 to cb30, 32 items in
            // all. cbN sits at index N+1, so cb3 is at index 4.
            mycomboBoxTestAlarmDays.Items.Clear();
            mycomboBoxTestAlarmDays.Items.Add("");
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cbDeactivated);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb11);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb12);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb13);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb14);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb15);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb16);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb17);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb18);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb19);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb20);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb21);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb22);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb23);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb24);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb25);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb26);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb27);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb28);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb29);
            mycomboBoxTestAlarmDays.Items.Add(Flex_Programmer.Properties.Resources.cb30);

            mycomboBoxMaxTestCallAttempts.Items.Clear();
            mycomboBoxMaxTestCallAttempts.Items.Add("");
            // Max call attempts holds the blank entry, cbDefault, then cb1 to cb20, 22 items in
            // all. cbN is at index N+1, so cb20 is at index 21.
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cbDefault);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb11);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb12);
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb13);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb14);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb15);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb16);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb17);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb18);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb19);			
            mycomboBoxMaxTestCallAttempts.Items.Add(Flex_Programmer.Properties.Resources.cb20);

            mycomboBoxProtocolRecTest1.Items.Clear();
            mycomboBoxProtocolRecTest1.Items.Add("");
            mycomboBoxProtocolRecTest1.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRecTest1.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRecTest2.Items.Clear();
            mycomboBoxProtocolRecTest2.Items.Add("");
            mycomboBoxProtocolRecTest2.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRecTest2.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            // The caller-ID code list holds the blank entry, cbDeactivated, then cb1 to cb9, 11
            // items in all, with cbN at index N+1.
            mycomboBoxIncomingCallIDCode.Items.Clear();
            mycomboBoxIncomingCallIDCode.Items.Add("");
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cbDeactivated);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxIncomingCallIDCode.Items.Add(Flex_Programmer.Properties.Resources.cb9);

            // Ring signals holds the blank entry plus cb1 to cb30, 31 items, with cbN at index N,
            // like the delay lists.
            mycomboBoxRingSignalsBeforeAnswer.Items.Clear();
            mycomboBoxRingSignalsBeforeAnswer.Items.Add("");
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb10);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb11);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb12);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb13);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb14);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb15);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb16);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb17);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb18);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb19);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb20);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb21);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb22);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb23);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb24);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb25);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb26);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb27);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb28);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb29);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Flex_Programmer.Properties.Resources.cb30);
			
			mycomboBoxAlarmAcknowledge.Items.Clear();
            mycomboBoxAlarmAcknowledge.Items.Add("");
            // The four modes keep the order of the help blocks in the first pane: normal at index
            // 1, simple at 2, disabled at 3, DTMF at 4.
            mycomboBoxAlarmAcknowledge.Items.Add(Flex_Programmer.Properties.Resources.cbAckmodeNormal);
            mycomboBoxAlarmAcknowledge.Items.Add(Flex_Programmer.Properties.Resources.cbAckmodeSimple);
            mycomboBoxAlarmAcknowledge.Items.Add(Flex_Programmer.Properties.Resources.cbAckmodeDisabled);
            mycomboBoxAlarmAcknowledge.Items.Add(Flex_Programmer.Properties.Resources.cbAckmodeDtmf);
			
			mycomboBoxChooseDtmf.Items.Clear();
            mycomboBoxChooseDtmf.Items.Add("");
            // This list starts its numbered entries at cb0, so cbN sits at index N+1. With the
            // blank entry, cb0 to cb9, cbStar and cbHash it holds 13 items, with cbStar at index
            // 11 and cbHash at 12.
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb0);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb1);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb2);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb3);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb4);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb5);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb6);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb7);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb8);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cb9);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cbStar);
            mycomboBoxChooseDtmf.Items.Add(Flex_Programmer.Properties.Resources.cbHash);
			
			mycomboBoxAlarmProtocols.Items.Clear();
            mycomboBoxAlarmProtocols.Items.Add("");
            mycomboBoxAlarmProtocols.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxAlarmProtocols.Items.Add(Flex_Programmer.Properties.Resources.cbP100);
			
			mycomboBoxMagnetSwitch.Items.Clear();
            mycomboBoxMagnetSwitch.Items.Add("");
            // Magnet switch holds the blank entry, cbInactive, cbActive, cbActivePrg and
            // cbActive6h, five items.
            mycomboBoxMagnetSwitch.Items.Add(Flex_Programmer.Properties.Resources.cbInactive);
            mycomboBoxMagnetSwitch.Items.Add(Flex_Programmer.Properties.Resources.cbActive);
            mycomboBoxMagnetSwitch.Items.Add(Flex_Programmer.Properties.Resources.cbActivePrg);
            mycomboBoxMagnetSwitch.Items.Add(Flex_Programmer.Properties.Resources.cbActive6h);

            mycomboBoxBusyToneMode.Items.Clear();
            mycomboBoxBusyToneMode.Items.Add("");
            // Busy tone mode repeats the magnet switch's first three real entries at the same
            // indexes 1 to 3, without cbActive6h, four items in all.
            mycomboBoxBusyToneMode.Items.Add(Flex_Programmer.Properties.Resources.cbInactive);
            mycomboBoxBusyToneMode.Items.Add(Flex_Programmer.Properties.Resources.cbActive);
            mycomboBoxBusyToneMode.Items.Add(Flex_Programmer.Properties.Resources.cbActivePrg);

            // The protocol boxes for receivers 3 to 6 follow the same three-item pattern as those
            // for receivers 1 and 2.
            mycomboBoxProtocolRec3.Items.Clear();
            mycomboBoxProtocolRec3.Items.Add("");
            mycomboBoxProtocolRec3.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec3.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRec4.Items.Clear();
            mycomboBoxProtocolRec4.Items.Add("");
            mycomboBoxProtocolRec4.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec4.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRec5.Items.Clear();
            mycomboBoxProtocolRec5.Items.Add("");
            mycomboBoxProtocolRec5.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec5.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRec6.Items.Clear();
            mycomboBoxProtocolRec6.Items.Add("");
            mycomboBoxProtocolRec6.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRec6.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRecInfo.Items.Clear();
            mycomboBoxProtocolRecInfo.Items.Add("");
            mycomboBoxProtocolRecInfo.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRecInfo.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            mycomboBoxProtocolRecTech.Items.Clear();
            mycomboBoxProtocolRecTech.Items.Add("");
            mycomboBoxProtocolRecTech.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRecTech.Items.Add(Flex_Programmer.Properties.Resources.cbP100);

            // This is the last list the method fills. Like the other protocol boxes, it holds
            // exactly the blank entry, cbCPC and cbP100.
            mycomboBoxProtocolRecEoA.Items.Clear();
            mycomboBoxProtocolRecEoA.Items.Add("");
            mycomboBoxProtocolRecEoA.Items.Add(Flex_Programmer.Properties.Resources.cbCPC);
            mycomboBoxProtocolRecEoA.Items.Add(Flex_Programmer.Properties.Resources.cbP100);
        }

    }
}
