namespace Flex_Programmer.GUI
{
    partial class FormMain
    {
        /// <summary>
        /// Debug-level items are added first; a drop-down list can only show text that matches an
        /// item.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.mycomboBoxAlarmType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmType2.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmType2, "mycomboBoxAlarmType2");
            this.mycomboBoxAlarmType2.FormattingEnabled = true;
            this.mycomboBoxAlarmType2.Name = "mycomboBoxAlarmType2";
            this.mycomboBoxAlarmType2.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmType2, ((bool)(resources.GetObject("mycomboBoxAlarmType2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmType2, resources.GetString("mycomboBoxAlarmType2.ToolTip"));
            this.mycomboBoxAlarmType2.SelectedIndexChanged += new System.EventHandler(this.mycomboBoxAlarmType2_SelectedIndexChanged);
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
            this.mycomboBoxProtocolINP2.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolINP2, ((bool)(resources.GetObject("mycomboBoxProtocolINP2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolINP2, resources.GetString("mycomboBoxProtocolINP2.ToolTip"));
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
            this.mycomboBoxProtocolINP3.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxProtocolINP3, ((bool)(resources.GetObject("mycomboBoxProtocolINP3.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxProtocolINP3, resources.GetString("mycomboBoxProtocolINP3.ToolTip"));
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
            // mycomboBoxIncomingCallIDCode
            // 
            this.mycomboBoxIncomingCallIDCode.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxIncomingCallIDCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxIncomingCallIDCode.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxIncomingCallIDCode, "mycomboBoxIncomingCallIDCode");
            this.mycomboBoxIncomingCallIDCode.FormattingEnabled = true;
            this.mycomboBoxIncomingCallIDCode.Name = "mycomboBoxIncomingCallIDCode";
            this.mycomboBoxIncomingCallIDCode.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxIncomingCallIDCode, ((bool)(resources.GetObject("mycomboBoxIncomingCallIDCode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxIncomingCallIDCode, resources.GetString("mycomboBoxIncomingCallIDCode.ToolTip"));
            // 
            // myCheckBoxPushToTalk
            // 
            resources.ApplyResources(this.myCheckBoxPushToTalk, "myCheckBoxPushToTalk");
            this.myCheckBoxPushToTalk.IsManualTest = false;
            this.myCheckBoxPushToTalk.Name = "myCheckBoxPushToTalk";
            this.helpProvider1.SetShowHelp(this.myCheckBoxPushToTalk, ((bool)(resources.GetObject("myCheckBoxPushToTalk.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxPushToTalk, resources.GetString("myCheckBoxPushToTalk.ToolTip"));
            this.myCheckBoxPushToTalk.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxClearCalls
            // 
            resources.ApplyResources(this.myCheckBoxClearCalls, "myCheckBoxClearCalls");
            this.myCheckBoxClearCalls.IsManualTest = false;
            this.myCheckBoxClearCalls.Name = "myCheckBoxClearCalls";
            this.helpProvider1.SetShowHelp(this.myCheckBoxClearCalls, ((bool)(resources.GetObject("myCheckBoxClearCalls.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxClearCalls, resources.GetString("myCheckBoxClearCalls.ToolTip"));
            this.myCheckBoxClearCalls.UseVisualStyleBackColor = true;
            // 
            // mycomboBoxBusyToneLenToneMs
            // 
            this.mycomboBoxBusyToneLenToneMs.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxBusyToneLenToneMs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxBusyToneLenToneMs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxBusyToneLenToneMs, "mycomboBoxBusyToneLenToneMs");
            this.mycomboBoxBusyToneLenToneMs.FormattingEnabled = true;
            this.mycomboBoxBusyToneLenToneMs.Items.AddRange(new object[] {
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
            resources.GetString("mycomboBoxBusyToneLenToneMs.Items15")});
            this.mycomboBoxBusyToneLenToneMs.Name = "mycomboBoxBusyToneLenToneMs";
            this.mycomboBoxBusyToneLenToneMs.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxBusyToneLenToneMs, ((bool)(resources.GetObject("mycomboBoxBusyToneLenToneMs.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxBusyToneLenToneMs, resources.GetString("mycomboBoxBusyToneLenToneMs.ToolTip"));
            // 
            // mycomboBoxBusyToneMode
            // 
            this.mycomboBoxBusyToneMode.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxBusyToneMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxBusyToneMode.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxBusyToneMode, "mycomboBoxBusyToneMode");
            this.mycomboBoxBusyToneMode.FormattingEnabled = true;
            this.mycomboBoxBusyToneMode.Name = "mycomboBoxBusyToneMode";
            this.mycomboBoxBusyToneMode.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxBusyToneMode, ((bool)(resources.GetObject("mycomboBoxBusyToneMode.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxBusyToneMode, resources.GetString("mycomboBoxBusyToneMode.ToolTip"));
            // 
            // myCheckboxDuoIntercom
            // 
            resources.ApplyResources(this.myCheckboxDuoIntercom, "myCheckboxDuoIntercom");
            this.myCheckboxDuoIntercom.IsManualTest = false;
            this.myCheckboxDuoIntercom.Name = "myCheckboxDuoIntercom";
            this.helpProvider1.SetShowHelp(this.myCheckboxDuoIntercom, ((bool)(resources.GetObject("myCheckboxDuoIntercom.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckboxDuoIntercom, resources.GetString("myCheckboxDuoIntercom.ToolTip"));
            this.myCheckboxDuoIntercom.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxImmediateDuplexInb
            // 
            resources.ApplyResources(this.myCheckBoxImmediateDuplexInb, "myCheckBoxImmediateDuplexInb");
            this.myCheckBoxImmediateDuplexInb.IsManualTest = false;
            this.myCheckBoxImmediateDuplexInb.Name = "myCheckBoxImmediateDuplexInb";
            this.helpProvider1.SetShowHelp(this.myCheckBoxImmediateDuplexInb, ((bool)(resources.GetObject("myCheckBoxImmediateDuplexInb.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxImmediateDuplexInb, resources.GetString("myCheckBoxImmediateDuplexInb.ToolTip"));
            this.myCheckBoxImmediateDuplexInb.UseVisualStyleBackColor = true;
            this.myCheckBoxImmediateDuplexInb.CheckedChanged += new System.EventHandler(this.myCheckBoxImmediateDuplexInb_CheckedChanged);
            // 
            // mycheckBoxActiveAlarm
            // 
            resources.ApplyResources(this.mycheckBoxActiveAlarm, "mycheckBoxActiveAlarm");
            this.mycheckBoxActiveAlarm.IsManualTest = false;
            this.mycheckBoxActiveAlarm.Name = "mycheckBoxActiveAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxActiveAlarm, ((bool)(resources.GetObject("mycheckBoxActiveAlarm.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxActiveAlarm, resources.GetString("mycheckBoxActiveAlarm.ToolTip"));
            this.mycheckBoxActiveAlarm.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxSimpleCallIn
            // 
            resources.ApplyResources(this.mycheckBoxSimpleCallIn, "mycheckBoxSimpleCallIn");
            this.mycheckBoxSimpleCallIn.IsManualTest = false;
            this.mycheckBoxSimpleCallIn.Name = "mycheckBoxSimpleCallIn";
            this.helpProvider1.SetShowHelp(this.mycheckBoxSimpleCallIn, ((bool)(resources.GetObject("mycheckBoxSimpleCallIn.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxSimpleCallIn, resources.GetString("mycheckBoxSimpleCallIn.ToolTip"));
            this.mycheckBoxSimpleCallIn.UseVisualStyleBackColor = true;
            this.mycheckBoxSimpleCallIn.CheckedChanged += new System.EventHandler(this.mycheckBoxSimpleCallIn_CheckedChanged);
            // 
            // mycomboBoxRingSignalsBeforeAnswer
            // 
            this.mycomboBoxRingSignalsBeforeAnswer.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxRingSignalsBeforeAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxRingSignalsBeforeAnswer.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxRingSignalsBeforeAnswer, "mycomboBoxRingSignalsBeforeAnswer");
            this.mycomboBoxRingSignalsBeforeAnswer.FormattingEnabled = true;
            this.mycomboBoxRingSignalsBeforeAnswer.Name = "mycomboBoxRingSignalsBeforeAnswer";
            this.mycomboBoxRingSignalsBeforeAnswer.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxRingSignalsBeforeAnswer, ((bool)(resources.GetObject("mycomboBoxRingSignalsBeforeAnswer.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxRingSignalsBeforeAnswer, resources.GetString("mycomboBoxRingSignalsBeforeAnswer.ToolTip"));
            // 
            // mytextBoxPwdNew
            // 
            this.mytextBoxPwdNew.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxPwdNew, "mytextBoxPwdNew");
            this.mytextBoxPwdNew.Name = "mytextBoxPwdNew";
            this.mytextBoxPwdNew.pattern = "^[\\d*]{4}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxPwdNew, ((bool)(resources.GetObject("mytextBoxPwdNew.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxPwdNew, resources.GetString("mytextBoxPwdNew.ToolTip"));
            // 
            // mytextBoxPwdOld
            // 
            this.mytextBoxPwdOld.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mytextBoxPwdOld, "mytextBoxPwdOld");
            this.mytextBoxPwdOld.Name = "mytextBoxPwdOld";
            this.mytextBoxPwdOld.pattern = "^[\\d*]{4}$";
            this.helpProvider1.SetShowHelp(this.mytextBoxPwdOld, ((bool)(resources.GetObject("mytextBoxPwdOld.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mytextBoxPwdOld, resources.GetString("mytextBoxPwdOld.ToolTip"));
            // 
            // myComboBoxMicsVolume
            // 
            this.myComboBoxMicsVolume.BackColor = System.Drawing.SystemColors.Window;
            this.myComboBoxMicsVolume.fakeChanged = false;
            this.myComboBoxMicsVolume.FormattingEnabled = true;
            resources.ApplyResources(this.myComboBoxMicsVolume, "myComboBoxMicsVolume");
            this.myComboBoxMicsVolume.Name = "myComboBoxMicsVolume";
            this.myComboBoxMicsVolume.pattern = "";
            this.helpProvider1.SetShowHelp(this.myComboBoxMicsVolume, ((bool)(resources.GetObject("myComboBoxMicsVolume.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myComboBoxMicsVolume, resources.GetString("myComboBoxMicsVolume.ToolTip"));
            // 
            // myComboBoxSpeakerVolume
            // 
            this.myComboBoxSpeakerVolume.BackColor = System.Drawing.SystemColors.Window;
            this.myComboBoxSpeakerVolume.fakeChanged = false;
            this.myComboBoxSpeakerVolume.FormattingEnabled = true;
            resources.ApplyResources(this.myComboBoxSpeakerVolume, "myComboBoxSpeakerVolume");
            this.myComboBoxSpeakerVolume.Name = "myComboBoxSpeakerVolume";
            this.myComboBoxSpeakerVolume.pattern = "";
            this.helpProvider1.SetShowHelp(this.myComboBoxSpeakerVolume, ((bool)(resources.GetObject("myComboBoxSpeakerVolume.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myComboBoxSpeakerVolume, resources.GetString("myComboBoxSpeakerVolume.ToolTip"));
            // 
            // myTextboxFreeTextSeq
            // 
            this.myTextboxFreeTextSeq.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.myTextboxFreeTextSeq, "myTextboxFreeTextSeq");
            this.myTextboxFreeTextSeq.Name = "myTextboxFreeTextSeq";
            this.myTextboxFreeTextSeq.pattern = "^[#\\*]\\d\\d\\d(([\\*#]\\d){1,20}){0,2}#(;[#\\*]\\d\\d\\d([\\*#]\\d{1,20}){0,2}#){0,};{0" +
    ",1}$";
            this.helpProvider1.SetShowHelp(this.myTextboxFreeTextSeq, ((bool)(resources.GetObject("myTextboxFreeTextSeq.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myTextboxFreeTextSeq, resources.GetString("myTextboxFreeTextSeq.ToolTip"));
            // 
            // myComboBoxR2Function
            // 
            this.myComboBoxR2Function.BackColor = System.Drawing.SystemColors.Window;
            this.myComboBoxR2Function.fakeChanged = false;
            this.myComboBoxR2Function.FormattingEnabled = true;
            resources.ApplyResources(this.myComboBoxR2Function, "myComboBoxR2Function");
            this.myComboBoxR2Function.Name = "myComboBoxR2Function";
            this.myComboBoxR2Function.pattern = "";
            this.helpProvider1.SetShowHelp(this.myComboBoxR2Function, ((bool)(resources.GetObject("myComboBoxR2Function.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myComboBoxR2Function, resources.GetString("myComboBoxR2Function.ToolTip"));
            this.myComboBoxR2Function.SelectedIndexChanged += new System.EventHandler(this.myComboBoxRXFunction_SelectedIndexChanged);
            // 
            // myComboBoxR1Function
            // 
            this.myComboBoxR1Function.BackColor = System.Drawing.SystemColors.Window;
            this.myComboBoxR1Function.fakeChanged = false;
            this.myComboBoxR1Function.FormattingEnabled = true;
            resources.ApplyResources(this.myComboBoxR1Function, "myComboBoxR1Function");
            this.myComboBoxR1Function.Name = "myComboBoxR1Function";
            this.myComboBoxR1Function.pattern = "";
            this.helpProvider1.SetShowHelp(this.myComboBoxR1Function, ((bool)(resources.GetObject("myComboBoxR1Function.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myComboBoxR1Function, resources.GetString("myComboBoxR1Function.ToolTip"));
            this.myComboBoxR1Function.SelectedIndexChanged += new System.EventHandler(this.myComboBoxRXFunction_SelectedIndexChanged);
            // 
            // myComboBoxBTestRXDays
            // 
            this.myComboBoxBTestRXDays.BackColor = System.Drawing.SystemColors.Window;
            this.myComboBoxBTestRXDays.fakeChanged = false;
            this.myComboBoxBTestRXDays.FormattingEnabled = true;
            resources.ApplyResources(this.myComboBoxBTestRXDays, "myComboBoxBTestRXDays");
            this.myComboBoxBTestRXDays.Name = "myComboBoxBTestRXDays";
            this.myComboBoxBTestRXDays.pattern = "";
            this.helpProvider1.SetShowHelp(this.myComboBoxBTestRXDays, ((bool)(resources.GetObject("myComboBoxBTestRXDays.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myComboBoxBTestRXDays, resources.GetString("myComboBoxBTestRXDays.ToolTip"));
            // 
            // mycheckBoxRelayControlViaDTMF
            // 
            resources.ApplyResources(this.mycheckBoxRelayControlViaDTMF, "mycheckBoxRelayControlViaDTMF");
            this.mycheckBoxRelayControlViaDTMF.IsManualTest = false;
            this.mycheckBoxRelayControlViaDTMF.Name = "mycheckBoxRelayControlViaDTMF";
            this.helpProvider1.SetShowHelp(this.mycheckBoxRelayControlViaDTMF, ((bool)(resources.GetObject("mycheckBoxRelayControlViaDTMF.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxRelayControlViaDTMF, resources.GetString("mycheckBoxRelayControlViaDTMF.ToolTip"));
            this.mycheckBoxRelayControlViaDTMF.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxMicSpeakerTest
            // 
            resources.ApplyResources(this.myCheckBoxMicSpeakerTest, "myCheckBoxMicSpeakerTest");
            this.myCheckBoxMicSpeakerTest.IsManualTest = false;
            this.myCheckBoxMicSpeakerTest.Name = "myCheckBoxMicSpeakerTest";
            this.helpProvider1.SetShowHelp(this.myCheckBoxMicSpeakerTest, ((bool)(resources.GetObject("myCheckBoxMicSpeakerTest.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxMicSpeakerTest, resources.GetString("myCheckBoxMicSpeakerTest.ToolTip"));
            this.myCheckBoxMicSpeakerTest.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxBrokenCord
            // 
            resources.ApplyResources(this.mycheckBoxBrokenCord, "mycheckBoxBrokenCord");
            this.mycheckBoxBrokenCord.IsManualTest = false;
            this.mycheckBoxBrokenCord.Name = "mycheckBoxBrokenCord";
            this.helpProvider1.SetShowHelp(this.mycheckBoxBrokenCord, ((bool)(resources.GetObject("mycheckBoxBrokenCord.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxBrokenCord, resources.GetString("mycheckBoxBrokenCord.ToolTip"));
            this.mycheckBoxBrokenCord.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxSWSiren
            // 
            resources.ApplyResources(this.myCheckBoxSWSiren, "myCheckBoxSWSiren");
            this.myCheckBoxSWSiren.IsManualTest = false;
            this.myCheckBoxSWSiren.Name = "myCheckBoxSWSiren";
            this.helpProvider1.SetShowHelp(this.myCheckBoxSWSiren, ((bool)(resources.GetObject("myCheckBoxSWSiren.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxSWSiren, resources.GetString("myCheckBoxSWSiren.ToolTip"));
            this.myCheckBoxSWSiren.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxAdvFiltering
            // 
            resources.ApplyResources(this.myCheckBoxAdvFiltering, "myCheckBoxAdvFiltering");
            this.myCheckBoxAdvFiltering.IsManualTest = false;
            this.myCheckBoxAdvFiltering.Name = "myCheckBoxAdvFiltering";
            this.helpProvider1.SetShowHelp(this.myCheckBoxAdvFiltering, ((bool)(resources.GetObject("myCheckBoxAdvFiltering.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxAdvFiltering, resources.GetString("myCheckBoxAdvFiltering.ToolTip"));
            this.myCheckBoxAdvFiltering.UseVisualStyleBackColor = true;
            // 
            // myCheckBoxBlinkSerial
            // 
            resources.ApplyResources(this.myCheckBoxBlinkSerial, "myCheckBoxBlinkSerial");
            this.myCheckBoxBlinkSerial.IsManualTest = false;
            this.myCheckBoxBlinkSerial.Name = "myCheckBoxBlinkSerial";
            this.helpProvider1.SetShowHelp(this.myCheckBoxBlinkSerial, ((bool)(resources.GetObject("myCheckBoxBlinkSerial.ShowHelp"))));
            this.toolTip1.SetToolTip(this.myCheckBoxBlinkSerial, resources.GetString("myCheckBoxBlinkSerial.ToolTip"));
            this.myCheckBoxBlinkSerial.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxDialToneDetect
            // 
            resources.ApplyResources(this.mycheckBoxDialToneDetect, "mycheckBoxDialToneDetect");
            this.mycheckBoxDialToneDetect.IsManualTest = false;
            this.mycheckBoxDialToneDetect.Name = "mycheckBoxDialToneDetect";
            this.helpProvider1.SetShowHelp(this.mycheckBoxDialToneDetect, ((bool)(resources.GetObject("mycheckBoxDialToneDetect.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxDialToneDetect, resources.GetString("mycheckBoxDialToneDetect.ToolTip"));
            this.mycheckBoxDialToneDetect.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxSendAlarmEnd
            // 
            resources.ApplyResources(this.mycheckBoxSendAlarmEnd, "mycheckBoxSendAlarmEnd");
            this.mycheckBoxSendAlarmEnd.IsManualTest = false;
            this.mycheckBoxSendAlarmEnd.Name = "mycheckBoxSendAlarmEnd";
            this.helpProvider1.SetShowHelp(this.mycheckBoxSendAlarmEnd, ((bool)(resources.GetObject("mycheckBoxSendAlarmEnd.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxSendAlarmEnd, resources.GetString("mycheckBoxSendAlarmEnd.ToolTip"));
            this.mycheckBoxSendAlarmEnd.UseVisualStyleBackColor = true;
            // 
            // mycomboBoxMagnetSwitchAlarmType
            // 
            this.mycomboBoxMagnetSwitchAlarmType.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.mycomboBoxMagnetSwitchAlarmType, "mycomboBoxMagnetSwitchAlarmType");
            this.mycomboBoxMagnetSwitchAlarmType.fakeChanged = false;
            this.mycomboBoxMagnetSwitchAlarmType.FormattingEnabled = true;
            this.mycomboBoxMagnetSwitchAlarmType.Name = "mycomboBoxMagnetSwitchAlarmType";
            this.mycomboBoxMagnetSwitchAlarmType.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxMagnetSwitchAlarmType, ((bool)(resources.GetObject("mycomboBoxMagnetSwitchAlarmType.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxMagnetSwitchAlarmType, resources.GetString("mycomboBoxMagnetSwitchAlarmType.ToolTip"));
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
            this.mycomboBoxMagnetSwitch.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxMagnetSwitch, ((bool)(resources.GetObject("mycomboBoxMagnetSwitch.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxMagnetSwitch, resources.GetString("mycomboBoxMagnetSwitch.ToolTip"));
            this.mycomboBoxMagnetSwitch.SelectedIndexChanged += new System.EventHandler(this.comboBoxMagnetSwitch_SelectedIndexChanged);
            // 
            // mycheckBoxVoltageAlarm
            // 
            resources.ApplyResources(this.mycheckBoxVoltageAlarm, "mycheckBoxVoltageAlarm");
            this.mycheckBoxVoltageAlarm.IsManualTest = false;
            this.mycheckBoxVoltageAlarm.Name = "mycheckBoxVoltageAlarm";
            this.helpProvider1.SetShowHelp(this.mycheckBoxVoltageAlarm, ((bool)(resources.GetObject("mycheckBoxVoltageAlarm.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxVoltageAlarm, resources.GetString("mycheckBoxVoltageAlarm.ToolTip"));
            this.mycheckBoxVoltageAlarm.UseVisualStyleBackColor = true;
            this.mycheckBoxVoltageAlarm.CheckedChanged += new System.EventHandler(this.mycheckBoxVoltageAlarm_CheckedChanged);
            // 
            // mycheckBoxGSMGatewayBatteryalarmDetecting
            // 
            resources.ApplyResources(this.mycheckBoxGSMGatewayBatteryalarmDetecting, "mycheckBoxGSMGatewayBatteryalarmDetecting");
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.IsManualTest = false;
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.Name = "mycheckBoxGSMGatewayBatteryalarmDetecting";
            this.helpProvider1.SetShowHelp(this.mycheckBoxGSMGatewayBatteryalarmDetecting, ((bool)(resources.GetObject("mycheckBoxGSMGatewayBatteryalarmDetecting.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxGSMGatewayBatteryalarmDetecting, resources.GetString("mycheckBoxGSMGatewayBatteryalarmDetecting.ToolTip"));
            this.mycheckBoxGSMGatewayBatteryalarmDetecting.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxAllowBatteryAlarmDialout
            // 
            resources.ApplyResources(this.mycheckBoxAllowBatteryAlarmDialout, "mycheckBoxAllowBatteryAlarmDialout");
            this.mycheckBoxAllowBatteryAlarmDialout.IsManualTest = false;
            this.mycheckBoxAllowBatteryAlarmDialout.Name = "mycheckBoxAllowBatteryAlarmDialout";
            this.helpProvider1.SetShowHelp(this.mycheckBoxAllowBatteryAlarmDialout, ((bool)(resources.GetObject("mycheckBoxAllowBatteryAlarmDialout.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxAllowBatteryAlarmDialout, resources.GetString("mycheckBoxAllowBatteryAlarmDialout.ToolTip"));
            this.mycheckBoxAllowBatteryAlarmDialout.UseVisualStyleBackColor = true;
            this.mycheckBoxAllowBatteryAlarmDialout.CheckedChanged += new System.EventHandler(this.mycheckBoxAllowBatteryAlarmDialout_CheckedChanged);
            // 
            // mycheckBoxTestINP2
            // 
            resources.ApplyResources(this.mycheckBoxTestINP2, "mycheckBoxTestINP2");
            this.mycheckBoxTestINP2.IsManualTest = true;
            this.mycheckBoxTestINP2.Name = "mycheckBoxTestINP2";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestINP2, ((bool)(resources.GetObject("mycheckBoxTestINP2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestINP2, resources.GetString("mycheckBoxTestINP2.ToolTip"));
            this.mycheckBoxTestINP2.UseVisualStyleBackColor = true;
            // 
            // mycheckBoxTestINP3
            // 
            resources.ApplyResources(this.mycheckBoxTestINP3, "mycheckBoxTestINP3");
            this.mycheckBoxTestINP3.IsManualTest = true;
            this.mycheckBoxTestINP3.Name = "mycheckBoxTestINP3";
            this.helpProvider1.SetShowHelp(this.mycheckBoxTestINP3, ((bool)(resources.GetObject("mycheckBoxTestINP3.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycheckBoxTestINP3, resources.GetString("mycheckBoxTestINP3.ToolTip"));
            this.mycheckBoxTestINP3.UseVisualStyleBackColor = true;
            // 
            // mycomboBoxAlarmFunction1
            // 
            this.mycomboBoxAlarmFunction1.BackColor = System.Drawing.SystemColors.Window;
            this.mycomboBoxAlarmFunction1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmFunction1, "mycomboBoxAlarmFunction1");
            this.mycomboBoxAlarmFunction1.FormattingEnabled = true;
            this.mycomboBoxAlarmFunction1.Name = "mycomboBoxAlarmFunction1";
            this.mycomboBoxAlarmFunction1.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmFunction1, ((bool)(resources.GetObject("mycomboBoxAlarmFunction1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmFunction1, resources.GetString("mycomboBoxAlarmFunction1.ToolTip"));
            // 
            // mycomboBoxAlarmTypeInput1
            // 
            this.mycomboBoxAlarmTypeInput1.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmTypeInput1, "mycomboBoxAlarmTypeInput1");
            this.mycomboBoxAlarmTypeInput1.FormattingEnabled = true;
            this.mycomboBoxAlarmTypeInput1.Name = "mycomboBoxAlarmTypeInput1";
            this.mycomboBoxAlarmTypeInput1.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmTypeInput1, ((bool)(resources.GetObject("mycomboBoxAlarmTypeInput1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmTypeInput1, resources.GetString("mycomboBoxAlarmTypeInput1.ToolTip"));
            // 
            // mycomboBoxAlarmButton1DelaySecs
            // 
            this.mycomboBoxAlarmButton1DelaySecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycomboBoxAlarmButton1DelaySecs.fakeChanged = false;
            resources.ApplyResources(this.mycomboBoxAlarmButton1DelaySecs, "mycomboBoxAlarmButton1DelaySecs");
            this.mycomboBoxAlarmButton1DelaySecs.FormattingEnabled = true;
            this.mycomboBoxAlarmButton1DelaySecs.Name = "mycomboBoxAlarmButton1DelaySecs";
            this.mycomboBoxAlarmButton1DelaySecs.pattern = "";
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
            this.mycomboBoxAlarmType1.pattern = "";
            this.helpProvider1.SetShowHelp(this.mycomboBoxAlarmType1, ((bool)(resources.GetObject("mycomboBoxAlarmType1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.mycomboBoxAlarmType1, resources.GetString("mycomboBoxAlarmType1.ToolTip"));
            // 
            // tabPageSettings
            // 
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Controls.Add(this.buttonSaveSettings);
            this.tabPageSettings.Controls.Add(this.buttonSetupToDefault);
            this.tabPageSettings.Controls.Add(this.groupBoxDebug);
            this.tabPageSettings.Controls.Add(this.groupBox19);
            this.tabPageSettings.Controls.Add(this.label48);
            this.tabPageSettings.Controls.Add(this.textBoxSetupModemInit);
            this.tabPageSettings.Name = "tabPageSettings";
            this.helpProvider1.SetShowHelp(this.tabPageSettings, ((bool)(resources.GetObject("tabPageSettings.ShowHelp"))));
            this.tabPageSettings.UseVisualStyleBackColor = true;
            this.tabPageSettings.Leave += new System.EventHandler(this.tabPageSettings_Leave);
            // 
            // buttonSaveSettings
            // 
            resources.ApplyResources(this.buttonSaveSettings, "buttonSaveSettings");
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.helpProvider1.SetShowHelp(this.buttonSaveSettings, ((bool)(resources.GetObject("buttonSaveSettings.ShowHelp"))));
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // buttonSetupToDefault
            // 
            resources.ApplyResources(this.buttonSetupToDefault, "buttonSetupToDefault");
            this.buttonSetupToDefault.Name = "buttonSetupToDefault";
            this.helpProvider1.SetShowHelp(this.buttonSetupToDefault, ((bool)(resources.GetObject("buttonSetupToDefault.ShowHelp"))));
            this.buttonSetupToDefault.UseVisualStyleBackColor = true;
            this.buttonSetupToDefault.Click += new System.EventHandler(this.buttonSetupToDefault_Click);
            // 
            // groupBoxDebug
            // 
            this.groupBoxDebug.Controls.Add(this.textBoxSetupDebugFilePath);
            this.groupBoxDebug.Controls.Add(this.buttonSetupBrowsedebugFilePath);
            this.groupBoxDebug.Controls.Add(this.labelDebugFN);
            this.groupBoxDebug.Controls.Add(this.comboBoxDebugLevel);
            this.groupBoxDebug.Controls.Add(this.labelDebugLevel);
            this.groupBoxDebug.Controls.Add(this.textBoxSetupDebugFileName);
            this.groupBoxDebug.Controls.Add(this.labelDebugFP);
            resources.ApplyResources(this.groupBoxDebug, "groupBoxDebug");
            this.groupBoxDebug.Name = "groupBoxDebug";
            this.helpProvider1.SetShowHelp(this.groupBoxDebug, ((bool)(resources.GetObject("groupBoxDebug.ShowHelp"))));
            this.groupBoxDebug.TabStop = false;
            // 
            // textBoxSetupDebugFilePath
            // 
            this.textBoxSetupDebugFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LogFilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupDebugFilePath, "textBoxSetupDebugFilePath");
            this.textBoxSetupDebugFilePath.Name = "textBoxSetupDebugFilePath";
            this.helpProvider1.SetShowHelp(this.textBoxSetupDebugFilePath, ((bool)(resources.GetObject("textBoxSetupDebugFilePath.ShowHelp"))));
            // 
            // buttonSetupBrowsedebugFilePath
            // 
            resources.ApplyResources(this.buttonSetupBrowsedebugFilePath, "buttonSetupBrowsedebugFilePath");
            this.buttonSetupBrowsedebugFilePath.Name = "buttonSetupBrowsedebugFilePath";
            this.helpProvider1.SetShowHelp(this.buttonSetupBrowsedebugFilePath, ((bool)(resources.GetObject("buttonSetupBrowsedebugFilePath.ShowHelp"))));
            this.buttonSetupBrowsedebugFilePath.UseVisualStyleBackColor = true;
            this.buttonSetupBrowsedebugFilePath.Click += new System.EventHandler(this.buttonSetupBrowseLogFilePath_Click);
            // 
            // labelDebugFN
            // 
            resources.ApplyResources(this.labelDebugFN, "labelDebugFN");
            this.labelDebugFN.Name = "labelDebugFN";
            this.helpProvider1.SetShowHelp(this.labelDebugFN, ((bool)(resources.GetObject("labelDebugFN.ShowHelp"))));
            // 
            // comboBoxDebugLevel
            // 
            this.comboBoxDebugLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LogLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxDebugLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDebugLevel.FormattingEnabled = true;
            this.comboBoxDebugLevel.Items.AddRange(new object[] {
            resources.GetString("comboBoxDebugLevel.Items"),
            resources.GetString("comboBoxDebugLevel.Items1"),
            resources.GetString("comboBoxDebugLevel.Items2"),
            resources.GetString("comboBoxDebugLevel.Items3"),
            resources.GetString("comboBoxDebugLevel.Items4"),
            resources.GetString("comboBoxDebugLevel.Items5")});
            resources.ApplyResources(this.comboBoxDebugLevel, "comboBoxDebugLevel");
            this.comboBoxDebugLevel.Name = "comboBoxDebugLevel";
            this.helpProvider1.SetShowHelp(this.comboBoxDebugLevel, ((bool)(resources.GetObject("comboBoxDebugLevel.ShowHelp"))));
            this.comboBoxDebugLevel.Text = global::Flex_Programmer.Properties.Settings.Default.LogLevel;
            this.comboBoxDebugLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxDebugLevel_SelectedIndexChanged);
            // 
            // labelDebugLevel
            // 
            resources.ApplyResources(this.labelDebugLevel, "labelDebugLevel");
            this.labelDebugLevel.Name = "labelDebugLevel";
            this.helpProvider1.SetShowHelp(this.labelDebugLevel, ((bool)(resources.GetObject("labelDebugLevel.ShowHelp"))));
            // 
            // textBoxSetupDebugFileName
            // 
            this.textBoxSetupDebugFileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LogFileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupDebugFileName, "textBoxSetupDebugFileName");
            this.textBoxSetupDebugFileName.Name = "textBoxSetupDebugFileName";
            this.helpProvider1.SetShowHelp(this.textBoxSetupDebugFileName, ((bool)(resources.GetObject("textBoxSetupDebugFileName.ShowHelp"))));
            this.textBoxSetupDebugFileName.Text = global::Flex_Programmer.Properties.Settings.Default.LogFileName;
            // 
            // labelDebugFP
            // 
            resources.ApplyResources(this.labelDebugFP, "labelDebugFP");
            this.labelDebugFP.Name = "labelDebugFP";
            this.helpProvider1.SetShowHelp(this.labelDebugFP, ((bool)(resources.GetObject("labelDebugFP.ShowHelp"))));
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.richTextBoxInfoSettings);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.helpProvider1.SetShowHelp(this.groupBox19, ((bool)(resources.GetObject("groupBox19.ShowHelp"))));
            this.groupBox19.TabStop = false;
            // 
            // richTextBoxInfoSettings
            // 
            resources.ApplyResources(this.richTextBoxInfoSettings, "richTextBoxInfoSettings");
            this.richTextBoxInfoSettings.Name = "richTextBoxInfoSettings";
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoSettings, ((bool)(resources.GetObject("richTextBoxInfoSettings.ShowHelp"))));
            this.richTextBoxInfoSettings.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            this.helpProvider1.SetShowHelp(this.label48, ((bool)(resources.GetObject("label48.ShowHelp"))));
            // 
            // textBoxSetupModemInit
            // 
            this.textBoxSetupModemInit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "Modem_Init", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSetupModemInit, "textBoxSetupModemInit");
            this.textBoxSetupModemInit.Name = "textBoxSetupModemInit";
            this.helpProvider1.SetShowHelp(this.textBoxSetupModemInit, ((bool)(resources.GetObject("textBoxSetupModemInit.ShowHelp"))));
            this.textBoxSetupModemInit.Text = global::Flex_Programmer.Properties.Settings.Default.Modem_Init;
            // 
            // tabPageLog
            // 
            resources.ApplyResources(this.tabPageLog, "tabPageLog");
            this.tabPageLog.Controls.Add(this.groupBox26);
            this.tabPageLog.Controls.Add(this.groupBox25);
            this.tabPageLog.Name = "tabPageLog";
            this.helpProvider1.SetShowHelp(this.tabPageLog, ((bool)(resources.GetObject("tabPageLog.ShowHelp"))));
            this.tabPageLog.UseVisualStyleBackColor = true;
            this.tabPageLog.Enter += new System.EventHandler(this.tabPageLog_Enter);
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
            this.groupBox24.Controls.Add(this.label81);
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
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            this.helpProvider1.SetShowHelp(this.label81, ((bool)(resources.GetObject("label81.ShowHelp"))));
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
            // tabPageSoftware
            // 
            resources.ApplyResources(this.tabPageSoftware, "tabPageSoftware");
            this.tabPageSoftware.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSoftware.Controls.Add(this.groupBox39);
            this.tabPageSoftware.Controls.Add(this.groupBox16);
            this.tabPageSoftware.Controls.Add(this.groupBox15);
            this.tabPageSoftware.Name = "tabPageSoftware";
            this.helpProvider1.SetShowHelp(this.tabPageSoftware, ((bool)(resources.GetObject("tabPageSoftware.ShowHelp"))));
            this.tabPageSoftware.UseVisualStyleBackColor = true;
            this.tabPageSoftware.Enter += new System.EventHandler(this.OnEnterSoftwareTab);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.richTextBoxInfoSoftware);
            resources.ApplyResources(this.groupBox39, "groupBox39");
            this.groupBox39.Name = "groupBox39";
            this.helpProvider1.SetShowHelp(this.groupBox39, ((bool)(resources.GetObject("groupBox39.ShowHelp"))));
            this.groupBox39.TabStop = false;
            // 
            // richTextBoxInfoSoftware
            // 
            this.richTextBoxInfoSoftware.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInfoSoftware, "richTextBoxInfoSoftware");
            this.richTextBoxInfoSoftware.Name = "richTextBoxInfoSoftware";
            this.richTextBoxInfoSoftware.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoSoftware, ((bool)(resources.GetObject("richTextBoxInfoSoftware.ShowHelp"))));
            this.richTextBoxInfoSoftware.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBox50);
            this.groupBox16.Controls.Add(this.label49);
            this.groupBox16.Controls.Add(this.textBoxSWVersion);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.helpProvider1.SetShowHelp(this.groupBox16, ((bool)(resources.GetObject("groupBox16.ShowHelp"))));
            this.groupBox16.TabStop = false;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.textBoxSerialNumber);
            this.groupBox50.Controls.Add(this.label87);
            this.groupBox50.Controls.Add(this.textBoxProductID);
            this.groupBox50.Controls.Add(this.label50);
            this.groupBox50.Controls.Add(this.label83);
            this.groupBox50.Controls.Add(this.textBoxHWRevMinor);
            this.groupBox50.Controls.Add(this.textBoxManufactureYear);
            this.groupBox50.Controls.Add(this.label82);
            this.groupBox50.Controls.Add(this.textBoxManufactureWeek);
            this.groupBox50.Controls.Add(this.textBoxHWRevMajor);
            resources.ApplyResources(this.groupBox50, "groupBox50");
            this.groupBox50.Name = "groupBox50";
            this.helpProvider1.SetShowHelp(this.groupBox50, ((bool)(resources.GetObject("groupBox50.ShowHelp"))));
            this.groupBox50.TabStop = false;
            // 
            // textBoxSerialNumber
            // 
            resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxSerialNumber, ((bool)(resources.GetObject("textBoxSerialNumber.ShowHelp"))));
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            this.helpProvider1.SetShowHelp(this.label87, ((bool)(resources.GetObject("label87.ShowHelp"))));
            // 
            // textBoxProductID
            // 
            resources.ApplyResources(this.textBoxProductID, "textBoxProductID");
            this.textBoxProductID.Name = "textBoxProductID";
            this.textBoxProductID.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxProductID, ((bool)(resources.GetObject("textBoxProductID.ShowHelp"))));
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.helpProvider1.SetShowHelp(this.label50, ((bool)(resources.GetObject("label50.ShowHelp"))));
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            this.helpProvider1.SetShowHelp(this.label83, ((bool)(resources.GetObject("label83.ShowHelp"))));
            // 
            // textBoxHWRevMinor
            // 
            resources.ApplyResources(this.textBoxHWRevMinor, "textBoxHWRevMinor");
            this.textBoxHWRevMinor.Name = "textBoxHWRevMinor";
            this.textBoxHWRevMinor.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxHWRevMinor, ((bool)(resources.GetObject("textBoxHWRevMinor.ShowHelp"))));
            // 
            // textBoxManufactureYear
            // 
            resources.ApplyResources(this.textBoxManufactureYear, "textBoxManufactureYear");
            this.textBoxManufactureYear.Name = "textBoxManufactureYear";
            this.textBoxManufactureYear.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxManufactureYear, ((bool)(resources.GetObject("textBoxManufactureYear.ShowHelp"))));
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            this.helpProvider1.SetShowHelp(this.label82, ((bool)(resources.GetObject("label82.ShowHelp"))));
            // 
            // textBoxManufactureWeek
            // 
            resources.ApplyResources(this.textBoxManufactureWeek, "textBoxManufactureWeek");
            this.textBoxManufactureWeek.Name = "textBoxManufactureWeek";
            this.textBoxManufactureWeek.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxManufactureWeek, ((bool)(resources.GetObject("textBoxManufactureWeek.ShowHelp"))));
            // 
            // textBoxHWRevMajor
            // 
            resources.ApplyResources(this.textBoxHWRevMajor, "textBoxHWRevMajor");
            this.textBoxHWRevMajor.Name = "textBoxHWRevMajor";
            this.textBoxHWRevMajor.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBoxHWRevMajor, ((bool)(resources.GetObject("textBoxHWRevMajor.ShowHelp"))));
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.helpProvider1.SetShowHelp(this.label49, ((bool)(resources.GetObject("label49.ShowHelp"))));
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
            // tabPageSpeech
            // 
            resources.ApplyResources(this.tabPageSpeech, "tabPageSpeech");
            this.tabPageSpeech.Controls.Add(this.groupBox46);
            this.tabPageSpeech.Controls.Add(this.groupBox42);
            this.tabPageSpeech.Controls.Add(this.groupBox17);
            this.tabPageSpeech.Controls.Add(this.groupBox18);
            this.tabPageSpeech.Name = "tabPageSpeech";
            this.helpProvider1.SetShowHelp(this.tabPageSpeech, ((bool)(resources.GetObject("tabPageSpeech.ShowHelp"))));
            this.tabPageSpeech.UseVisualStyleBackColor = true;
            this.tabPageSpeech.Enter += new System.EventHandler(this.OnEnterSpeechTab);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.myComboBoxMicsVolume);
            this.groupBox46.Controls.Add(this.label94);
            this.groupBox46.Controls.Add(this.myComboBoxSpeakerVolume);
            this.groupBox46.Controls.Add(this.label47);
            resources.ApplyResources(this.groupBox46, "groupBox46");
            this.groupBox46.Name = "groupBox46";
            this.helpProvider1.SetShowHelp(this.groupBox46, ((bool)(resources.GetObject("groupBox46.ShowHelp"))));
            this.groupBox46.TabStop = false;
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            this.helpProvider1.SetShowHelp(this.label94, ((bool)(resources.GetObject("label94.ShowHelp"))));
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            this.helpProvider1.SetShowHelp(this.label47, ((bool)(resources.GetObject("label47.ShowHelp"))));
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.richTextInfoSpeech);
            resources.ApplyResources(this.groupBox42, "groupBox42");
            this.groupBox42.Name = "groupBox42";
            this.helpProvider1.SetShowHelp(this.groupBox42, ((bool)(resources.GetObject("groupBox42.ShowHelp"))));
            this.groupBox42.TabStop = false;
            // 
            // richTextInfoSpeech
            // 
            this.richTextInfoSpeech.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextInfoSpeech, "richTextInfoSpeech");
            this.richTextInfoSpeech.Name = "richTextInfoSpeech";
            this.richTextInfoSpeech.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextInfoSpeech, ((bool)(resources.GetObject("richTextInfoSpeech.ShowHelp"))));
            this.richTextInfoSpeech.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.myCheckBoxDeleteMsg1);
            this.groupBox17.Controls.Add(this.textBoxSpeechFilePath);
            this.groupBox17.Controls.Add(this.buttonSpeechFileUpdate);
        }
    }
}
