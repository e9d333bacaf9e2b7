/*
 * Sends one microphone stability command with a min#max window and parses the two-field reply.
 * Both numbers go into the summary CSV header, and the step turns NG when the stable time is above
 * StabletimeThreshMax. A failed exchange gives NG when the unit answered FAIL and a function error
 * otherwise. A step that starts with a result other than OK sends nothing and shows "-".
 */
using System;
using WeldaRa;
using WeldaRa.NtdFR;

namespace FR_WA
{
    /// <summary>
    /// Asks the unit how long its microphone takes to become stable (AUDIO_CheckMicStableTime,
    /// reply stabletime#initLevel) and judges the time against StabletimeThreshMax.
    /// </summary>
    public class clsInspectionSoundCheckMicStability : clsProcessFR_WA
    {
        public int AUDIO_CheckMicStableTimeMin;
        public int AUDIO_CheckMicStableTimeMax;
        public int StabletimeThreshMax;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            string strResult = "";
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The argument joins the two limits with '#', e.g. 100 and 3000 give "100#3000".
                F2USBCommand command = new F2USBCommand(RalroRia.EnumFRCommand.AUDIO_CheckMicStableTime, AUDIO_CheckMicStableTimeMin + "#" + AUDIO_CheckMicStableTimeMax);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    // Error group 10, sub 0 marks a failed exchange; the fourth value is the reply
                    // argument's length only for FAIL, otherwise 0.
                    NtdErrorCodeFR.SequenceError(
                        10,
                        0,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == RalroRia.EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
                else
                {
                    string[] args = result.responseArgument.Split('#');
                    int stabletime;
                    int initLevel;
                    // Fewer than two '#' fields is a function error, while fields that are present
                    // but not integers make the step NG; in both cases nothing is written to the
                    // CSV.
                    if (args.Length < 2)
                    {
                        Logger.WriteWithDateTime("[ERROR] args.Length is too few." + Environment.NewLine);
                        sequenceResult = ResultType.kResult_FUNCERR;
                    }
                    else if (!int.TryParse(args[0], out stabletime) || !int.TryParse(args[1], out initLevel))
                    {
                        Logger.WriteWithDateTime("[NG] Can not try parse stabletime#initLevel. args = " + result.responseArgument + Environment.NewLine);
                        sequenceResult = ResultType.kResult_NG;
                    }
                    else
                    {
                        SummaryCsv.Header["Mic Stability stabletime"] = stabletime.ToString();
                        SummaryCsv.Header["Mic Stability initLevel"] = initLevel.ToString();
                        strResult = stabletime.ToString();
                        // Only an upper limit is checked: with a limit of 500, a time of 520 is NG
                        // and the logged diff is -20. initLevel is recorded but never judged.
                        if (stabletime > StabletimeThreshMax)
                        {
                            sequenceResult = ResultType.kResult_NG;
                            NtdErrorCodeFR.SequenceError(10, 1, 0, 0, "[NG] stabletime max threshold over. Diff with threshold max = " + (StabletimeThreshMax - stabletime));
                        }
                    }
                }
            }

            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, strResult != "" ? strResult : "-");
            return false;
        }
    }
}
