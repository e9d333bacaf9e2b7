/*
 * Runs one receive-sensitivity check. The AP controller joins the configured SSID and is set to
 * one channel and rate. The WTR is then opened over F2USB, given the same SSID and channel, and
 * asked for an RSSI reading through MP_StartActiveScan. The reading is judged against the min and
 * max threshold fields, and the scan is repeated up to InspectRetry_num extra times until a
 * reading falls inside the limits. Each failure goes to NtdErrorCodeFR.SequenceError with its
 * stage number, and the last reading ends up in the summary CSV and the result label.
 */
using System;
using ZenneLin;
using System.Configuration;
using WeldaRa;
using WeldaRa.NtdFR;
using System.Windows.Forms;

namespace FR_WA
{
    /// <summary>
    /// RSSIRxによるRX Sensitivityの確認
    /// 説明：指定APへ接続する。
    /// 説明：APに対象のチャネルとレートを設定する。
    /// 説明：WTRにAPのSSIDを設定する。
    /// 説明：WTRに対象の周波数を設定する。
    /// 説明：RFU RSSIRx コマンドを送信しRFUの値を取得する。
    /// 説明：RFU RSSIRx　の　Min、Max判定を閾値を使用して判定する(Config)。
    /// 説明：WTRを終了する。
    /// </summary>
    public class clsInspectionRFURSSIRx : clsProcessFR_WA
    {
        /// <summary>
        /// RFU_RSSIRx_dBMin_Threshold
        /// </summary>
        public double RFU_RSSIRx_Thresh_Min;
        /// <summary>
        /// RFU_RSSIRx_dBMax_Threshold
        /// </summary>
        public double RFU_RSSIRx_Thresh_Max;

        /// <summary>
        /// MAX尤度検査回数
        /// </summary>
        public int InspectRetry_num;

        /// <summary>
        ///対象周波数
        /// </summary>
        public int connectChannel;

        /// <summary>
        ///対象レートインデックス
        /// </summary>
        public int connectRateIndex;

        /// <summary>
        /// clsApController
        /// </summary>
        public MioApController clsApController;

        /// <summary>
        /// Doメソッド
        /// </summary>
        /// <returns></returns>
        public override bool Do()
        {

            #region 試験開始ログ出力
            // The log entry joins sequenceTitle and ErrorLocation from the base class, marking
            // where this sequence's output starts in the log.
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
            #endregion

            #region 初期値入力チェック
            // Every stage below runs only while the result is still kResult_OK, so the first failure
            // skips all later stages; MP_End is still sent once MP_Init has opened the WTR.
            if (sequenceResult == ResultType.kResult_OK)
            {
                // A missing controller ends the method at once, before any WTR command is sent, so
                // no MP_End is needed on this path.
                if (clsApController == null)
                {
                    Logger.WriteWithDateTime("[ERROR] clsApController == null" + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                    return false;
                }
            }
            #endregion

            #region RF2011クライアントからのAPへの接続
            // The SSID is taken from the application settings and set on the controller before
            // isConnected is asked.
            if (sequenceResult == ResultType.kResult_OK)
            {
                // SSID The Ap name connected.
                clsApController.setSsidName(Program.clsMngApp.application.AP_SSID.get());

                // No return here; setting kResult_FUNCERR is enough to skip every later stage.
                if (!clsApController.isConnected())
                {

                    // Stage 0 has no device status code, so the type and length arguments are both
                    // 0 and only the message text tells what went wrong.
                    var ErrorMessage = "[ERROR] Can not connected ap.";
                    sequenceResult = ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(50,
                    0,
                    0,
                    0,
                    ErrorMessage);
                }
                else
                {
                    Logger.WriteWithDateTime("Set SSID Name = " + Program.clsMngApp.application.AP_SSID.get() + Environment.NewLine);
                }
            }
            #endregion

            #region APのチャネル・レート設定
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The single rate index is passed as a one-element array, together with
                // connectChannel, and both values are logged for the record.
                clsApController.IndividualSetting(connectChannel, new int[] { connectRateIndex });
                Logger.WriteWithDateTime("connectChannel = " + connectChannel + " connectRateIndex = " + connectRateIndex + Environment.NewLine);
            }
            #endregion

            #region WTR RF_CS open
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The MP_Init command takes no argument, so an empty string is passed.
                F2USBCommand command = new F2USBCommand(
                RalroRia.EnumFRCommand.MP_Init,
                "");

                // The short overload is used here; the scan further down passes its timing and
                // retry values explicitly.
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult != true)
                {
                    // If the status code is FAIL, the device answered that the command failed,
                    // so the step is kResult_NG. Any other status is a communication failure and
                    // gives kResult_FUNCERR. The same rule is used at every command below.
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    // For a FAIL status the error record carries 9 and the response length;
                    // otherwise both are 0. The second argument numbers the stage: 0 connect, 1
                    // MP_Init, 2 MP_SetSSID, 3 MP_SetChannel, 4 MP_StartActiveScan, 5 threshold, 6 MP_End.
                    NtdErrorCodeFR.SequenceError(50,
                    1,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        result.responseArgument.Length :
                        0,
                    "RSC = " + result.RSC);
                }
            }
            #endregion
            // This flag is taken right after MP_Init and is true only if every stage so far,
            // MP_Init included, passed. It decides whether MP_End is sent later, even when the
            // SSID or channel setup fails afterwards.
            bool isOpenWTR = sequenceResult == ResultType.kResult_OK;

            #region セットアドレス
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The AP SSID is the value sent as the MP_SetSSID argument.
                F2USBCommand command = new F2USBCommand(
                RalroRia.EnumFRCommand.MP_SetSSID,
                Program.clsMngApp.application.AP_SSID.get());

                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult != true)
                {
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    NtdErrorCodeFR.SequenceError(50,
                    2,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        result.responseArgument.Length :
                        0,
                    "RSC = " + result.RSC);
                }
            }
            #endregion

            #region WTR Open
            if (sequenceResult == ResultType.kResult_OK)
            {

                // The channel is sent as uppercase hexadecimal with no padding. Channel 36 gives
                // "24" and channel 6 gives "6".
                string hexadecimalChannel = String.Format("{0,0:X}", connectChannel);
                // チャネル設定
                F2USBCommand command = new F2USBCommand(
                RalroRia.EnumFRCommand.MP_SetChannel,
                hexadecimalChannel);

                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult != true)
                {
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    NtdErrorCodeFR.SequenceError(50,
                    3,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        result.responseArgument.Length :
                        0,
                    "RSC = " + result.RSC);
                }
            }
            #endregion

            #region RSSIRx測定
            // Stays empty unless a scan returns a reading. In that case the result label at the
            // end shows "-".
            string RFU_RSSIRx_dB = "";
            bool RSSIRxOKFlag = false;
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The bound is inclusive, so InspectRetry_num = 2 allows up to three scans. A
                // negative value runs no scan and leaves the result OK with no reading.
                for (int i = 0; i <= this.InspectRetry_num; i++)
                {
                    // The receive timeout is read again from the app settings on every attempt. A
                    // missing key gives null, which Convert.ToInt32 turns into 0.
                    var receiveTimeOut = Convert.ToInt32(ConfigurationSettings.AppSettings["MP_StartActiveScan_WAIT_RECEIVED_FROM_CTR"]);

                    F2USBCommand command = new F2USBCommand(
                    RalroRia.EnumFRCommand.MP_StartActiveScan,
                    "");

                    // Unlike the other commands, the scan passes the loop wait, callback timeout
                    // and retry limit from inspectProperty, plus the configured receive timeout.
                    CommunicationResultF2USB result = comFR.SendCommandWithRetry(command, inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT, receiveTimeOut, inspectProperty.CommandRetryLimit);

                    // A failed scan sets NG or FUNCERR but does not leave the loop. The next
                    // attempt still runs, and a later reading inside the limits resets the result
                    // to OK.
                    if (result.totalResult != true)
                    {
                        sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                        NtdErrorCodeFR.SequenceError(50,
                        4,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                            (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                            (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                            result.responseArgument.Length :
                            0,
                        "RSC = " + result.RSC);
                    }
                    else
                    {
                        //IDS_F2_(RFU_RSSIRx_dB)_LABEL
                        double RFU_RSSIRx_dB_Value = Convert.ToInt32(result.responseArgument, 16);

                        #region RSSI MIN基準値判定
                        // The response is parsed as a hexadecimal 32-bit integer, so "3C" gives 60
                        // and "FFFFFFB5" gives -75; a response that is not hexadecimal throws.
                        // With min -70 and max -30, a reading of -75 falls below the minimum.
                        if (RFU_RSSIRx_dB_Value < this.RFU_RSSIRx_Thresh_Min)
                        {
                            // Reading minus minimum, so a failing value here is always negative:
                            // -75 against -70 gives -5.
                            var diffValue = (RFU_RSSIRx_dB_Value - RFU_RSSIRx_Thresh_Min);
                            var MessageText = "[NG] RSSI min threshold over. Diff with threshold min = " + diffValue;
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(50,
                            5,
                            result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                                result.responseArgument.Length :
                                0,
                            "RSC = " + result.RSC);
                        }
                        #endregion

                        #region RSSI MAX基準値判定
                        else if (RFU_RSSIRx_dB_Value > this.RFU_RSSIRx_Thresh_Max)
                        {
                            // The operands are swapped so that this difference is negative too.
                            // Max -30 and a reading of -20 give -10.
                            var diffValue = (RFU_RSSIRx_Thresh_Max - RFU_RSSIRx_dB_Value);
                            var MessageText = "[NG] RSSI max threshold over. Diff with threshold max = " + diffValue;
                            // Both threshold branches report stage 5. A later attempt in the loop
                            // can still overwrite this NG with OK.
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(50,
                            5,
                            result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                                (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                                result.responseArgument.Length :
                                0,
                            "RSC = " + result.RSC);
                        }
                        #endregion
                        else
                        {
                            // A reading inside the limits passes the step, even after a retried
                            // miss.
                            sequenceResult = ResultType.kResult_OK;
                            // This flag is the only thing that ends the loop before all attempts
                            // are used.
                            RSSIRxOKFlag = true;
                        }

                        // This text and the CSV field are overwritten on every reading. If every
                        // attempt fails, both keep the value from the last scan that returned a
                        // reading.
                        RFU_RSSIRx_dB = RFU_RSSIRx_dB_Value.ToString() + " dB";

                        // 「RFU RSSIRx」を更新
                        SummaryCsv.Header["RFU RSSIRx"] = RFU_RSSIRx_dB_Value.ToString();

                        //閾値判定OKは終了
                        if (RSSIRxOKFlag)
                        {
                            break;
                        }
                    }
                }
            }
            #endregion

            #region WTRの終了
            // MP_End is sent whenever MP_Init opened the WTR; its failure is reported only when
            // everything before it passed.
            if (isOpenWTR)
            {
                F2USBCommand command = new F2USBCommand(
                RalroRia.EnumFRCommand.MP_End,
                "");

                // The plain overload is used, as for the other setup commands.
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult != true && sequenceResult == ResultType.kResult_OK)
                {
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    NtdErrorCodeFR.SequenceError(50,
                    6,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG :
                        (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ?
                        result.responseArgument.Length :
                        0,
                    "RSC = " + result.RSC);
                }
            }
            #endregion

            // The label gets the final sequenceResult together with the last reading text, or "-"
            // if there was none.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, RFU_RSSIRx_dB != "" ? RFU_RSSIRx_dB : "-");

            // Both return statements give false, so callers must read the outcome from
            // sequenceResult.
            return false;

        }
    }
}
