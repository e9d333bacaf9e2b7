/*
 * Runs the microphone sensitivity inspection against the device through comFR. It applies the mic
 * gain calibration and turns the returned PGA gain byte into a dB figure. Then, for a 16 kHz and
 * then a 32 kHz sampling rate, it sets the rate, starts playback, reads the average, maximum and
 * minimum mic amplitude, and checks them against limits from inspectProperty. Each step reads and
 * updates the inherited sequenceResult, which Entry of clsProcessFR_WA sets, and each failure is
 * recorded through NtdErrorCodeFR.SequenceError under the MIC_SENSITIVITY order. Measured values
 * go to the log and SummaryCsv.Header, and the two result labels get their final text at the end.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using WeldaRa;
using NtdFR = WeldaRa.NtdFR;
using ZenneLin;

namespace FR_WA
{
    /// <summary>
    /// Adds two result labels to the inherited step fields: the Calib label shows the gain in dB,
    /// and the DFT label shows the text of the last amplitude check.
    /// </summary>
    public class clsInspectionSoundCheckMicSensitivity : clsProcessFR_WA
    {
        // 結果を表示するラベル
        public Label lblResult_Sound_CheckMicSensitivity_Calib;
        public Label lblResult_Sound_CheckMicSensitivity_DFT;

        /// <summary>
        /// Each device step runs only while sequenceResult is still OK, so the first NG or FUNCERR
        /// skips every later step but the stop of a started playback. After Entry set SKIP,
        /// nothing is sent to the device. Every path returns false.
        /// </summary>
        public override bool Do()
        {
            // このダイアログ上に工程開始メッセージを表示
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // strResult holds the calibration gain in dB as text and stays empty when calibration
            // fails. strDftVal holds the text of the latest amplitude check. Either one, if still
            // empty at the end, is shown as "-" on its label.
            string strResult = "";
            string strDftVal = "";

            // Raw PGA gain byte from AUDIO_ApplyMicCal. It stays 0 unless the reply parses, and it
            // is only converted when the calibration step left sequenceResult at OK.
            byte pgaGainData = 0;

                    //167マイクゲインキャリブレーション
                // AUDIO_ApplyMicCal
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // The calibration command is sent with an empty argument; the device returns
                    // the gain byte as hex text in responseArgument.
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.AUDIO_ApplyMicCal, "");
                    // totalResult tells whether the exchange succeeded, and on failure the RSC
                    // status code decides between NG and a function error.
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        // A FAIL status counts as a product NG. Any other failed status
                        // counts as a function error.
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        // The fourth argument is the reply argument length only for
                        // FAIL, and 0 otherwise. Every command below handles errors the
                        // same way.
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_MIC_GAIN_CALIB_APPLY_AUDIO_APPLY_MIC,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                    else
                    {
                        // NumberStyles.HexNumber takes hex digits without a 0x prefix, so a reply
                        // of "3C" gives 60. Text that is empty, not hex, or above FF fails here,
                        // and that makes the step a function error rather than an NG.
                        if (!byte.TryParse(result.responseArgument, NumberStyles.HexNumber, null, out pgaGainData))
                        {
                            Logger.WriteWithDateTime("[ERROR] Can not parse AUDIO_ApplyMicCal. result.responseArgument = [" +
                                result.responseArgument + "]" + Environment.NewLine);
                            // Only this parse failure ends calibration; strResult stays empty, so
                            // the Calib label later shows "-".
                            sequenceResult = ResultType.kResult_FUNCERR;
                        }
                    }
                }

                if (sequenceResult == ResultType.kResult_OK)
                {
                    float pgaGainDb = 0;
                    // The configured maximum gain in dB sets where the byte is split between the
                    // two decodings below.
                    float max = (float)inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
                    // Bytes up to twice the maximum are taken as plain half-dB steps, and higher
                    // bytes are first offset by 64. The float product is cast to byte and
                    // truncated, so a maximum of 10.25 dB gives a limit of 20.
                    if (pgaGainData <= (byte)(max * 2))
                    {
                        // With a maximum of 20 dB the limit is 40, so byte 30 decodes to 30 / 2 =
                        // 15 dB.
                        pgaGainDb = (float)pgaGainData / 2;
                    }
                    else
                    {
                        // With the same limit of 40, byte 60 decodes to (60 - 64) / 2 = -2 dB; a
                        // byte of 63 gives -0.5 dB.
                        pgaGainDb = ((float)pgaGainData - 64) / 2;
                    }
                    strResult = pgaGainDb.ToString();
                    // The dB text goes to the Calib label straight away. WriteResultToResultLabel2
                    // writes it again at the end, together with the final step result.
                    DelegeteWriteText.writeText(strResult, ownControl, lblResult_Sound_CheckMicSensitivity_Calib);
                    // csv出力
                    SummaryCsv.Header["Mic Sensitivity pga_gain_Hex"] = strResult;
                }
                
                // 再生サンプリングレート設定 (16kHz)
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // The rate argument is the enum member's integer value sent as decimal text.
                    // This command, the playback and the amplitude read after it make up the 16
                    // kHz pass; the same three commands are repeated later for 32 kHz.
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_SetSamplingRate,
                            ((int)Define.FR_AUDIO_SamplingRate.kHZ_16_36).ToString()
                        );
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_SET_SAMPLING_RATE,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                }

                // Starts playback for the 16 kHz pass, with no argument.
                if (sequenceResult == ResultType.kResult_OK)
                {
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_PlaySound,
                            ""
                        );
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_START_PLAY_SOUND,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                }
                // Whether AUDIO_StopSound is sent at the end is decided here, right after the
                // first playback command. It is true only if every step so far, this start
                // included, kept sequenceResult at OK, and nothing in the 32 kHz pass clears it.
                bool isPlaySound = sequenceResult == ResultType.kResult_OK;

                // The four amplitude values are shared by both passes. Each pass overwrites them
                // from its own reply, and a failed TryParse sets its output to 0.
                UInt16 samplingAmpDataAverage = 0;
                UInt16 samplingAmpDataMax = 0;
                UInt16 samplingAmpDataMin = 0;
                long samplingDataOffset = 0;

                // AUDIO_GetMicAmplitude 取得
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // The request argument is two hex fields of at least three digits joined by
                    // '#'. A plot count of 10 and a measurement count of 300 give "00A#12C";
                    // counts of 4096 or more produce four digits.
                    int plotNum = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
                    int MeasurementNum = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
                    string data = string.Format("{0,0:X3}", plotNum) + "#" + string.Format("{0,0:X3}", MeasurementNum);
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_GetMicAmplitude,
                            data
                        );
                    // If this exchange fails, nothing is parsed and the values stay 0. No limit
                    // check follows, because sequenceResult is no longer OK.
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_GET_MIC_PLAY_10_SECONDS_SAMPLING_DATA,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                    else
                    {
                        // The reply is split on '#' into average, maximum, minimum and offset, all
                        // in hex. For example, "0123#0200#0010#5" gives 291, 512, 16 and 5. Any
                        // fields after the fourth are ignored.
                        string[] args = result.responseArgument.Split("#".ToCharArray());
                        
                        // Fewer than four fields is a function error, and in that case nothing is
                        // parsed or written to the CSV.
                        if (args.Length < 4)
                        {
                            Logger.WriteWithDateTime(
                                "[ERROR] args.Length is too few." + Environment.NewLine
                            );
                            sequenceResult = ResultType.kResult_FUNCERR;
                        }
                        else
                        {
                            // Each field is parsed on its own. One bad field makes the step NG,
                            // but the others are still parsed, logged and written to the CSV, and
                            // the bad one shows as 0.
                            if (!UInt16.TryParse(args[0],
                                NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataAverage. args[0] = " +
                                    args[0] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            if (!UInt16.TryParse(args[1],
                                NumberStyles.HexNumber, null, out samplingAmpDataMax))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataMax. args[1] = " +
                                    args[1] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            if (!UInt16.TryParse(args[2],
                                NumberStyles.HexNumber, null, out samplingAmpDataMin))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataMin. args[2] = " +
                                    args[2] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            // The offset is parsed as a long, and the limit checks below never use
                            // it.
                            if (!long.TryParse(args[3],
                                NumberStyles.HexNumber, null, out samplingDataOffset))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingDataOffset. args[3] = " +
                                    args[3] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }

                            // The offset appears only in this log line; unlike the other three
                            // values it has no CSV column.
                            Logger.WriteWithDateTime(
                                "ave = " + samplingAmpDataAverage +
                                " max = " + samplingAmpDataMax +
                                " min = " + samplingAmpDataMin +
                                " offset = " + samplingDataOffset +
                                Environment.NewLine
                            );
                            // csv出力
                            SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Ave"] = samplingAmpDataAverage.ToString();
                            SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Max"] = samplingAmpDataMax.ToString();
                            SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Min"] = samplingAmpDataMin.ToString();
                        }
                    }
                }

                // 振幅判定
                // ave
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // Limit check for the 16 kHz pass. The checks inside this block do not test
                    // sequenceResult again, so one reading can raise several SequenceError calls,
                    // and strDftVal ends up with the text of whichever check assigned it last.
                    UInt16 step1_ave_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
                    UInt16 step1_ave_min = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
                    UInt16 step1_ave_diff_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;
                    // An average above the step 1 maximum or below the step 1 minimum is NG, with
                    // text such as "16kHz/Ave/291". Inside the range, strDftVal becomes the bare
                    // average, such as "291".
                    if (samplingAmpDataAverage > step1_ave_max)
                    {
                        strDftVal = "16kHz/Ave/" + samplingAmpDataAverage;
                        sequenceResult = ResultType.kResult_NG;
                        // For limit checks the third argument is 0 and the fourth is the analog
                        // step type, unlike the communication errors above.
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                    }
                    else if (samplingAmpDataAverage < step1_ave_min)
                    {
                        strDftVal = "16kHz/Ave/" + samplingAmpDataAverage;
                        sequenceResult = ResultType.kResult_NG;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                    }
                    else
                    {
                        // An in-range average is written without a prefix, so the label shows only
                        // the number.
                        strDftVal = samplingAmpDataAverage.ToString();
                    }
                    // p-p
                    if (samplingAmpDataMax - samplingAmpDataMin > step1_ave_diff_max)
                    {
                        // The spread is max minus min. The UInt16 operands are promoted to int, so
                        // a minimum above the maximum gives a negative spread that never exceeds
                        // the limit. With max 512 and min 16 the spread is 496, and a limit of 400
                        // gives NG with the text "16kHz/p-p/496".
                        strDftVal = "16kHz/p-p/"+(samplingAmpDataMax-samplingAmpDataMin);
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                        sequenceResult = ResultType.kResult_NG;
                    }
                    // STEP2
                    if (Program.clsMng.sequence.testMode.get() == "QC")
                    {
                        // Step 2 runs only when the test mode string equals "QC" exactly, and it
                        // checks the same reading against the step 2 limits. It runs even when
                        // step 1 has already set NG, and an in-range step 2 average puts the bare
                        // number back into strDftVal.
                        UInt16 step2_ave_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
                        UInt16 step2_ave_min = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
                        UInt16 step2_ave_diff_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
                        if (samplingAmpDataAverage > step2_ave_max)
                        {
                            strDftVal = "16kHz/Ave/" + samplingAmpDataAverage;
                            sequenceResult = ResultType.kResult_NG;
                            // Step 2 failures carry the STEP2 analog error type, so the error
                            // record tells them apart from step 1 failures of the same reading.
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                        }
                        else if (samplingAmpDataAverage < step2_ave_min)
                        {
                            strDftVal = "16kHz/Ave/" + samplingAmpDataAverage;
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                        }
                        else
                        {
                            // When the step 2 average is in range, strDftVal becomes the bare
                            // average again, replacing any step 1 failure text.
                            strDftVal = samplingAmpDataAverage.ToString();
                        }
                        // p-p
                        if (samplingAmpDataMax - samplingAmpDataMin > step2_ave_diff_max)
                        {
                            // Same spread calculation as in step 1, compared against the step 2
                            // limit instead.
                            strDftVal = "16kHz/p-p/"+(samplingAmpDataMax-samplingAmpDataMin);
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                            sequenceResult = ResultType.kResult_NG;
                        }
                     }
                  }

                // 再生サンプリングレート設定 (32kHz)
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // The 32 kHz pass uses the same command order as the 16 kHz pass, and its
                    // set-rate and playback failures are recorded under the same step codes.
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_SetSamplingRate,
                            ((int)Define.FR_AUDIO_SamplingRate.kHZ_32_73).ToString()
                        );
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_SET_SAMPLING_RATE,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                }

                if (sequenceResult == ResultType.kResult_OK)
                {
                    // Playback is started again for this pass. No stop command is sent between the
                    // two passes; the only stop is sent after both passes.
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_PlaySound,
                            ""
                        );
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_START_PLAY_SOUND,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                }

                // AUDIO_GetMicAmplitude 取得
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // Same request and reply format as the 16 kHz read. A successful parse
                    // overwrites the 16 kHz values, so only these values reach the checks below.
                    int plotNum = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
                    int MeasurementNum = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
                    string data = string.Format("{0,0:X3}", plotNum) + "#" + string.Format("{0,0:X3}", MeasurementNum);
                    NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_GetMicAmplitude,
                            data
                        );
                    NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                            ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_16KHZ_AUDIO_GET_MIC_PLAY_10_SECONDS_SAMPLING_DATA,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                                result.responseArgument.Length : 0,
                            "RSC = " + result.RSC
                        );
                    }
                    else
                    {
                        string[] args = result.responseArgument.Split("#".ToCharArray());
                        
                        // As in the first pass, too few fields is a function error and the 32 kHz
                        // CSV columns are left unwritten.
                        if (args.Length < 4)
                        {
                            Logger.WriteWithDateTime(
                                "[ERROR] args.Length is too few." + Environment.NewLine
                            );
                            sequenceResult = ResultType.kResult_FUNCERR;
                        }
                        else
                        {
                            // A bad field makes the step NG while the remaining fields are still
                            // parsed and written.
                            if (!UInt16.TryParse(args[0],
                                NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataAverage. args[0] = " +
                                    args[0] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            if (!UInt16.TryParse(args[1],
                                NumberStyles.HexNumber, null, out samplingAmpDataMax))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataMax. args[1] = " +
                                    args[1] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            if (!UInt16.TryParse(args[2],
                                NumberStyles.HexNumber, null, out samplingAmpDataMin))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingAmpDataMin. args[2] = " +
                                    args[2] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }
                            if (!long.TryParse(args[3],
                                NumberStyles.HexNumber, null, out samplingDataOffset))
                            {
                                Logger.WriteWithDateTime(
                                    "[NG] Can not try parse samplingDataOffset. args[3] = " +
                                    args[3] + Environment.NewLine
                                );
                                sequenceResult = ResultType.kResult_NG;
                            }

                            Logger.WriteWithDateTime(
                                "ave = " + samplingAmpDataAverage +
                                " max = " + samplingAmpDataMax +
                                " min = " + samplingAmpDataMin +
                                " offset = " + samplingDataOffset +
                                Environment.NewLine
                            );
                            // csv出力
                            SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Ave"] = samplingAmpDataAverage.ToString();
                            SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Max"] = samplingAmpDataMax.ToString();
                            SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Min"] = samplingAmpDataMin.ToString();
                        }
                    }
                }

                // 振幅判定
                // ave
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // Limit check for the 32 kHz pass, in the same order as the 16 kHz one:
                    // average range, then spread, then step 2 in QC mode. Failure text starts with
                    // "32kHz/", and the 32KHZ limit-check step code is used.
                    UInt16 step1_ave_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
                    UInt16 step1_ave_min = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
                    UInt16 step1_ave_diff_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;
                    if (samplingAmpDataAverage > step1_ave_max)
                    {
                        strDftVal = "32kHz/Ave/" + samplingAmpDataAverage;
                        sequenceResult = ResultType.kResult_NG;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                    }
                    else if (samplingAmpDataAverage < step1_ave_min)
                    {
                        strDftVal = "32kHz/Ave/" + samplingAmpDataAverage;
                        sequenceResult = ResultType.kResult_NG;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                    }
                    else
                    {
                        // An in-range 32 kHz average replaces whatever strDftVal held from the 16
                        // kHz pass, so the DFT label reflects the 32 kHz reading once this pass
                        // has run.
                        strDftVal = samplingAmpDataAverage.ToString();
                    }
                    // p-p
                    if (samplingAmpDataMax - samplingAmpDataMin > step1_ave_diff_max)
                    {
                        // For example, max 700 and min 100 give a spread of 600, which above the
                        // limit produces the text "32kHz/p-p/600".
                        strDftVal = "32kHz/p-p/"+(samplingAmpDataMax-samplingAmpDataMin);
                        sequenceResult = ResultType.kResult_NG;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                            (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                            0,
                            (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP1,
                            strDftVal
                        );
                    }
                    // STEP2
                    if (Program.clsMng.sequence.testMode.get() == "QC")
                    {
                        // QC-only step 2 for the 32 kHz reading, reported with the STEP2 error
                        // type. As in the 16 kHz block, it runs whatever step 1 decided.
                        UInt16 step2_ave_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
                        UInt16 step2_ave_min = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
                        UInt16 step2_ave_diff_max = inspectProperty.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;
                        if (samplingAmpDataAverage > step2_ave_max)
                        {
                            strDftVal = "32kHz/Ave/" + samplingAmpDataAverage;
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                        }
                        else if (samplingAmpDataAverage < step2_ave_min)
                        {
                            strDftVal = "32kHz/Ave/" + samplingAmpDataAverage;
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                        }
                        else
                        {
                            strDftVal = samplingAmpDataAverage.ToString();
                        }
                        // p-p
                        if (samplingAmpDataMax - samplingAmpDataMin > step2_ave_diff_max)
                        {
                            // Same spread calculation, compared against the 32 kHz step 2 limit.
                            strDftVal = "32kHz/p-p/"+(samplingAmpDataMax-samplingAmpDataMin);
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(
                                (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                                (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_32KHZ_LIMIT_CHECK_SAMPLING_DATA,
                                0,
                                (int)NtdErrCode.EnumErrorCodeAAAnalog.ERRORTYPE_AA_ANALOG_STEP2,
                                strDftVal
                            );
                        }
                     }
                  }

            // PC : AUDIO_StopSound させる
            if (isPlaySound)
            {
                // Stop is sent once, after both passes, whenever playback was started; its failure
                // is reported only when everything before it passed.
                NtdFR.F2USBCommand cmd = new NtdFR.F2USBCommand(
                        RalroRia.EnumFRCommand.AUDIO_StopSound,
                        ""
                    );
                NtdFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);
                if (result.totalResult == false && sequenceResult == ResultType.kResult_OK)
                {
                    // The stop result can only turn OK into NG or a function error, so an earlier
                    // failure and its error record are kept as they are.
                    sequenceResult = (result.RSC == RalroRia.EnumResultStatusCode.FAIL)
                        ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(
                        (int)NtdErrCode.EnumOrderFR.MIC_SENSITIVITY,
                        (int)NtdErrCode.EnumOrderWAFR.CHECK_SOUND_MIC_SENSITIVITY_END_AUDIO_STOP_PLAY_SOUND,
                        (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                            (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                            (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        (result.RSC == RalroRia.EnumResultStatusCode.FAIL) ? 
                            result.responseArgument.Length : 0,
                        "RSC = " + result.RSC
                    );
                }
            }

            // --------------------------
            // 結果ラベルをセットする

            if (this.isRunProcess)
            {
                // Labels are written only when the step is meant to run. Each label shows the
                // final sequenceResult with its text, and an empty strResult or strDftVal appears
                // as "-".
                WeldaRa.NtdUtility.WriteResultToResultLabel2(this.DelegeteWriteText
                    , ownControl, this.lblResult_Sound_CheckMicSensitivity_Calib
                    , this.sequenceResult , strResult == "" ? "-" : strResult);
                WeldaRa.NtdUtility.WriteResultToResultLabel2(this.DelegeteWriteText
                    , ownControl, this.lblResult_Sound_CheckMicSensitivity_DFT
                    , this.sequenceResult , strDftVal == "" ? "-" : strDftVal);
            }

            return false;
        }
    }
}
