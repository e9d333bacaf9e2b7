/*
 * Lets an operator view and edit one inspection parameter set (SettingParameterFR_WA) and write it
 * to a file in the settings folder. The constructor attaches the setting and calls Init and
 * SetParameter, which copy its title, file name and values into labels, text boxes and combo
 * boxes. Before a save, ValidateParameter checks the text boxes, ReadCurrentSettings copies the
 * controls back into the setting, and SaveFile stamps a fresh CRC and writes it. The back button
 * detects edits by comparing the stored CRC with one recomputed from the controls. The save button
 * and a Yes on the back button first ask for a file name, the overwrite button keeps the current
 * one, and each of them closes the form after SaveFile.
 */
using System;
using System.Windows.Forms;
using ZenneLin;
using WeldaRa;
using FR_WA.Properties;

namespace FR_WA
{
    public partial class FormParameter : MioForm
    {
        #region ===== フィールド =====
        /// <summary>
        /// Copy of setting.CRC taken in the constructor, before any control is filled.
        /// </summary>
        private String OriginalCRC = "";
        #endregion

        #region ===== 機能制御 =====
        /// <summary>
        /// Builds the controls only; no setting is attached, so Init and SetParameter are not run
        /// and no value is shown.
        /// </summary>
        public FormParameter()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="initFile">初期化ファイル名</param>
        public FormParameter(SettingParameterFR_WA setting, String initFile)
        {
            // InitializeComponent must run first, because it creates the labels, text boxes and
            // combo boxes that the following lines and SetParameter write into.
            InitializeComponent();
            this.setting = setting;
            this.OriginalCRC = setting.CRC;

            // Only a setting that has no title yet takes the form's current caption, which at this
            // point comes from InitializeComponent. Init then shows whatever title the setting
            // holds, so a title set earlier wins over the caption.
            if (!setting.isSetFormTitle())
                setting.setFormTitle(Text);

            // The initFile name goes on its own label, apart from lblFileName, which Init fills
            // from setting.fileName.
            this.lblFileNameInit.Text = initFile;
            InitFile = initFile;
            // Init and SetParameter both read this.setting, so they must stay after the assignment
            // above.
            Init();
            SetParameter();
        }
        #endregion

        #region ===== UI操作（共通） =====
        /// <summary>
        /// 画面の初期化処理
        /// </summary>
        private void Init()
        {
            this.Text = setting.getFormTitle();
            this.lblFileName.Text = setting.fileName;

            // Overwrite saves under setting.fileName without asking for a name, so it is turned
            // off when the setting has no name. A null name and an empty name are treated alike.
            // The button state is set only here, so it does not change after a save under a new
            // name.
            if (setting.fileName == null || setting.fileName.Length == 0)
                btnOverWriteFile.Enabled = false;
        }

        /// <summary>
        /// 現在の設定を画面に表示
        /// </summary>
        private void SetParameter()
        {
            // Each line copies one setting value into the control named after it with the prefix
            // txt or cmb. ReadCurrentSettings reads the same controls back in the same order, so a
            // field added here needs a matching line there. Numbers are turned into text by
            // ToString in the current culture, which is the same culture double.TryParse uses when
            // the text is read back.
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text = this.setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get().ToString();
            // A combo box gets the stored index directly. The WinForms setter throws
            // ArgumentOutOfRangeException for an index below -1 or at or past the item count, so
            // the stored index must fit the items the designer put in this box. An index of -1
            // leaves the box with no selection.
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.SelectedIndex = this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.get(0);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.SelectedIndex = this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.get(0);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Text = this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.get().ToString();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Text = this.setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.get().ToString();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Text = this.setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.get().ToString();
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Text = this.setting.Inspection_Sound_CheckMicStability_StabletimeThreshMax.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Text = this.setting.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Text = this.setting.Inspection_Sound_CheckMicCalibration_AmpTarget.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Text = this.setting.Inspection_Sound_CheckMicCalibration_AmpMargin.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_AmpClamp.Text = this.setting.Inspection_Sound_CheckMicCalibration_AmpClamp.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Text = this.setting.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Text = this.setting.Inspection_Sound_CheckMicCalibration_PGAGainMax_db.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Text = this.setting.Inspection_Sound_CheckMicCalibration_PGAGainMin_db.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Text = this.setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.get().ToString();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Text = this.setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Text = this.setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Text = this.setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.get().ToString();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Text = this.setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.Text = this.setting.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.Text = this.setting.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.Text = this.setting.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.Text = this.setting.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.Text = this.setting.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.Text = this.setting.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.Text = this.setting.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.Text = this.setting.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.Text = this.setting.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.Text = this.setting.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.get().ToString();
            this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.Text = this.setting.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.get().ToString();
            // The C1 to C3 channel and rate combo boxes follow the same rule: each stored index
            // must be valid for that box's item list.
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex = this.setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex = this.setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex = this.setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex = this.setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex = this.setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex = this.setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0);
            // From here on, packet and retry counts are read with get(0) and thresholds with
            // get(0d), and each result is turned into text the same way as above.
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Text = this.setting.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Text = this.setting.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.get(0).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Text = this.setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Text = this.setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max.get(0d).ToString();
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Text = this.setting.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.get(0).ToString();
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Text = this.setting.Inspection_RFU_RSSIRx_InspectRetry_num.get(0).ToString();
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Text = this.setting.Inspection_RFU_RSSIRx_Thresh_Min.get(0d).ToString();
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Text = this.setting.Inspection_RFU_RSSIRx_Thresh_Max.get(0d).ToString();
        }

        /// <summary>
        /// This checks what is on screen before a save. Every text box must parse as the type of
        /// its setting field (ExpInt an int, ExpDouble a double, ExpString any text), the mic amp
        /// gain and the two speaker volumes must lie inside their Define limits. The first bad
        /// field is named in a message and false is returned.
        /// </summary>
        private bool ValidateParameter()
        {
            // Only direct children of pnlParameter are visited, so a text box inside a nested
            // container in the panel, or outside the panel, is not checked. When several fields
            // are bad, the order of the Controls collection decides which one is reported.
            foreach (Control control in pnlParameter.Controls)
            {
                // Combo boxes, labels and other controls are dropped here, so combo box selections
                // are not validated.
                TextBox txt = control as TextBox;
                if (txt == null)
                    continue;
                // Each text box is named "txt" + the name of the setting field it shows.
                string name = txt.Name.Substring(3);
                // GetField with no binding flags finds only public fields. When a text box's name
                // matches none, it returns null and GetValue throws NullReferenceException, so
                // every text box in the panel needs a public field of exactly that name. The
                // runtime type of the returned value picks the parse below.
                object value = typeof(SettingParameterFR_WA).GetField(name).GetValue(this.setting);
                int intValue;
                // The range checks read number even when the double parse did not run, so it needs
                // a value here. intValue is only a target for the int parse and is not used
                // afterwards.
                double number = 0;
                // An ExpInt field needs text that int.TryParse accepts, and an ExpDouble field
                // needs text that double.TryParse accepts in the current culture; any other field
                // type passes unchecked. An empty text box fails both parses, so an empty numeric
                // field is reported.
                bool valid = value is ExpInt ? int.TryParse(txt.Text, out intValue)
                           : value is ExpDouble ? double.TryParse(txt.Text, out number)
                           : true;
                // The range checks pick out their boxes by reference and run only after the parse
                // has passed. Both limits are inclusive, so a value equal to
                // AUDIO_INIT_MICAMPGAIN_MIN or AUDIO_INIT_MICAMPGAIN_MAX is accepted.
                if (valid && txt == txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain)
                    valid = number >= Define.AUDIO_INIT_MICAMPGAIN_MIN && number <= Define.AUDIO_INIT_MICAMPGAIN_MAX;
                // The left and right volumes share one pair of inclusive limits.
                if (valid && (txt == txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left
                              || txt == txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right))
                    valid = number >= Define.AUDIO_SETSOUNDVOLUME_MIN && number <= Define.AUDIO_SETSOUNDVOLUME_MAX;
                if (!valid)
                {
                    // The message names the field without the txt prefix. The method stops at the
                    // first failure, so the operator fixes one field per attempt.
                    MessageBox.Show("Invalid value : " + name, "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Reached only when every text box directly in the panel has passed.
            return true;
        }

        /// <summary>
        /// 入力された設定値を保持変数に代入する。SetParameter の逆で、同じ項目を同じ順に読む。
        /// </summary>
        private void ReadCurrentSettings()
        {
            // This field is given the raw text, while the other text boxes go through a read
            // overload. SetParameter and this method must stay in step field by field.
            this.setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set(this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text);
            // A combo box's SelectedIndex is stored as it is, including -1 when nothing is
            // selected.
            this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.set(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.SelectedIndex);
            this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.set(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.SelectedIndex);
            // The compiler picks the read overload from the setting field's declared type, ExpInt
            // or ExpDouble. Text that fails to parse leaves the old value in the setting.
            read(this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain, this.setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain);
            read(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin, this.setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin);
            read(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax, this.setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax);
            read(this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax, this.setting.Inspection_Sound_CheckMicStability_StabletimeThreshMax);
            read(this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db, this.setting.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db);
            read(this.txtInspection_Sound_CheckMicCalibration_AmpTarget, this.setting.Inspection_Sound_CheckMicCalibration_AmpTarget);
            read(this.txtInspection_Sound_CheckMicCalibration_AmpMargin, this.setting.Inspection_Sound_CheckMicCalibration_AmpMargin);
            read(this.txtInspection_Sound_CheckMicCalibration_AmpClamp, this.setting.Inspection_Sound_CheckMicCalibration_AmpClamp);
            read(this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num, this.setting.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num);
            read(this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db, this.setting.Inspection_Sound_CheckMicCalibration_PGAGainMax_db);
            read(this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db, this.setting.Inspection_Sound_CheckMicCalibration_PGAGainMin_db);
            read(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num, this.setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num);
            read(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num, this.setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax, this.setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin);
            read(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax, this.setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax, this.setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax);
            read(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num, this.setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num);
            read(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num, this.setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num);
            read(this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left, this.setting.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left);
            read(this.txtInspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right, this.setting.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right);
            read(this.txtInspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec, this.setting.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec);
            read(this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec, this.setting.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec);
            read(this.txtInspection_Sound_CheckSpeakerOut_FFTDataSeprate_num, this.setting.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num);
            read(this.txtInspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz, this.setting.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz);
            read(this.txtInspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num, this.setting.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num);
            read(this.txtInspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db, this.setting.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db);
            read(this.txtInspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db, this.setting.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db);
            read(this.txtInspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db, this.setting.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db);
            read(this.txtInspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db, this.setting.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db);
            // The C1 to C3 channel and rate indexes are written back as plain indexes, the same
            // kind of value SetParameter put into each box's SelectedIndex.
            this.setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.set(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex);
            this.setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.set(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex);
            this.setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.set(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex);
            this.setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.set(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex);
            this.setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.set(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex);
            this.setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.set(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num, this.setting.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num, this.setting.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min, this.setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min);
            read(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max, this.setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max);
            read(this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num, this.setting.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num);
            read(this.txtInspection_RFU_RSSIRx_InspectRetry_num, this.setting.Inspection_RFU_RSSIRx_InspectRetry_num);
            read(this.txtInspection_RFU_RSSIRx_Thresh_Min, this.setting.Inspection_RFU_RSSIRx_Thresh_Min);
            read(this.txtInspection_RFU_RSSIRx_Thresh_Max, this.setting.Inspection_RFU_RSSIRx_Thresh_Max);
        }

        /// <summary>
        /// A text that does not parse leaves the value as it was; ValidateParameter names it when
        /// saving.
        /// </summary>
        private static void read(TextBox txt, ExpInt value)
        {
            // Text with a fraction or outside the int range fails int.TryParse, so it is dropped
            // here and the setting keeps its earlier value.
            int number;
            if (int.TryParse(txt.Text, out number))
                value.set(number);
        }

        /// <summary>
        /// The double overload parses in the current culture, as ValidateParameter does, so a value
        /// that passes validation is also taken here.
        /// </summary>
        private static void read(TextBox txt, ExpDouble value)
        {
            double number;
            if (double.TryParse(txt.Text, out number))
                value.set(number);
        }
        #endregion

        #region ===== UI操作（画面アクション） =====
        /// <summary>
        /// 戻るボタン押下
        /// </summary>
        /// <param name="sender">イベントセンダー</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The controls are copied into the setting before the check, so the setting already
            // holds the edited values whatever the operator answers next, including No.
            ReadCurrentSettings();
            // setting.CRC is the checksum last stored in the setting, for example by SaveFile,
            // while calcCrc works on the values just read. Equal checksums mean no edit changed a
            // value, so the form closes without asking. Text that failed to parse left the old
            // value in place, so it does not count as a change here.
            if (this.setting.CRC == this.setting.calcCrc())
            {
                this.Close();
                return;
            }
            // Yes saves, No closes without writing, and Cancel keeps the form open.
            DialogResult dr = MessageBox.Show("Setting has been changed. Save?", "Change Confirmation",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (dr)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    // A bad field keeps the form open with the message from ValidateParameter, and
                    // nothing is written.
                    if (!ValidateParameter())
                        return;

                    // The form closes only after a confirmed save; declining the file name keeps
                    // the form and its edits, as the save button does.
                    if (confirmNewFileName())
                    {
                        SaveFile();
                        this.Close();
                    }
                    break;

                // Closes the form without writing the file.
                case System.Windows.Forms.DialogResult.No:
                    this.Close();
                    break;

                // Cancel, or closing the message box, leaves the form and its edits as they are.
                default:
                    break;
            }
        }

        /// <summary>
        /// ファイルへ書き込むボタン押下
        /// </summary>
        /// <param name="sender">イベントセンダー</param>
        /// <param name="e">イベント引数</param>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // Validation runs before the name dialog, so a bad field is reported before the
            // operator picks a name.
            if (!ValidateParameter())
                return;

            // Unlike the overwrite button, this path always asks for a name, and that name may
            // differ from setting.fileName.
            if (confirmNewFileName())
            {
                SaveFile();
                this.Close();
            }
        }

        /// <summary>ファイルへ保存する。</summary>
        private void SaveFile()
        {
            // The controls are read again here, so every save path writes what is on screen,
            // including paths that did not call ReadCurrentSettings first.
            ReadCurrentSettings();
            // The CRC is recomputed after the read and stored before the write. The file therefore
            // carries a checksum that matches its own values, and a later comparison in
            // btnCancel_Click with unchanged controls finds the two equal.
            this.setting.CRC = this.setting.calcCrc();
            // The path is the settings folder, a backslash and setting.fileName, which
            // confirmNewFileName may have just replaced.
            Program.clsMng.write<SettingParameterFR_WA>(Program.clsMngApp.settingGroupFilesDir + "\\" + setting.fileName, setting);

            // Once a button's DialogResult is not None, clicking it sets that result on the form,
            // which ends a modal showing. After a save, the back button therefore closes with Yes
            // and shows btnBack's caption.
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Yes;
            btnCancel.Text = btnBack.Text;
            // The title and the file name label are refreshed because the save may have used a new
            // name.
            this.Text = setting.getFormTitle();
            this.lblFileName.Text = setting.fileName;
            MessageBox.Show("File Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// This asks for a file name. It offers the current name, the parameter file extension and
        /// the next free name in the settings folder as a suggestion. It returns true and replaces
        /// setting.fileName only when the dialog ends with Yes; otherwise fileName is left
        /// unchanged.
        /// </summary>
        private bool confirmNewFileName()
        {
            // Stays false unless the dialog ends with Yes.
            bool bRet = false;
            // The dialog is given the current name, the parameter file extension, the name
            // getNextFileName returns for the settings folder, and a flag. That suggested name is
            // computed again each time the dialog opens.
            WeldaRa.FormInputFileName dlg = new WeldaRa.FormInputFileName(
                this.setting.fileName
                , Program.clsMngApp.extensionParam
                , Program.clsMngApp.application.getNextFileName(Program.clsMngApp.settingGroupFilesDir, Program.clsMngApp.extensionParam, "")
                , true);
            dlg.Icon = Resources.FR_WA;

            // Any other result, including the dialog being closed, leaves fileName untouched and
            // makes the caller skip the save.
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                bRet = true;
                this.setting.fileName = dlg.NewFileName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here,
            // after NewFileName has been read.
            dlg.Dispose();

            return bRet;
        }

        /// <summary>
        /// Saves under the current setting.fileName without the name dialog, after validation and a
        /// Yes/No question that names the file. Init keeps this button disabled when the setting
        /// has no file name.
        /// </summary>
        private void btnOverWriteFile_Click(object sender, EventArgs e)
        {
            if (!ValidateParameter())
                return;

            DialogResult result = MessageBox.Show("Update File? : " + this.setting.fileName,
                                                "Update File",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question);
            // No leaves the form open with its edits; Yes writes the file and closes the form.
            if (result == DialogResult.Yes)
            {
                SaveFile();
                this.Close();
            }
        }
        #endregion
    }
}
