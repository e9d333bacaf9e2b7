/*
 * Gathers the shared constants, enumerations and small record types for command and response
 * handling, result reporting and logging: test mode names, result labels, command codes for
 * several device interfaces, fixed field lengths for parsing command strings, register numbers and
 * summary layouts. Nearly everything is a compile-time constant or enum, so no order of calls is
 * needed. The exceptions are the static ComLogMode integers, which are mutable shared state
 * initialised in textual order, and REGION_HASH, whose dictionary contents any caller can change.
 * CommunicationResult and its subclass carry the outcome of one exchange, and each status starts
 * at a NO_DEFINE sentinel until a caller fills it in.
 */
using System.Collections.Generic;

namespace WeldaRa
{
	/// <summary>
	/// フレームワークで使うグローバルな定数
	/// </summary>
	public static class RalroRia
	{
		// 機器のモード
		public const string	TEST_MODE_QC               = "QC"                 ;
		/// <summary>
		/// As const strings these values are copied into every assembly that uses them at compile
		/// time, so changing one means rebuilding the callers as well; the same holds for every
		/// const in this class.
		/// </summary>
		public const string TEST_MODE_LINE             = "LINE"               ;
		public const string TEST_MODE_ACCEPT           = "ACCEPT"             ;
		public const string TEST_MODE_REENTRY         = "REENTRY"           ;
		public const string	TEST_MODE_REPAIR           = "REPAIR"             ;
        public const string TEST_MODE_CHECK            = "CHECK"              ;
		
        // ログファイルのファイル名
        public const string AP_LOG_FILE_PATH           = "apcontrol_log.txt"  ;
        
		/// <summary>
		/// レスポンス文字列のコマンド以降の引数長コマンド数
		/// 例)
		/// レスポンス文は "NDCR_0000064061" のようになる
		/// コマンド以降は "64061"
		/// コマンドIDの後2桁は引数長を表しているので "06"
		/// "4061" の通信路でエラーが発生しているかどうかを見る文字の数を10(=06+4)とする 
		/// </summary>
		public const int LENGTH_TO_ARGUMENT_LENGTH_IN_RESPONSE_STRING = 10;

		/// <summary>
		/// 同、1文字ずつの比較になるのでRSCの終わり部分"64061" の数を見ればOK
		/// </summary>
		public const int LENGTH_TO_RSC_IN_RESPONSE_STRING             = 12;


		/// <summary>
		/// 同、1文字ずつの比較になるのでコマンドIDの後の文字列サイズ "12" はパスなのでチェックサムまでの "1409"をサイズ数(14)とみる
		/// </summary>
		public const int LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING        = 14;
		
		/// <summary>
		/// チェックサムの長さ
		/// </summary>
		public const int LENGTH_CHECK_SUM                             = 4;

		/// <summary>
		/// レスポンス文のコマンドIDの長さ
		/// </summary>
		public const int LENGTH_RESPONSE_COMMAND                      = 6;

		/// <summary>
		/// レスポンス文のコマンドIDを除いた先頭2文字の長さ
		/// </summary>
		public const int LENGTH_RESPONSE_COMMAND_ARGUMENT_LENGTH      = 2;

		/// <summary>
		/// レスポンス文のRSCの長さ
		/// </summary>
		public const int LENGTH_RSC                                   = 2;

		/// <summary>
		/// 送信文のコマンドIDの長さ
		/// </summary>
		public const int LENGTH_SEND_COMMAND                          = 6;

		/// <summary>
		/// 送信文のコマンドIDを除いた先頭2文字の長さ
		/// </summary>
		public const int LENGTH_SEND_COMMAND_ARGUMENT_LENGTH          = 2;

		/// <summary>
		/// 送信文の先頭10文字の長さ
		/// </summary>
		public const int LENGTH_TO_ARGUMENT_LENGTH_IN_SEND_COMMAND    = 10;

		/// <summary>
		/// 送信文の先頭12文字の長さ
		/// </summary>
		public const int LENGTH_TO_ARGUMENT_IN_SEND_COMMAND           = 12;
		
		/// <summary>
		/// 引数のないレスポンス文の長さ
		/// </summary>
		public const int LENGTH_RESPONSE_COMMAND_NO_ARGUMENT_PATTERN  = 14;

		/// <summary>
		/// 引数の最大長
		/// </summary>
		public const int MAX_TRANSFER_DATA_SIZE                       = 0x1000;

		/// <summary>
		/// NORアドレスの桁数
		/// </summary>
		public const int DIGITS_NOR_ADDRESS = 8;

		/// <summary>
		/// テスト名item.xmlで指定されている実行回数未指定時の実行回数デフォルト値
		/// </summary>
		public const int DEFAULT_NUMBER_OF_RUN = 1;
		
		/// <summary>
		/// 初回実行回数
		/// </summary>
		public const int FIRST_TEST = 0;

		/// <summary>
		///  検査結果をあらわす文字列 OK
		/// </summary>
		public const string LABEL_OK = "OK";
		/// <summary>
		///  検査結果をあらわす文字列 NG
		/// </summary>
		public const string LABEL_NG = "NG";
		/// <summary>
		///  検査結果をあらわす文字列 ERROR
		/// </summary>
		public const string LABEL_ERROR = "ERROR";
		/// <summary>
		///  検査結果をあらわす文字列 SKIP
		/// </summary>
		public const string LABEL_SKIP = "SKIP";
        /// <summary>
        ///  検査結果をあらわす文字列 STOP
        /// </summary>
        public const string LABEL_STOP = "STOP";
		/// <summary>
		///  検査結果をあらわす文字列 UNIMPLEMENTED
		/// </summary>
		public const string LABEL_UNIMPLEMENTED = "UNIMPLEMENTED";
		/// <summary>
		///  検査結果をあらわす文字列 NO_DEFINE
		/// </summary>
		public const string LABEL_NO_DEFINE = "NO_DEFINE";

		/// <summary>
		/// Numbering starts at 1, so default(SMTP_SERVER_NUMBER), or an unset field of this type,
		/// is 0 and equals neither member.
		/// </summary>
		public enum SMTP_SERVER_NUMBER
		{
			SMTP_SERVER_1 = 1,
			SMTP_SERVER_2 = 2
		}

		/// <summary>
		/// 0 + 1 and 0 + 2 are constant expressions that evaluate to 1 and 2, the same values
		/// implicit numbering would give; SerialNumber, at 0, is what an unset field of this type
		/// holds.
		/// </summary>
		public enum ScanningBarcodeType
		{
			SerialNumber = 0,
			SpecId       = 0 + 1,
			ProductCode  = 0 + 2
		}

		/// <summary>
		/// エラーレベルの定義
		/// </summary>
	    public enum ErrorCategory
	    {
	        /// <summary>
	        /// No member has an explicit value, so HARDWARE is 0 and UNDEFINE is 9, in declaration
	        /// order. Adding or moving a member renumbers every member after it, which changes any
	        /// of these that are stored or sent as integers. An unset field holds HARDWARE, not
	        /// UNDEFINE.
	        /// </summary>
	        HARDWARE,
	        PC,
	        NETWORK,
	        SOFTWARE,
	        GU,
	        EUT,
	        TARGET,
	        THRESHOLD,
	        SPAIRE,
	        UNDEFINE
	    }

		/// <summary>
		/// F2サーバへの出力ログのステータスコードの定義(文字列の長さを決めている)
		/// </summary>
		public const int SET_LOG_INFO_MAXLENGTH = 27;
		
		/// <summary>
		/// F2サーバへの出力ログのメッセージの定義(文字列の長さを決めている)
		/// </summary>
		public const int SET_LOG_MESSAGE_MAXLENGTH = 70;

		/// <summary>
		/// Its eleven fields are byte arrays allocated at fixed sizes when the object is created.
		/// They are public and reassignable, so a caller can replace one with an array of another
		/// length. The message field takes its size from SET_LOG_MESSAGE_MAXLENGTH, so changing
		/// that constant resizes this record.
		/// </summary>
		public class clsFC_Log
		{
			public byte[] mode = new byte[1];
			public byte[] name = new byte[9];
			public byte[] state = new byte[10];
			public byte[] version = new byte[8];
			public byte[] date = new byte[8];
			public byte[] time = new byte[4];
			public byte[] id = new byte[6];
			public byte[] seq_crc = new byte[4];
			public byte[] cfg_crc = new byte[4];
			public byte[] message = new byte[SET_LOG_MESSAGE_MAXLENGTH];
			public byte[] crc = new byte[4];

			/// <summary>
			/// Adds the current lengths of all eleven arrays, not their declared sizes. With the
			/// arrays as created it returns 1 + 9 + 10 + 8 + 8 + 4 + 6 + 4 + 4 + 70 + 4 = 128. A
			/// field replaced with another array changes the total, and a field set to null makes
			/// the sum throw NullReferenceException.
			/// </summary>
			public int StructSize()
			{
				return mode.Length +	name.Length +  state.Length +
				version.Length + date.Length +	time.Length +  id.Length +
				seq_crc.Length + cfg_crc.Length +  message.Length +
				crc.Length;
			}
		}


		/// <summary>
		/// Each of the four status enums that follow puts its codes in its own hex digit: command
		/// ID in the 0x100 digit, argument length in 0x10, checksum in 0x1000 and result code in
		/// the lowest digit. Their values never overlap, so one member of each can be OR-ed into a
		/// single number, for example DIFFERENT | UNMATCH | ERROR | FAIL = 0x1111, with F in a
		/// digit meaning NO_DEFINE. In all four enums, 0 is the success value (SAME, MATCH, OK,
		/// PASS).
		/// </summary>
		public enum EnumResponseCommandIDStatus
		{
			NO_DEFINE     = 0xf00,
			SAME          = 0x000,
			DIFFERENT     = 0x100
		}
	
		public enum EnumResponseCommandArgumentLengthStatus
		{
			NO_DEFINE     = 0x0f0,
			MATCH         = 0x000,
			UNMATCH       = 0x010
		}
	
		public enum EnumResponseCheckSumStatus
		{
			NO_DEFINE     = 0x000F000,
			OK            = 0x0000000,
			ERROR         = 0x0001000
		}
	
		/// <summary>
		/// PASS, FAIL, CHECKSUM_ERROR and TIME_OUT are 0 to 3, and NO_DEFINE sits at 0xF, apart
		/// from them in the same lowest hex digit.
		/// </summary>
		public enum EnumResultStatusCode
		{
			NO_DEFINE     = 0x0000F,
			PASS          = 0x0000,
			FAIL          = 0x0001,
			CHECKSUM_ERROR= 0x0002,
			TIME_OUT      = 0x0003
		}
		/// <summary>
		/// リージョン番号からリージョンを表す文字への連想配列
		/// </summary>
		public static readonly Dictionary< int , string > REGION_HASH = new Dictionary< int, string >
		{
			{ 0 , "J" }, { 1 , "U" }, { 2 , "E" }, { 3 , "C" }, { 4 , "K" }, { 5 , "T" }
		};

        //F2通信ログモードフラグ
        public static int ComLogModeArg = 0x01;
        /// <summary>
        /// Each flag is one bit (Arg 0x01, SEND_NOR_DATA 0x02, RECEIVE_NOR_DATA 0x04, Other 0x08),
        /// so a mode holding several is tested with (mode &amp; ComLogModeSEND_NOR_DATA) != 0.
        /// </summary>
        public static int ComLogModeSEND_NOR_DATA = 0x02;
        public static int ComLogModeRECEIVE_NOR_DATA = 0x04;
        public static int ComLogModeOther = 0x08;
        /// <summary>
        /// ComLogModeNone is 0 and has no bits set, so every such bit test on it is false.
        /// </summary>
        public static int ComLogModeNone = 0x00;
        /// <summary>
        /// ComLogModeAll is 0x01 | 0x02 | 0x04 | 0x08 = 0x0F. These are static fields, not
        /// constants, so this value is computed once, when the class initialises, from the fields
        /// above in textual order. Moving this line above them would make it read zeros, and later
        /// assigning a new value to one of the flags does not update it.
        /// </summary>
        public static int ComLogModeAll = ComLogModeArg | ComLogModeSEND_NOR_DATA | ComLogModeRECEIVE_NOR_DATA | ComLogModeOther;
        /// <summary>
        /// Both secure modes are 0x01 | 0x08 = 0x09: they keep the argument and other bits and drop
        /// the two NOR data bits.
        /// </summary>
        public static int ComLogModeSecureModeFR_WA = ComLogModeArg | ComLogModeOther;
        /// <summary>
        /// Holds the same 0x09 as the line above but is a separate field, so assigning one does not
        /// change the other.
        /// </summary>
        public static int ComLogModeSecureModeUD_T = ComLogModeArg | ComLogModeOther;

		/// <summary>
		/// Carries the outcome of one command exchange: a timeout flag, one status per check, the
		/// response text and its argument, and an overall verdict. All fields are public and are
		/// set directly.
		/// </summary>
		public class CommunicationResult
		{
			public bool isResponseTimeout;
			
			public EnumResponseCheckSumStatus ResponseCheckSumStatus;
			
			public EnumResponseCommandIDStatus ResponseCommandIDStatus;
			
			public EnumResponseCommandArgumentLengthStatus ResponseCommandArgumentLengthStatus;
			
			public EnumResultStatusCode RSC;
		
			public string response;
		
			public string responseArgument;
			
			public bool	totalResult;
			
			public CommunicationResult()
			{
				isResponseTimeout            = false;
				// The status fields start at NO_DEFINE because 0 in each of these enums is the
				// success value (OK, SAME, MATCH, PASS). Left at the C# default, a result nobody
				// filled in would read as a passing response.
				ResponseCheckSumStatus       = EnumResponseCheckSumStatus.NO_DEFINE;
				ResponseCommandIDStatus      = EnumResponseCommandIDStatus.NO_DEFINE;
				ResponseCommandArgumentLengthStatus
				= EnumResponseCommandArgumentLengthStatus.NO_DEFINE;
				RSC                          = EnumResultStatusCode.NO_DEFINE;
				// The strings start empty rather than null, so a caller can read Length or compare
				// them on a result that received nothing.
				response                     = "";
				responseArgument             = "";
				// totalResult stays false until it is set, so an unfinished result counts as
				// failed.
				totalResult                  = false;
			}
		}

		/// <summary>
		/// Adds two flags for data transfers. The base constructor runs first, so every inherited
		/// field already holds its NO_DEFINE or empty start value when this body runs.
		/// </summary>
		public class CommunicationResultDataTransfer : CommunicationResult
		{
			public bool isDifferentReceiveDataRequestedData;
			public bool isFailedTextHexToBinary;
			public CommunicationResultDataTransfer()
			{
				isDifferentReceiveDataRequestedData = false;
				isFailedTextHexToBinary             = false;
			}
		}

		/// <summary>
		/// LITTLE is 0, so an unset field of this type reads as little-endian.
		/// </summary>
		public enum Endian { LITTLE, BIG }
		/// <summary>
		/// The lowest three hex digits of the values give 1, 4, 2, 4, 2, 4 and 3, the byte counts
		/// the names suggest (UnsinedChar_1 = 0x1001 ends in 1, LE_3byte = 0x7003 ends in 3). The
		/// top digit differs per member, so value &amp; 0xFFF yields that count while each value
		/// stays unique.
		/// </summary>
		public enum DataTypeInDRC
		{
			UnsinedChar_1        = 0x1001,
			UnsinedChar_4        = 0x2004,
			BG_short             = 0x3002,
			BG_int               = 0x4004,
			LE_short             = 0x5002,
			LE_int               = 0x6004,
			LE_3byte             = 0x7003
		}

		// ラベル文
		public const string LABEL_THRESHOLD_OVER_LOW                        = "(L)";
		/// <summary>
		/// The low and high labels are short literal texts. Nothing in this class connects them to
		/// ThresholdResult's NG_MIN and NG_MAX.
		/// </summary>
		public const string LABEL_THRESHOLD_OVER_HIGH                       = "(H)";

		// 各モジュール名
		public const string DRC_COMMUNICATION_MODULE_NAME                   = "Manhattan";

		// 開始ステータス名
		public const string SET_LOG_INFO_STATUS_START                       = "START";

		// OKステータス名
		public const string SET_LOG_INFO_STATUS_OK                          = "OK"   ;

		/// <summary>
		/// DRCのコマンド定義
		/// NDCR仕様に沿う
		/// </summary>
		public enum EnumDRCCommand
		{
			/// <summary>
			/// Every member has an explicit value and the values are not contiguous, so members can
			/// be reordered freely. C# accepts duplicate enum values without warning, though, so a
			/// new command needs a value not already used; otherwise two names share one number and
			/// ToString may print either.
			/// </summary>
			ATTEST                          = 488705,
			ECHO_TEST                       = 488706,
			ERASE_NOR_INSPCTION_DATA        = 136464,
			
			RECEIVE_NOR_DATA                = 136449,
			ERASE_NOR_SECTOR                = 136450,
			
			WRITE_NOR_SECTOR                = 136452,
			VERIFY_NOR                      = 136453,
			SEND_NOR_DATA                   = 136454,
			
			WRITE_EEPROM                    = 144656,
			SEND_EEPROM                     = 144657,

			CHECK_ACCEL_OFFSET_CAL_OK_LOG   = 468328,

			// barrier cmd
			GET_CONFIG_ADDR                 = 476417,
			GET_SEQUENCE_ADDR               = 476418,
			RELOAD_CONFIG                   = 476419,
			RELOAD_SEQUENCE                 = 476420,
			SET_SERVICEMODE_FLAG            = 144641,
			READ_SERVICEMODE_FLAG           = 144658,
			READ_SERVICEMODE_VERSION        = 464130,
			READ_INSPECTION_MODE            = 464131,
			READ_PRODUCT_FW_VERSION         = 464132,
			GET_RESOURCE_LANGUAGE_INFO      = 464136,
			GET_TV_REMOTE_DATA              = 464145,
			GET_SEQUENCE_CRC                = 476421,
			GET_CONFIG_CRC                  = 476422,
			GET_TESTMODE                    = 476423,
			READ_UIC_FW_VERSION             = 144642,
			READ_UNIQUE_ID                  = 83201,
			READ_SERIAL_NUMBER              = 144643,
			WRITE_SERIAL_NUMBER             = 144644,
			READ_REGION                     = 144645,
			WRITE_REGION                    = 144646,
			RELOAD_UIC_FW_IN_SERVICE        = 144649,
			BULKWRITE_SERVICEMODE_VERSION   = 144659,
			WRITE_LANGUAGE                  = 144661,
			READ_LANGUAGE                   = 144662,
			WRITE_LANGDATA                  = 144663,
			READ_LANGDATA                   = 144664,
			BULKREAD_SERVICEMODE_VERSION    = 144660,
			CHECK_EEPROM_FIRST_AREA         = 144673,
			CHECK_EEPROM_FACTORY_SET        = 144674,
			CHECK_EEPROM_CONFIG_AREA        = 144676,
			CHECK_EEPROM_WL_LAYOUT_VER_CRC  = 144677,
			CHECK_EEPROM_EQUALIZER_CRC      = 144678,
			CHECK_EEPROM_AUTH_CRC           = 144679,
			BULKWRITE_LCD_LUMINANCE_TABLE   = 144680,
			BULKREAD_LCD_LUMINANCE_TABLE    = 144681,

			//sensor cmd
			READ_HP_DETECT                  = 226561,
			TURN_ON_MIC_POWER               = 218376,
			TURN_OFF_MIC_POWER              = 218377,
			SET_MIC_GAIN                    = 218384,
			SET_MIC_COARSE_ADJ              = 218385,
			GET_MIC_CALIBRATION             = 218387,
			SET_MIC_CALIBRATION             = 218388,
			GET_MIC_DFT                     = 218389,
			GET_MIC_DFT15                   = 218390,
			READ_HP_TYPE                    = 271617,
			READ_ACCEL_SENSOR               = 152833,
			READ_GYRO_SENSOR                = 161025,
			READ_MAGNETIC_SENSOR            = 169217,
			READ_TOUCH_PANEL                = 201985,
			GET_TOUCH_PANEL_DATA            = 201986,


			// backlight cmd
			TURN_ON_BACKLIGHT               = 345345,
			TURN_OFF_BACKLIGHT              = 345346,
			TURN_ON_SENSOR_BAR              = 328961,
			TURN_OFF_SENSOR_BAR             = 328962,
			TURN_ON_IR_RC                   = 300289,

			// misc cmd
			READ_BATTERY_LEVEL              = 17665,
			READ_BATTERY_ID                 = 17666,

			READ_ATC_DETECT                 = 292097,


			// log cmd
			WRITE_BOARD_LOG                 = 468226,
			WRITE_INTERFACE_LOG             = 468227,
			READ_WIFI_MAC_ADDR              = 402689,
			USE_ANNTENNA                    = 402696,
			SET_SSID                        = 402697,
			CONNECT_DRH                     = 402705,
			DISCONNECT_DRH                  = 402706,
			GET_RSSI                        = 402707,
			INIT_LOSTRATE                   = 402708,
			GET_LOSTRATE                    = 402709,
			GET_CONNECT_STATUS              = 402711,
			WRITE_WIFI_LOG                  = 468240,
			WRITE_FINALIZE_LOG              = 468241,
			WRITE_MIC_LOG                   = 468243,
			CLEAR_LOG_INFO                  = 468321,
			SET_LOG_INFO                    = 468322,
			SET_LOG_MESSAGE                 = 468323,
			SET_LOG_TESTERID                = 468324,
			CLEAR_WITHOUT_BOARD_LOG         = 468325,
			WRITE_RE_ENTRY_LOG              = 468326,
			SET_TESTMODE                    = 468327,

			//Wowlan Test
			SET_PAIRING_DATA1               = 402721,
			SET_PAIRING_DATA2               = 402722,
			SET_WoWL_DATA                   = 402723,
			
			WRITE_PAIRING_DATA              = 144697,
			READ_PAIRING_DATA1              = 144689,
			READ_PAIRING_DATA2              = 144690,
			READ_WoWL_DATA                  = 144691,

			CLEAR_WIRELESS_SETTING          = 144704,
			WRITE_TV_REMOTE_DATA            = 144705,
			READ_TV_REMOTE_DATA             = 144706,

			WRITE_EEPROM_CERTIFICATE        = 144721,
			VERIFY_EEPROM_CERTIFICATE       = 144722,

			READ_PRODUCT_FW_REGION          = 464146
		}
		
		/// <summary>
		/// F2USBのコマンド定義
		/// CIJ仕様書に沿う
		/// CommandID:1byte + ' ':1byte + 引数長:2byte + ' ':1byte + Checksum:4byte + 引数:?byte
		///		F	:	通知コマンド
		///		D	:	無通知コマンド（引数を返信する）
		///		W	:	設定コマンド
		///		R	:	取得コマンド
		/// </summary>
		public const string F2_USB_COMMAND_ID_WRITE      = "W";
		public const string F2_USB_COMMAND_ID_READ       = "R";
		public const string	F2_USB_DATA_ID               = "D";
		public const string F2_USB_NOTIFY_ID             = "F";

		/// <summary>
		/// Declared in the same W, R, D, F order as the ID strings above, with values 0 to 3, but
		/// nothing in this class maps a mode to its letter. WRITE is what an unset field holds.
		/// </summary>
		public enum F2USBCommandMode
		{
			WRITE        = 0,
			READ         = 1,
			DATA         = 2,
			NOTIFY       = 3
		}

		// USBが受け取ってDRC/Arduinoに転送するまでに見ている文字数
		public const int F2USB_LENGTH_SEND_COMMAND       = 6;

		// チェックサムの長さ
		public const int FR_LENGTH_CHECK_SUM             = 4;

		// 送信文のコマンドIDの長さ
		public const int FR_LENGTH_SEND_COMMAND          = 4;

		/// <summary>
		/// Two characters of argument length follow the first 8, so 8 + 2 gives
		/// FR_LENGTH_TO_ARGUMENT_IN_SEND_COMMAND = 10. The DRC send layout steps the same way, with
		/// 10 + 2 = 12.
		/// </summary>
		public const int FR_LENGTH_SEND_COMMAND_ARGUMENT_LENGTH          = 2;

		// 送信文の先頭8文字の長さ
		public const int FR_LENGTH_TO_ARGUMENT_LENGTH_IN_SEND_COMMAND    = 8;

		// 送信文の先頭10文字の長さ
		public const int FR_LENGTH_TO_ARGUMENT_IN_SEND_COMMAND           = 10;


		// レスポンス文のコマンドIDの長さ
		public const int FR_LENGTH_RESPONSE_COMMAND                      = 4;

		/// <summary>
		/// FR_LENGTH_TO_RSC_IN_RESPONSE_STRING is 10, 2 past these 8, and
		/// FR_LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING is 12, 2 further on. The no-argument response
		/// length is also 12, so a response of that length ends exactly where an argument would
		/// begin. The DRC response constants step the same way through 10, 12 and 14, and 14 is
		/// also LENGTH_RESPONSE_COMMAND_NO_ARGUMENT_PATTERN.
		/// </summary>
		public const int FR_LENGTH_RESPONSE_COMMAND_ARGUMENT_LENGTH      = 2;

		// レスポンス文の先頭8文字の長さ
		public const int FR_LENGTH_TO_ARGUMENT_LENGTH_IN_RESPONSE_STRING = 8;

		// 同、1文字ずつの比較になるのでRSCの終わり部分 の数を見ればOK
		public const int FR_LENGTH_TO_RSC_IN_RESPONSE_STRING             = 10;

		// 同、RSCの長さ
		public const int FR_LENGTH_RSC                                   = 2;

		// 同、引数までの長さ
		public const int FR_LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING        = 12;

		// 引数のないレスポンス文の長さ
		public const int FR_LENGTH_RESPONSE_COMMAND_NO_ARGUMENT_PATTERN  = 12;

		// USE_ANNTENAの設定情報 
		public const int USE_ANNTENA_0_FOR_DRC                           = 0;
		/// <summary>
		/// These are plain int constants rather than an enum, so nothing restricts a variable
		/// holding them to 0, 1 or 3.
		/// </summary>
		public const int USE_ANNTENA_1_FOR_DRC                           = 1;
		public const int USE_ANNTENA_WITH_FOR_DRC                        = 3;

		// GG_SET_ANNTENAの設定情報
		public const int GG_SET_ANNTENA_1_FOR_WUP                        = 1;
		public const int GG_SET_ANNTENA_2_FOR_WUP                        = 2;

		/// <summary>
		/// WIFI is 0 and RFU is 1; the summary struct below keeps one table for each under the same
		/// names.
		/// </summary>
		public enum	TestType
		{
			WIFI,
			RFU
		};

		public enum EnumFRCommand
		{
			// Wireless I/F
			ATH_Init             = 0x101,
			ATH_End              = 0x102,
			ATH_Connect          = 0x103,
			ATH_Disconnect       = 0x104,
			ATH_GetLinkStatus    = 0x105,
			ATH_SetSSID          = 0x106,
			ATH_GetIPAddress     = 0x107,
			ATH_GetChannel       = 0x108,
			
			ATH_SetIPAddress     = 0x110,
			ATH_SetNetmask       = 0x111,
			ATH_SetPortnum       = 0x112,
			ATH_SetDefaultGateway= 0x113,
			ATH_SetSendIPAddress = 0x114,
			ATH_SetSendPacketNum = 0x115,
			ATH_SetSendPacketLength=0x116,
			ATH_StartTxTest      = 0x117,
			ATH_StartRxTest      = 0x118,
			ATH_SetRxTimeOut     = 0x119,
			/// <summary>
			/// 0x120 comes right after 0x119 in the list but is 7 above it numerically, because
			/// 0x11A to 0x11F are unused, so stepping through commands by adding 1 would land on
			/// undefined values. Audio jumps the same way from 0x209 to 0x210, and wireless from
			/// 0x108 to 0x110.
			/// </summary>
			ATH_GetRSSI          = 0x120,

			// Audio I/F
			AUDIO_Init          = 0x201,
			AUDIO_End           = 0x202,
			AUDIO_SetSamplingType=0x203,
			AUDIO_SetSamplingRate=0x204,
			AUDIO_SetAmpGain    = 0x205,
			AUDIO_GetAmpGain    = 0x206,
			AUDIO_SetCodecMicCal= 0x207,
			AUDIO_GetCodecMicCal= 0x208,
			AUDIO_WriteMicCal   = 0x209,

			AUDIO_StartMicSampling=0x210,
			AUDIO_StopMicSampling=0x211,
			AUDIO_GetMicAmplitude=0x212,
			AUDIO_CheckMicStableTime=0x213,
			AUDIO_PlaySound     = 0x214,
			AUDIO_StopSound     = 0x215,
			AUDIO_SetSoundVolume= 0x216,
			AUDIO_ApplyMicCal   = 0x217,
			AUDIO_SetSoundDelay = 0x218,

			MP_Init             = 0x301,
			MP_End              = 0x302,
			MP_SetChannel       = 0x303,
			MP_SetSSID          = 0x304,
			MP_StartActiveScan  = 0x305,
			
			MP_StartBeacon      = 0x310,
			MP_StartPassiveScan = 0x311,

			// Camera I/F
			CAM_GetPictureSize  = 0x450,
			CAM_SendPicture     = 0x451,

			// Controller I/F
			CTR_GetMacAddress   = 0x801,
			CTR_GetModuleID     = 0x802,
			CTR_GetFirmwareType = 0x803,
			CTR_GetFirmwareVersion=0x804,
			CTR_GetRegion       = 0x805,
			CTR_GetSerialNumber = 0x806,
			CTR_WriteSerialNumber=0x807,
			CTR_SetReset        = 0x813,
			CTR_SetPowerOff     = 0x814,

			// Tester I/F
			TESTER_GetVersion      = 0x901,
			TESTER_GetBuildDate    = 0x902,
			TESTER_SetTime         = 0x903,
			TESTER_SetTestMode     = 0x904,
			TESTER_WriteStartLog   = 0x905,
			TESTER_WriteOKLog      = 0x906,
			TESTER_WriteNGLog      = 0x907,
			TESTER_GetTimeCounter  = 0x908,

			// DEBUG I/F
			DEBUG_SetStartPacketNum      = 0x1001,
			DEBUG_SetStartPacketWait     = 0x1002,
			DEBUG_SetStartPacketInterval = 0x1003,
			DEBUG_SetDataPacketWait      = 0x1004
		}
			
		public enum FirmwareRegion
		{
			/// <summary>
			/// Members are numbered 0 to 6 in declaration order, and JAPAN is the default;
			/// inserting a member renumbers every member after it.
			/// </summary>
			JAPAN,
			AMERICA,
			EUROPE,
			CHINA,
			KOREA,
			TAIWAN,
			AUSTRALIA
		}

		/// <summary>
		/// SPIアクセス制御のレジスタ
		/// </summary>
		public enum EnumSPIAccessControlRegister
		{
			/// <summary>
			/// The GENERAL and FIFO members end their names with their own hex address
			/// (GENERAL_RD20 = 0x20, FIFO_W2005 = 0x2005), so a name and its value change together.
			/// The blocks are counters at 0x00 to 0x0E, general read at 0x20 to 0x27, general write
			/// at 0x40 to 0x47, FIFO blocks at 0x1000, 0x2000 and 0x8000, and RESET at 0x3000.
			/// </summary>
			FPGA_VERSION     = 0x00,
			FW_VERSION       = 0x01,
			POWER_DET        = 0x02,
			COUNT_R0         = 0x04,
			COUNT_R1         = 0x05,
			COUNT_R2         = 0x06,
			COUNT_W0         = 0x08,
			COUNT_W1         = 0x09,
			COUNT_W2         = 0x0A,
			COUNT_D0         = 0x0C,
			COUNT_D1         = 0x0D,
			COUNT_D2         = 0x0E,
			GENERAL_RD20     = 0x20,
			GENERAL_RD21     = 0x21,
			GENERAL_RD22     = 0x22,
			GENERAL_RD23     = 0x23,
			GENERAL_RD24     = 0x24,
			GENERAL_RD25     = 0x25,
			GENERAL_RD26     = 0x26,
			GENERAL_RD27     = 0x27,
			GENERAL_WR40     = 0x40,
			GENERAL_WR41     = 0x41,
			GENERAL_WR42     = 0x42,
			GENERAL_WR43     = 0x43,
			GENERAL_WR44     = 0x44,
			GENERAL_WR45     = 0x45,
			GENERAL_WR46     = 0x46,
			GENERAL_WR47     = 0x47,
			FIFO_R1000       = 0x1000,
			FIFO_R1001       = 0x1001,
			FIFO_R1002       = 0x1002,
			FIFO_R1003       = 0x1003,
			FIFO_R1004       = 0x1004,
			FIFO_R1005       = 0x1005,
			FIFO_R1006       = 0x1006,
			FIFO_R1007       = 0x1007,
			FIFO_R1008       = 0x1008,
			FIFO_R1009       = 0x1009,
			FIFO_W2000       = 0x2000,
			FIFO_W2001       = 0x2001,
			FIFO_W2002       = 0x2002,
			FIFO_W2003       = 0x2003,
			FIFO_W2004       = 0x2004,
			FIFO_W2005       = 0x2005,
			FIFO_W2006       = 0x2006,
			FIFO_W2007       = 0x2007,
			FIFO_W2008       = 0x2008,
			FIFO_W2009       = 0x2009,
			RESET            = 0x3000,
			FIFO_D8000       = 0x8000,
			FIFO_D8001       = 0x8001,
			FIFO_D8002       = 0x8002,
			FIFO_D8003       = 0x8003,
			FIFO_D8004       = 0x8004,
			FIFO_D8005       = 0x8005,
			FIFO_D8006       = 0x8006,
			FIFO_D8007       = 0x8007,
			FIFO_D8008       = 0x8008,
			FIFO_D8009       = 0x8009
		}

		/// <summary>
		/// WUP
		/// </summary>
		public enum EnumWUPCommand
		{
			/// <summary>
			/// Only some members have explicit values; each member without one takes the previous
			/// member's value plus one. So BT_GET_MARKO_BD_ADDRESS is 0x30002 and
			/// BT_GET_REMOTE_BD_ADDRESS is 0x30008. Inserting a member inside one of these runs
			/// shifts every value after it in that run.
			/// </summary>
			SYS_ATTEST              = 0x10001 ,
			SYS_SET_TEST_MODE       = 0x10002 ,
			SYS_SET_TEST_TIME       = 0x10003 ,
			SYS_WRITE_OK_LOG        = 0x10004 ,
			SYS_WRITE_NG_LOG        = 0x10005 ,
			SYS_WRITE_START_LOG     = 0x10006 ,
			SYS_GET_SOFTWARE_VERSION= 0x10007 ,

			/// <summary>
			/// The BT block at 0x30001 is declared before the GG block at 0x20001. Declaration
			/// order does not matter here, because each run restarts from its explicit value.
			/// </summary>
			BT_INITIALIZE           = 0x30001 ,
			BT_GET_MARKO_BD_ADDRESS ,
			BT_SET_BD_ADDRESS       ,
			BT_START_PARING         ,
			BT_GET_RSSI             ,
			BT_START_SAMPLING       ,
			BT_FINALIZE             ,
			BT_GET_REMOTE_BD_ADDRESS,

			/// <summary>
			/// GG_INITIALIZE at 0x20001 counts up to GG_DISCONNECT at 0x20009. GG_FINALIZE is set
			/// explicitly to 0x20010, so 0x2000A to 0x2000F are free, and up to six members could
			/// follow GG_DISCONNECT before one would collide with it.
			/// </summary>
			GG_INITIALIZE           = 0x20001 ,
			GG_GET_MACADDRESS       ,
			GG_SET_SSID             ,
			GG_SET_ANNTENA_1        ,
			GG_SET_ANNTENA_2        ,
			GG_CONNECT              ,
			GG_GET_RSSI             ,
			GG_START_PERF           ,
			GG_DISCONNECT           ,
			GG_FINALIZE             = 0x20010 ,

			/// <summary>
			/// BR_SET_DRC_MACADDRESS falls at 0x50005. BR_CLEAR_DUMP jumps to 0x50008, leaving
			/// 0x50006 and 0x50007 unused, and BR_GET_LOST_RATE follows at 0x50009.
			/// </summary>
			BR_INITIALIZE           = 0x50001 ,
			BR_GET_MACADDRESS       ,
			BR_GET_SSID             ,
			BR_GET_RSSI             ,
			BR_SET_DRC_MACADDRESS   ,
			BR_CLEAR_DUMP           = 0x50008,
			BR_GET_LOST_RATE        ,

			PR_INITIALIZE           = 0x60001 ,
			PR_SET_DRC_MACADDRESS   ,
			PR_GET_PAIRING_DATA1    ,
			PR_GET_PAIRING_DATA2    ,
			PR_GET_WOWL_DATA        ,

			/// <summary>
			/// This run goes from TRANSFER_GG_MAC_ADDRESS at 0x70001 to READ_INFO_LOG2 at 0x70006.
			/// </summary>
			TRANSFER_GG_MAC_ADDRESS = 0x70001 ,
			TRANSFER_BRLYN_MAC_ADDRESS,
			TRANSFER_MARKO_BT_ADDRESS,
			TRANSFER_WRIG_BT_ADDRESS,
			READ_INFO_LOG           ,
			READ_INFO_LOG2          ,

			CR_SET_UNIQUE_ID        = 0x80001 ,
			CR_GET_CREDENTIAL1      ,
			CR_GET_CREDENTIAL2      ,
			CR_GET_CREDENTIAL3      ,

			SYS_WRITE_DUMMY_LOG		= 0x90001 ,
			SYS_WRITE_DUMMY_LOG2	= 0x90002 ,
			SYS_WRITE_INFO_DUMMY_LOG= 0x90003
		}


		/// <summary>
		/// Here 0 is NO_DEFINE, so an unset field reads as undefined rather than as a real mode,
		/// unlike the response status enums, where 0 means success. The same holds for the two
		/// enums below and for EnumDRCAntennaOfWifi5GHz.
		/// </summary>
		public enum EnumInspectionWifiMeasurementRSSIMode
		{
			NO_DEFINE        = 0x0,
			A1_Rx            = 0x1,
			A1_Tx            = 0x2,
			A2_Rx            = 0x3,
			A2_Tx            = 0x4,
		}
		
		public enum EnumInspectionWifiMeasurementTurn
		{
			NO_DEFINE        = 0x0,
			NORMAL_INSPECT   = 0x1,
			FIRST_INSPECT    = 0x2,
			LAST_INSPECT     = 0x3,
		}
		
		public enum EnumInspectionWifiMeasurementThroughPutMode
		{
			NO_DEFINE        = 0x0,
			A1               = 0x1,
			A2               = 0x2,
		}

		/// <summary>
		/// There are no explicit values, so NORMAL is 0 and is what an unset field holds.
		/// </summary>
		public enum TestingDiscript
		{
			NORMAL,
			EXIT_ORDER,
			ERROR
		}
		public enum EnumDRCAntennaOfWifi5GHz
		{
			NO_DEFINE        = 0x0,
			A0               = 0x1,
			A1               = 0x2
		}

		/// <summary>
		/// NORMAL through ERROR are single bits (0x1 to 0x20), but CHECKOK is 0x30, the same bits
		/// as STOP | ERROR, and CHECKNG is 0x40. A bit test such as (r &amp; TestResult.ERROR) != 0
		/// is therefore also true for CHECKOK; comparing with == keeps the two apart.
		/// </summary>
		public enum TestResult
		{
			NO_DEFINE               = 0x0,
			NORMAL                  = 0x1,
			SKIP                    = 0x2,
			OK                      = 0x4,
			NG                      = 0x8,
			STOP                    = 0x10,
			ERROR                   = 0x20,
			CHECKOK                 = 0x30,
			CHECKNG                 = 0x40
		}

		/// <summary>
		/// OK is 0 and the default value, so an unset field of this type reads as OK.
		/// </summary>
		public enum ThresholdResult
		{
			OK,
			NG_MAX,
			NG_MIN,
			ERROR
		}

        /// <summary>
        /// base.xmlにあるサマリーファイル出力用の定義
		/// </summary>
        public struct SummaryCsvStruct
        {
            /// <summary>
            /// Because this is a struct, its default value has every array and dictionary null.
            /// Assigning one SummaryCsvStruct to another copies the references, so both copies
            /// share the same dictionaries and arrays.
            /// </summary>
            public string[] ColumnNames;
            public Dictionary<string, string> Header;
            public Dictionary<string, string> InspectHeader;
            public SummaryCsvContentsStruct[,] WIFI;
            public SummaryCsvContentsStruct[,] RFU;
            public SummaryCsvContentsStruct[] Error;
        }
		
        public struct	SummaryCsvContentsStruct
        {
            /// <summary>
            /// A default instance has both name and value null, not empty.
            /// </summary>
            public string	name;
            public string	value;
        }

        // DRCに送る無線LANコマンド文字列
        public const string DRC_WL_Command_ATTEST                 = "con ipconfig";
        public const string DRC_WL_Command_CON_SET_SSID           = "con set_ssid";
        public const string DRC_WL_Command_CON_CONN               = "con conn";
        public const string DRC_WL_Command_WL_ANTDIV              = "wl antdiv";
        public const string DRC_WL_Command_WL_TXANT               = "wl txant";
        public const string DRC_WL_Command_WL_RSSI                = "wl rssi";
        public const string DRC_WL_Command_WL_AMPDU_CLEAR_DUMP    = "wl ampdu_clear_dump";
        public const string DRC_WL_Command_WL_DUMP                = "wl dump";
        public const string DRC_WL_Command_CON_DISCONN            = "con disconn";
	}
}
