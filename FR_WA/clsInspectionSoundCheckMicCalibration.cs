/*
 * Runs the microphone gain calibration against the device. Each pass sets a PGA gain, restarts
 * sampling, reads back the averaged amplitude and picks the next gain step. The first pass steps
 * by a fixed -3 dB when the reading is at or above the clamp level and otherwise by a log-ratio
 * estimate. The second pass uses the estimate, and later passes move by ±0.5 dB until the reading
 * sits in the target window. calcPgaGainHex clamps and encodes the gain before each send,
 * calcAdjustVal computes the estimate, and two CSV helpers record per-pass values. Every command
 * step is guarded by sequenceResult still being OK, so after a failure the remaining steps send
 * nothing.
 */
using System;
using System.Windows.Forms;

using WeldaRa;
using WeldaRa.NtdFR;
using static WeldaRa.RalroRia;
using System.Globalization;

namespace FR_WA
{
    /// <summary>
    /// Calibrates the microphone PGA gain in 0.5 dB steps until the averaged amplitude falls within
    /// amp_target ± amp_margin, then writes the final gain with AUDIO_WriteMicCal.
    /// </summary>
    public class clsInspectionSoundCheckMicCalibration : clsProcessFR_WA
    {
        /// <summary>
        /// Shows the comma-separated list of gains in dB accepted by the device in each pass, then
        /// the final result.
        /// </summary>
        public Label lblResult_Sound_CheckMicCalibration_Calib;
        /// <summary>
        /// Shows the comma-separated list of averaged amplitudes read in each pass, then the final
        /// result.
        /// </summary>
        public Label lblResult_Sound_CheckMicCalibration_DFT;

        /// <summary>
        /// 検査実施
        /// </summary>
        public override bool Do()
        {
            // コメント：処理名を先頭に記載した情報を開始ダイアログ用テキストへ追記
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + System.Environment.NewLine);

            // Grows by one "gain," entry per accepted SetCodecMicCal, e.g. "6,3,3.5,", keeping the
            // trailing comma; an empty list is shown as "-" at the end.
            string pga_gain_List = "";
            // Grows by one averaged amplitude per parsed GetMicAmplitude reply.
            string peak_in_frequency_List = "";

            // The whole calibration runs only if the sequence is still OK on entry; otherwise only
            // the labels are written.
            if (sequenceResult == ResultType.kResult_OK) 
            {
                // Working gain in dB. It is clamped and encoded at the start of every pass and
                // adjusted at the end of each pass that does not finish calibration.
                float pga_gain = (float) inspectProperty.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db;
                byte pga_gain_Hex = 0;
                float adjust_val = 0;
                ushort amp_target = (ushort) inspectProperty.Inspection_Sound_CheckMicCalibration_AmpTarget_db; // 目標振幅
                ushort amp_margin = (ushort) inspectProperty.Inspection_Sound_CheckMicCalibration_AmpMargin_db; // 目標振幅範囲上下
                ushort amp_clamp = (ushort) inspectProperty.Inspection_Sound_CheckMicCalibration_AmpClamp_db; // クランプ
                // Stays 0 until a reply is parsed. If a later GetMicAmplitude step is skipped or
                // fails, it keeps the previous pass's value, and the adjustment logic then works
                // on that older reading.
                ushort amp_input = 0; // 入力振幅（dft_max）
                // A byte, so at most 255 passes, and per-pass CSV columns exist only for the first
                // 15. With fewer than three passes the window check is never reached and
                // calibration ends NG.
                byte calibRetryMax = (byte) inspectProperty.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num; // pga_gain_hex送りのリトライ回数
                float pga_gain_max = (float) inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
                float pga_gain_min = (float) inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMin_db;
                // Both counts are sent as three hex digits in the GetMicAmplitude request.
                int get_mic_amplitude_plot_num = inspectProperty.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
                int get_mic_amplitude_measurement_num = inspectProperty.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;

                // This stays false unless a pass with index 2 or more lands inside the target
                // window. Running out of passes therefore ends in NG with code 4, unless a
                // function error ended the calibration.
                bool calibResult = false;

                {
                    // fail-safe loop(while → for)に変更
                    for (byte calibRetryNum = 0; calibRetryNum < calibRetryMax; calibRetryNum++)
                    {
                        // 【受光2】 PGAGain Hex送信
                        Logger.WriteWithDateTime("==================================== calibration (" + (calibRetryNum + 1) + "/" + calibRetryMax + ") ====================================" + System.Environment.NewLine);
                        // Clamps pga_gain in place, so the clamped value is what gets listed,
                        // displayed and adjusted from here on.
                        calcPgaGainHex(ref pga_gain, ref pga_gain_Hex, pga_gain_min, pga_gain_max);
                        if (sequenceResult == ResultType.kResult_OK)
                        {
                            // The gain byte is sent as two uppercase hex digits, e.g. 13 becomes
                            // "0D".
                            F2USBCommand sendCmd = new F2USBCommand(
                                RalroRia.EnumFRCommand.AUDIO_SetCodecMicCal,
                                String.Format("{0,0:X2}", pga_gain_Hex));
                            CommunicationResultF2USB sendCmdResult = this.comFR.SendCommandWithRetry(sendCmd);
                            if (!sendCmdResult.totalResult)
                            {
                                // A FAIL status counts as NG and any other status as a function
                                // error. The step number passed to SequenceError (1 here) tells
                                // which command failed, and for FAIL the detail is the response
                                // argument length, otherwise 0.
                                this.sequenceResult =
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ?
                                    ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                                NtdErrorCodeFR.SequenceError(
                                    (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                                    1,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? sendCmdResult.responseArgument.Length : 0,
                                    "RSC = " + sendCmdResult.RSC);
                            }
                            else
                            {
                                // The gain is listed only after the device accepted it.
                                pga_gain_List = pga_gain_List + (pga_gain.ToString() + ",");
                                DelegeteWriteText.writeText(pga_gain_List, this.ownControl, this.lblResult_Sound_CheckMicCalibration_Calib);
                                // The pass index selects the CSV column; passes after the 15th are
                                // not recorded.
                                this.toCSVPga_gain_hex(pga_gain_Hex, calibRetryNum);
                            }
                        }

                        // 【受光3】 入力ゲイン調整動作開始
                        if (this.sequenceResult == ResultType.kResult_OK)
                        {
                            // Sampling is started again on every pass, after the new gain has been
                            // set.
                            F2USBCommand sendCmd = new F2USBCommand(
                                RalroRia.EnumFRCommand.AUDIO_StartMicSampling,
                                "");
                            CommunicationResultF2USB sendCmdResult = this.comFR.SendCommandWithRetry(sendCmd);
                            if (!sendCmdResult.totalResult)
                            {
                                this.sequenceResult =
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ?
                                    ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                                NtdErrorCodeFR.SequenceError(
                                    (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                                    2,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? sendCmdResult.responseArgument.Length : 0,
                                    "RSC = " + sendCmdResult.RSC);
                            }
                        }
                        // 【受光4】 マイク入力検査開始
                        // マイク振幅量を取得
                        if (this.sequenceResult == ResultType.kResult_OK)
                        {
                            // E.g. plot count 16 and measurement count 100 give "010#064".
                            string args = String.Format("{0,0:X3}", get_mic_amplitude_plot_num) + "#" + String.Format("{0,0:X3}", get_mic_amplitude_measurement_num);
                            F2USBCommand sendCmd = new F2USBCommand(
                                 RalroRia.EnumFRCommand.AUDIO_GetMicAmplitude,
                                 args
                            );
                            CommunicationResultF2USB sendCmdResult = this.comFR.SendCommandWithRetry(sendCmd);
                            if (!sendCmdResult.totalResult)
                            {
                                this.sequenceResult =
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ?
                                    ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                                NtdErrorCodeFR.SequenceError(
                                    (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                                    3,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                    sendCmdResult.RSC == EnumResultStatusCode.FAIL ? sendCmdResult.responseArgument.Length : 0,
                                    "RSC = " + sendCmdResult.RSC);
                            }
                            else
                            {
                                // The reply carries average, maximum, minimum and offset as hex
                                // fields separated by '#'. Extra fields beyond four are accepted
                                // and ignored.
                                string[] args2 = sendCmdResult.responseArgument.Split("#".ToCharArray());
                                if (args2.Length < 4)
                                {
                                    Logger.WriteWithDateTime("[ERROR] args.Length is too few." + System.Environment.NewLine);
                                    // A short reply is a function error, so the final NG with code
                                    // 4 is not raised for it.
                                    this.sequenceResult = ResultType.kResult_FUNCERR;
                                }
                                else
                                {
                                    //【受光4】マイクCheckMicCalibration 振幅取得処理
                                    //振幅平均で計算する。それ以外の引数はログだけ出す。
                                    ushort samplingAmpDataAverage;
                                    // HexNumber parsing takes plain hex digits with no "0x"
                                    // prefix, and a value above FFFF fails.
                                    if (!ushort.TryParse(args2[0], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataAverage)) //振幅平均データ
                                    {
                                        Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataAverage. args[0] = " + args2[0] + System.Environment.NewLine);
                                        // A parse failure marks NG but does not stop this block.
                                        // The out value is then 0, and that 0 is still logged,
                                        // recorded and used as amp_input.
                                        this.sequenceResult = ResultType.kResult_NG;
                                    }
                                    ushort samplingAmpDataMax;
                                    if (!ushort.TryParse(args2[1], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMax)) //振幅最大データ
                                    {
                                        Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMax. args[1] = " + args2[1] + System.Environment.NewLine);
                                        this.sequenceResult = ResultType.kResult_NG;
                                    }
                                    ushort samplingAmpDataMin;
                                    if (!ushort.TryParse(args2[2], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMin)) //振幅最小データ
                                    {
                                        Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMin. args[2] = " + args2[2] + System.Environment.NewLine);
                                        this.sequenceResult = ResultType.kResult_NG;
                                    }
                                    long samplingDataOffset;
                                    // The offset is parsed as a long, so it is not limited to four
                                    // hex digits; it is only logged.
                                    if (!long.TryParse(args2[3], System.Globalization.NumberStyles.HexNumber, null, out samplingDataOffset)) //振幅オフセットデータ
                                    {
                                        Logger.WriteWithDateTime("[NG] Can not try parse samplingDataOffset. args[3] = " + args2[3] + System.Environment.NewLine);
                                        this.sequenceResult = ResultType.kResult_NG;
                                    }
                                    Logger.WriteWithDateTime("ave = " + samplingAmpDataAverage + " max = " + samplingAmpDataMax + " min = " + samplingAmpDataMin + " offset = " + samplingDataOffset + System.Environment.NewLine);
                                    // Only the average steers the gain.
                                    amp_input = samplingAmpDataAverage;
                                    peak_in_frequency_List = peak_in_frequency_List + (amp_input.ToString() + ",");

                                    DelegeteWriteText.writeText(peak_in_frequency_List, this.ownControl, this.lblResult_Sound_CheckMicCalibration_DFT);
                                    this.toCSVAmp_input(amp_input, calibRetryNum);

                                }
                            }
                        }
                        // amp_inputが十分に小さくない場合は、現状の pga_gain - 3dB を動作させる
                        if (calibRetryNum == 0)
                        {
                            // First pass only: a reading at or above the clamp level gets a fixed
                            // -3 dB step instead of the log-ratio estimate, e.g. gain 6 becomes 3.
                            if (amp_input >= amp_clamp)
                            {
                                adjust_val = -3.0f;
                            }
                            // 目標振幅に合致するよう処理を実施
                            else
                            {
                                // Log-ratio step rounded to 0.5 dB, e.g. target 1000 and reading
                                // 500 give +6 dB.
                                this.calcAdjustVal(out adjust_val, amp_target, amp_input);
                            }
                            // The new gain is clamped and encoded only at the start of the next
                            // pass.
                            pga_gain += adjust_val;
                        }
                        else if (calibRetryNum == 1)
                        {
                            // The second pass always uses the log-ratio estimate, whatever the
                            // clamp level.
                            this.calcAdjustVal(out adjust_val, amp_target, amp_input);
                            pga_gain += adjust_val;
                        }
                        else
                        {
                            // From the third pass on, the window is checked before any change.
                            // Outside it the gain moves by exactly one 0.5 dB step per pass.
                            if (2 <= calibRetryNum)
                            {
                                // The window is inclusive, e.g. target 1000 and margin 50 accept
                                // 950 to 1050. The ushort operands are promoted to int, so a
                                // margin larger than the target gives a negative lower bound
                                // rather than a wrapped one.
                                if (amp_target - amp_margin <= amp_input && amp_input <= amp_target + amp_margin)
                                {
                                    if (this.sequenceResult == ResultType.kResult_OK)
                                    {
                                        // Writes this pass's gain byte, the one that produced the
                                        // in-window reading. pga_gain is not adjusted again
                                        // because the loop exits below.
                                        F2USBCommand sendCmd = new F2USBCommand(
                                            RalroRia.EnumFRCommand.AUDIO_WriteMicCal,
                                            String.Format("{0,0:X2}", pga_gain_Hex));
                                        CommunicationResultF2USB sendCmdResult = this.comFR.SendCommandWithRetry(sendCmd);
                                        if (!sendCmdResult.totalResult)
                                        {
                                            this.sequenceResult =
                                                sendCmdResult.RSC == EnumResultStatusCode.FAIL ?
                                                ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                                            NtdErrorCodeFR.SequenceError(
                                                (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                                                5,
                                                sendCmdResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                                sendCmdResult.RSC == EnumResultStatusCode.FAIL ? sendCmdResult.responseArgument.Length : 0,
                                                "RSC = " + sendCmdResult.RSC);
                                        }
                                        else
                                        {
                                            // 最終結果出力
                                            this.SummaryCsv.Header["Mic Calibration Write pga_gain_Hex"] = pga_gain_Hex.ToString();
                                        }
                                    }
                                    // Set even when the write above was skipped or failed. That
                                    // failure then shows through sequenceResult instead of code 4.
                                    calibResult = true;
                                    // calibRetryNumを伝搬するため、forloopを維持したままループを抜ける
                                    break;
                                }
                                else if (amp_target - amp_margin > amp_input)
                                {
                                    // A reading below the window raises the gain by one 0.5 dB
                                    // step, which is one unit of the encoded byte.
                                    adjust_val = 1.0f/2.0f;
                                }
                                else if (amp_target + amp_margin < amp_input)
                                {
                                    // A reading above the window lowers the gain by one 0.5 dB
                                    // step.
                                    adjust_val = -1.0f/2.0f;
                                }
                                pga_gain += adjust_val;
                            }

                            // This early exit is reached only in passes with index 2 or more. A
                            // failure in the first two passes lets the loop go on with every
                            // command step skipped.
                            if (sequenceResult == ResultType.kResult_NG || sequenceResult == ResultType.kResult_FUNCERR)
                            {
                                break;
                            }
                        }

                    }
                }
                // AUDIO_StopMicSampling is sent after the loop whenever the sequence is still OK, whether or
                // not calibration succeeded.
                if (this.sequenceResult == ResultType.kResult_OK)
                {
                    F2USBCommand sendCmd = new F2USBCommand(
                            RalroRia.EnumFRCommand.AUDIO_StopMicSampling,
                            "");
                    CommunicationResultF2USB sendCmdResult = this.comFR.SendCommandWithRetry(sendCmd);
                    if (!sendCmdResult.totalResult)
                    {
                        this.sequenceResult =
                            sendCmdResult.RSC == EnumResultStatusCode.FAIL ?
                            ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                            6,
                            sendCmdResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            sendCmdResult.RSC == EnumResultStatusCode.FAIL ? sendCmdResult.responseArgument.Length : 0,
                            "RSC = " + sendCmdResult.RSC);
                    }
                }
                
                // A function error stays a function error, not a calibration NG.
                if (!calibResult && this.sequenceResult != ResultType.kResult_FUNCERR)
                {
                    // An NG left by a failed command step also reaches here, so it gets a second
                    // error entry with code 4.
                    this.sequenceResult = ResultType.kResult_NG;
                    NtdErrorCodeFR.SequenceError(
                            (int)NtdErrCode.EnumOrderFR.MIC_CALIBRATION,
                            4,
                            0,
                            0,
                            "Failed to calibrate");
               }
            }

            // コメント：正常か、異常かをラベルへ出力
            // 検査変数をUIに表示する場合はwriteText()を使用する
            if (this.isRunProcess == true)
            {
                // Runs even when calibration was skipped on entry; empty lists show as "-".
                NtdUtility.WriteResultToResultLabel2(this.DelegeteWriteText, this.ownControl, this.lblResult_Sound_CheckMicCalibration_Calib, this.sequenceResult, pga_gain_List == "" ? "-" : pga_gain_List);
                NtdUtility.WriteResultToResultLabel2(this.DelegeteWriteText, this.ownControl, this.lblResult_Sound_CheckMicCalibration_DFT, this.sequenceResult, peak_in_frequency_List == "" ? "-" : peak_in_frequency_List);
            }

            // Always false; the outcome is carried in sequenceResult.
            return false;
        }

        // PGA gain(dB)をPGA gain(Hex)へ変換
        private void calcPgaGainHex(ref float pga_gain, ref byte pga_gain_Hex, float pga_gain_min, float pga_gain_max)
        {
            // 最小値クランプ
            if (pga_gain < pga_gain_min)
            {
                // Clamping writes back through ref, so the caller's working gain changes too, not
                // just the encoded byte.
                pga_gain = pga_gain_min;
            }
            // 最大値クランプ
            if (pga_gain_max < pga_gain)
            {
                pga_gain = pga_gain_max;
            }

            // Encoding is 0.5 dB per unit: a non-negative gain maps to gain × 2, e.g. 6.5 dB gives
            // 13 (0x0D).
            if (0 <= pga_gain)
            {
                pga_gain_Hex = (byte) (pga_gain * 2.0f); // 0.5dB/1bit
            }
            else
            {
                // A negative gain gets 0x40 added, e.g. -3 dB gives -6 + 64 = 58 (0x3A). The
                // float-to-byte cast drops any fraction toward zero, e.g. 6.3 dB gives 12.
                pga_gain_Hex = (byte) ((pga_gain * 2.0f) + 0x40); // 符号bitを加算
            }
        }

        // 調整量を計算
        private void calcAdjustVal(out float adjust_val, ushort amp_target, ushort amp_input)
        {
            // Gain change in dB that would bring amp_input to amp_target, 20·log10(target/input),
            // e.g. 1000 over 500 gives about 6.02. With amp_input 0 and a positive target the
            // ratio is infinite. No rounding branch below then matches, and the next
            // calcPgaGainHex clamps the gain to pga_gain_max.
            adjust_val = (float) (20.0 * Math.Log10((double) amp_target / (double) amp_input));

            // 0.5dB step調整用に調整値量をround
            float fraction = adjust_val - ((float) Math.Floor(adjust_val));
            // The whole-dB part is kept and the fraction snaps to a 0.5 dB step. Up to 0.3 rounds
            // down, above 0.3 up to 0.8 gives .5, and above 0.8 rounds up. E.g. 6.02 gives 6, 0.45
            // gives 0.5, 1.94 gives 2, and -6.02 (floor -7, fraction 0.98) gives -6.
            if (-1.0f < fraction && fraction <= -0.8f)
            {
                adjust_val = (float) Math.Floor(adjust_val) + (-1.0f);
            }
            else if (-0.8f < fraction && fraction <= -0.3f)
            {
                adjust_val = (float) Math.Floor(adjust_val) + (-0.5f);
            }
            else if (-0.3f < fraction && fraction <= 0.3f)
            {
                adjust_val = (float) Math.Floor(adjust_val);
            }
            else if (0.3f < fraction && fraction <= 0.8f)
            {
                adjust_val = (float) Math.Floor(adjust_val) + 0.5f;
            }
            else if (0.8f < fraction && fraction < 1.0f)
            {
                adjust_val = (float) Math.Floor(adjust_val) + 1.0f;
            }

        }

        // pga_gain_hexをcsvへ保存する
        // ハードコードしている fail-safeのためループを解消した呼出しに切り替え
        private void toCSVPga_gain_hex(byte pga_gain_Hex, byte calibRetryNum)
        {
            // Pass index 0 to 14 maps to column number index + 1, so each pass has its own column;
            // any other index writes nothing.
            if (calibRetryNum == 0)
            {
                this.SummaryCsv.Header["Mic Calibration 1 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 1)
            {
                this.SummaryCsv.Header["Mic Calibration 2 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 2)
            {
                this.SummaryCsv.Header["Mic Calibration 3 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 3)
            {
                this.SummaryCsv.Header["Mic Calibration 4 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 4)
            {
                this.SummaryCsv.Header["Mic Calibration 5 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 5)
            {
                this.SummaryCsv.Header["Mic Calibration 6 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 6)
            {
                this.SummaryCsv.Header["Mic Calibration 7 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 7)
            {
                this.SummaryCsv.Header["Mic Calibration 8 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 8)
            {
                this.SummaryCsv.Header["Mic Calibration 9 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 9)
            {
                this.SummaryCsv.Header["Mic Calibration 10 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 10)
            {
                this.SummaryCsv.Header["Mic Calibration 11 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 11)
            {
                this.SummaryCsv.Header["Mic Calibration 12 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 12)
            {
                this.SummaryCsv.Header["Mic Calibration 13 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
            else if (calibRetryNum == 13)
            {
                this.SummaryCsv.Header["Mic Calibration 14 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 14)
            {
                this.SummaryCsv.Header["Mic Calibration 15 pga_gain_Hex"] = pga_gain_Hex.ToString();
            } 
        }

        // amp_inputをcsvへ保存する
        // ハードコードしている fail-safeのためループを解消した呼出しに切り替え
        private void toCSVAmp_input(ushort amp_input, byte calibRetryNum)
        {
            // Same column mapping as toCSVPga_gain_hex, applied to the averaged amplitude of each
            // pass.
            if (calibRetryNum == 0)
            {
                this.SummaryCsv.Header["Mic Calibration 1 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 1)
            {
                this.SummaryCsv.Header["Mic Calibration 2 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 2)
            {
                this.SummaryCsv.Header["Mic Calibration 3 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 3)
            {
                this.SummaryCsv.Header["Mic Calibration 4 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 4)
            {
                this.SummaryCsv.Header["Mic Calibration 5 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 5)
            {
                this.SummaryCsv.Header["Mic Calibration 6 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 6)
            {
                this.SummaryCsv.Header["Mic Calibration 7 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 7)
            {
                this.SummaryCsv.Header["Mic Calibration 8 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 8)
            {
                this.SummaryCsv.Header["Mic Calibration 9 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 9)
            {
                this.SummaryCsv.Header["Mic Calibration 10 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 10)
            {
                this.SummaryCsv.Header["Mic Calibration 11 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 11)
            {
                this.SummaryCsv.Header["Mic Calibration 12 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 12)
            {
                this.SummaryCsv.Header["Mic Calibration 13 Amplitude"] = amp_input.ToString();
            } 
            else if (calibRetryNum == 13)
            {
                this.SummaryCsv.Header["Mic Calibration 14 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 14)
            {
                this.SummaryCsv.Header["Mic Calibration 15 Amplitude"] = amp_input.ToString();
            } 
        }
    }
}
