/*
 * Judges a 2.4 GHz UDP transmit error rate, stored earlier in inspectProperty, against a
 * configured range. Wifi24GHz_C selects one of the three stored rates and the matching error
 * order. A rate outside the bounds sets NG and raises an error entry, and the rate is written to
 * the result label either way.
 */
using System;
using System.Windows.Forms;

using WeldaRa;
using WeldaRa.NtdFR;
using static WeldaRa.RalroRia;
using System.Net.Sockets;

namespace FR_WA
{
    public class clsInspectionWifi24GHzUDPErrorRateTx : clsProcessFR_WA
    {

        /// <summary>
        /// Inclusive bounds: a rate equal to the minimum or the maximum passes.
        /// </summary>
        public double UDPErrorRateTx_Thresh_Min;
        public double UDPErrorRateTx_Thresh_Max;

        /// <summary>
        /// Values other than 1, 2 and 3 leave the rate at 0. That 0 is still judged, but an NG then
        /// raises no error entry.
        /// </summary>
        public int Wifi24GHz_C;

        public override bool Do()
        {
            // コメント：処理名を先頭に記載した情報を開始ダイアログ用テキストへ追記
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + System.Environment.NewLine);

            // Returns before judging or writing the label when the process is not being run.
            if (!this.isRunProcess)
            {
                return (false);
            }

            //検査値取得
            double errorRate = 0;
            if (Wifi24GHz_C == 1)
            {
                errorRate = inspectProperty.txErrorRate_C1;
            }
            else if (Wifi24GHz_C == 2)
            {
                errorRate = inspectProperty.txErrorRate_C2;
            }
            else if (Wifi24GHz_C == 3)
            {
                errorRate = inspectProperty.txErrorRate_C3;
            }

            //判定
            if (errorRate < UDPErrorRateTx_Thresh_Min)
            {
                // Rate minus minimum, so negative in this branch, e.g. 0.2 against 1 gives -0.8.
                string text_min = "[NG] errorRate min threshold over. Diff with threshold min = " + (errorRate - UDPErrorRateTx_Thresh_Min);
                this.sequenceResult = ResultType.kResult_NG;
                if (Wifi24GHz_C == 1)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C1_UDP_ERROR_RATE_TX, 0, 0, 0, text_min);
                }
                else if (Wifi24GHz_C == 2)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C2_UDP_ERROR_RATE_TX, 0, 0, 0, text_min);
                }
                else if (Wifi24GHz_C == 3)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C3_UDP_ERROR_RATE_TX, 0, 0, 0, text_min);
                }
            }
            else if (UDPErrorRateTx_Thresh_Max < errorRate)
            {
                // Maximum minus rate, also negative in this branch, e.g. maximum 3 and rate 4 give
                // -1.
                string text_max = "[NG] errorRate max threshold over. Diff with threshold max = " + (UDPErrorRateTx_Thresh_Max - errorRate);
                this.sequenceResult = ResultType.kResult_NG;
                if (Wifi24GHz_C == 1)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C1_UDP_ERROR_RATE_TX, 0, 0, 0, text_max);
                }
                else if (Wifi24GHz_C == 2)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C2_UDP_ERROR_RATE_TX, 0, 0, 0, text_max);
                }
                else if (Wifi24GHz_C == 3)
                {
                    NtdErrorCodeFR.SequenceError((int)NtdErrCode.EnumOrderFR.WIFI24GHZ_C3_UDP_ERROR_RATE_TX, 0, 0, 0, text_max);
                }
            }

            // コメント：正常か、異常かをラベルへ出力
            // 検査変数をUIに表示する場合はwriteText()を使用する
            NtdUtility.WriteResultToResultLabel2(this.DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, errorRate.ToString());

            // A passing rate does not set OK; sequenceResult keeps its entry value. The method
            // always returns false.
            return false;
        }

    }
}
