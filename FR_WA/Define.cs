/*
 * Gathers the program's fixed definitions in the static partial class Define, declared twice in
 * this file: system and mutex names, the two-digit system error code, summary CSV column header
 * texts, barcode patterns, audio argument limits, stereo speaker indexes, Wi-Fi channel and rate
 * tables, and numeric error locations. Callers read the constants directly, and the only values
 * that are not compile-time constants are the two public static arrays. Error locations are
 * grouped by hundreds: 1xx inspection result, 2xx sound, 301 for GetModuleInfo and then 3xx to 5xx
 * for the Wi-Fi runs C1 to C3, and 6xx for RFU. The second partial declaration adds two lookups
 * that turn the sampling-rate and sampling-type enum values into display text, falling back to an
 * empty string.
 */
using System;
using System.Runtime.InteropServices;


using System.Drawing;

namespace FR_WA
{
	public static partial class Define
	{

		// -----------------
		// システム名定義
		// -----------------
		public const string SYSTEM_NAME = "FR_WA";
		/// <summary>
		/// This key is a separate string from SYSTEM_NAME, so the two can change independently, and
		/// anything that uses the key depends on its exact text.
		/// </summary>
		public const string MUTEX_SYSTEM_NAME = "FR_WA_APPLICATION";	// キー

		#region エラーコード情報定義

		// -----------------
		// システム固有値（2桁)
		// エラーコード　下から3番目(100位)
		// 50 MIO3030
		// 60 WA3001 
		// -----------------
		public const string SYSTEM_NO_ERROR_CODE = "60";
		#endregion
		#region 集計CSV_出力名の定義


		#region 集計CSV_リザルト集計項目定義

		/// <summary>
		/// Header texts for the run's general result columns. Each value is the literal column
		/// title, so changing a value changes the title text wherever the constant is written or
		/// compared.
		/// </summary>
		public const string SUMMARY_CSV_SOFTWARE_VERSION = "Software Version";
		public const string SUMMARY_CSV_TEST_MODE_INFORMATION = "Test Mode Information";
		public const string SUMMARY_CSV_MESUREMENT_DATE = "Date";
		/// <summary>
		/// The unit is part of the title text, so this column is labelled in seconds.
		/// </summary>
		public const string SUMMARY_CSV_MESUREMENT_TIME = "Mesurement Time(Sec)";
		public const string SUMMARY_CSV_MESUREMENT_RESULT = "Mesurement Result";
		/// <summary>
		/// Three CRC columns, one each for the file, the sequence and the parameters. They differ
		/// only in the word before "CRC Value".
		/// </summary>
		public const string SUMMARY_CSV_CRC_FILE_VALUE = "File CRC Value";
		public const string SUMMARY_CSV_CRC_SEQUENCE_VALUE = "Sequence CRC Value";
		/// <summary>
		/// The parameter CRC is the last of the three CRC titles.
		/// </summary>
		public const string SUMMARY_CSV_CRC_PARAMETER_VALUE = "Parameter CRC Value";

		/// <summary>
		/// Identification columns for the line, the PC and the unit's serial number.
		/// </summary>
		public const string SUMMARY_CSV_LINE_NUMBER = "Line Number";
		public const string SUMMARY_CSV_PC_ID = "PC ID";
		public const string SUMMARY_CSV_SERIAL_NUMBER = "Serial Number";
		/// <summary>
		/// Left and right speaker volumes for the mic inspection, with the percent unit in the
		/// title. The pair differs only in the final Left/Right word.
		/// </summary>
		public const string SUMMARY_CSV_MIC_INSPECT_SPEAKER_VOLUME_LEFT = "Mic Inspect Speaker Volume Left(%)";
		/// <summary>
		/// The right channel mirrors the left title exactly apart from that word.
		/// </summary>
		public const string SUMMARY_CSV_MIC_INSPECT_SPEAKER_VOLUME_RIGHT = "Mic Inspect Speaker Volume Right(%)";

		// -----------------------
		// 集計項目のエラーコードの数を指定
		// -----------------------
		public const int SUMMARY_CSV_ERROR_COUNT = 80;
		#endregion

		#region 集計CSV_Result出力名の定義

		/// <summary>
		/// Columns for values read back during the DUT connection check: the tester version and the
		/// three AUDIO_Init settings for sampling type, sampling rate and mic amp gain.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_TESTER_GETVERSION = "Tester Version";
		public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICSAMPLINGTYPE = "AUDIO_Init MicSamplingType";
		public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICSAMPLINGRATE = "AUDIO_Init MicSamplingRate";
		public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICAMPGAIN = "AUDIO_Init Micampgain";
		/// <summary>
		/// The serial number read back from the CTR during the WriteSerialNumber step.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_RESULT_WRITESERIALNUMBER_CTR_GETSERIALNUMBER = "CTR SerialNumber";
		#endregion
		#region 集計CSV_Sound出力名の定義

		/// <summary>
		/// Mic stability results, the stable time and the initial level, both under the "Mic
		/// Stability" prefix.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSTABILITY_AUDIO_CHECKMICSTABLETIME_TIME = "Mic Stability stabletime";
		/// <summary>
		/// The initial-level title carries no unit.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSTABILITY_AUDIO_CHECKMICSTABLETIME_INITLEVEL = "Mic Stability initLevel";
		#endregion
		#region 集計CSV_Wifi2.4GHz出力名の定義

		/// <summary>
		/// Module information read from the CTR in the Wi-Fi 2.4 GHz GetModuleInfo step, one column
		/// per value: MAC address, module ID, firmware type, firmware version and region.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETMACADDRESS = "CTR MacAddress";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETMODULEID = "CTR ModuleID";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETFIRMWARETYPE = "CTR FirmwareType";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETFIRMWAREVERSION = "CTR FirmwareVersion";
		/// <summary>
		/// Region is the last of the five CTR module columns.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETREGION = "CTR Region";


		#endregion
		#region 集計CSV_Sound出力名の定義

		// MicCalibration1-15
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_1 = "Mic Calibration 1 pga_gain_Hex";
		/// <summary>
		/// Mic calibration keeps fifteen numbered slots, 1 to 15, each a pair of pga_gain_Hex and
		/// Amplitude columns. The slot number appears in both the constant name and the title, so
		/// adding a slot means adding a new pair that follows the same pattern.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_1 = "Mic Calibration 1 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_2 = "Mic Calibration 2 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_2 = "Mic Calibration 2 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_3 = "Mic Calibration 3 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_3 = "Mic Calibration 3 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_4 = "Mic Calibration 4 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_4 = "Mic Calibration 4 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_5 = "Mic Calibration 5 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_5 = "Mic Calibration 5 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_6 = "Mic Calibration 6 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_6 = "Mic Calibration 6 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_7 = "Mic Calibration 7 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_7 = "Mic Calibration 7 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_8 = "Mic Calibration 8 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_8 = "Mic Calibration 8 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_9 = "Mic Calibration 9 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_9 = "Mic Calibration 9 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_10 = "Mic Calibration 10 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_10 = "Mic Calibration 10 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_11 = "Mic Calibration 11 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_11 = "Mic Calibration 11 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_12 = "Mic Calibration 12 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_12 = "Mic Calibration 12 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_13 = "Mic Calibration 13 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_13 = "Mic Calibration 13 Amplitude";

		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_14 = "Mic Calibration 14 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_14 = "Mic Calibration 14 Amplitude";

		/// <summary>
		/// Slot 15 is the last numbered pair. The written gain that follows has no number.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_15 = "Mic Calibration 15 pga_gain_Hex";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_15 = "Mic Calibration 15 Amplitude";

		/// <summary>
		/// The pga_gain value written at the end of calibration, kept apart from the fifteen
		/// numbered readings.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_WRITE_PGA_GAIN_HEX = "Mic Calibration Write pga_gain_Hex";
		// MicSensitivity
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_PGA_GAIN = "Mic Sensitivity pga_gain_Hex";
		/// <summary>
		/// Mic sensitivity reports the average, maximum and minimum amplitude at 16kHz and again at
		/// 32kHz. That gives six columns alongside the gain title above.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_AMPLITUDE_AVE = "Mic Sensitivity 16kHz Amplitude Ave";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_MAX = "Mic Sensitivity 16kHz Amplitude Max";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_MIN = "Mic Sensitivity 16kHz Amplitude Min";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_AMPLITUDE_AVE = "Mic Sensitivity 32kHz Amplitude Ave";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_MAX = "Mic Sensitivity 32kHz Amplitude Max";
		/// <summary>
		/// The 32kHz minimum closes the sensitivity group, mirroring the 16kHz minimum.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_MIN = "Mic Sensitivity 32kHz Amplitude Min";
		// SpeakerOut
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_AUDIO_SETSOUNDVOLUME_LEFT = "Speaker Out SoundVolume Left";
		/// <summary>
		/// Speaker out columns cover the left and right volume settings, the mic gain scale, the
		/// FFT data separation in milliseconds and as a count, and the average dB within the target
		/// frequency.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_AUDIO_SETSOUNDVOLUME_RIGHT = "Speaker Out SoundVolume Right";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_MICGAIN_SCALE = "Speaker Out MicGain scale";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_MSEC = "Speaker Out FFTDataSeprate msec";
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_NUM = "Speaker Out FFTDataSeprate num";
		/// <summary>
		/// The only speaker-out title that records a measured level rather than a setting.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_TARGETDBAVERAGEINTARGETHZ = "Speaker Out TargetDBAverage in TargetHz";

		#endregion

		/// <summary>
		/// Wi-Fi 2.4 GHz run C1 has six columns: channel, rate, and the Rx and Tx UDP error rate
		/// and RSSI. C2 and C3 below repeat these six titles with only the run label changed.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX_CHANNEL = "Wifi24GHz C1 CHANNEL";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX_RATE = "Wifi24GHz C1 RATE";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX = "Wifi24GHz C1 UDPErrorRateRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_RSSIRX = "Wifi24GHz C1 RSSIRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATETX = "Wifi24GHz C1 UDPErrorRateTx";
		/// <summary>
		/// Tx RSSI is the last of C1's six columns, matching the order used for C2 and C3.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_RSSITX = "Wifi24GHz C1 RSSITx";

		/// <summary>
		/// The same six columns for run C2.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX_CHANNEL = "Wifi24GHz C2 CHANNEL";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX_RATE = "Wifi24GHz C2 RATE";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX = "Wifi24GHz C2 UDPErrorRateRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_RSSIRX = "Wifi24GHz C2 RSSIRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATETX = "Wifi24GHz C2 UDPErrorRateTx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_RSSITX = "Wifi24GHz C2 RSSITx";

		/// <summary>
		/// The same six columns for run C3.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX_CHANNEL = "Wifi24GHz C3 CHANNEL";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX_RATE = "Wifi24GHz C3 RATE";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX = "Wifi24GHz C3 UDPErrorRateRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_RSSIRX = "Wifi24GHz C3 RSSIRx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATETX = "Wifi24GHz C3 UDPErrorRateTx";
		public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_RSSITX = "Wifi24GHz C3 RSSITx";

		/// <summary>
		/// A single RFU column for the received RSSI.
		/// </summary>
		public const string SUMMARY_CSV_INSPECTION_RFU_RSSIRX = "RFU RSSIRx";

		#endregion
		#region バーコード正規表現定義

		/// <summary>
		/// バーコード正規表現(FR_WAで使用)
		/// </summary>
		public const string FR_WA_BARCORD_REGEX = @"^[a-zA-Z]{2,3}(\d{9})$";
		/// <summary>
		/// バーコード正規表現(Zebra制限付き)
		/// </summary>
		public const string FR_WA_BARCORD_IS_COUNTRY_REGEX = @"^([a-zA-Z]{2,3})(\d{8})\d$";
		#endregion
		#region 測定有効レンジ(AudioのgetMic)
		/// <summary>
		/// AudioのgetMic使用時の測定有効レンジ(Hz)
		/// </summary>
		public const int GET_MIC_DFT_EFFECTIVE_RANGE = 10;
		#endregion

		#region フロントラインARGS定義

		/// <summary>
		/// FR_AUDIO_SamplingRate
		/// フロントラインのサンプリングレートを表します。
		/// </summary>
		public enum FR_AUDIO_SamplingRate
		{
			/// <summary>
			/// Explicit values 0 to 3 fix each rate's integer code, so an int cast to this enum
			/// maps directly. For example, (FR_AUDIO_SamplingRate)1 is kHZ_16_36, which
			/// getNameFR_AUDIO_SamplingRate shows as "16.36kHz". The codes rise as the rate falls.
			/// </summary>
			kHZ_32_73 = 0,
			kHZ_16_36 = 1,
			kHZ_10_91 = 2,
			/// <summary>
			/// Code 3 is the lowest rate. Any other integer cast to this type has no branch in the
			/// display lookup.
			/// </summary>
			kHZ_8_18 = 3,
		}

		/// <summary>
		/// FR_AUDIO_SamplingType
		/// フロントラインのサンプリングタイプを表します。
		/// </summary>
		public enum FR_AUDIO_SamplingType
		{
			/// <summary>
			/// Codes 0 to 3: 0 and 1 are the unsinged members and 2 and 3 are the singed ones, each
			/// pair ordered 8-bit then 16-bit.
			/// </summary>
			unsinged_8bit = 0,
			unsinged_16bit = 1,
			singed_8bit = 2,
			/// <summary>
			/// Code 3 is the last defined type. Higher integers cast to this enum fall through to
			/// the empty-string result of the lookup.
			/// </summary>
			singed_16bit = 3,
		}

		/// <summary>
		/// AUDIO_Initで許可されているmicAmpGainの最小値(dB)
		/// MAX2006を -1.5 → +43.5 dB に設定する
		/// アプリケーションオフセット分、-9.0dB → +34.5dB の許容範囲
		/// </summary>
		public const double AUDIO_INIT_MICAMPGAIN_MIN = 10.5;
		/// <summary>
		/// AUDIO_Initで許可されているmicAmpGainの最大値(dB)
		/// MAX2006を -1.5 → +43.5 dB に設定する
		/// アプリケーションオフセット分、-9.0dB → +34.5dB の許容範囲
		/// </summary>
		public const double AUDIO_INIT_MICAMPGAIN_MAX = 70;
		/// <summary>
		/// FrontLine.DLL v1.5.74
		/// 記載：MCP4131サポート
		/// MIC_AMP_Max = 24 
		///MIC_AMP_Min = -64 
		/// 上記より最小、最大即値として以下に記載する
		/// </summary>
		public const double AUDIO_SETSOUNDVOLUME_MIN = -64.0;
		/// <summary>
		/// FrontLine.DLL v1.5.74
		/// 記載：MCP4131サポート
		/// MIC_AMP_Max = 24 
		/// MIC_AMP_Min = -64 
		/// 上記より最小、最大即値として以下に記載する
		/// </summary>
		public const double AUDIO_SETSOUNDVOLUME_MAX = 24.0;

		#endregion
		#region StereoSpeakerIndex

		/// <summary>インデックス0番目</summary>
		public const int STEREO_SPEAKER_LEFT_INDEX = 0;
		/// <summary>インデックス1番目</summary>
		public const int STEREO_SPEAKER_RIGHT_INDEX = 1;
		/// <summary>インデックス数</summary>
		public const int STEREO_SPEAKER_INDEX_COUNT = 2;
		#endregion

		#region AarPreperArgs
		/// <summary>
		/// インクルードするアプリケーション名の正規表現
		/// </summary>
		public const string FR_WA_INCLUDE_APPLICATION_NAME_REGEX = @"^.*FR_WA.*$";

		#endregion

		#region Audioスピーケーボリューム最大値定義

		/// <summary>
		/// スピーカー音声の最大音量定義(Barcode関連画面へ遷移する時使用)
		/// </summary>
		public const float VOLUME_MAX_SCALE = 1;

		/// <summary>
		/// The thirteen 2.4 GHz channels, 1 to 13, in order. Because this is a public static array
		/// rather than a const, its elements can be reassigned at run time, and every reader sees
		/// the change.
		/// </summary>
		public static int[] Inspection_Wifi24GHz_Wifi24GHzConnect_Channel = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
		/// <summary>
		/// Twelve rates in ascending order from 1.0 to 54.0. Like the channel array, its contents
		/// are not fixed the way const values are.
		/// </summary>
		public static double[] Inspection_Wifi24GHz_Wifi24GHzConnect_Rate = { 1.0, 2.0, 5.5, 6.0, 9.0, 11.0, 12.0, 18.0, 24.0, 36.0, 48.0, 54.0 };

		#endregion

		#region 各エラーロケーション
		#region 検査結果検査関連定義

		/// <summary>
		/// 検査結果-ScanSerialNumberエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RESULT_SCANSERIALNUMBER = 101;

		/// <summary>
		/// 検査結果-CheckDUTConnectionエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RESULT_CHECKDUTCONNECTION = 102;

		/// <summary>
		/// 検査結果-WriteSerialNumberエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RESULT_WRITESERIALNUMBER = 103;

		/// <summary>
		/// 検査結果-WriteInspectionLog-Startエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGSTART = 104;
		#endregion
		#region 音検査関連定義

		/// <summary>
		/// 音検査-CheckMicStabilityエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSTABILITY = 201;
		#endregion
		#region Wifi2.4GHz関連定義
		/// <summary>
		/// Wifi2.4GHz-GetModuleInfoエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_GETMODULEINFO = 301;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzConnect(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_WIFI24GHZCONNECT = 302;

		/// <summary>
		/// Wifi2.4GHz-RssiRx(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_RSSIRX = 303;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateRx(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX = 304;

		/// <summary>
		/// Wifi2.4GHz-RssiTx(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_RSSITX = 305;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateTx(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_UDPERRORRATETX = 306;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzDisConnect(C1)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_WIFI24GHZDISCONNECT = 307;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzConnect(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_WIFI24GHZCONNECT = 402;

		/// <summary>
		/// Wifi2.4GHz-RssiRx(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_RSSIRX = 403;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateRx(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX = 404;

		/// <summary>
		/// Wifi2.4GHz-RssiTx(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_RSSITX = 405;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateTx(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_UDPERRORRATETX = 406;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzDisConnect(C2)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_WIFI24GHZDISCONNECT = 407;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzConnect(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_WIFI24GHZCONNECT = 502;

		/// <summary>
		/// Wifi2.4GHz-RssiRx(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_RSSIRX = 503;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateRx(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX = 504;

		/// <summary>
		/// Wifi2.4GHz-RssiTx(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_RSSITX = 505;

		/// <summary>
		/// Wifi2.4GHz-UdpErrorRateTx(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_UDPERRORRATETX = 506;

		/// <summary>
		/// Wifi2.4GHz-Wifi2.4GHzDisConnect(C3)エラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_WIFI24GHZDISCONNECT = 507;
		#endregion
		#region 音検査関連定義

		/// <summary>
		/// 音検査-CheckMicCalibrationエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICCALIBRATION = 202;
		#endregion
		#region RFU関連定義
		/// <summary>
		/// RFU-RssirxTestエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RFU_RSSIRX = 601;
		#endregion
		#region 音検査関連定義
		/// <summary>
		/// 音検査-CheckSensitivityエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSENSITIVITY = 203;

		/// <summary>
		/// 音検査-CheckSpeakerOutエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKSPEAKEROUT = 204;
		#endregion
		#region 検査結果検査関連定義
		/// <summary>
		/// 検査結果-WriteInspectionLog-OKNGエラーを表します。
		/// </summary>
		public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG = 105;
		#endregion
		#endregion
	}
	#region staticメソッド

	#region 静的メソッド
	public static partial class Define
	{
		#region フロントラインARGS定義
		/// <summary>
		/// 取得した文字列(オーディオ高サンプリングレート)の文字列を表示用テキストに変換
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static string getNameFR_AUDIO_SamplingRate(Define.FR_AUDIO_SamplingRate type)
		{
			// Compares the argument against each member in turn and returns on the first match.
			// Each of the enum's four members has its own branch.
			if (type == Define.FR_AUDIO_SamplingRate.kHZ_32_73)
			{
				// The display text is the member name's digits with a decimal point and a kHz
				// unit, so kHZ_32_73 becomes 32.73kHz.
				return "32.73kHz";
			}
			else if (type == Define.FR_AUDIO_SamplingRate.kHZ_16_36)
			{
				return "16.36kHz";
			}
			else if (type == Define.FR_AUDIO_SamplingRate.kHZ_10_91)
			{
				return "10.91kHz";
			}
			else if (type == Define.FR_AUDIO_SamplingRate.kHZ_8_18)
			{
				// The last named member, code 3.
				return "8.18kHz";
			}
			// Reached only for a value outside the four named members, such as
			// (FR_AUDIO_SamplingRate)4 cast from an int. The caller gets an empty string rather
			// than an exception.
			return "";
		}

		/// <summary>
		/// 取得した文字列(オーディオサンプリングタイプ)の文字列を表示用テキストに変換
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static string getNameFR_AUDIO_SamplingType(Define.FR_AUDIO_SamplingType type)
		{
			// Uses the same comparison chain as the sampling-rate lookup, with one branch per
			// member.
			if (type == Define.FR_AUDIO_SamplingType.unsinged_8bit)
			{
				// The text is the member name with the underscore replaced by a space, so
				// unsinged_8bit yields "unsinged 8bit".
				return "unsinged 8bit";
			}
			else if (type == Define.FR_AUDIO_SamplingType.unsinged_16bit)
			{
				return "unsinged 16bit";
			}
			else if (type == Define.FR_AUDIO_SamplingType.singed_8bit)
			{
				return "singed 8bit";
			}
			else if (type == Define.FR_AUDIO_SamplingType.singed_16bit)
			{
				// The last named member, code 3.
				return "singed 16bit";
			}
			// Reached only for an undefined value such as (FR_AUDIO_SamplingType)7, which returns
			// an empty string.
			return "";
		}
		#endregion
	}
	#endregion
	#endregion
}
