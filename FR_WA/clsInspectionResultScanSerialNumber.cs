/*
 * Checks the serial number field against the barcode pattern and, on a match, stores it in
 * inspectProperty.SerialNo for later steps. A step that starts with a result other than OK skips
 * the check but still shows its result.
 */
using System;
using System.Text.RegularExpressions;
using WeldaRa;

namespace FR_WA
{
    /// <summary>
    /// Checks the scanned serial number against Define.FR_WA_BARCORD_REGEX and keeps it for the
    /// following steps.
    /// </summary>
    public class clsInspectionResultScanSerialNumber : clsProcessFR_WA
    {
        /// <summary>
        /// シリアル番号欄の文字列
        /// </summary>
        public string scannedSerialNumber = "";

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult == ResultType.kResult_OK)
            {
                if (Regex.IsMatch(scannedSerialNumber, Define.FR_WA_BARCORD_REGEX))
                {
                    inspectProperty.SerialNo = scannedSerialNumber;
                }
                else
                {
                    sequenceResult = ResultType.kResult_NG;
                    // A mismatch makes the step NG, and SerialNo keeps whatever value it held
                    // before.
                    NtdErrorCodeFR.SequenceError(0, 0, 0, 0, "[NG] Serial Number does not match the barcode format. Scan Serial No = [" + scannedSerialNumber + "]");
                }
            }

            // Do returns false on every path and reports only through sequenceResult and the
            // label, which shows "-" for an empty field.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, scannedSerialNumber != "" ? scannedSerialNumber : "-");
            return false;
        }
    }
}
