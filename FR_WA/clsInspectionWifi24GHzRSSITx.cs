/*
 * Measures transmit quality for one Wi-Fi setting in a fixed order: preconditions, packet count
 * and length, a PC receive window around ATH_StartTxTest, the error rate, then RSSI reads with
 * retries. Every command goes through send, which does nothing once sequenceResult is not OK. So
 * the first failure stops all later commands, while Do still runs to the end and reports. Sub
 * codes 0 to 4 tell which part failed.
 */
using System;
using System.Configuration;
using System.Globalization;
using WeldaRa;
using WeldaRa.NtdFR;

namespace FR_WA
{
    /// <summary>
    /// The unit sends UDPErrorRateTx_Packets_num packets (ATH_SetSendPacketNum,
    /// ATH_SetSendPacketLength, ATH_StartTxTest); the PC counts those that arrive and keeps the
    /// error rate for UDPErrorRateTx. Then the RSSI (ATH_GetRSSI) is judged against the RSSITx
    /// limits, read again up to InspectRetry_num times while it is outside them.
    /// Wifi24GHz_C picks the error group (1→24, 2→34, 3→44).
    /// </summary>
    public class clsInspectionWifi24GHzRSSITx : clsProcessFR_WA
    {
        public WeldaRa.NtdUDP ntdUDP;
        public int UDPErrorRateTx_Packets_num;
        public double RSSITx_Thresh_Min;
        public double RSSITx_Thresh_Max;
        public int Wifi24GHz_C;
        public int InspectRetry_num;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
            int seq = Wifi24GHz_C * 10 + 14;

            if (sequenceResult == ResultType.kResult_OK)
            {
                // A missing UDP receiver, no successful connect before this step, or a packet
                // count of 0 gives a function error; the zero check also keeps the error-rate
                // division from dividing by zero.
                string error = ntdUDP == null ? "ntdUDP == null"
                    : !inspectProperty.isSuccessATH_Connect ? "isSuccessATH_Connect == false"
                    : UDPErrorRateTx_Packets_num == 0 ? "UDPErrorRateTx_Packets_num == 0" : null;
                if (error != null)
                {
                    Logger.WriteWithDateTime("[ERROR] " + error + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                }
            }

            // PACKET_LENGTH は16進 (RSSIRx と同じ)
            int packetLength = int.Parse(ConfigurationManager.AppSettings["PACKET_LENGTH"], NumberStyles.HexNumber);
            send(RalroRia.EnumFRCommand.ATH_SetSendPacketNum, UDPErrorRateTx_Packets_num.ToString(), seq, 0);
            // The hex setting is sent in decimal, e.g. "400" in App.config is parsed as 0x400 and
            // sent as "1024".
            send(RalroRia.EnumFRCommand.ATH_SetSendPacketLength, packetLength.ToString(), seq, 1);

            int received = 0;
            if (sequenceResult == ResultType.kResult_OK)
            {
                // Reception starts before ATH_StartTxTest so packets sent right after the command
                // are counted; if the command fails, StopRx gets 0 instead of START_RX_TIME_OUT *
                // 1000, and the rate below is skipped.
                ntdUDP.StartRx();
                bool isSent = send(RalroRia.EnumFRCommand.ATH_StartTxTest, "", seq, 2) != null;
                received = ntdUDP.StopRx(isSent ? int.Parse(ConfigurationManager.AppSettings["START_RX_TIME_OUT"]) * 1000 : 0);
            }
            if (sequenceResult == ResultType.kResult_OK)
            {
                // Percent lost, e.g. 1000 sent and 985 received gives (1000 - 985) / 1000 * 100 =
                // 1.5, written as "1.50". A Wifi24GHz_C other than 1 to 3 stores no rate but still
                // writes the header.
                double errorRate = (double)(UDPErrorRateTx_Packets_num - received) / UDPErrorRateTx_Packets_num * 100;
                Logger.WriteWithDateTime("Tx Received Packet num = " + received + " Total Packet num = " + UDPErrorRateTx_Packets_num + Environment.NewLine);
                if (Wifi24GHz_C == 1)
                {
                    inspectProperty.txErrorRate_C1 = errorRate;
                }
                else if (Wifi24GHz_C == 2)
                {
                    inspectProperty.txErrorRate_C2 = errorRate;
                }
                else if (Wifi24GHz_C == 3)
                {
                    inspectProperty.txErrorRate_C3 = errorRate;
                }
                SummaryCsv.Header["Wifi24GHz C" + Wifi24GHz_C + " UDPErrorRateTx"] = errorRate.ToString("0.00");
            }

            string rssi = "";
            bool resultThresh = false;
            // RSSI is read at most InspectRetry_num + 1 times and reading stops at the first value
            // within Min..Max, both ends included; a reply that is not a number still uses up a
            // try.
            for (int retry = 0; retry <= InspectRetry_num && sequenceResult == ResultType.kResult_OK && !resultThresh; retry++)
            {
                CommunicationResultF2USB result = send(RalroRia.EnumFRCommand.ATH_GetRSSI, "", seq, 3);
                double value;
                if (result != null && double.TryParse(result.responseArgument, out value))
                {
                    rssi = result.responseArgument;
                    resultThresh = RSSITx_Thresh_Min <= value && value <= RSSITx_Thresh_Max;
                    Logger.WriteWithDateTime("CTR RSSI Value = " + rssi + " (" + retry + "/" + InspectRetry_num + ")" + Environment.NewLine);
                }
            }
            // The CSV and the label get the last RSSI read, even when it ended out of range.
            if (rssi != "")
            {
                SummaryCsv.Header["Wifi24GHz C" + Wifi24GHz_C + " RSSITx"] = rssi;
            }
            // Having no numeric reading after all tries is also NG, with an empty RSSI in the
            // message.
            if (sequenceResult == ResultType.kResult_OK && !resultThresh)
            {
                sequenceResult = ResultType.kResult_NG;
                NtdErrorCodeFR.SequenceError(seq, 4, 0, 0, "[NG] RSSI threshold over. RSSI = [" + rssi + "] Min = " + RSSITx_Thresh_Min + " Max = " + RSSITx_Thresh_Max);
            }

            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, rssi != "" ? rssi + " dB" : "-");
            return false;
        }

        /// <summary>
        /// 工程が OK のときコマンドを送る。失敗したら結果とエラーコードを記録して null を返す。
        /// </summary>
        private CommunicationResultF2USB send(RalroRia.EnumFRCommand command, string argument, int seq, int sub)
        {
            // Null stands for a skipped command as well as a failed one, so callers only test for
            // null.
            if (sequenceResult != ResultType.kResult_OK)
            {
                return null;
            }
            CommunicationResultF2USB result = comFR.SendCommandWithRetry(new F2USBCommand(command, argument));
            if (result.totalResult == false)
            {
                sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                NtdErrorCodeFR.SequenceError(
                    seq,
                    sub,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                    result.RSC == RalroRia.EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                    "RSC = " + result.RSC);
                return null;
            }
            return result;
        }
    }
}
