/*
 * Sends ATH_Init, ATH_SetSSID and ATH_Connect in order and stops at the first failure;
 * isSuccessATH_Connect ends true only if all three succeed. The flag is cleared before the first
 * command, so a failure part way cannot leave an earlier success standing. A step that starts with
 * a result other than OK returns before clearing it, so the flag keeps its earlier value.
 */
using System;
using WeldaRa;
using WeldaRa.NtdFR;

namespace FR_WA
{
    /// <summary>
    /// Connects the unit to the access point: ATH_Init, ATH_SetSSID with the application's
    /// AP_SSID and ATH_Connect with channel#rate. isSuccessATH_Connect tells the following Wi-Fi
    /// steps whether the connection stands. Wifi24GHz_C picks the error group (1→21, 2→31, 3→41).
    /// </summary>
    public class clsInspectionWifi24GHzWifi24GHzConnect : clsProcessFR_WA
    {
        public int Wifi24GHz_C;
        public int connectChannel;
        public int connectRateIndex;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult != ResultType.kResult_OK)
            {
                NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
                return false;
            }

            inspectProperty.isSuccessATH_Connect = false;
            // connectRateIndex selects an entry of a fixed rate table in Define; an index outside
            // the table throws here.
            double rate = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[connectRateIndex];
            SummaryCsv.Header["Wifi24GHz C" + Wifi24GHz_C + " CHANNEL"] = connectChannel.ToString();
            SummaryCsv.Header["Wifi24GHz C" + Wifi24GHz_C + " RATE"] = rate.ToString();

            // Index i of arguments belongs to command i; ATH_Init takes none and channel 6 at rate
            // 54 gives "6#54". The error group is Wifi24GHz_C * 10 + 11, with sub 0 to 2 naming
            // the failed command.
            string[] arguments = { "", Program.clsMngApp.application.AP_SSID.get(), connectChannel + "#" + rate };
            RalroRia.EnumFRCommand[] commands = { RalroRia.EnumFRCommand.ATH_Init, RalroRia.EnumFRCommand.ATH_SetSSID, RalroRia.EnumFRCommand.ATH_Connect };
            for (int sub = 0; sub < commands.Length && sequenceResult == ResultType.kResult_OK; sub++)
            {
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(new F2USBCommand(commands[sub], arguments[sub]));
                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(
                        Wifi24GHz_C * 10 + 11,
                        sub,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
            }
            inspectProperty.isSuccessATH_Connect = sequenceResult == ResultType.kResult_OK;

            // The label shows the requested channel and rate even when the connect failed.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, connectChannel + "ch " + rate + "Mbps");
            return false;
        }
    }
}
