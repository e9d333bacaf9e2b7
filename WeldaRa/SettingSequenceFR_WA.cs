/*
 * Holds the FR_WA inspection sequence: one flag per test step in Sequence, plus the test mode.
 * XmlSerializer writes these public members, so they make up the saved file and the content that
 * calcCrc hashes. Renaming one changes the file format and the CRC.
 */
namespace WeldaRa
{
	/// <summary>
	/// FR_WA の検査シーケンス(実行する工程と検査モード)
	/// </summary>
	public class SettingSequenceFR_WA : SettingBaseTmp
	{
		/// <summary>
		/// Sequence is a struct field, so setting a flag through settings.Sequence changes the
		/// stored value, but changing a copy held in a local variable does not.
		/// </summary>
		public SettingSequenceStruct Sequence;

		/// <summary>
		/// A file with no testMode element keeps the value built here, because XmlSerializer
		/// constructs the object before reading.
		/// </summary>
		public ExpString testMode
			= new ExpString("QC");

		public struct SettingSequenceStruct
		{
			// 検査結果情報
			public bool Inspection_Result_ScanSerialNumber
			{ get; set; }
			public bool Inspection_Result_CheckDUTConnection
			{ get; set; }
			public bool Inspection_Result_WriteSerialNumber
			{ get; set; }
			public bool Inspection_Result_WriteInspectionLogStart
			{ get; set; }

			// 音検査
			public bool Inspection_Sound_CheckMicStability
			{ get; set; }
			public bool Inspection_Sound_CheckMicCalibration
			{ get; set; }
			public bool Inspection_Sound_CheckMicSensitivity
			{ get; set; }
			public bool Inspection_Sound_CheckSpeakerOut
			{ get; set; }

			// Wifi2.4GHz
			public bool Inspection_Wifi24GHz_GetModuleInfo
			{ get; set; }
			/// <summary>
			/// Channels C1 to C3 each repeat the same six steps: connect, RSSI and UDP error rate
			/// for both receive and transmit, then disconnect.
			/// </summary>
			public bool Inspection_Wifi24GHz_C1_Wifi24GHzConnect
			{ get; set; }
			public bool Inspection_Wifi24GHz_C1_RSSIRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C1_UDPErrorRateRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C1_RSSITx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C1_UDPErrorRateTx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_Wifi24GHzConnect
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_RSSIRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_UDPErrorRateRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_RSSITx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_UDPErrorRateTx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_Wifi24GHzConnect
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_RSSIRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_UDPErrorRateRx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_RSSITx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_UDPErrorRateTx
			{ get; set; }
			public bool Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect
			{ get; set; }

			// RFU
			public bool Inspection_RFU_RSSIRx
			{ get; set; }

			public bool Inspection_Result_WriteInspectionLogOKNG
			{ get; set; }
		}
	}
}
