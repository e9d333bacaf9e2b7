namespace FR_WA
{
    partial class FormParameter
    {
        /// <summary>
        /// The setting shown on this screen; ReadCurrentSettings writes the edits back into it.
        /// </summary>
        private WeldaRa.SettingParameterFR_WA setting;
        /// <summary>
        /// The file name passed in by the caller, shown on lblFileNameInit.
        /// </summary>
        private string InitFile;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlParameter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicStability_StabletimeThreshMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_AmpTarget;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_AmpMargin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_AmpClamp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_PGAGainMax_db;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_PGAGainMin_db;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtInspection_RFU_RSSIRx_InspectRetry_num;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtInspection_RFU_RSSIRx_Thresh_Min;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtInspection_RFU_RSSIRx_Thresh_Max;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label lblFileNameInit;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.Button btnOverWriteFile;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnBack;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlParameter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtInspection_RFU_RSSIRx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtInspection_RFU_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtInspection_RFU_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.lblFileNameInit = new System.Windows.Forms.Label();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnOverWriteFile = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlParameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlParameter
            // 
            this.pnlParameter.AutoScroll = true;
            this.pnlParameter.Controls.Add(this.label1);
            this.pnlParameter.Controls.Add(this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh);
            this.pnlParameter.Controls.Add(this.label2);
            this.pnlParameter.Controls.Add(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType);
            this.pnlParameter.Controls.Add(this.label3);
            this.pnlParameter.Controls.Add(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate);
            this.pnlParameter.Controls.Add(this.label4);
            this.pnlParameter.Controls.Add(this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain);
            this.pnlParameter.Controls.Add(this.label5);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin);
            this.pnlParameter.Controls.Add(this.label6);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax);
            this.pnlParameter.Controls.Add(this.label7);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax);
            this.pnlParameter.Controls.Add(this.label8);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db);
            this.pnlParameter.Controls.Add(this.label9);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpTarget);
            this.pnlParameter.Controls.Add(this.label10);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpMargin);
            this.pnlParameter.Controls.Add(this.label11);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpClamp);
            this.pnlParameter.Controls.Add(this.label12);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num);
            this.pnlParameter.Controls.Add(this.label13);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db);
            this.pnlParameter.Controls.Add(this.label14);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db);
            this.pnlParameter.Controls.Add(this.label15);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num);
            this.pnlParameter.Controls.Add(this.label16);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num);
            this.pnlParameter.Controls.Add(this.label17);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax);
            this.pnlParameter.Controls.Add(this.label18);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin);
            this.pnlParameter.Controls.Add(this.label19);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax);
            this.pnlParameter.Controls.Add(this.label20);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax);
            this.pnlParameter.Controls.Add(this.label21);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax);
            this.pnlParameter.Controls.Add(this.label22);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin);
            this.pnlParameter.Controls.Add(this.label23);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax);
            this.pnlParameter.Controls.Add(this.label24);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax);
            this.pnlParameter.Controls.Add(this.label25);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num);
            this.pnlParameter.Controls.Add(this.label26);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num);
            this.pnlParameter.Controls.Add(this.label27);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left);
            this.pnlParameter.Controls.Add(this.label28);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right);
            this.pnlParameter.Controls.Add(this.label29);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec);
            this.pnlParameter.Controls.Add(this.label30);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec);
            this.pnlParameter.Controls.Add(this.label31);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num);
            this.pnlParameter.Controls.Add(this.label32);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz);
            this.pnlParameter.Controls.Add(this.label33);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num);
            this.pnlParameter.Controls.Add(this.label34);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db);
            this.pnlParameter.Controls.Add(this.label35);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db);
            this.pnlParameter.Controls.Add(this.label36);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db);
            this.pnlParameter.Controls.Add(this.label37);
            this.pnlParameter.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db);
            this.pnlParameter.Controls.Add(this.label38);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel);
            this.pnlParameter.Controls.Add(this.label39);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel);
            this.pnlParameter.Controls.Add(this.label40);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel);
            this.pnlParameter.Controls.Add(this.label41);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate);
            this.pnlParameter.Controls.Add(this.label42);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate);
            this.pnlParameter.Controls.Add(this.label43);
            this.pnlParameter.Controls.Add(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate);
            this.pnlParameter.Controls.Add(this.label44);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num);
            this.pnlParameter.Controls.Add(this.label45);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label46);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label47);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label48);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label49);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num);
            this.pnlParameter.Controls.Add(this.label50);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label51);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label52);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label53);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label54);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num);
            this.pnlParameter.Controls.Add(this.label55);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num);
            this.pnlParameter.Controls.Add(this.label56);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label57);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label58);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label59);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label60);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num);
            this.pnlParameter.Controls.Add(this.label61);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label62);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label63);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label64);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label65);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num);
            this.pnlParameter.Controls.Add(this.label66);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num);
            this.pnlParameter.Controls.Add(this.label67);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label68);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label69);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label70);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label71);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num);
            this.pnlParameter.Controls.Add(this.label72);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label73);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label74);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label75);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max);
            this.pnlParameter.Controls.Add(this.label76);
            this.pnlParameter.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num);
            this.pnlParameter.Controls.Add(this.label77);
            this.pnlParameter.Controls.Add(this.txtInspection_RFU_RSSIRx_InspectRetry_num);
            this.pnlParameter.Controls.Add(this.label78);
            this.pnlParameter.Controls.Add(this.txtInspection_RFU_RSSIRx_Thresh_Min);
            this.pnlParameter.Controls.Add(this.label79);
            this.pnlParameter.Controls.Add(this.txtInspection_RFU_RSSIRx_Thresh_Max);
            this.pnlParameter.Location = new System.Drawing.Point(0, 0);
            this.pnlParameter.Name = "pnlParameter";
            this.pnlParameter.Size = new System.Drawing.Size(760, 560);
            this.pnlParameter.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh";
            // 
            // txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh
            // 
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Location = new System.Drawing.Point(520, 10);
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Name = "txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh";
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Text = "Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType";
            // 
            // cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType
            // 
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Items.AddRange(new object[] {
            Define.getNameFR_AUDIO_SamplingType(Define.FR_AUDIO_SamplingType.unsinged_8bit),
            Define.getNameFR_AUDIO_SamplingType(Define.FR_AUDIO_SamplingType.unsinged_16bit),
            Define.getNameFR_AUDIO_SamplingType(Define.FR_AUDIO_SamplingType.singed_8bit),
            Define.getNameFR_AUDIO_SamplingType(Define.FR_AUDIO_SamplingType.singed_16bit)});
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Location = new System.Drawing.Point(520, 36);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Name = "cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType";
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Text = "Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate";
            // 
            // cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate
            // 
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Items.AddRange(new object[] {
            Define.getNameFR_AUDIO_SamplingRate(Define.FR_AUDIO_SamplingRate.kHZ_32_73),
            Define.getNameFR_AUDIO_SamplingRate(Define.FR_AUDIO_SamplingRate.kHZ_16_36),
            Define.getNameFR_AUDIO_SamplingRate(Define.FR_AUDIO_SamplingRate.kHZ_10_91),
            Define.getNameFR_AUDIO_SamplingRate(Define.FR_AUDIO_SamplingRate.kHZ_8_18)});
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Location = new System.Drawing.Point(520, 62);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Name = "cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate";
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Text = "Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain";
            // 
            // txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain
            // 
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Location = new System.Drawing.Point(520, 88);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Name = "txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain";
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 117);
            this.label5.Name = "label5";
            this.label5.Text = "Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin";
            // 
            // txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin
            // 
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Location = new System.Drawing.Point(520, 114);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Name = "txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin";
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 143);
            this.label6.Name = "label6";
            this.label6.Text = "Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax";
            // 
            // txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax
            // 
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Location = new System.Drawing.Point(520, 140);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Name = "txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax";
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 169);
            this.label7.Name = "label7";
            this.label7.Text = "Inspection_Sound_CheckMicStability_StabletimeThreshMax";
            // 
            // txtInspection_Sound_CheckMicStability_StabletimeThreshMax
            // 
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Location = new System.Drawing.Point(520, 166);
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Name = "txtInspection_Sound_CheckMicStability_StabletimeThreshMax";
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 195);
            this.label8.Name = "label8";
            this.label8.Text = "Inspection_Sound_CheckMicCalibration_InitialPGAGain_db";
            // 
            // txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Location = new System.Drawing.Point(520, 192);
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Name = "txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db";
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 221);
            this.label9.Name = "label9";
            this.label9.Text = "Inspection_Sound_CheckMicCalibration_AmpTarget";
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpTarget
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Location = new System.Drawing.Point(520, 218);
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Name = "txtInspection_Sound_CheckMicCalibration_AmpTarget";
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 247);
            this.label10.Name = "label10";
            this.label10.Text = "Inspection_Sound_CheckMicCalibration_AmpMargin";
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpMargin
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Location = new System.Drawing.Point(520, 244);
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Name = "txtInspection_Sound_CheckMicCalibration_AmpMargin";
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 273);
            this.label11.Name = "label11";
            this.label11.Text = "Inspection_Sound_CheckMicCalibration_AmpClamp";
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpClamp
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp.Location = new System.Drawing.Point(520, 270);
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp.Name = "txtInspection_Sound_CheckMicCalibration_AmpClamp";
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 299);
            this.label12.Name = "label12";
            this.label12.Text = "Inspection_Sound_CheckMicCalibration_CalibRetryMax_num";
            // 
            // txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Location = new System.Drawing.Point(520, 296);
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Name = "txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num";
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 325);
            this.label13.Name = "label13";
            this.label13.Text = "Inspection_Sound_CheckMicCalibration_PGAGainMax_db";
            // 
            // txtInspection_Sound_CheckMicCalibration_PGAGainMax_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Location = new System.Drawing.Point(520, 322);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Name = "txtInspection_Sound_CheckMicCalibration_PGAGainMax_db";
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 351);
            this.label14.Name = "label14";
            this.label14.Text = "Inspection_Sound_CheckMicCalibration_PGAGainMin_db";
            // 
            // txtInspection_Sound_CheckMicCalibration_PGAGainMin_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Location = new System.Drawing.Point(520, 348);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Name = "txtInspection_Sound_CheckMicCalibration_PGAGainMin_db";
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 377);
            this.label15.Name = "label15";
            this.label15.Text = "Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num";
            // 
            // txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Location = new System.Drawing.Point(520, 374);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Name = "txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num";
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 403);
            this.label16.Name = "label16";
            this.label16.Text = "Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num";
            // 
            // txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Location = new System.Drawing.Point(520, 400);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Name = "txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num";
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 429);
            this.label17.Name = "label17";
            this.label17.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Location = new System.Drawing.Point(520, 426);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 455);
            this.label18.Name = "label18";
            this.label18.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Location = new System.Drawing.Point(520, 452);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 481);
            this.label19.Name = "label19";
            this.label19.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(520, 478);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 507);
            this.label20.Name = "label20";
            this.label20.Text = "Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(520, 504);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 533);
            this.label21.Name = "label21";
            this.label21.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Location = new System.Drawing.Point(520, 530);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 559);
            this.label22.Name = "label22";
            this.label22.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Location = new System.Drawing.Point(520, 556);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 585);
            this.label23.Name = "label23";
            this.label23.Text = "Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(520, 582);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.TabIndex = 23;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 611);
            this.label24.Name = "label24";
            this.label24.Text = "Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax";
            // 
            // txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(520, 608);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 637);
            this.label25.Name = "label25";
            this.label25.Text = "Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num";
            // 
            // txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num
            // 
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Location = new System.Drawing.Point(520, 634);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Name = "txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num";
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 663);
            this.label26.Name = "label26";
            this.label26.Text = "Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num";
            // 
            // txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num
            // 
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Location = new System.Drawing.Point(520, 660);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Name = "txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num";
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 689);
            this.label27.Name = "label27";
            this.label27.Text = "Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left";
            // 
            // txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left
            // 
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.Location = new System.Drawing.Point(520, 686);
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.Name = "txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left";
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 715);
            this.label28.Name = "label28";
            this.label28.Text = "Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right";
            // 
            // txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right
            // 
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.Location = new System.Drawing.Point(520, 712);
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.Name = "txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right";
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 741);
            this.label29.Name = "label29";
            this.label29.Text = "Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec";
            // 
            // txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.Location = new System.Drawing.Point(520, 738);
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.Name = "txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec";
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 767);
            this.label30.Name = "label30";
            this.label30.Text = "Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec";
            // 
            // txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.Location = new System.Drawing.Point(520, 764);
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.Name = "txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec";
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 793);
            this.label31.Name = "label31";
            this.label31.Text = "Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num";
            // 
            // txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.Location = new System.Drawing.Point(520, 790);
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.Name = "txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num";
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.TabIndex = 31;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 819);
            this.label32.Name = "label32";
            this.label32.Text = "Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz";
            // 
            // txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz
            // 
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.Location = new System.Drawing.Point(520, 816);
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.Name = "txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz";
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 845);
            this.label33.Name = "label33";
            this.label33.Text = "Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num";
            // 
            // txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.Location = new System.Drawing.Point(520, 842);
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.Name = "txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num";
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.TabIndex = 33;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 871);
            this.label34.Name = "label34";
            this.label34.Text = "Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db";
            // 
            // txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.Location = new System.Drawing.Point(520, 868);
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 897);
            this.label35.Name = "label35";
            this.label35.Text = "Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db";
            // 
            // txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(520, 894);
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.TabIndex = 35;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 923);
            this.label36.Name = "label36";
            this.label36.Text = "Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db";
            // 
            // txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.Location = new System.Drawing.Point(520, 920);
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.TabIndex = 36;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 949);
            this.label37.Name = "label37";
            this.label37.Text = "Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db";
            // 
            // txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(520, 946);
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.TabIndex = 37;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 975);
            this.label38.Name = "label38";
            this.label38.Text = "Inspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel";
            // 
            // cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel
            // 
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel).ToArray());
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(520, 972);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.TabIndex = 38;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 1001);
            this.label39.Name = "label39";
            this.label39.Text = "Inspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel";
            // 
            // cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel
            // 
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel).ToArray());
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(520, 998);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.TabIndex = 39;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 1027);
            this.label40.Name = "label40";
            this.label40.Text = "Inspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel";
            // 
            // cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel
            // 
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel).ToArray());
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(520, 1024);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.TabIndex = 40;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 1053);
            this.label41.Name = "label41";
            this.label41.Text = "Inspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate";
            // 
            // cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate
            // 
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate).ToArray());
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(520, 1050);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.TabIndex = 41;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 1079);
            this.label42.Name = "label42";
            this.label42.Text = "Inspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate";
            // 
            // cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate
            // 
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate).ToArray());
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(520, 1076);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.TabIndex = 42;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 1105);
            this.label43.Name = "label43";
            this.label43.Text = "Inspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate";
            // 
            // cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate
            // 
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Items.AddRange(new System.Collections.ArrayList(Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate).ToArray());
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(520, 1102);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(200, 20);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.TabIndex = 43;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 1131);
            this.label44.Name = "label44";
            this.label44.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(520, 1128);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.TabIndex = 44;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 1157);
            this.label45.Name = "label45";
            this.label45.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(520, 1154);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.TabIndex = 45;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 1183);
            this.label46.Name = "label46";
            this.label46.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(520, 1180);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.TabIndex = 46;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 1209);
            this.label47.Name = "label47";
            this.label47.Text = "Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(520, 1206);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.TabIndex = 47;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 1235);
            this.label48.Name = "label48";
            this.label48.Text = "Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(520, 1232);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.TabIndex = 48;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 1261);
            this.label49.Name = "label49";
            this.label49.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(520, 1258);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.TabIndex = 49;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 1287);
            this.label50.Name = "label50";
            this.label50.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(520, 1284);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.TabIndex = 50;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 1313);
            this.label51.Name = "label51";
            this.label51.Text = "Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(520, 1310);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.TabIndex = 51;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 1339);
            this.label52.Name = "label52";
            this.label52.Text = "Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Location = new System.Drawing.Point(520, 1336);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.TabIndex = 52;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 1365);
            this.label53.Name = "label53";
            this.label53.Text = "Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Location = new System.Drawing.Point(520, 1362);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.TabIndex = 53;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 1391);
            this.label54.Name = "label54";
            this.label54.Text = "Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num";
            // 
            // txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num
            // 
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(520, 1388);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.TabIndex = 54;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 1417);
            this.label55.Name = "label55";
            this.label55.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(520, 1414);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.TabIndex = 55;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 1443);
            this.label56.Name = "label56";
            this.label56.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(520, 1440);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.TabIndex = 56;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 1469);
            this.label57.Name = "label57";
            this.label57.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(520, 1466);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.TabIndex = 57;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 1495);
            this.label58.Name = "label58";
            this.label58.Text = "Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(520, 1492);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.TabIndex = 58;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 1521);
            this.label59.Name = "label59";
            this.label59.Text = "Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(520, 1518);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.TabIndex = 59;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 1547);
            this.label60.Name = "label60";
            this.label60.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(520, 1544);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.TabIndex = 60;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 1573);
            this.label61.Name = "label61";
            this.label61.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(520, 1570);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.TabIndex = 61;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 1599);
            this.label62.Name = "label62";
            this.label62.Text = "Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(520, 1596);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.TabIndex = 62;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 1625);
            this.label63.Name = "label63";
            this.label63.Text = "Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Location = new System.Drawing.Point(520, 1622);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.TabIndex = 63;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 1651);
            this.label64.Name = "label64";
            this.label64.Text = "Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Location = new System.Drawing.Point(520, 1648);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.TabIndex = 64;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 1677);
            this.label65.Name = "label65";
            this.label65.Text = "Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num";
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(520, 1674);
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.TabIndex = 65;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 1703);
            this.label66.Name = "label66";
            this.label66.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(520, 1700);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.TabIndex = 66;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 1729);
            this.label67.Name = "label67";
            this.label67.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(520, 1726);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.TabIndex = 67;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 1755);
            this.label68.Name = "label68";
            this.label68.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(520, 1752);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.TabIndex = 68;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 1781);
            this.label69.Name = "label69";
            this.label69.Text = "Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(520, 1778);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.TabIndex = 69;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 1807);
            this.label70.Name = "label70";
            this.label70.Text = "Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(520, 1804);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.TabIndex = 70;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 1833);
            this.label71.Name = "label71";
            this.label71.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(520, 1830);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.TabIndex = 71;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 1859);
            this.label72.Name = "label72";
            this.label72.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(520, 1856);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.TabIndex = 72;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 1885);
            this.label73.Name = "label73";
            this.label73.Text = "Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(520, 1882);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.TabIndex = 73;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(10, 1911);
            this.label74.Name = "label74";
            this.label74.Text = "Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min";
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Location = new System.Drawing.Point(520, 1908);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.TabIndex = 74;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 1937);
            this.label75.Name = "label75";
            this.label75.Text = "Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max";
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Location = new System.Drawing.Point(520, 1934);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.TabIndex = 75;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 1963);
            this.label76.Name = "label76";
            this.label76.Text = "Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num";
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(520, 1960);
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.TabIndex = 76;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(10, 1989);
            this.label77.Name = "label77";
            this.label77.Text = "Inspection_RFU_RSSIRx_InspectRetry_num";
            // 
            // txtInspection_RFU_RSSIRx_InspectRetry_num
            // 
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Location = new System.Drawing.Point(520, 1986);
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Name = "txtInspection_RFU_RSSIRx_InspectRetry_num";
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.TabIndex = 77;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 2015);
            this.label78.Name = "label78";
            this.label78.Text = "Inspection_RFU_RSSIRx_Thresh_Min";
            // 
            // txtInspection_RFU_RSSIRx_Thresh_Min
            // 
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(520, 2012);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Name = "txtInspection_RFU_RSSIRx_Thresh_Min";
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.TabIndex = 78;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 2041);
            this.label79.Name = "label79";
            this.label79.Text = "Inspection_RFU_RSSIRx_Thresh_Max";
            // 
            // txtInspection_RFU_RSSIRx_Thresh_Max
            // 
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(520, 2038);
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Name = "txtInspection_RFU_RSSIRx_Thresh_Max";
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(200, 20);
            this.txtInspection_RFU_RSSIRx_Thresh_Max.TabIndex = 79;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(10, 572);
            this.label80.Name = "label80";
            this.label80.Text = "File Name";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(110, 572);
            this.lblFileName.Name = "lblFileName";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 595);
            this.label81.Name = "label81";
            this.label81.Text = "Init File Name";
            // 
            // lblFileNameInit
            // 
            this.lblFileNameInit.AutoSize = true;
            this.lblFileNameInit.Location = new System.Drawing.Point(110, 595);
            this.lblFileNameInit.Name = "lblFileNameInit";
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new System.Drawing.Point(430, 575);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(100, 30);
            this.btnSaveFile.TabIndex = 80;
            this.btnSaveFile.Text = "Save";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnOverWriteFile
            // 
            this.btnOverWriteFile.Location = new System.Drawing.Point(540, 575);
            this.btnOverWriteFile.Name = "btnOverWriteFile";
            this.btnOverWriteFile.Size = new System.Drawing.Size(100, 30);
            this.btnOverWriteFile.TabIndex = 81;
            this.btnOverWriteFile.Text = "Overwrite";
            this.btnOverWriteFile.UseVisualStyleBackColor = true;
            this.btnOverWriteFile.Click += new System.EventHandler(this.btnOverWriteFile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(650, 575);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 82;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(650, 575);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 30);
            this.btnBack.TabIndex = 83;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            // 
            // FormParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 620);
            this.Controls.Add(this.pnlParameter);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.label81);
            this.Controls.Add(this.lblFileNameInit);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnOverWriteFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormParameter";
            this.Text = "Parameter";
            this.pnlParameter.ResumeLayout(false);
            this.pnlParameter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
