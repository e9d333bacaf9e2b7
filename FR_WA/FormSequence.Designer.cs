namespace FR_WA
{
    partial class FormSequence
    {
        /// <summary>
        /// Creates the controls the screen uses; the other declared fields stay null.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoTestModeQC = new System.Windows.Forms.RadioButton();
            this.rdoTestModeLine = new System.Windows.Forms.RadioButton();
            this.rdoTestModeCHECK = new System.Windows.Forms.RadioButton();
            this.chkInspection_Result_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Result_ScanSerialNumber = new System.Windows.Forms.CheckBox();
            this.chkInspection_Result_CheckDUTConnection = new System.Windows.Forms.CheckBox();
            this.chkInspection_Result_WriteSerialNumber = new System.Windows.Forms.CheckBox();
            this.chkInspection_Result_WriteInspectionLogStart = new System.Windows.Forms.CheckBox();
            this.chkInspection_Result_WriteInspectionLogOKNG = new System.Windows.Forms.CheckBox();
            this.chkInspection_Sound_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Sound_CheckMicStability = new System.Windows.Forms.CheckBox();
            this.chkInspection_Sound_CheckMicCalibration = new System.Windows.Forms.CheckBox();
            this.chkInspection_Sound_CheckMicSensitivity = new System.Windows.Forms.CheckBox();
            this.chkInspection_Sound_CheckSpeakerOut = new System.Windows.Forms.CheckBox();
            this.chkInspection_RFU_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_RFU_RSSIRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_GetModuleInfo = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_RSSIRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_RSSITx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_RSSIRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_RSSITx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_ALL = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_RSSIRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_RSSITx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx = new System.Windows.Forms.CheckBox();
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lblFileNameInit = new System.Windows.Forms.Label();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnOverWriteFile = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoTestModeQC);
            this.groupBox2.Controls.Add(this.rdoTestModeLine);
            this.groupBox2.Controls.Add(this.rdoTestModeCHECK);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 45);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test Mode";
            // 
            // rdoTestModeQC
            // 
            this.rdoTestModeQC.AutoSize = true;
            this.rdoTestModeQC.Location = new System.Drawing.Point(10, 18);
            this.rdoTestModeQC.Name = "rdoTestModeQC";
            this.rdoTestModeQC.TabIndex = 0;
            this.rdoTestModeQC.TabStop = true;
            this.rdoTestModeQC.Text = "QC";
            this.rdoTestModeQC.UseVisualStyleBackColor = true;
            // 
            // rdoTestModeLine
            // 
            this.rdoTestModeLine.AutoSize = true;
            this.rdoTestModeLine.Location = new System.Drawing.Point(110, 18);
            this.rdoTestModeLine.Name = "rdoTestModeLine";
            this.rdoTestModeLine.TabIndex = 1;
            this.rdoTestModeLine.TabStop = true;
            this.rdoTestModeLine.Text = "LINE";
            this.rdoTestModeLine.UseVisualStyleBackColor = true;
            // 
            // rdoTestModeCHECK
            // 
            this.rdoTestModeCHECK.AutoSize = true;
            this.rdoTestModeCHECK.Location = new System.Drawing.Point(210, 18);
            this.rdoTestModeCHECK.Name = "rdoTestModeCHECK";
            this.rdoTestModeCHECK.TabIndex = 2;
            this.rdoTestModeCHECK.TabStop = true;
            this.rdoTestModeCHECK.Text = "CHECK";
            this.rdoTestModeCHECK.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Result_ALL
            // 
            this.chkInspection_Result_ALL.AutoSize = true;
            this.chkInspection_Result_ALL.Location = new System.Drawing.Point(12, 70);
            this.chkInspection_Result_ALL.Name = "chkInspection_Result_ALL";
            this.chkInspection_Result_ALL.TabIndex = 1;
            this.chkInspection_Result_ALL.Text = "Result ALL";
            this.chkInspection_Result_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Result_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Result_ALL_CheckedChanged);
            // 
            // chkInspection_Result_ScanSerialNumber
            // 
            this.chkInspection_Result_ScanSerialNumber.AutoSize = true;
            this.chkInspection_Result_ScanSerialNumber.Location = new System.Drawing.Point(32, 94);
            this.chkInspection_Result_ScanSerialNumber.Name = "chkInspection_Result_ScanSerialNumber";
            this.chkInspection_Result_ScanSerialNumber.TabIndex = 2;
            this.chkInspection_Result_ScanSerialNumber.Text = "ScanSerialNumber";
            this.chkInspection_Result_ScanSerialNumber.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Result_CheckDUTConnection
            // 
            this.chkInspection_Result_CheckDUTConnection.AutoSize = true;
            this.chkInspection_Result_CheckDUTConnection.Location = new System.Drawing.Point(32, 118);
            this.chkInspection_Result_CheckDUTConnection.Name = "chkInspection_Result_CheckDUTConnection";
            this.chkInspection_Result_CheckDUTConnection.TabIndex = 3;
            this.chkInspection_Result_CheckDUTConnection.Text = "CheckDUTConnection";
            this.chkInspection_Result_CheckDUTConnection.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Result_WriteSerialNumber
            // 
            this.chkInspection_Result_WriteSerialNumber.AutoSize = true;
            this.chkInspection_Result_WriteSerialNumber.Location = new System.Drawing.Point(32, 142);
            this.chkInspection_Result_WriteSerialNumber.Name = "chkInspection_Result_WriteSerialNumber";
            this.chkInspection_Result_WriteSerialNumber.TabIndex = 4;
            this.chkInspection_Result_WriteSerialNumber.Text = "WriteSerialNumber";
            this.chkInspection_Result_WriteSerialNumber.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Result_WriteInspectionLogStart
            // 
            this.chkInspection_Result_WriteInspectionLogStart.AutoSize = true;
            this.chkInspection_Result_WriteInspectionLogStart.Location = new System.Drawing.Point(32, 166);
            this.chkInspection_Result_WriteInspectionLogStart.Name = "chkInspection_Result_WriteInspectionLogStart";
            this.chkInspection_Result_WriteInspectionLogStart.TabIndex = 5;
            this.chkInspection_Result_WriteInspectionLogStart.Text = "WriteInspectionLogStart";
            this.chkInspection_Result_WriteInspectionLogStart.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Result_WriteInspectionLogOKNG
            // 
            this.chkInspection_Result_WriteInspectionLogOKNG.AutoSize = true;
            this.chkInspection_Result_WriteInspectionLogOKNG.Location = new System.Drawing.Point(32, 190);
            this.chkInspection_Result_WriteInspectionLogOKNG.Name = "chkInspection_Result_WriteInspectionLogOKNG";
            this.chkInspection_Result_WriteInspectionLogOKNG.TabIndex = 6;
            this.chkInspection_Result_WriteInspectionLogOKNG.Text = "WriteInspectionLogOKNG";
            this.chkInspection_Result_WriteInspectionLogOKNG.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Sound_ALL
            // 
            this.chkInspection_Sound_ALL.AutoSize = true;
            this.chkInspection_Sound_ALL.Location = new System.Drawing.Point(12, 226);
            this.chkInspection_Sound_ALL.Name = "chkInspection_Sound_ALL";
            this.chkInspection_Sound_ALL.TabIndex = 7;
            this.chkInspection_Sound_ALL.Text = "Sound ALL";
            this.chkInspection_Sound_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Sound_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Sound_ALL_CheckedChanged);
            // 
            // chkInspection_Sound_CheckMicStability
            // 
            this.chkInspection_Sound_CheckMicStability.AutoSize = true;
            this.chkInspection_Sound_CheckMicStability.Location = new System.Drawing.Point(32, 250);
            this.chkInspection_Sound_CheckMicStability.Name = "chkInspection_Sound_CheckMicStability";
            this.chkInspection_Sound_CheckMicStability.TabIndex = 8;
            this.chkInspection_Sound_CheckMicStability.Text = "CheckMicStability";
            this.chkInspection_Sound_CheckMicStability.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Sound_CheckMicCalibration
            // 
            this.chkInspection_Sound_CheckMicCalibration.AutoSize = true;
            this.chkInspection_Sound_CheckMicCalibration.Location = new System.Drawing.Point(32, 274);
            this.chkInspection_Sound_CheckMicCalibration.Name = "chkInspection_Sound_CheckMicCalibration";
            this.chkInspection_Sound_CheckMicCalibration.TabIndex = 9;
            this.chkInspection_Sound_CheckMicCalibration.Text = "CheckMicCalibration";
            this.chkInspection_Sound_CheckMicCalibration.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Sound_CheckMicSensitivity
            // 
            this.chkInspection_Sound_CheckMicSensitivity.AutoSize = true;
            this.chkInspection_Sound_CheckMicSensitivity.Location = new System.Drawing.Point(32, 298);
            this.chkInspection_Sound_CheckMicSensitivity.Name = "chkInspection_Sound_CheckMicSensitivity";
            this.chkInspection_Sound_CheckMicSensitivity.TabIndex = 10;
            this.chkInspection_Sound_CheckMicSensitivity.Text = "CheckMicSensitivity";
            this.chkInspection_Sound_CheckMicSensitivity.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Sound_CheckSpeakerOut
            // 
            this.chkInspection_Sound_CheckSpeakerOut.AutoSize = true;
            this.chkInspection_Sound_CheckSpeakerOut.Location = new System.Drawing.Point(32, 322);
            this.chkInspection_Sound_CheckSpeakerOut.Name = "chkInspection_Sound_CheckSpeakerOut";
            this.chkInspection_Sound_CheckSpeakerOut.TabIndex = 11;
            this.chkInspection_Sound_CheckSpeakerOut.Text = "CheckSpeakerOut";
            this.chkInspection_Sound_CheckSpeakerOut.UseVisualStyleBackColor = true;
            // 
            // chkInspection_RFU_ALL
            // 
            this.chkInspection_RFU_ALL.AutoSize = true;
            this.chkInspection_RFU_ALL.Location = new System.Drawing.Point(12, 358);
            this.chkInspection_RFU_ALL.Name = "chkInspection_RFU_ALL";
            this.chkInspection_RFU_ALL.TabIndex = 12;
            this.chkInspection_RFU_ALL.Text = "RFU ALL";
            this.chkInspection_RFU_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_RFU_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_RFU_ALL_CheckedChanged);
            // 
            // chkInspection_RFU_RSSIRx
            // 
            this.chkInspection_RFU_RSSIRx.AutoSize = true;
            this.chkInspection_RFU_RSSIRx.Location = new System.Drawing.Point(32, 382);
            this.chkInspection_RFU_RSSIRx.Name = "chkInspection_RFU_RSSIRx";
            this.chkInspection_RFU_RSSIRx.TabIndex = 13;
            this.chkInspection_RFU_RSSIRx.Text = "RSSIRx";
            this.chkInspection_RFU_RSSIRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_ALL
            // 
            this.chkInspection_Wifi24GHz_ALL.AutoSize = true;
            this.chkInspection_Wifi24GHz_ALL.Location = new System.Drawing.Point(232, 70);
            this.chkInspection_Wifi24GHz_ALL.Name = "chkInspection_Wifi24GHz_ALL";
            this.chkInspection_Wifi24GHz_ALL.TabIndex = 14;
            this.chkInspection_Wifi24GHz_ALL.Text = "Wi-Fi 2.4GHz ALL";
            this.chkInspection_Wifi24GHz_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Wifi24GHz_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Wifi24GHz_ALL_CheckedChanged);
            // 
            // chkInspection_Wifi24GHz_GetModuleInfo
            // 
            this.chkInspection_Wifi24GHz_GetModuleInfo.AutoSize = true;
            this.chkInspection_Wifi24GHz_GetModuleInfo.Location = new System.Drawing.Point(252, 94);
            this.chkInspection_Wifi24GHz_GetModuleInfo.Name = "chkInspection_Wifi24GHz_GetModuleInfo";
            this.chkInspection_Wifi24GHz_GetModuleInfo.TabIndex = 15;
            this.chkInspection_Wifi24GHz_GetModuleInfo.Text = "GetModuleInfo";
            this.chkInspection_Wifi24GHz_GetModuleInfo.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_ALL
            // 
            this.chkInspection_Wifi24GHz_C1_ALL.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_ALL.Location = new System.Drawing.Point(232, 130);
            this.chkInspection_Wifi24GHz_C1_ALL.Name = "chkInspection_Wifi24GHz_C1_ALL";
            this.chkInspection_Wifi24GHz_C1_ALL.TabIndex = 16;
            this.chkInspection_Wifi24GHz_C1_ALL.Text = "C1 ALL";
            this.chkInspection_Wifi24GHz_C1_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Wifi24GHz_C1_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Wifi24GHz_C1_ALL_CheckedChanged);
            // 
            // chkInspection_Wifi24GHz_C1_Wifi24GHzConnect
            // 
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Location = new System.Drawing.Point(252, 154);
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C1_Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.TabIndex = 17;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Text = "Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_RSSIRx
            // 
            this.chkInspection_Wifi24GHz_C1_RSSIRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Location = new System.Drawing.Point(252, 178);
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Name = "chkInspection_Wifi24GHz_C1_RSSIRx";
            this.chkInspection_Wifi24GHz_C1_RSSIRx.TabIndex = 18;
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Text = "RSSIRx";
            this.chkInspection_Wifi24GHz_C1_RSSIRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_UDPErrorRateRx
            // 
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Location = new System.Drawing.Point(252, 202);
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C1_UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.TabIndex = 19;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Text = "UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_RSSITx
            // 
            this.chkInspection_Wifi24GHz_C1_RSSITx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_RSSITx.Location = new System.Drawing.Point(252, 226);
            this.chkInspection_Wifi24GHz_C1_RSSITx.Name = "chkInspection_Wifi24GHz_C1_RSSITx";
            this.chkInspection_Wifi24GHz_C1_RSSITx.TabIndex = 20;
            this.chkInspection_Wifi24GHz_C1_RSSITx.Text = "RSSITx";
            this.chkInspection_Wifi24GHz_C1_RSSITx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_UDPErrorRateTx
            // 
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Location = new System.Drawing.Point(252, 250);
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C1_UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.TabIndex = 21;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Text = "UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect
            // 
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Location = new System.Drawing.Point(252, 274);
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.TabIndex = 22;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Text = "Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_ALL
            // 
            this.chkInspection_Wifi24GHz_C2_ALL.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_ALL.Location = new System.Drawing.Point(452, 70);
            this.chkInspection_Wifi24GHz_C2_ALL.Name = "chkInspection_Wifi24GHz_C2_ALL";
            this.chkInspection_Wifi24GHz_C2_ALL.TabIndex = 23;
            this.chkInspection_Wifi24GHz_C2_ALL.Text = "C2 ALL";
            this.chkInspection_Wifi24GHz_C2_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Wifi24GHz_C2_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Wifi24GHz_C2_ALL_CheckedChanged);
            // 
            // chkInspection_Wifi24GHz_C2_Wifi24GHzConnect
            // 
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Location = new System.Drawing.Point(472, 94);
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C2_Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.TabIndex = 24;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Text = "Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_RSSIRx
            // 
            this.chkInspection_Wifi24GHz_C2_RSSIRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Location = new System.Drawing.Point(472, 118);
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Name = "chkInspection_Wifi24GHz_C2_RSSIRx";
            this.chkInspection_Wifi24GHz_C2_RSSIRx.TabIndex = 25;
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Text = "RSSIRx";
            this.chkInspection_Wifi24GHz_C2_RSSIRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_UDPErrorRateRx
            // 
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Location = new System.Drawing.Point(472, 142);
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C2_UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.TabIndex = 26;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Text = "UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_RSSITx
            // 
            this.chkInspection_Wifi24GHz_C2_RSSITx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_RSSITx.Location = new System.Drawing.Point(472, 166);
            this.chkInspection_Wifi24GHz_C2_RSSITx.Name = "chkInspection_Wifi24GHz_C2_RSSITx";
            this.chkInspection_Wifi24GHz_C2_RSSITx.TabIndex = 27;
            this.chkInspection_Wifi24GHz_C2_RSSITx.Text = "RSSITx";
            this.chkInspection_Wifi24GHz_C2_RSSITx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_UDPErrorRateTx
            // 
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Location = new System.Drawing.Point(472, 190);
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C2_UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.TabIndex = 28;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Text = "UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect
            // 
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Location = new System.Drawing.Point(472, 214);
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.TabIndex = 29;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Text = "Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_ALL
            // 
            this.chkInspection_Wifi24GHz_C3_ALL.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_ALL.Location = new System.Drawing.Point(452, 250);
            this.chkInspection_Wifi24GHz_C3_ALL.Name = "chkInspection_Wifi24GHz_C3_ALL";
            this.chkInspection_Wifi24GHz_C3_ALL.TabIndex = 30;
            this.chkInspection_Wifi24GHz_C3_ALL.Text = "C3 ALL";
            this.chkInspection_Wifi24GHz_C3_ALL.UseVisualStyleBackColor = true;
            this.chkInspection_Wifi24GHz_C3_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Wifi24GHz_C3_ALL_CheckedChanged);
            // 
            // chkInspection_Wifi24GHz_C3_Wifi24GHzConnect
            // 
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Location = new System.Drawing.Point(472, 274);
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C3_Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.TabIndex = 31;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Text = "Wifi24GHzConnect";
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_RSSIRx
            // 
            this.chkInspection_Wifi24GHz_C3_RSSIRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Location = new System.Drawing.Point(472, 298);
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Name = "chkInspection_Wifi24GHz_C3_RSSIRx";
            this.chkInspection_Wifi24GHz_C3_RSSIRx.TabIndex = 32;
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Text = "RSSIRx";
            this.chkInspection_Wifi24GHz_C3_RSSIRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_UDPErrorRateRx
            // 
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Location = new System.Drawing.Point(472, 322);
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C3_UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.TabIndex = 33;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Text = "UDPErrorRateRx";
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_RSSITx
            // 
            this.chkInspection_Wifi24GHz_C3_RSSITx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_RSSITx.Location = new System.Drawing.Point(472, 346);
            this.chkInspection_Wifi24GHz_C3_RSSITx.Name = "chkInspection_Wifi24GHz_C3_RSSITx";
            this.chkInspection_Wifi24GHz_C3_RSSITx.TabIndex = 34;
            this.chkInspection_Wifi24GHz_C3_RSSITx.Text = "RSSITx";
            this.chkInspection_Wifi24GHz_C3_RSSITx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_UDPErrorRateTx
            // 
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Location = new System.Drawing.Point(472, 370);
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C3_UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.TabIndex = 35;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Text = "UDPErrorRateTx";
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.UseVisualStyleBackColor = true;
            // 
            // chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect
            // 
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.AutoSize = true;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Location = new System.Drawing.Point(472, 394);
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.TabIndex = 36;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Text = "Wifi24GHzDisconnect";
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(12, 420);
            this.label82.Name = "label82";
            this.label82.Text = "File Name";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(110, 420);
            this.lblFileName.Name = "lblFileName";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(12, 443);
            this.label83.Name = "label83";
            this.label83.Text = "Init File Name";
            // 
            // lblFileNameInit
            // 
            this.lblFileNameInit.AutoSize = true;
            this.lblFileNameInit.Location = new System.Drawing.Point(110, 443);
            this.lblFileNameInit.Name = "lblFileNameInit";
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new System.Drawing.Point(342, 470);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(100, 30);
            this.btnSaveFile.TabIndex = 37;
            this.btnSaveFile.Text = "Save";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnOverWriteFile
            // 
            this.btnOverWriteFile.Location = new System.Drawing.Point(452, 470);
            this.btnOverWriteFile.Name = "btnOverWriteFile";
            this.btnOverWriteFile.Size = new System.Drawing.Size(100, 30);
            this.btnOverWriteFile.TabIndex = 38;
            this.btnOverWriteFile.Text = "Overwrite";
            this.btnOverWriteFile.UseVisualStyleBackColor = true;
            this.btnOverWriteFile.Click += new System.EventHandler(this.btnOverWriteFile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(562, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(562, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 30);
            this.btnBack.TabIndex = 40;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            // 
            // FormSequence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 515);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chkInspection_Result_ALL);
            this.Controls.Add(this.chkInspection_Result_ScanSerialNumber);
            this.Controls.Add(this.chkInspection_Result_CheckDUTConnection);
            this.Controls.Add(this.chkInspection_Result_WriteSerialNumber);
            this.Controls.Add(this.chkInspection_Result_WriteInspectionLogStart);
            this.Controls.Add(this.chkInspection_Result_WriteInspectionLogOKNG);
            this.Controls.Add(this.chkInspection_Sound_ALL);
            this.Controls.Add(this.chkInspection_Sound_CheckMicStability);
            this.Controls.Add(this.chkInspection_Sound_CheckMicCalibration);
            this.Controls.Add(this.chkInspection_Sound_CheckMicSensitivity);
            this.Controls.Add(this.chkInspection_Sound_CheckSpeakerOut);
            this.Controls.Add(this.chkInspection_RFU_ALL);
            this.Controls.Add(this.chkInspection_RFU_RSSIRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_ALL);
            this.Controls.Add(this.chkInspection_Wifi24GHz_GetModuleInfo);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_ALL);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_RSSIRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_RSSITx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_ALL);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_RSSIRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_RSSITx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_ALL);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_RSSIRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_RSSITx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx);
            this.Controls.Add(this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.lblFileNameInit);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnOverWriteFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSequence";
            this.Text = "Sequence";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
