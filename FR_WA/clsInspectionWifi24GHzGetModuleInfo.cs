/*
 * Reads five identity values from the connected device in a fixed order (MAC address, module ID,
 * firmware type, firmware version, region) and shows each one in its own label and in the summary
 * CSV header. Every read after the first is gated on sequenceResult still being kResult_OK. The
 * first read that fails sets NG or FUNCERR and records a sequence error under its own sub-code,
 * and no later command is sent. The step's outcome is kept in the shared sequenceResult, and only
 * the MAC address also goes into inspectProperty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using WeldaRa;
using NtdFR = WeldaRa.NtdFR;


namespace FR_WA
{
    /// <summary>
    /// Do sends one command per value through comFR and handles each reply the same way, differing
    /// only in the command, the error sub-code, the target label and the CSV header key.
    /// </summary>
    public class clsInspectionWifi24GHzGetModuleInfo : clsProcessFR_WA
    {
        /// <summary>
        /// The five public labels are where Do writes the values it reads back, one label per
        /// command.
        /// </summary>
        public Label lblTop_MacAddress;
        public Label lblTop_ModuleID;
        public Label lblTop_FWType;
        public Label lblTop_FWVer;
        public Label lblTop_Region;




        /// <summary>
        /// The five blocks must stay in this order, since each one checks the result left by the
        /// one before. For example, if the ModuleID reply carries FAIL, the MAC address has already
        /// been shown and stored, ModuleID is reported as NG with the MODULE_ID sub-code, and
        /// FWType, FWVer and Region are never requested.
        /// </summary>
        public override bool Do()
        {
            // The log entry is written before any command, so it appears even when the step starts
            // in a state other than kResult_OK and sends nothing.
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //MacAddress
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The MAC address read runs only while the step is still kResult_OK, so a step that
                // starts in another state sends no commands at all.
                NtdFR.F2USBCommand commandF2USB = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.CTR_GetMacAddress, "");
                NtdFR.CommunicationResultF2USB comResult = comFR.SendCommandWithRetry(commandF2USB);
                //通信エラー
                if (comResult.totalResult == false)
                {
                    // A response carrying the FAIL status code becomes kResult_NG (the device answered
                    // but refused); any other failure, such as no reply, becomes kResult_FUNCERR.
                    sequenceResult = comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    // The first two codes name this step and the MAC address read. The error type
                    // follows the same FAIL test as the result above. The fourth argument is the
                    // length of the reply argument only for a FAIL reply and 0 otherwise.
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_GET_MODULE_INFO, (int)NtdErrCode.EnumOrderWAFR.WIFI24GHZ_GET_MODULE_INFO_MAC_ADDRESS, 
                        comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR
                        ,comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? comResult.responseArgument.Length : 0, "RSC = " + comResult.RSC);
                }
                else
                {
                    //コントロール書き込み
                    DelegeteWriteText.writeText(comResult.responseArgument, ownControl, lblTop_MacAddress);
                    // Each successful read fills only its own header key. A read that fails, and
                    // every read after it, leaves its key unwritten.
                    SummaryCsv.Header["CTR MacAddress"] = comResult.responseArgument;
                    // Of the five values, only the MAC address is kept on inspectProperty; the
                    // other four reach only their label and the CSV header.
                    inspectProperty.MacAddress = comResult.responseArgument;
                }
            }

            //ModuleID
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The module ID read follows the same pattern as the MAC address read, with its
                // own command and the MODULE_ID error sub-code.
                NtdFR.F2USBCommand commandF2USB = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.CTR_GetModuleID ,"");
                NtdFR.CommunicationResultF2USB comResult = comFR.SendCommandWithRetry(commandF2USB);
                //通信エラー
                if (comResult.totalResult == false)
                {
                    sequenceResult = comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_GET_MODULE_INFO, (int)NtdErrCode.EnumOrderWAFR.WIFI24GHZ_GET_MODULE_INFO_MODULE_ID,
                        comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR
                        , comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? comResult.responseArgument.Length : 0, "RSC = " + comResult.RSC);
                }
                else
                {
                    //コントロール書き込み
                    DelegeteWriteText.writeText(comResult.responseArgument, ownControl, lblTop_ModuleID);
                    // The value is written to the CSV header only on success, so a missing module
                    // ID entry means this read or an earlier one failed.
                    SummaryCsv.Header["CTR ModuleID"] = comResult.responseArgument;
                }
            }

            //FWType
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The firmware type is requested only when both the MAC address and module ID
                // reads succeeded.
                NtdFR.F2USBCommand commandF2USB = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.CTR_GetFirmwareType, "");
                NtdFR.CommunicationResultF2USB comResult = comFR.SendCommandWithRetry(commandF2USB);
                //通信エラー
                if (comResult.totalResult == false)
                {
                    sequenceResult = comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_GET_MODULE_INFO, (int)NtdErrCode.EnumOrderWAFR.WIFI24GHZ_GET_MODULE_INFO_FIRMWARE_TYPE,
                        comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR
                        , comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? comResult.responseArgument.Length : 0, "RSC = " + comResult.RSC);
                }
                else
                {
                    //コントロール書き込み
                    DelegeteWriteText.writeText(comResult.responseArgument, ownControl, lblTop_FWType);
                    SummaryCsv.Header["CTR FirmwareType"] = comResult.responseArgument;
                }
            }

            //FWVer
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The firmware version is requested only when all three earlier reads succeeded.
                NtdFR.F2USBCommand commandF2USB = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.CTR_GetFirmwareVersion, "");
                NtdFR.CommunicationResultF2USB comResult = comFR.SendCommandWithRetry(commandF2USB);
                //通信エラー
                if (comResult.totalResult == false)
                {
                    sequenceResult = comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_GET_MODULE_INFO, (int)NtdErrCode.EnumOrderWAFR.WIFI24GHZ_GET_MODULE_INFO_FIRMWARE_VERSION,
                        comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR
                        , comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? comResult.responseArgument.Length : 0, "RSC = " + comResult.RSC);
                }
                else
                {
                    //コントロール書き込み
                    DelegeteWriteText.writeText(comResult.responseArgument, ownControl, lblTop_FWVer);
                    SummaryCsv.Header["CTR FirmwareVersion"] = comResult.responseArgument;
                }
            }

            //Region
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The region is the last value read, so this block runs only when all four earlier
                // reads succeeded.
                NtdFR.F2USBCommand commandF2USB = new NtdFR.F2USBCommand(RalroRia.EnumFRCommand.CTR_GetRegion, "");
                NtdFR.CommunicationResultF2USB comResult = comFR.SendCommandWithRetry(commandF2USB);
                //通信エラー
                if (comResult.totalResult == false)
                {
                    sequenceResult = comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_GET_MODULE_INFO, (int)NtdErrCode.EnumOrderWAFR.WIFI24GHZ_GET_MODULE_INFO_REGION,
                        comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR
                        , comResult.RSC == RalroRia.EnumResultStatusCode.FAIL ? comResult.responseArgument.Length : 0, "RSC = " + comResult.RSC);
                }
                else
                {
                    //コントロール書き込み
                    DelegeteWriteText.writeText(comResult.responseArgument, ownControl, lblTop_Region);
                    SummaryCsv.Header["CTR Region"] = comResult.responseArgument;
                }
            }
            
            // Shows the final result whether or not a read failed, so the operator always sees
            // OK, NG or ERROR.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
            // Do returns false on every path. The outcome of the step is left in sequenceResult
            // and on the result label.
            return false;
        }
        
    }
     
}
