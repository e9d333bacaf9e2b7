/*
 * Plain data holder with no logic, holding communication timings, values one step hands to later
 * steps, and limits for the connection, microphone and speaker checks. Steps read and write the
 * public fields directly. So SerialNo, isSuccessATH_Connect and the error rates are only as
 * current as the last step that set them.
 */
namespace FR_WA
{
	/// <summary>
	/// 工程が読む検査の値 (パラメータ設定と App.config から) と、工程の間で受け渡す値
	/// </summary>
	public class clsPropertyInspection
	{
		// 通信
		public int COMMAND_LOOP_WAIT;
		/// <summary>
		/// NtdCommunicateFR reads the App.config keys COMMAND_LOOP_WAIT and CALLBACK_TIME_OUT into
		/// fields of its own when it is constructed.
		/// </summary>
		public int CALLBACK_TIME_OUT;
		public int COMMAND_WAIT;
		public int CommandRetryLimit;

		// 工程の間で受け渡す値
		public string SerialNo = "";
		public string MacAddress = "";
		/// <summary>
		/// Written by the connect step; the RSSI Tx step gives a function error when it is false.
		/// </summary>
		public bool isSuccessATH_Connect;
		/// <summary>
		/// Receive-side counterparts of the Tx rates below; the suffix is the Wifi24GHz_C value 1,
		/// 2 or 3.
		/// </summary>
		public double rxErrorRate_C1;
		public double rxErrorRate_C2;
		public double rxErrorRate_C3;
		/// <summary>
		/// Tx error rates in percent, stored by the RSSI Tx step for Wifi24GHz_C 1, 2 or 3, e.g. 15
		/// lost out of 1000 gives 1.5; any other setting leaves them unchanged.
		/// </summary>
		public double txErrorRate_C1;
		public double txErrorRate_C2;
		public double txErrorRate_C3;

		// 通信接続確認
		public bool Inspection_Result_CheckDUTConnection_IsEnableParameter;
		/// <summary>
		/// String fields here start as "", so reading one before the parameters are applied gives
		/// "" and not null.
		/// </summary>
		public string Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = "";
		public int Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType;
		public int Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate;
		public double Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain;

		// マイク調整
		public double Inspection_Sound_CheckMicCalibration_InitialPGAGain_db;
		public int Inspection_Sound_CheckMicCalibration_AmpTarget_db;
		public int Inspection_Sound_CheckMicCalibration_AmpMargin_db;
		public int Inspection_Sound_CheckMicCalibration_AmpClamp_db;
		public int Inspection_Sound_CheckMicCalibration_CalibRetryMax_num;
		public double Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
		public double Inspection_Sound_CheckMicCalibration_PGAGainMin_db;
		public int Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
		public int Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;

		// マイク感度
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;
		public ushort Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
		public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
		public ushort Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;
		public int Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
		public int Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;

		// スピーカーのチェック
		public bool Inspection_Sound_CheckSpeakerOut_IsEnableParameter;
		public double Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left;
		public double Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right;
		public int Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec;
		public int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec;
		public int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num;
		public double Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz;
		public int Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num;
		public double Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db;
		public double Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db;
		public double Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db;
		public double Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db;
		public string Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = "";
		public float Inspection_Sound_CheckSpeakerOut_MicGain_scale;
		public int Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode;
		public bool Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG;
	}
}
