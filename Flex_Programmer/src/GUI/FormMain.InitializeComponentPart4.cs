/*
 * Nests the remaining controls into tab pages, then resumes the suspended layouts.
 */
namespace Flex_Programmer.GUI
{  
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.buttonSpeechFilePath);
            // 
            // groupBox17
            // 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.helpProvider1.SetShowHelp(this.groupBox17, ((bool)(resources.GetObject("groupBox17.ShowHelp"))));
            this.groupBox17.TabStop = false;
            // 
            // myCheckBoxDeleteMsg1
            // 
            resources.ApplyResources(this.myCheckBoxDeleteMsg1, "myCheckBoxDeleteMsg1");
            this.myCheckBoxDeleteMsg1.IsManualTest = true;
            this.myCheckBoxDeleteMsg1.Name = "myCheckBoxDeleteMsg1";
            this.helpProvider1.SetShowHelp(this.myCheckBoxDeleteMsg1, ((bool)(resources.GetObject("myCheckBoxDeleteMsg1.ShowHelp"))));
            this.myCheckBoxDeleteMsg1.UseVisualStyleBackColor = true;
            this.myCheckBoxDeleteMsg1.CheckedChanged += new System.EventHandler(this.myCheckBoxDeleteMsgX_CheckedChanged);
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
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.myCheckBoxDeleteMsg2);
            this.groupBox18.Controls.Add(this.textBoxSpeechFilePath2);
            this.groupBox18.Controls.Add(this.buttonSpeechFileUpdate2);
            this.groupBox18.Controls.Add(this.label34);
            this.groupBox18.Controls.Add(this.buttonSpeechFilePath2);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.helpProvider1.SetShowHelp(this.groupBox18, ((bool)(resources.GetObject("groupBox18.ShowHelp"))));
            this.groupBox18.TabStop = false;
            // 
            // myCheckBoxDeleteMsg2
            // 
            resources.ApplyResources(this.myCheckBoxDeleteMsg2, "myCheckBoxDeleteMsg2");
            this.myCheckBoxDeleteMsg2.IsManualTest = true;
            this.myCheckBoxDeleteMsg2.Name = "myCheckBoxDeleteMsg2";
            this.helpProvider1.SetShowHelp(this.myCheckBoxDeleteMsg2, ((bool)(resources.GetObject("myCheckBoxDeleteMsg2.ShowHelp"))));
            this.myCheckBoxDeleteMsg2.UseVisualStyleBackColor = true;
            this.myCheckBoxDeleteMsg2.CheckedChanged += new System.EventHandler(this.myCheckBoxDeleteMsgX_CheckedChanged);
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
            // tabPageMiscellaneous
            // 
            resources.ApplyResources(this.tabPageMiscellaneous, "tabPageMiscellaneous");
            this.tabPageMiscellaneous.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageMiscellaneous.Controls.Add(this.groupBox49);
            this.tabPageMiscellaneous.Controls.Add(this.groupBoxRelay);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox45);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox14);
            this.tabPageMiscellaneous.Name = "tabPageMiscellaneous";
            this.helpProvider1.SetShowHelp(this.tabPageMiscellaneous, ((bool)(resources.GetObject("tabPageMiscellaneous.ShowHelp"))));
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.myTextboxFreeTextSeq);
            this.groupBox49.Controls.Add(this.label90);
            resources.ApplyResources(this.groupBox49, "groupBox49");
            this.groupBox49.Name = "groupBox49";
            this.helpProvider1.SetShowHelp(this.groupBox49, ((bool)(resources.GetObject("groupBox49.ShowHelp"))));
            this.groupBox49.TabStop = false;

            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            this.helpProvider1.SetShowHelp(this.label90, ((bool)(resources.GetObject("label90.ShowHelp"))));
            // 
            // groupBoxRelay
            // 
            this.groupBoxRelay.Controls.Add(this.groupBox48);
            this.groupBoxRelay.Controls.Add(this.mycheckBoxRelayControlViaDTMF);
            resources.ApplyResources(this.groupBoxRelay, "groupBoxRelay");
            this.groupBoxRelay.Name = "groupBoxRelay";
            this.helpProvider1.SetShowHelp(this.groupBoxRelay, ((bool)(resources.GetObject("groupBoxRelay.ShowHelp"))));
            this.groupBoxRelay.TabStop = false;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label93);
            this.groupBox48.Controls.Add(this.label92);
            this.groupBox48.Controls.Add(this.myComboBoxR2Function);
            this.groupBox48.Controls.Add(this.myCheckBoxEMS);
            this.groupBox48.Controls.Add(this.myComboBoxR1Function);
            this.groupBox48.Controls.Add(this.label91);
            this.groupBox48.Controls.Add(this.label89);
            this.groupBox48.Controls.Add(this.label88);
            this.groupBox48.Controls.Add(this.myComboBoxBTestRXDays);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.helpProvider1.SetShowHelp(this.groupBox48, ((bool)(resources.GetObject("groupBox48.ShowHelp"))));
            this.groupBox48.TabStop = false;
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            this.helpProvider1.SetShowHelp(this.label93, ((bool)(resources.GetObject("label93.ShowHelp"))));
            // 
            // label92
            //            
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            this.helpProvider1.SetShowHelp(this.label92, ((bool)(resources.GetObject("label92.ShowHelp"))));
            // 
            // myCheckBoxEMS
            // 
            resources.ApplyResources(this.myCheckBoxEMS, "myCheckBoxEMS");
            this.myCheckBoxEMS.IsManualTest = false;
            this.myCheckBoxEMS.Name = "myCheckBoxEMS";
            this.helpProvider1.SetShowHelp(this.myCheckBoxEMS, ((bool)(resources.GetObject("myCheckBoxEMS.ShowHelp"))));
            this.myCheckBoxEMS.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            this.helpProvider1.SetShowHelp(this.label91, ((bool)(resources.GetObject("label91.ShowHelp"))));
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            this.helpProvider1.SetShowHelp(this.label89, ((bool)(resources.GetObject("label89.ShowHelp"))));
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            this.helpProvider1.SetShowHelp(this.label88, ((bool)(resources.GetObject("label88.ShowHelp"))));
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.richTextBoxRelayAndMiscSettings);
            resources.ApplyResources(this.groupBox45, "groupBox45");
            this.groupBox45.Name = "groupBox45";
            this.helpProvider1.SetShowHelp(this.groupBox45, ((bool)(resources.GetObject("groupBox45.ShowHelp"))));
            this.groupBox45.TabStop = false;
            // 
            // richTextBoxRelayAndMiscSettings
            // 
            this.richTextBoxRelayAndMiscSettings.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxRelayAndMiscSettings, "richTextBoxRelayAndMiscSettings");
            this.richTextBoxRelayAndMiscSettings.Name = "richTextBoxRelayAndMiscSettings";
            this.richTextBoxRelayAndMiscSettings.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxRelayAndMiscSettings, ((bool)(resources.GetObject("richTextBoxRelayAndMiscSettings.ShowHelp"))));
            this.richTextBoxRelayAndMiscSettings.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.myCheckBoxMicSpeakerTest);
            this.groupBox14.Controls.Add(this.myCheckBoxClearCalls);
            this.groupBox14.Controls.Add(this.myCheckBoxPushToTalk);
            this.groupBox14.Controls.Add(this.mycheckBoxBrokenCord);
            this.groupBox14.Controls.Add(this.myCheckBoxSWSiren);
            this.groupBox14.Controls.Add(this.myCheckBoxAdvFiltering);
            this.groupBox14.Controls.Add(this.myCheckBoxBlinkSerial);
            this.groupBox14.Controls.Add(this.mycheckBoxDialToneDetect);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.helpProvider1.SetShowHelp(this.groupBox14, ((bool)(resources.GetObject("groupBox14.ShowHelp"))));
            this.groupBox14.TabStop = false;
            // 
            // tabPageEoAInfo
            // 
            resources.ApplyResources(this.tabPageEoAInfo, "tabPageEoAInfo");
            this.tabPageEoAInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEoAInfo.Controls.Add(this.groupBox41);
            this.tabPageEoAInfo.Controls.Add(this.groupBox30);
            this.tabPageEoAInfo.Name = "tabPageEoAInfo";
            this.helpProvider1.SetShowHelp(this.tabPageEoAInfo, ((bool)(resources.GetObject("tabPageEoAInfo.ShowHelp"))));
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.richTextBoxInfoandEoAHlp);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.helpProvider1.SetShowHelp(this.groupBox41, ((bool)(resources.GetObject("groupBox41.ShowHelp"))));
            this.groupBox41.TabStop = false;
            // 
            // richTextBoxInfoandEoAHlp
            // 
            this.richTextBoxInfoandEoAHlp.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInfoandEoAHlp, "richTextBoxInfoandEoAHlp");
            this.richTextBoxInfoandEoAHlp.Name = "richTextBoxInfoandEoAHlp";
            this.richTextBoxInfoandEoAHlp.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoandEoAHlp, ((bool)(resources.GetObject("richTextBoxInfoandEoAHlp.ShowHelp"))));
            this.richTextBoxInfoandEoAHlp.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.myCheckBoxYLEDlitUntilEoA);
            this.groupBox30.Controls.Add(this.groupBox12);
            this.groupBox30.Controls.Add(this.groupBox29);
            this.groupBox30.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.helpProvider1.SetShowHelp(this.groupBox30, ((bool)(resources.GetObject("groupBox30.ShowHelp"))));
            this.groupBox30.TabStop = false;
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
            // buttonHelpMagneticSwitch
            //             
            resources.ApplyResources(this.buttonHelpMagneticSwitch, "buttonHelpMagneticSwitch");
            this.buttonHelpMagneticSwitch.FlatAppearance.BorderSize = 0;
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
            this.richTextBoxInfoSeqRec.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInfoSeqRec, "richTextBoxInfoSeqRec");
            this.richTextBoxInfoSeqRec.Name = "richTextBoxInfoSeqRec";
            this.richTextBoxInfoSeqRec.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoSeqRec, ((bool)(resources.GetObject("richTextBoxInfoSeqRec.ShowHelp"))));
            this.richTextBoxInfoSeqRec.TabStop = false;
            this.richTextBoxInfoSeqRec.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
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
            // groupBox36
            //             
            this.groupBox36.Controls.Add(this.richTextBoxTechAlarmInfo);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.helpProvider1.SetShowHelp(this.groupBox36, ((bool)(resources.GetObject("groupBox36.ShowHelp"))));
            this.groupBox36.TabStop = false;
            // 
            // richTextBoxTechAlarmInfo
            // 
            this.richTextBoxTechAlarmInfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxTechAlarmInfo, "richTextBoxTechAlarmInfo");
            this.richTextBoxTechAlarmInfo.Name = "richTextBoxTechAlarmInfo";
            this.richTextBoxTechAlarmInfo.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxTechAlarmInfo, ((bool)(resources.GetObject("richTextBoxTechAlarmInfo.ShowHelp"))));
            this.richTextBoxTechAlarmInfo.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // tabPageAlarm2_3
            // 
            resources.ApplyResources(this.tabPageAlarm2_3, "tabPageAlarm2_3");
            this.tabPageAlarm2_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageAlarm2_3.Controls.Add(this.groupBox5);
            this.tabPageAlarm2_3.Controls.Add(this.groupBox7);
            this.tabPageAlarm2_3.Controls.Add(this.groupBox6);
            this.tabPageAlarm2_3.Controls.Add(this.groupBox35);
            this.tabPageAlarm2_3.Controls.Add(this.groupBoxINP2);
            this.tabPageAlarm2_3.Controls.Add(this.groupBoxINP3);
            this.tabPageAlarm2_3.Name = "tabPageAlarm2_3";
            this.helpProvider1.SetShowHelp(this.tabPageAlarm2_3, ((bool)(resources.GetObject("tabPageAlarm2_3.ShowHelp"))));
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mycomboBoxAlarmFunction1);
            this.groupBox5.Controls.Add(this.label95);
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
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            this.helpProvider1.SetShowHelp(this.label95, ((bool)(resources.GetObject("label95.ShowHelp"))));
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
            // groupBox35
            //             
            this.groupBox35.Controls.Add(this.richTextBoxInp2and3Info);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.helpProvider1.SetShowHelp(this.groupBox35, ((bool)(resources.GetObject("groupBox35.ShowHelp"))));
            this.groupBox35.TabStop = false;
            // 
            // richTextBoxInp2and3Info
            // 
            this.richTextBoxInp2and3Info.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInp2and3Info, "richTextBoxInp2and3Info");
            this.richTextBoxInp2and3Info.Name = "richTextBoxInp2and3Info";
            this.richTextBoxInp2and3Info.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInp2and3Info, ((bool)(resources.GetObject("richTextBoxInp2and3Info.ShowHelp"))));
            this.richTextBoxInp2and3Info.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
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
            // tabPageInboundAndProg
            // 
            resources.ApplyResources(this.tabPageInboundAndProg, "tabPageInboundAndProg");
            this.tabPageInboundAndProg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageInboundAndProg.Controls.Add(this.groupBox11);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox40);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox32);
            this.tabPageInboundAndProg.Controls.Add(this.groupBox13);
            this.tabPageInboundAndProg.Name = "tabPageInboundAndProg";
            this.helpProvider1.SetShowHelp(this.tabPageInboundAndProg, ((bool)(resources.GetObject("tabPageInboundAndProg.ShowHelp"))));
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
            this.groupBox40.Controls.Add(this.richTextBoxInboundCallsInfo);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.helpProvider1.SetShowHelp(this.groupBox40, ((bool)(resources.GetObject("groupBox40.ShowHelp"))));
            this.groupBox40.TabStop = false;

            // 
            // richTextBoxInboundCallsInfo
            // 
            this.richTextBoxInboundCallsInfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInboundCallsInfo, "richTextBoxInboundCallsInfo");
            this.richTextBoxInboundCallsInfo.Name = "richTextBoxInboundCallsInfo";
            this.richTextBoxInboundCallsInfo.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInboundCallsInfo, ((bool)(resources.GetObject("richTextBoxInboundCallsInfo.ShowHelp"))));
            this.richTextBoxInboundCallsInfo.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.myCheckboxDuoIntercom);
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
            this.richTextBoxInfoTestAlarms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInfoTestAlarms, "richTextBoxInfoTestAlarms");
            this.richTextBoxInfoTestAlarms.Name = "richTextBoxInfoTestAlarms";
            this.richTextBoxInfoTestAlarms.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoTestAlarms, ((bool)(resources.GetObject("richTextBoxInfoTestAlarms.ShowHelp"))));
            this.richTextBoxInfoTestAlarms.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
            // 
            // groupBoxTestRec1
            // 
            this.groupBoxTestRec1.Controls.Add(this.label76);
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // groupBoxTestAlarm
            // 
            this.groupBoxTestAlarm.Controls.Add(this.myCheckBoxTestAlarmAfterMain);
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
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            this.helpProvider1.SetShowHelp(this.label84, ((bool)(resources.GetObject("label84.ShowHelp"))));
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
            // tabPageBasicPrg
            // 
            resources.ApplyResources(this.tabPageBasicPrg, "tabPageBasicPrg");
            this.tabPageBasicPrg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageBasicPrg.Controls.Add(this.groupBox47);
            this.tabPageBasicPrg.Controls.Add(this.groupBox2);
            this.tabPageBasicPrg.Controls.Add(this.groupBox31);
            this.tabPageBasicPrg.Controls.Add(this.groupBox9);
            this.tabPageBasicPrg.Controls.Add(this.groupBox8);
            this.tabPageBasicPrg.Controls.Add(this.groupBox20);
            this.tabPageBasicPrg.Name = "tabPageBasicPrg";
            this.helpProvider1.SetShowHelp(this.tabPageBasicPrg, ((bool)(resources.GetObject("tabPageBasicPrg.ShowHelp"))));
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.myComboBoxNumAttemptsEmergency);
            this.groupBox47.Controls.Add(this.label44);
            resources.ApplyResources(this.groupBox47, "groupBox47");
            this.groupBox47.Name = "groupBox47";
            this.helpProvider1.SetShowHelp(this.groupBox47, ((bool)(resources.GetObject("groupBox47.ShowHelp"))));
            this.groupBox47.TabStop = false;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            this.helpProvider1.SetShowHelp(this.label44, ((bool)(resources.GetObject("label44.ShowHelp"))));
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
            this.richTextBoxInfoBasicPrg.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.richTextBoxInfoBasicPrg, "richTextBoxInfoBasicPrg");
            this.richTextBoxInfoBasicPrg.Name = "richTextBoxInfoBasicPrg";
            this.richTextBoxInfoBasicPrg.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.richTextBoxInfoBasicPrg, ((bool)(resources.GetObject("richTextBoxInfoBasicPrg.ShowHelp"))));
            this.richTextBoxInfoBasicPrg.DoubleClick += new System.EventHandler(this.richTextBoxInfo_DoubleClick);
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
            this.tabControlMain.Controls.Add(this.tabPageMiscellaneous);
            this.tabControlMain.Controls.Add(this.tabPageSpeech);
            this.tabControlMain.Controls.Add(this.tabPageSoftware);
            this.tabControlMain.Controls.Add(this.tabPageLog);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Multiline = true;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControlMain, ((bool)(resources.GetObject("tabControlMain.ShowHelp"))));
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.groupBox22);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.groupBoxDebug.ResumeLayout(false);
            this.groupBoxDebug.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabPageSoftware.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPageSpeech.ResumeLayout(false);
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPageMiscellaneous.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBoxRelay.ResumeLayout(false);
            this.groupBoxRelay.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPageEoAInfo.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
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
            this.tabPageTechnicalAlarms.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.tabPageAlarm2_3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBoxINP2.ResumeLayout(false);
            this.groupBoxINP2.PerformLayout();
            this.groupBoxINP3.ResumeLayout(false);
            this.groupBoxINP3.PerformLayout();
            this.tabPageInboundAndProg.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPageTestAlarms.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBoxTestRec1.ResumeLayout(false);
            this.groupBoxTestRec1.PerformLayout();
            this.groupBoxTestAlarm.ResumeLayout(false);
            this.groupBoxTestAlarm.PerformLayout();
            this.groupBoxTestRec2.ResumeLayout(false);
            this.groupBoxTestRec2.PerformLayout();
            this.tabPageBasicPrg.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flexSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
