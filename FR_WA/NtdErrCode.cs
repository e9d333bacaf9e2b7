namespace FR_WA
{
	/// <summary>
	/// エラーコードの番号付け (NtdErrorCodeFR.SequenceError の引数)
	/// </summary>
	public static class NtdErrCode
	{
		/// <summary>
		/// 工程番号。検査結果 1 CheckDUTConnection, 2 WriteSerialNumber, 3 WriteInspectionLogStart,
		/// 4 WriteInspectionLogOKNG (0 ScanSerialNumber)。音 10 MicStability, 11 Calibration,
		/// 12 Sensitivity, 13 SpeakerOut。Wifi 20 モジュール情報、C1 21 接続, 22 RSSIRx, 23 UDPRx,
		/// 24 RSSITx, 25 UDPTx, 26 切断 (C2 3x, C3 4x)。50 RFU。
		/// </summary>
		public enum EnumOrderFR
		{
			MIC_CALIBRATION = 11,
			MIC_SENSITIVITY = 12,
			WIFI24GHZ_GET_MODULE_INFO = 20,
			WIFI24GHZ_C1_UDP_ERROR_RATE_RX = 23,
			WIFI24GHZ_C1_UDP_ERROR_RATE_TX = 25,
			WIFI24GHZ_C2_UDP_ERROR_RATE_RX = 33,
			WIFI24GHZ_C2_UDP_ERROR_RATE_TX = 35,
			WIFI24GHZ_C3_UDP_ERROR_RATE_RX = 43,
			WIFI24GHZ_C3_UDP_ERROR_RATE_TX = 45
		}

		/// <summary>
		/// 工程内の番号 (工程の順)
		/// </summary>
		public enum EnumOrderWAFR
		{
			CHECK_SOUND_MIC_SENSITIVITY_MIC_GAIN_CALIB_APPLY_AUDIO_APPLY_MIC = 0,
			CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_SET_SAMPLING_RATE = 1,
			CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_START_PLAY_SOUND = 2,
			CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_GET_MIC_PLAY_10_SECONDS_SAMPLING_DATA = 3,
			CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA = 4,
			CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA = 5,
			CHECK_SOUND_MIC_SENSITIVITY_END_AUDIO_STOP_PLAY_SOUND = 6,

			WIFI24GHZ_GET_MODULE_INFO_MAC_ADDRESS = 0,
			WIFI24GHZ_GET_MODULE_INFO_MODULE_ID = 1,
			WIFI24GHZ_GET_MODULE_INFO_FIRMWARE_TYPE = 2,
			WIFI24GHZ_GET_MODULE_INFO_FIRMWARE_VERSION = 3,
			WIFI24GHZ_GET_MODULE_INFO_REGION = 4
		}

		/// <summary>
		/// エラー種別: ユニットが失敗を返した(NG) / それ以外(機能エラー)
		/// </summary>
		public enum EnumErrorCode
		{
			ERRORTYPE_FUNCERR = 0,
			ERRORTYPE_NG = 9
		}

		/// <summary>
		/// 音の判定のステップ
		/// </summary>
		public enum EnumErrorCodeAAAnalog
		{
			ERRORTYPE_AA_ANALOG_STEP1 = 0,
			ERRORTYPE_AA_ANALOG_STEP2 = 1
		}
	}
}
