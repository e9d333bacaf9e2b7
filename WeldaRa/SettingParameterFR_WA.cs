/*
 * Holds one set of model-specific inspection parameters as public fields. These are thresholds,
 * packet counts, retry counts, indexes and timings for three 2.4 GHz Wi-Fi conditions (C1 to C3),
 * a thermal RSSI check, the device connection check, microphone stability, calibration and
 * sensitivity, and speaker output. Every scalar field is created by its own initializer, and the
 * constructor fills the two four-slot arrays, so after construction no field or array element is
 * null. The class does no checking or computing of its own; it extends SettingBaseTmp and leaves
 * loading and reading the values to code outside this class.
 */
namespace WeldaRa {
    /// <summary>
    /// 機種依存部のParameterを定義したクラス
    /// </summary>
    public class SettingParameterFR_WA : SettingBaseTmp {
        /// <summary>
        /// Four slots, created by this initializer. Each element stays null until the constructor
        /// body runs, because instance field initializers run before it, so no initializer in this
        /// class can read an element.
        /// </summary>
        public FirmwareType[] firmware = new FirmwareType[4];
        /// <summary>
        /// Same four-slot size as firmware; the constructor fills both arrays in the same way.
        /// </summary>
        public ExpString[] ModuleId = new ExpString[4];

        //-------------------------------------------------------------------------
        //WiFiの設定-------------------------------------------------------------
        //2.4GHz帯
        //C1(domestic)
        //受信エラー率
        //エラー率測定の受信パケット数
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        //受信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max = new ExpDouble();
        //送信エラー率
        //エラー率測定の送信パケット数
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max = new ExpDouble();

        //2.4GHz帯
        //送信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max = new ExpDouble();
        //再判定回数
        public ExpInt Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num = new ExpInt();

        //C2(inport)
        //受信エラー率
        //エラー率測定の受信パケット数
        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        //受信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max = new ExpDouble();
        //送信エラー率
        //エラー率測定の送信パケット数
        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max = new ExpDouble();

        //2.4GHz帯
        //送信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max = new ExpDouble();
        //再判定回数
        public ExpInt Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num = new ExpInt();

        //C3(outport)
        //受信エラー率
        //エラー率測定の受信パケット数
        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        //受信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max = new ExpDouble();
        //送信エラー率
        //エラー率測定の送信パケット数
        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num = new ExpInt();
        //判定閾値の下限値[%]
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[%]
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max = new ExpDouble();

        //2.4GHz帯
        //送信レベルの受信レベル
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max = new ExpDouble();
        //再判定回数
        public ExpInt Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num = new ExpInt();

        //-------------------------------------------------------------------------
        //THERMALの設定
        //送信レベルの受信レベル
        //再判定回数
        public ExpInt Inspection_RFU_RSSIRx_InspectRetry_num = new ExpInt();
        //判定閾値の下限値[dB]
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Min = new ExpDouble();
        //判定閾値の上限値[dB]
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Max = new ExpDouble();

        //-------------------------------------------------------------------------
        //類似した設定項目
        public class UDPErrorRate {
            /// <summary>
            /// A nested type with one ExpInt per rate name. Each instance gets its own three
            /// objects, separate from every field of the outer class.
            /// </summary>
            public ExpInt Rate6M = new ExpInt();
            public ExpInt Rate11M = new ExpInt();
            public ExpInt Rate54M = new ExpInt();
        }

        //-------------------------------------------------------------------------
        //プロセス毎
        //通信接続確認
        //ファームウェアバージョン取得の閾値
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();

        /// <summary>
        /// Microphone setup values for the connection-check process: sampling type and rate are
        /// integers, while the amplifier gain is a double, so fractional gains can be held.
        /// </summary>
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = new ExpInt();
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = new ExpInt();
        public ExpDouble Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = new ExpDouble();

        //-------------------------------------------------------------------------
        //マイク調整
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = new ExpInt();
        /// <summary>
        /// Named as the lower and upper bounds of the microphone stable-time check.
        /// StabletimeThreshMax is declared as a separate value beside that pair.
        /// </summary>
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicStability_StabletimeThreshMax = new ExpInt();

        /// <summary>
        /// The _db fields (initial PGA gain and its allowed maximum and minimum) are doubles. The
        /// amplitude target, margin and clamp are integers, and CalibRetryMax_num is named as the
        /// cap on calibration retries.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = new ExpDouble();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpTarget = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpMargin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpClamp = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = new ExpInt();
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMax_db = new ExpDouble();
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMin_db = new ExpDouble();
        /// <summary>
        /// Plot and measurement counts for amplitude reading during calibration. The sensitivity
        /// check declares its own pair of these, so editing one pair leaves the other unchanged.
        /// </summary>
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();

        /// <summary>
        /// Step 1 sensitivity limits. The 16 kHz rate has an average maximum, an average minimum
        /// and a maximum difference, while 32 kHz has only a maximum difference field.
        /// </summary>
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();

        /// <summary>
        /// Step 2 repeats step 1 field for field as separate objects, so the two steps can be given
        /// different limits.
        /// </summary>
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        /// <summary>
        /// Counts used by the sensitivity check. They are independent objects from the calibration
        /// counts of the same name declared above.
        /// </summary>
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();

        //-------------------------------------------------------------------------
        //スピーカーのチェック
        //スピーカーが出力する正弦波の音量
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left = new ExpDouble();
        /// <summary>
        /// Left and right channel volumes are separate doubles, so each side of the output can be
        /// set on its own.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right = new ExpDouble();
        //測定タイミングまでの待機時間[msec]
        public ExpInt Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec = new ExpInt();
        //ランダム信号の再生時間
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec = new ExpInt();
        //ランダム信号の再生回数
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num = new ExpInt();
        //判定対象周波数値[Hz]
        public ExpDouble Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz = new ExpDouble();
        //[FFT_TARGET_HZ]の判定に使用する計測数
        public ExpInt Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num = new ExpInt();
        //基準値[dB]
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db = new ExpDouble();
        /// <summary>
        /// Step 1 reference and permissible range are both doubles in dB, going by their suffix.
        /// Step 2 declares its own pair, so the two steps can be judged against different values.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = new ExpDouble();
        //基準値[dB]
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db = new ExpDouble();
        /// <summary>
        /// The step 2 permissible range, paired with the step 2 reference above.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = new ExpDouble();

        /// <summary>
        /// Channel indexes for C1 to C3 are declared here rather than in the per-condition Wi-Fi
        /// blocks above. Changing one condition's settings may therefore mean editing both places.
        /// </summary>
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        /// <summary>
        /// Rate indexes for C1 to C3, held as integers like the channel indexes and declared in the
        /// same C1, C2, C3 order.
        /// </summary>
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex = new ExpInt();

        /// <summary>
        /// Runs after every field initializer and fills both four-slot arrays with new objects.
        /// Callers can then use any element directly instead of finding null.
        /// </summary>
        public SettingParameterFR_WA() {
            // The loop bound is the array's own length, so resizing the array in its declaration
            // is enough for every slot to be filled.
            for(int iCntIndex = 0; iCntIndex < this.firmware.Length; iCntIndex++) {
                // Each slot gets its own FirmwareType instance, so changing one slot's object
                // never affects another slot.
                this.firmware[iCntIndex] = new FirmwareType();
            }

            // A separate loop over ModuleId, bounded by that array's own length, so the two arrays
            // could differ in size without breaking either loop.
            for(int iCntIndex = 0; iCntIndex < this.ModuleId.Length; iCntIndex++) {
                // A fresh ExpString per slot, created the same way as the scalar ExpString fields
                // above.
                this.ModuleId[iCntIndex] = new ExpString();
            }
        }
    }
}
