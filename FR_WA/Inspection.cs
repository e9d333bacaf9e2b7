/*
 * Runs three inspection steps against a connected unit, each a clsProcessFR_WA subclass whose Do()
 * chains its steps on sequenceResult, the inherited result field. A step runs only while the
 * result is still kResult_OK. The first failing step sets kResult_NG (reply status FAIL) or
 * kResult_FUNCERR (any other failure) and records an error code through
 * NtdErrorCodeFR.SequenceError, and the gated steps after it are skipped. The first class writes
 * the scanned serial number and reads it back to compare. The second sends a disconnect and, if
 * asked, an end command. The third sets a speaker volume, plays a sound, records it through a
 * microphone, runs an FFT per time segment and checks the level near a target frequency against
 * reference bands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeldaRa;
using System.Threading;
using System.Configuration;
using WeldaRa.NtdFR;
using NtdFR = WeldaRa.NtdFR;
using ZenneLin;
namespace FR_WA
{
	#region writeSerialNumber
	/// <summary>
	/// Writes the scanned serial number to the unit, reads it back and checks that the two match.
	/// Each step runs only while the result is still kResult_OK.
	/// </summary>
	public class clsInspectionResultWriteSerialNumber : clsProcessFR_WA
	{
		/// <summary>
		/// Drops the last character of the scanned serial number, writes the rest to the unit with
		/// CTR_WriteSerialNumber, reads it back with CTR_GetSerialNumber and compares the two
		/// strings. Each failure point uses its own second code argument (00, 01, 02). The outcome
		/// is reported only through sequenceResult and the result label.
		/// </summary>
		public override bool Do()
		{
			Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
			// The empty check also protects the Substring call below. With an empty SerialNo,
			// Length-1 would be -1 and Substring would throw ArgumentOutOfRangeException.
			if (sequenceResult == ResultType.kResult_OK && inspectProperty.SerialNo == "")
			{
				Logger.WriteWithDateTime("[ERROR] SerialNo is Empty. Please inspect [Scan Serial Number]." + Environment.NewLine);
				sequenceResult = ResultType.kResult_FUNCERR;
			}

			string targetSerialNumber = "";
			if(sequenceResult == ResultType.kResult_OK)
			{
				// For example, a scanned "ABC1234X" gives targetSerialNumber "ABC1234". That
				// shortened value is both written and later compared.
				targetSerialNumber = inspectProperty.SerialNo.Substring(0, inspectProperty.SerialNo.Length-1);
				F2USBCommand command = new F2USBCommand(RalroRia.EnumFRCommand.CTR_WriteSerialNumber, targetSerialNumber);
				CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					// A FAIL reply counts as kResult_NG and anything else as kResult_FUNCERR. The
					// extended code and the reply-argument length are reported only for
					// FAIL.
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
					NtdErrorCodeFR.SequenceError(2, 00, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0),  "RSC = " + response.RSC );
				}
			}

			// Stays "" when the read-back fails, but the comparison below is skipped in that case
			// because the result is no longer kResult_OK.
			string settedSerialNumber = "";
			if (sequenceResult == ResultType.kResult_OK)
			{
				F2USBCommand command = new F2USBCommand(RalroRia.EnumFRCommand.CTR_GetSerialNumber, "");
				CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
					NtdErrorCodeFR.SequenceError(2, 01, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
				}
				else
				{
					settedSerialNumber = response.responseArgument;
					// The read-back value is recorded in the summary CSV header only when the read
					// succeeds.
					SummaryCsv.Header["CTR SerialNumber"] = response.responseArgument;
				}
			}
			
			if (sequenceResult == ResultType.kResult_OK)
			{
				// Uses the ordinal string operator. Any difference in case, length or trailing
				// characters (for example "ABC1234" against "ABC1234 ") makes the step kResult_NG.
				if (targetSerialNumber != settedSerialNumber)
				{
					string extendErrorString = "[NG] Unmatch Serial Number. Scan Serial No = [" + targetSerialNumber + 
						"] getSerialNumber = [" + settedSerialNumber + "]";
					// The recorded error type is ERRORTYPE_FUNCERR, with 0 as the fourth argument
					// and the two serial numbers in the text. The sequence result itself becomes
					// kResult_NG.
					NtdErrorCodeFR.SequenceError(2, 02, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, 0, extendErrorString);
					sequenceResult = ResultType.kResult_NG;
				}
			}
			// The label text is always "-" for this step. Only the result state differs.
			NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
			// Returns false on every path. Callers must read sequenceResult for the outcome.
			return false;
		}
	}
	#endregion

	#region

	/// <summary>
	/// Sends ATH_Disconnect and, when isInspectionWifi24GHzFinalize is set, ATH_End. Both public
	/// fields must be assigned before Do() runs, because they pick whether the second command is
	/// sent and which error group is used.
	/// </summary>
	public class clsInspectionWifi24GHzWifi24GHzDisconnect : clsProcessFR_WA
	{
		/// <summary>
		/// When true, ATH_End follows a successful disconnect. When false, only ATH_Disconnect is
		/// sent.
		/// </summary>
		public bool isInspectionWifi24GHzFinalize = false;
		/// <summary>
		/// Picks the first code argument for SequenceError: 1 gives 26, 2 gives 36 and 3 gives 46.
		/// The disconnect failure uses sub code 00 and the end failure uses sub code 01 within that
		/// group.
		/// </summary>
		public int Wifi24GHz_C = 0;

		/// <summary>
		/// Each command is sent with comFR.SendCommandWithRetry. totalResult false marks a failed
		/// exchange, and the reply status RSC decides between kResult_NG and kResult_FUNCERR.
		/// </summary>
		public override bool Do()
		{
			Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

			if (sequenceResult == ResultType.kResult_OK)
			{
				F2USBCommand command = new F2USBCommand(RalroRia.EnumFRCommand.ATH_Disconnect, "");
				CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);

					// With any other Wifi24GHz_C value the result is still set to kResult_NG or kResult_FUNCERR,
					// but no error code is recorded.
					if (Wifi24GHz_C == 1)
					{
						NtdErrorCodeFR.SequenceError(26, 00, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
					}
					else if (Wifi24GHz_C == 2)
					{
						NtdErrorCodeFR.SequenceError(36, 00, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
					}
					else if (Wifi24GHz_C == 3)
					{
						NtdErrorCodeFR.SequenceError(46, 00, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
					}
				}
				else
				{
					// The shared connection flag is cleared only when the disconnect succeeds.
					// After a failed disconnect it keeps whatever value an earlier step left.
					inspectProperty.isSuccessATH_Connect = false;
				}
			}

			if (isInspectionWifi24GHzFinalize)
			{
				// The second command is sent only if the first one passed, because the result is
				// still kResult_OK only in that case.
				if (sequenceResult == ResultType.kResult_OK)
				{
					F2USBCommand command = new F2USBCommand(RalroRia.EnumFRCommand.ATH_End, "");
					CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
					if (response.totalResult == false)
					{
						sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
						// Uses the same mapping from Wifi24GHz_C as the disconnect step, with sub
						// code 01.
						if (Wifi24GHz_C == 1)
						{
							NtdErrorCodeFR.SequenceError(26, 01, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
						}
						else if (Wifi24GHz_C == 2)
						{
							NtdErrorCodeFR.SequenceError(36, 01, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
						}
						else if (Wifi24GHz_C == 3)
						{
							NtdErrorCodeFR.SequenceError(46, 01, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
						}
					}
				}
			}

			// As with the serial step, the label shows "-" and Do() returns false.
			NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
			return false;
		}
	}
	#endregion

	#region
	/// <summary>
	/// Measures speaker output. The unit plays a sound at a set volume, a PC capture device records
	/// it, and the level at one target frequency is averaged over several time segments and checked
	/// against one reference band, or two bands in QC mode.
	/// </summary>
	public class clsInspectionSoundCheckSpeakerOut : clsProcessFR_WA
	{
		/// <summary>
		/// Created fresh inside each Do() run and disposed and set to null before Do() returns, so
		/// no capture device is held between runs.
		/// </summary>
		private ZenneLin.AudioInput _input;

		/// <summary>
		/// Order: check that the volume parameter is enabled, send AUDIO_SetSoundVolume, then
		/// AUDIO_PlaySound, wait, open the microphone, record for segment length × segment count,
		/// run the FFT, and take one peak per segment and a trimmed average. The clean-up commands
		/// AUDIO_StopSound and AUDIO_SetSoundDelay are gated on isRunProcess and the enable flag,
		/// not on the result.
		/// </summary>
		public override bool Do()
		{
			Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

			//前工程に set_audio volumeを行っているか
			if (sequenceResult == ResultType.kResult_OK)
			{
				// When this flag is false, the result becomes kResult_FUNCERR. The clean-up
				// commands near the end are skipped too, because they test the same flag.
				if (inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter == false)
				{
					Logger.WriteWithDateTime("[ERROR] Is Not Enable Audio Volume Setting" + Environment.NewLine);
					sequenceResult = ResultType.kResult_FUNCERR;
				}
			}

			//audio装置にパラメータを送信
			if (sequenceResult == ResultType.kResult_OK)
			{
				SummaryCsv.Header["Speaker Out SoundVolume Left"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.ToString();
				SummaryCsv.Header["Speaker Out SoundVolume Right"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.ToString();
				int set_volume_left = 0;
				int set_volume_right = 0;
				// The cast truncates toward zero, so 0.7 becomes 1.4 and then 1, and 0.2 becomes
				// 0.4 and then 0.
				set_volume_left = (int)(inspectProperty.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left * 2);	//ex 0.5*2=1 　1.0*2=2
				set_volume_right = (int)(inspectProperty.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right * 2);	//ex 0.5*2=1 　1.0*2=2
				// The X2 format gives at least two upper-case hex digits: 10 becomes "0A" and 255
				// becomes "FF", but 300 becomes "12C". The trims below keep only the last two
				// characters, so "12C" becomes "2C". A negative int formats as eight hex digits,
				// so -1 ends up as "FF".
				string strSetVolumeLeft = string.Format("{0,2:X2}", set_volume_left);   //8bit16進数へ変換
				string strSetVolumeRight = string.Format("{0,2:X2}", set_volume_right); //8bit16進数へ変換
				if (strSetVolumeLeft.Length > 2)
				{
					strSetVolumeLeft = strSetVolumeLeft.Remove(0, strSetVolumeLeft.Length - 2);
				}
				if (strSetVolumeRight.Length > 2)
				{
					strSetVolumeRight = strSetVolumeRight.Remove(0, strSetVolumeRight.Length - 2);
				}

				// The argument is left and right joined by '#'. For example, a left of 1.0 and a
				// right of 0.5 give "02#01".
				WeldaRa.NtdFR.F2USBCommand command = new WeldaRa.NtdFR.F2USBCommand(RalroRia.EnumFRCommand.AUDIO_SetSoundVolume, strSetVolumeLeft + "#" + strSetVolumeRight);
				NtdFR.CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
					NtdErrorCodeFR.SequenceError(13, 00, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
				}
			}

			//実際にMICデータ計測を開始する
			if (sequenceResult == ResultType.kResult_OK)
			{
				WeldaRa.NtdFR.F2USBCommand command = new WeldaRa.NtdFR.F2USBCommand(RalroRia.EnumFRCommand.AUDIO_PlaySound, "");
				NtdFR.CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
					NtdErrorCodeFR.SequenceError(13, 01, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
				}
			}

			//念の為、滑らか演出待ち
			if (sequenceResult == ResultType.kResult_OK)
			{
				// This wait runs between starting playback and opening the microphone, so
				// recording starts at least this many milliseconds after AUDIO_PlaySound succeeds.
				System.Threading.Thread.Sleep(inspectProperty.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec);
			}

			// Stays 0 unless the average step below runs. The label and the band checks read it
			// from here.
			double targetDBAverage = 0;

			//MIC録音データ解析
			if (sequenceResult == ResultType.kResult_OK)
			{
				try
				{
					Logger.WriteWithDateTime("AudioInput Initialize. devId = " + inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID + Environment.NewLine);
					// Every exception from device listing, selection or gain setting, including
					// the timeout thrown below, is caught by the handler for this try and becomes
					// error 13/02.
					_input = new ZenneLin.AudioInput();
					_input.UpdateDeviceInfo(false);
					// Polls every 5 ms, listing the devices again, until at least one capture device
					// is listed; after about 1 s without one the initialisation fails.
					int waitDeviceCount = 0;
					while (_input.DeviceInfos.Count == 0)
					{
						if (++waitDeviceCount > 200)
						{
							throw new Exception("No capture device is listed.");
						}
						Logger.WriteWithDateTime("Waiting. _input.DeviceInfos.Count == 0" + Environment.NewLine);
						System.Threading.Thread.Sleep(5);
						_input.UpdateDeviceInfo(false);
					}
					// Selects the configured device ID. The loop below then polls every 5 ms until
					// CapDevice is no longer null.
					_input.SelectDevice(inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID);
                    while (_input.CapDevice == null)
                    {
                        Logger.WriteWithDateTime("Waiting. _input.CapDevice == null" + Environment.NewLine);
						System.Threading.Thread.Sleep(5);
                    }
					System.Threading.Thread.Sleep(100);

					//ここでWindowsのmicのゲインを調整しているだけ float 単位で指示
					float micGainScale = inspectProperty.Inspection_Sound_CheckSpeakerOut_MicGain_scale / 100f;
					// MicGain_scale is read as a percentage. For example, 80 becomes 0.8 and is
					// written to MasterVolume of the capture session's SimpleAudioVolume. The 100
					// ms pauses sit on either side of the write.
					Logger.WriteWithDateTime("Set micGainScale = " + micGainScale + Environment.NewLine);
					var audioVolumeControl = _input.CapDevice.AudioClient.SimpleAudioVolume;
					System.Threading.Thread.Sleep(100);
					audioVolumeControl.MasterVolume = micGainScale;
					System.Threading.Thread.Sleep(100);

					// The gain and segment settings are recorded in the summary CSV only after
					// initialisation succeeds.
					SummaryCsv.Header["Speaker Out MicGain scale"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_MicGain_scale.ToString();
					SummaryCsv.Header["Speaker Out FFTDataSeprate msec"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.ToString();
					SummaryCsv.Header["Speaker Out FFTDataSeprate num"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.ToString();
					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}
				catch (Exception er)
				{
					// _input may already be set when this handler runs. It is still disposed in
					// the clean-up after the analysis.
					string extendErrorString = "[ERROR] Failed to AudioInput Initialize. Please check device setting in Parameter window. ex = " + er.Message;
					NtdErrorCodeFR.SequenceError(13, 02, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, 0, extendErrorString);
					sequenceResult = ResultType.kResult_FUNCERR;
				}

			}

			// Stays null unless capture starts, so the WAV save further down only happens when a
			// recording exists.
			WaveData waveData = null;

			if (sequenceResult == ResultType.kResult_OK)
			{
				// Files go into a date-named subfolder of the configured folder. The FFT log name
				// joins machine name, serial number, segment msec, segment count and MAC address,
				// then appends the timestamp with no separator after the MAC address.
				string waveDataPath = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"] + "\\" + dtNow.ToString("yyyyMMdd");
				string fftLogFileName = Environment.MachineName + "_" + inspectProperty.SerialNo + "_FFT_" + inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.ToString() + "_" + inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.ToString() + "_" + inspectProperty.MacAddress + dtNow.ToString("yyyyMMdd_HHmmss") + ".log";
				string fftLogFilePath = waveDataPath + "\\" + fftLogFileName;

				Logger.WriteWithDateTime("StartCapture. " + Environment.NewLine);
				waveData = new WaveData();
				// waveData is passed by reference so that the capture can fill it. It is created
				// right before StartCapture.
				_input.setWavWriterData(ref waveData);
				_input.StartCapture();
				Logger.WriteWithDateTime(" Done." + Environment.NewLine);

				// Records for exactly the analysed span. For example, 100 ms segments × 30
				// segments gives a 3000 ms sleep.
				int waitMsec = inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec * inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num;
				Logger.WriteWithDateTime("Wait For Recording. waitMsec = " + waitMsec + Environment.NewLine);
				Thread.Sleep(waitMsec);
				Logger.WriteWithDateTime(" Done." + Environment.NewLine);

				// The header is filled from CapFormat before StopCapture, and waveData.sampleRate
				// is read right after for the FFT call.
				WaveWriter.setWaveDataHeader(ref waveData, _input.CapFormat);
				_input.StopCapture();
				Logger.WriteWithDateTime("CalcFFT. sampleRatePerSec = " + waveData.sampleRate + " perMsec = " + inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec + Environment.NewLine);
				// The 16-bit samples are split by the segment length in milliseconds. The code
				// below treats each list entry as one segment's FFT result with matching hzList
				// and dbList arrays.
				List<CalcFFT.CalcFFTResult> fftResultList = CalcFFT.culcMain(waveData.conv16bitData().ToArray(), waveData.sampleRate, (uint)inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec);

				if (inspectProperty.Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG == true)
				{
					// The FFT log is written only when the IsOuputFFTLOG flag is set. It uses the
					// path built above, which shares dtNow with the WAV file name.
					CalcFFT.outputLogFile(fftResultList, fftLogFilePath);
				}

				Logger.WriteWithDateTime(" Done." + Environment.NewLine);

				List<double> targeValues = null;

				// This check keeps fftResultList[dataSepIndex] below in range. If there are fewer
				// segments than requested, the result is kResult_FUNCERR and no analysis is done.
				if (inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num > fftResultList.Count)
				{
					Logger.WriteWithDateTime("[ERROR] FFT Result Less than FFTDataSeprate_num."
						+ "DataSeprate_num = ( "
						+ inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResultList.Count + " ) "
						+ Environment.NewLine);
					sequenceResult = ResultType.kResult_FUNCERR;
				}

				if (sequenceResult == ResultType.kResult_OK)
				{
					Logger.WriteWithDateTime("Decide Target Hz. "
						+ "DataSeprate_num = ( "
						+ inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResultList.Count
						+ " )  "

						+ "FFTTargetHz_Hz = "
						+ inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz

						+ " "

						+ "FFTTargetSamplingNum_num = "
						+ inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num

						+ Environment.NewLine);

					targeValues = new List<double>();
					// Only the first FFTDataSeprate_num segments are used. Any extra segments in
					// the list are ignored.
					for (int dataSepIndex = 0; dataSepIndex < inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num; dataSepIndex++)
					{
						CalcFFT.CalcFFTResult fftResult = fftResultList[dataSepIndex];
						List<double> nearTargets = new List<double>();

						// Stops one short of the end because each step also reads the next bin. It
						// finds the first pair with hz[i] < target ≤ hz[i+1] and takes the dB of
						// the lower bin i. For example, with bins 990, 1000 and 1010 Hz and a
						// target of 1000, bin 990 is chosen.
						for (int hzListIndex = 0; hzListIndex < fftResult.getCount() - 1; hzListIndex++)
						{
							double pre_Hz = fftResult.hzList[hzListIndex];
							double post_Hz = fftResult.hzList[hzListIndex + 1];
							double targe_db = fftResult.dbList[hzListIndex];

							if (pre_Hz < inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz && post_Hz >= inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz)
							{
								nearTargets.Add(targe_db);

								// For s = 0 to N-1 it adds dB[i-s] and dB[i+s]. With N = 3 and i =
								// 10, bins 10, 10, 9, 11, 8 and 12 are added. Bin i appears more
								// than once, which does not change the maximum. The ranges need i
								// ≥ N-1 and i+N-1 < count.
								for (int samplingNum = 0; samplingNum < inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num; samplingNum++)
								{
									int pre_index = hzListIndex - samplingNum;
									int post_index = hzListIndex + samplingNum;
									if (pre_index < 0)
									{
										Logger.WriteWithDateTime("[ERROR] nearTargets pre < 0. Plase check FFTTargetSamplingNum_num." + Environment.NewLine);
										sequenceResult = ResultType.kResult_FUNCERR;
										// This break leaves only the neighbour loop. The break
										// that follows then ends the bin search for this segment,
										// while the kResult_FUNCERR result is kept.
										break;
									}

									if (post_index >= fftResult.getCount())
									{
										Logger.WriteWithDateTime("[ERROR] nearTargets post >= fftResult.getCount(). Plase check FFTTargetSamplingNum_num." + Environment.NewLine);
										sequenceResult = ResultType.kResult_FUNCERR;
										break;
									}

									nearTargets.Add(fftResult.dbList[hzListIndex - samplingNum]);
									nearTargets.Add(fftResult.dbList[hzListIndex + samplingNum]);
								}
								// Only the first bin pair that crosses the target is used in each
								// segment.
								break;
							}
						}
						// A segment with no bin pair around the target adds nothing. The count
						// check below turns that into kResult_FUNCERR.
						if (nearTargets.Count > 0)
						{
							// Each segment gives one value: the largest dB among the target bin
							// and its neighbours.
							targeValues.Add(nearTargets.Max());
						}
					}

					if (targeValues.Count < inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num)
					{
						Logger.WriteWithDateTime("[ERROR] After Decide Target Hz, targeValues Count Less than FFTDataSeprate_num. "
							+ "targeValues.Count = " + targeValues.Count + " Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num " + inspectProperty.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num
							+ " ) "
							+ Environment.NewLine);
						sequenceResult = ResultType.kResult_FUNCERR;
					}
					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}

				if (sequenceResult == ResultType.kResult_OK)
				{
					Logger.WriteWithDateTime("Calc Average." + Environment.NewLine);

					//IOSSPの集計方法に変更
					//この人たちソートしてから平均値出してた。。。
					double sum_IOSSP = 0;
					// Sorts ascending and averages up to ten middle values, from index count/2-5
					// up to but not including count/2+5. With 30 values that is indices 10 to 19.
					// With 11 values it is 0 to 9, which drops the largest. With fewer than 10
					// values, all are averaged.
					targeValues.Sort();
					int middle_num = targeValues.Count / 2;
					int halfWindow = 5;

					if (middle_num >= halfWindow)
					{
						int startIndex = middle_num - halfWindow;
						int endIndex = middle_num + halfWindow;

						for (int index = startIndex; index < endIndex; index++)
						{
							sum_IOSSP += targeValues[index];
						}

						// endIndex - startIndex is always 2 × halfWindow, so the sum is divided by
						// 10.
						targetDBAverage = sum_IOSSP / (endIndex - startIndex);
						
					}
					else
					{
						targetDBAverage = targeValues.Average();
					}

					Logger.WriteWithDateTime(" Done. targetDBAverageinTargetHz = " + targetDBAverage + Environment.NewLine);
					SummaryCsv.Header["Speaker Out TargetDBAverage in TargetHz"] = targetDBAverage.ToString();
				}
			}

			//使ったら破棄する
			if (_input != null)
			{
				// Disposal runs whatever the result, including after an initialisation failure.
				_input.Dispose();
				_input = null;
			}

			// On kResult_FUNCERR this shows "0.00", because targetDBAverage keeps its initial value.
			string resultString = targetDBAverage.ToString("0.00");

			if (sequenceResult == ResultType.kResult_OK)
			{
				// kResult_OK needs reference − range ≤ average ≤ reference + range. E.g. with a
				// reference of -30 and a range of 3, the allowed band is -33 to -27.
				if (targetDBAverage < inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db)
				{
					string extendErrorString = "[Step1] Target Hz does not come with the target range. Diff with reference = " + (targetDBAverage - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db);
					sequenceResult = ResultType.kResult_NG;
					resultString += Environment.NewLine + "(L)";
					// The low and high checks are separate ifs. Each adds its own marker and error
					// record with ERRORTYPE_AA_ANALOG_STEP1 as the fourth argument.
					NtdErrorCodeFR.SequenceError(13, 03, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1, extendErrorString);
				}
				if (targetDBAverage > inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db + inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db)
				{
					string extendErrorString = "[Step1] Target Hz does not come with the target range. Diff with reference = " + (targetDBAverage - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db);
					sequenceResult = ResultType.kResult_NG;
					resultString += Environment.NewLine + "(H)";
					NtdErrorCodeFR.SequenceError(13, 03, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1, extendErrorString);
				}

				// In QC mode a second band is checked as well, and both steps can add markers. For
				// example, -35.2 with a Step1 band of -30±3 and a Step2 band of -32±2 fails low
				// twice, giving "-35.20", "(L)", "(L)" on separate lines.
				if (Program.clsMng.sequence.testMode.get() == "QC")
				{
					if (targetDBAverage < inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db)
					{
						string extendErrorString = "[Step2] Target Hz does not come with the target range. Diff with reference = " + (targetDBAverage - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db);
						sequenceResult = ResultType.kResult_NG;
						resultString += Environment.NewLine + "(L)";
						NtdErrorCodeFR.SequenceError(13, 03, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2, extendErrorString);
					}
					if (targetDBAverage > inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db + inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db)
					{
						string extendErrorString = "[Step2] Target Hz does not come with the target range. Diff with reference = " + (targetDBAverage - inspectProperty.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db);
						sequenceResult = ResultType.kResult_NG;
						resultString += Environment.NewLine + "(H)";
						NtdErrorCodeFR.SequenceError(13, 03, (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR, (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2, extendErrorString);
					}
				}
			}

			// Needs isRunProcess and a started capture. The WAV file uses the same folder and
			// timestamp as the FFT log, with the extension .wav.
			if (isRunProcess && waveData != null)
			{
				string waveDataPath = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"] + "\\" + dtNow.ToString("yyyyMMdd");
				string waveDataFileName = Environment.MachineName + "_" + inspectProperty.SerialNo + "_" + inspectProperty.MacAddress + dtNow.ToString("yyyyMMdd_HHmmss") + ".wav";
				string waveDataFilePath = waveDataPath + "\\" + waveDataFileName;

				// Mode 1 always saves the recording, mode 2 saves it only on kResult_NG, and any other
				// value never saves it.
				bool isDoSaveWaveFile = (
					inspectProperty.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode == 1
					||
					(inspectProperty.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode == 2 && sequenceResult == ResultType.kResult_NG)
					);

				if (isDoSaveWaveFile)
				{
					Logger.WriteWithDateTime("writeWaveFile. waveDataPath = " + waveDataFilePath + Environment.NewLine);
					WaveWriter.writeWaveFile(waveData, waveDataFilePath);
					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}
			}

			//前工程に set_audio volumeを行っているか
			if (isRunProcess)
			{
				// AUDIO_StopSound runs even when earlier steps failed, as long as the volume
				// parameter was enabled. If it fails, it replaces the earlier result.
				if (inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter == true)
				{
					//後始末
					WeldaRa.NtdFR.F2USBCommand command = new WeldaRa.NtdFR.F2USBCommand(RalroRia.EnumFRCommand.AUDIO_StopSound, "");
					// Error 13/05 is recorded if this command fails.
					NtdFR.CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
					if (response.totalResult == false)
					{
						sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
						NtdErrorCodeFR.SequenceError(13, 05, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
					}
				}
			}

			if (isRunProcess && inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter)
			{
				// Sent after AUDIO_StopSound under the same condition. A failure here also
				// overwrites sequenceResult.
				WeldaRa.NtdFR.F2USBCommand command = new WeldaRa.NtdFR.F2USBCommand(RalroRia.EnumFRCommand.AUDIO_SetSoundDelay, "");
				// Error 13/06 is recorded if this command fails. The command is sent with an empty
				// argument.
				NtdFR.CommunicationResultF2USB response = comFR.SendCommandWithRetry(command);
				if (response.totalResult == false)
				{
					sequenceResult = (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR);
					NtdErrorCodeFR.SequenceError(13, 06, (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR), (response.RSC == RalroRia.EnumResultStatusCode.FAIL ? response.responseArgument.Length : 0), "RSC = " + response.RSC);
				}
			}

			// The label shows the average to two decimals plus any (L) or (H) markers, and "0.00"
			// when the analysis did not finish.
			NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, resultString);
			// Returns false on every path, as in the other steps.
			return false;
		}
		/// <summary>
		/// デバイスリストの更新を行う
		/// </summary>
		/// <param name="info">デバイス情報のリスト</param>
		private void updateDeviceList(List<ZenneLin.DeviceInfo> info)
		{
		}

		/// <summary>
		/// デバイスのレベル表示の更新を行う
		/// </summary>
		/// <param name="dev">デバイス属性</param>
		private void updateDevice(CoreAudioApi.MMDevice dev)
		{
		}

		/// <summary>
		/// デバイスリストの更新を行う
		/// </summary>
		/// <param name="info">デバイス情報のリスト</param>
		private delegate void updateDeviceListDelegate(List<ZenneLin.DeviceInfo> info);

		/// <summary>
		/// デバイスの音量表示を更新を行う
		/// </summary>
		/// <param name="dev">デバイス属性</param>
		private delegate void updateDeviceDelegate(CoreAudioApi.MMDevice dev);
	}
	#endregion


}
