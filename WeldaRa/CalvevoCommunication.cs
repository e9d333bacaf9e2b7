/*
 * Validates and formats replies exchanged between the PC and a slave device, and sends WUP
 * commands with timing, logging and retry. A command is built as a hex command ID, a hex argument
 * length and the argument text, then written to the port inherited from MileNix, and the reply
 * text is read back. MileNixUtil then checks the reply's checksum, echoed command ID, argument
 * length and result status code. It stores each outcome in a CommunicationResult, and
 * getTotalResult folds these into one pass/fail flag. SendCommandWithRetry repeats SendCommand
 * until that flag is true or a NAK is configured to stop retrying.
 */
using System;

namespace WeldaRa
{
    //*****************************************************************
    // PC・スレーブ装置間通信 共通クラス
    //*****************************************************************
    public static class MileNixUtil
    {
        /// <summary>
        /// Fills the caller's result in place and also returns it. On the timeout text only
        /// isResponseTimeout is set, and the other status fields keep whatever values they already
        /// held.
        /// </summary>
        public static RalroRia.CommunicationResult CheckForSuccessfulCommunication(
              String _strResponseString, String _sendCommandID,
              ref RalroRia.CommunicationResult result)
        {
            // This exact text is what the receive routine yields in place of a reply. Any other
            // string is parsed as a real response.
            if (_strResponseString == "Received Timeout Error!!")
            {
                result.isResponseTimeout = true;
            }
            else
            {
                // The four checks run independently, each on the whole response string, so one
                // failing check does not stop the rest.
                result.ResponseCheckSumStatus = MileNixUtil.Check_CheckSumStatus(_strResponseString);

                result.ResponseCommandIDStatus = MileNixUtil.Check_ResponseCommandIDStatus(_strResponseString, _sendCommandID);

                result.ResponseCommandArgumentLengthStatus = MileNixUtil.Check_ResponseCommandArgumentLengthStatus(_strResponseString);

                result.RSC = MileNixUtil.Check_ResultStatusCode(_strResponseString);
            }

            return result;
        }


        private static String GenerateStringFromResultCheckSum(RalroRia.CommunicationResult result)
        {
            // The status value's GetHashCode result is used as the number for Enum.GetName. A
            // value with no matching name gives null, which concatenates as empty brackets.
            return "CheckSum [" + Enum.GetName(typeof(RalroRia.EnumResponseCheckSumStatus),
                    result.ResponseCheckSumStatus.GetHashCode()) + "]";
        }

        private static String GenerateStringFromResultResponseCommandID(RalroRia.CommunicationResult result)
        {
            return "ResCmdID [" + Enum.GetName(typeof(RalroRia.EnumResponseCommandIDStatus),
                result.ResponseCommandIDStatus.GetHashCode()) + "]";
        }

        private static String GenerateStringFromResultArgumentLength(RalroRia.CommunicationResult result)
        {
            return "ArgLen [" + Enum.GetName(typeof(RalroRia.EnumResponseCommandArgumentLengthStatus),
                result.ResponseCommandArgumentLengthStatus.GetHashCode()) + "]";
        }

        private static String GenerateStringFromResultRSC(RalroRia.CommunicationResult result)
        {
            return "RSC [" + Enum.GetName(typeof(RalroRia.EnumResultStatusCode),
                    result.RSC.GetHashCode()) + "]";
        }

        public static string GenerateStringFromResult(RalroRia.CommunicationResult result)
        {
            // With every check passing, this gives "| CheckSum [None] | ResCmdID [None] | ArgLen
            // [None] | RSC [ACK] |".
            return "| " +
                MileNixUtil.GenerateStringFromResultCheckSum(result) + " | "
                  + MileNixUtil.GenerateStringFromResultResponseCommandID(result) + " | "
                  + MileNixUtil.GenerateStringFromResultArgumentLength(result) + " | "
                  + MileNixUtil.GenerateStringFromResultRSC(result) + " |";
        }

        public static RalroRia.EnumResponseCheckSumStatus Check_CheckSumStatus(
            String targetStr)
        {
            //CheckSumの値取得
            try
            {
                // The reply starts with a checksum of LENGTH_CHECK_SUM characters, and everything
                // after it is what the checksum covers.
                string checkSum = targetStr.Substring(0, RalroRia.LENGTH_CHECK_SUM);
                // The received checksum is compared as text against the upper-cased computed one,
                // so the device must send upper-case hex. None means they match and Fail_NG means
                // they differ.
                return (checkSum == CalvevoCalc.CalcCheckSum(targetStr.Substring(RalroRia.LENGTH_CHECK_SUM)).ToUpper())
                    ? RalroRia.EnumResponseCheckSumStatus.None
                    : RalroRia.EnumResponseCheckSumStatus.Fail_NG;
            }
            catch
            {
                // Fail, unlike Fail_NG, means the string could not be examined at all, for example
                // when it is shorter than the checksum field.
                return RalroRia.EnumResponseCheckSumStatus.Fail;
            }
        }

        public static RalroRia.EnumResponseCommandIDStatus Check_ResponseCommandIDStatus(
            String strResponseCommnad, String sendCommand)
        {
            try
            {
                // The echoed command ID sits right after the checksum.
                string resCmd = strResponseCommnad.Substring(RalroRia.LENGTH_CHECK_SUM, RalroRia.LENGTH_RESPONSE_COMMAND);
                int intResCmd = Int32.Parse(resCmd, System.Globalization.NumberStyles.HexNumber);
                // The reply carries the sent ID plus 0xA00000. For example, a sent ID "000012"
                // expects "A00012", which parses to 0xA00012 and drops back to 0x12 here.
                // createResponseCommandID builds the same form in the other direction.
                intResCmd -= 0xA00000;
                // The sent ID is also parsed as hex, so a non-hex ID lands in the catch and gives
                // Fail rather than Fail_NG.
                int intsendCommand = Int32.Parse(sendCommand, System.Globalization.NumberStyles.HexNumber);
                return (intResCmd == intsendCommand)
                       ? RalroRia.EnumResponseCommandIDStatus.None
                       : RalroRia.EnumResponseCommandIDStatus.Fail_NG;
            }
            catch
            {
                return RalroRia.EnumResponseCommandIDStatus.Fail;
            }
        }

        public static string createResponseCommandID(int sendCommand)
        {
            try
            {
                // This is the inverse of the subtraction in Check_ResponseCommandIDStatus. For
                // example, 0x12 becomes 0xA00012.
                sendCommand += 0xA00000;
                // X6 pads to at least six upper-case hex digits but does not truncate longer
                // values.
                return String.Format("{0,0:X6}", sendCommand);
            }
            catch
            {
                // Callers get null rather than an exception on failure.
                return null;
            }

        }

        public static RalroRia.EnumResponseCommandArgumentLengthStatus Check_ResponseCommandArgumentLengthStatus(
            String targetStr)
        {
            try
            {
                // The length field is hex and sits at its own fixed offset inside the header.
                string lengthByte = targetStr.Substring(RalroRia.LENGTH_TO_ARGUMENT_LENGTH_IN_RESPONSE_STRING, RalroRia.LENGTH_RESPONSE_COMMAND_ARGUMENT_LENGTH);
                int intLength = Int32.Parse(lengthByte, System.Globalization.NumberStyles.HexNumber);
                // The counted span runs from the RSC offset to the end of the string, so the
                // declared length includes the RSC characters as well as the argument.
                string targetResponse = targetStr.Substring(RalroRia.LENGTH_TO_RSC_IN_RESPONSE_STRING, targetStr.Length - RalroRia.LENGTH_TO_RSC_IN_RESPONSE_STRING);

                // None is returned only on an exact match. A reply with extra or missing
                // characters gives Fail_NG, and an unreadable or too-short header gives Fail.
                return (intLength == targetResponse.Length)
                       ? RalroRia.EnumResponseCommandArgumentLengthStatus.None
                       : RalroRia.EnumResponseCommandArgumentLengthStatus.Fail_NG;
            }
            catch
            {
                return RalroRia.EnumResponseCommandArgumentLengthStatus.Fail;
            }
        }

        public static RalroRia.EnumResultStatusCode Check_ResultStatusCode(
            String targetStr)
        {
            //RSC値の取得
            int intRsc;
            try
            {
                // Unlike the other fields, the RSC is parsed as decimal, not hex.
                string strRsc = targetStr.Substring(RalroRia.LENGTH_TO_RSC_IN_RESPONSE_STRING, RalroRia.LENGTH_RSC);
                intRsc = Int32.Parse(strRsc);
            }
            catch
            {
                return RalroRia.EnumResultStatusCode.Fail;
            }

            // Only the codes 0 to 3 are recognised. Any other number, like a parse failure, maps
            // to Fail.
            if (intRsc == 0)
            {
                return RalroRia.EnumResultStatusCode.ACK;
            }
            else if (intRsc == 1)
            {
                return RalroRia.EnumResultStatusCode.NAK;
            }
            else if (intRsc == 2)
            {
                return RalroRia.EnumResultStatusCode.EOT;
            }
            else if (intRsc == 3)
            {
                return RalroRia.EnumResultStatusCode.CAN;
            }
            else
            {
                return RalroRia.EnumResultStatusCode.Fail;
            }
        }

        //データ部を返却する
        public static string GetArgumentByResponse(String targetStr)
        {
            String strDataField = "";
            try
            {
                // The data part is everything from the argument offset to the end of the reply.
                strDataField = targetStr.Substring(RalroRia.LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING, targetStr.Length - RalroRia.LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING);
            }
            catch
            {
                // On a too-short or null string this error text is returned in place of data, so
                // callers cannot tell it apart from a reply by type alone.
                return "ERROR: GetArgumentByResponse Substring";
            }

            return strDataField;
        }

        public static string GetArgumentByResponseForSendNorData(String targetStr)
        {
            String strDataField = "";
            try
            {
                // Drops the last 14 characters of the string and keeps the rest.
                strDataField = targetStr.Substring(0, targetStr.Length - 14);
            }
            catch
            {
                // A string shorter than 14 characters, or null, yields an empty string.
                return string.Empty;
            }

            return strDataField;
        }

        public static bool getTotalResult(RalroRia.CommunicationResult result)
        {
            // Success requires no timeout, all three structural checks at None, and an RSC of ACK.
            // Any single deviation returns false, so the order of these checks does not change the
            // outcome.
            if (result.isResponseTimeout)
            {
                return false;
            }

            if (result.ResponseCheckSumStatus != RalroRia.EnumResponseCheckSumStatus.None)
            {
                return false;
            }

            if (result.ResponseCommandIDStatus != RalroRia.EnumResponseCommandIDStatus.None)
            {
                return false;
            }

            if (result.ResponseCommandArgumentLengthStatus != RalroRia.EnumResponseCommandArgumentLengthStatus.None)
            {
                return false;
            }

            if (result.RSC != RalroRia.EnumResultStatusCode.ACK)
            {
                return false;
            }

            return true;
        }
    }

    //*****************************************************************
    // PC・スレーブ装置間通信 WUP関連
    //*****************************************************************
    public class CalvevoCommunicateWUP : MileNix
    {
        //　定数宣言
        private const int WAIT_BEFORE_READ_DATA_MSEC_WITH_WUP = 500;

        // 変数宣言
        public CalvevoLogger Logger;
        /// <summary>
        /// Delay in milliseconds applied after every receive in SendCommand, whether the reply
        /// arrived or timed out.
        /// </summary>
        public int CommandIntervalTime;
        /// <summary>
        /// Maximum attempts made by the two-argument SendCommandWithRetry. The constructors do not
        /// set it, so it stays 0 until assigned, and then no command is sent.
        /// </summary>
        public int CommandRetryLimit;
        /// <summary>
        /// Reply wait used by the two-argument SendCommandWithRetry. Like CommandRetryLimit, it
        /// must be assigned by the caller.
        /// </summary>
        public int DefaultReceivedDataWaitingMsec;
        /// <summary>
        /// When false, a NAK reply ends the retry loop at once. When true, a NAK is retried like
        /// any other failure.
        /// </summary>
        public bool isRetryWhenRscFail;

        /// <summary>
        /// The `new` keyword hides the base field. Code that goes through a MileNix reference sees
        /// the base value, not this one.
        /// </summary>
        new public int comLogMode = RalroRia.ComLogModeAll;

        // コンストラクタ
        public CalvevoCommunicateWUP(String inComportNo)
            : base(inComportNo)
        {
        }

        // コンストラクタ
        public CalvevoCommunicateWUP()
            : base()
        {
        }

        // デストラクタ
        ~CalvevoCommunicateWUP()
        {
        }

        // メソッド
        public RalroRia.CommunicationResult SendCommand
        (
            RalroRia.EnumWUPCommand _sendCommandID,
            String _sendArgument,
            int _responseWaitingMsec
        )
        {
            #region 変数の初期化
            RalroRia.CommunicationResult result = new RalroRia.CommunicationResult();
            String responseString = "";
            #endregion
            #region コマンドから送信用データを作成
            // The command's GetHashCode value is written as zero-padded hex of the fixed
            // send-command width. The same string is later compared against the reply's echoed ID.
            String strCommandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_sendCommandID.GetHashCode(), RalroRia.LENGTH_SEND_COMMAND);
            // The length counts characters of the argument text, not bytes, written as fixed-width
            // hex.
            String strLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_sendArgument.Length, RalroRia.LENGTH_SEND_COMMAND_ARGUMENT_LENGTH);

            // For example, command 0x12 with argument "ABCD" gives ID "…12" padded to width,
            // followed by the hex length "…4" padded to width, then "ABCD".
            String sendCommandString = strCommandID + strLength + _sendArgument;
            #endregion

            #region コマンド送信
            // comLogMode is a bit mask. This branch logs only when the ComLogModeOther bit is set.
            if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
            {
                Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_sendCommandID.ToString()) + Environment.NewLine);
            }

            //デバッグ用コンソール出力
            CalvevoUtility.WriteColorSendCommand(CalvevoCalc.CalcCheckSum(sendCommandString).ToUpper() + sendCommandString, Logger, comLogMode);

            //実際にスレーブ装置に送信
            //TEXT→Hexで送信
            WriteSendAsciiStringWithChecksum(sendCommandString);

            //データ受信（スレーブ➡PC）
            responseString = GetReceivedDataWaiting(WAIT_BEFORE_READ_DATA_MSEC_WITH_WUP, _responseWaitingMsec);
            // The raw reply, or the timeout text, is kept in the result in either case.
            result.response = responseString;

            // Runs before the reply is inspected, so every call takes at least CommandIntervalTime
            // plus the receive time.
            System.Threading.Thread.Sleep(this.CommandIntervalTime);
            if (responseString != "Received Timeout Error!!")
            {
                CalvevoUtility.WriteColorResponseCommand(responseString, Logger, comLogMode);


                #region 各種コンソール出力

                // strCommandID is passed as the sent ID so the echoed ID can be checked against
                // it. The data part is then extracted even when some checks failed, so
                // responseArgument may be present on a failed result.
                result = MileNixUtil.CheckForSuccessfulCommunication(responseString, strCommandID, ref result);

                //レスポンス結果のデータ部を返却する
                result.responseArgument = MileNixUtil.GetArgumentByResponse(responseString);

                String strResult = MileNixUtil.GenerateStringFromResult(result);

                if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
                {
                    Logger.WriteWithDateTime("ResponseResult = " + strResult + Environment.NewLine);
                }

                #endregion
            }
            else
            {
                //デバッグ用コンソール出力
                if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
                {
                    Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
                }

                // The checks are skipped on timeout, so the status fields keep their freshly
                // constructed values. isResponseTimeout alone makes totalResult false.
                result.isResponseTimeout = true;
            }

            #endregion
            #region 成功時チェック

            // This is computed last, from whatever the branches above stored.
            result.totalResult = MileNixUtil.getTotalResult(result);

            #endregion
            return result;
        }

        public RalroRia.CommunicationResult SendCommandWithRetry
        (
            RalroRia.EnumWUPCommand _sendCommandID,
            String _sendArgument,
            int _responseWaitingMsec,
            int iRetry
        )
        {
            // If iRetry is 0 or less, the loop never runs and this freshly constructed result is
            // returned without any command being sent.
            RalroRia.CommunicationResult result = new RalroRia.CommunicationResult();

            // Each attempt replaces result, so only the last attempt's outcome is returned.
            for (int i = 0; i < iRetry; i++)
            {
                result = SendCommand(_sendCommandID, _sendArgument, _responseWaitingMsec);

                //リトライの条件判定
                if (result.totalResult == true ||
                    (this.isRetryWhenRscFail == false && result.RSC == RalroRia.EnumResultStatusCode.NAK))
                {
                    //コマンドが成功したか、リトライを行わない設定で、NAKが返った場合はリトライを行わない
                    break;
                }
                //受信バッファに残ったデータをクリアしてからリトライする
                ClearReceivedData();

                // The buffer is cleared and the retry is logged after every failure, including the
                // final one when no further attempt follows.
                if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
                {
                    Logger.WriteWithDateTime(_sendCommandID.ToString()
                        + " Error. Retry Count = " + (i + 1).ToString() + Environment.NewLine);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the public fields DefaultReceivedDataWaitingMsec and CommandRetryLimit, which the
        /// caller must set before this overload can send anything.
        /// </summary>
        public RalroRia.CommunicationResult SendCommandWithRetry
        (
            RalroRia.EnumWUPCommand _sendCommandID,
            String _sendArgument
        )
        {
            //引数の省略系 デフォルトの実行時間とリトライで実行
            return SendCommandWithRetry(_sendCommandID, _sendArgument, DefaultReceivedDataWaitingMsec, CommandRetryLimit);
        }

    }
}
