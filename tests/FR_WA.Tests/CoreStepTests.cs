using System;
using System.Linq;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace FR_WA.Tests
{
    public class CoreStepTests
    {
        /// <summary>
        /// Builds a module-info step with no inspection settings and a new Label for each top-line
        /// field, so the test reads each shown value straight from those labels.
        /// </summary>
        private static clsInspectionWifi24GHzGetModuleInfo moduleInfo()
        {
            clsInspectionWifi24GHzGetModuleInfo step = Steps.Make<clsInspectionWifi24GHzGetModuleInfo>(null);
            step.lblTop_MacAddress = new Label();
            step.lblTop_ModuleID = new Label();
            step.lblTop_FWType = new Label();
            step.lblTop_FWVer = new Label();
            step.lblTop_Region = new Label();
            return step;
        }

        [Fact]
        public void GetModuleInfoReadsTheUnitOverTheSerialLink()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                clsInspectionWifi24GHzGetModuleInfo step = moduleInfo();
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                Assert.Equal("0009BF123456", step.lblTop_MacAddress.Text);
                Assert.Equal("WM-FRWA-01", step.lblTop_ModuleID.Text);
                Assert.Equal("WA", step.lblTop_FWType.Text);
                Assert.Equal("1.2.3", step.lblTop_FWVer.Text);
                Assert.Equal("J", step.lblTop_Region.Text);
                Assert.Equal("1.2.3", step.SummaryCsv.Header["CTR FirmwareVersion"]);
                Assert.Equal("WM-FRWA-01", step.SummaryCsv.Header["CTR ModuleID"]);
                Assert.Equal("0009BF123456", step.inspectProperty.MacAddress);
                Assert.StartsWith(RalroRia.LABEL_OK, step.lblResult.Text);
            }

            // The stand-in is gone: no reply after the retries is a function error.
            clsInspectionWifi24GHzGetModuleInfo alone = moduleInfo();
            Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(alone));
            // The last error code is global state in NtdErrorCodeFR, so it is checked right after
            // the run that set it.
            Assert.Equal("6020000000", NtdErrorCodeFR.LastErrorCode);
            // The failed run leaves the new MAC label empty.
            Assert.Equal("", alone.lblTop_MacAddress.Text);
        }

        [Fact]
        public void UnitAnsweringFailIsNgAndNotRetried()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                unit.Set("fail_commands", "[\"0803\"]");
                clsInspectionWifi24GHzGetModuleInfo step = moduleInfo();
                // A failure status from the unit is an NG with its own error code, not the FUNCERR
                // of a missing reply.
                Assert.Equal(ResultType.kResult_NG, Steps.Run(step));
                Assert.Equal("6020029000", NtdErrorCodeFR.LastErrorCode);
                // 0803 is sent exactly once, so a failure answer is not retried the way a lost
                // reply is. 0804 is never sent, so the step stops at the failing command.
                Assert.Single(unit.Received, line => line.StartsWith("0803"));
                Assert.DoesNotContain(unit.Received, line => line.StartsWith("0804"));
                // The module ID label is still filled, so values already read stay shown even
                // though the run ends NG.
                Assert.Equal("WM-FRWA-01", step.lblTop_ModuleID.Text);
            }
        }

        /// <summary>
        /// Mic calibration settings start at 0 dB and accept the target ± 50. They allow up to 10
        /// tries, with the PGA gain kept between -15 and +15 dB. Only the target changes between
        /// tests.
        /// </summary>
        private static clsPropertyInspection calibration(int target)
        {
            clsPropertyInspection property = new clsPropertyInspection();
            property.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = 0;
            property.Inspection_Sound_CheckMicCalibration_AmpTarget_db = target;
            property.Inspection_Sound_CheckMicCalibration_AmpMargin_db = 50;
            property.Inspection_Sound_CheckMicCalibration_AmpClamp_db = 30000;
            property.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = 10;
            property.Inspection_Sound_CheckMicCalibration_PGAGainMax_db = 15;
            property.Inspection_Sound_CheckMicCalibration_PGAGainMin_db = -15;
            property.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = 16;
            property.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = 4;
            return property;
        }

        /// <summary>
        /// Wraps the settings in a calibration step with new labels for the calibration and DFT
        /// results.
        /// </summary>
        private static clsInspectionSoundCheckMicCalibration makeCalibration(int target)
        {
            clsInspectionSoundCheckMicCalibration step = Steps.Make<clsInspectionSoundCheckMicCalibration>(calibration(target));
            step.lblResult_Sound_CheckMicCalibration_Calib = new Label();
            step.lblResult_Sound_CheckMicCalibration_DFT = new Label();
            return step;
        }

        [Fact]
        public void MicCalibrationConvergesAndWritesTheGain()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                // 1000 at 0 dB: +6 dB reaches 1995, inside 2000 ± 50
                clsInspectionSoundCheckMicCalibration step = makeCalibration(2000);
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                // The converged gain is written with command 0209. Its argument 0C and the header
                // value 12 are the same number, in hex and in decimal.
                Assert.Contains("0209 0C", unit.Received);
                Assert.Equal("12", step.SummaryCsv.Header["Mic Calibration Write pga_gain_Hex"]);
                Assert.Equal("1995", step.SummaryCsv.Header["Mic Calibration 3 Amplitude"]);
                // The calibration label shows OK followed by the recorded list 0,6,6, and the
                // header entry keyed 3 holds 1995, the amplitude that fell inside the margin.
                Assert.Equal("OK" + Environment.NewLine + "0,6,6,", step.lblResult_Sound_CheckMicCalibration_Calib.Text);
                // After calibrating, the last command the step sends is 0211.
                Assert.Equal("0211 ", unit.Received.Last());

                // +15 dB at most gives 5623: 20000 is never reached
                clsInspectionSoundCheckMicCalibration unreachable = makeCalibration(20000);
                Assert.Equal(ResultType.kResult_NG, Steps.Run(unreachable));
                Assert.Equal("6011040000", NtdErrorCodeFR.LastErrorCode);
                // Received still holds the first run's lines, so a count of exactly one 0209 means
                // the unreachable run never wrote a gain.
                Assert.Equal(1, unit.Received.Count(line => line.StartsWith("0209")));
            }

            // No reply from the unit stays a function error, not a calibration NG.
            Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(makeCalibration(2000)));
            // The no-reply case has its own error code, distinct from the 6011040000 of the
            // unreachable target.
            Assert.Equal("6011010000", NtdErrorCodeFR.LastErrorCode);
        }

        /// <summary>
        /// Builds a sensitivity step that takes separate upper limits for Step1 and Step2, with
        /// lower limits of 1900 and AverageDiffMax of 100 at 16 and 32 kHz. The PGA gain ceiling is
        /// 15 dB, as in calibration.
        /// </summary>
        private static clsInspectionSoundCheckMicSensitivity sensitivity(ushort step1Max, ushort step2Max)
        {
            clsPropertyInspection property = new clsPropertyInspection();
            property.Inspection_Sound_CheckMicCalibration_PGAGainMax_db = 15;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = step1Max;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = 1900;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = 100;
            property.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = 100;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = step2Max;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = 1900;
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = 100;
            property.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = 100;
            property.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = 16;
            property.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = 4;
            clsInspectionSoundCheckMicSensitivity step = Steps.Make<clsInspectionSoundCheckMicSensitivity>(property);
            step.lblResult_Sound_CheckMicSensitivity_Calib = new Label();
            step.lblResult_Sound_CheckMicSensitivity_DFT = new Label();
            return step;
        }

        [Fact]
        public void MicSensitivityJudgesStep1AndInQcModeStep2()
        {
            // The sensitivity step reads the test mode from the global Program.clsMng sequence, so
            // a new manager and sequence are installed first.
            Program.clsMng = new clsSettingManager();
            Program.clsMng.sequence = new SettingSequenceFR_WA();
            using (UnitStandIn unit = new UnitStandIn())
            {
                // The applied gain 0x0C is +6 dB: the unit reads 1995 at both rates.
                Program.clsMng.sequence.testMode.set("LINE");
                clsInspectionSoundCheckMicSensitivity step = sensitivity(2100, 1950);
                // In LINE mode the reading of 1995 lies inside Step1's 1900..2100, and Step2's
                // maximum of 1950 is not applied, so the run is OK.
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                // The calibration label shows 6, the dB value of the applied gain.
                Assert.Equal("OK" + Environment.NewLine + "6", step.lblResult_Sound_CheckMicSensitivity_Calib.Text);
                Assert.Equal("1995", step.SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Ave"]);
                Assert.Equal("0215 ", unit.Received.Last());

                clsInspectionSoundCheckMicSensitivity low = sensitivity(1950, 2100);
                // With Step1's maximum lowered to 1950, the reading of 1995 is over it, so the run
                // is NG.
                Assert.Equal(ResultType.kResult_NG, Steps.Run(low));
                Assert.Equal("6012040000", NtdErrorCodeFR.LastErrorCode);
                // The DFT label names the failing rate and value, here the 16 kHz average of 1995.
                Assert.Equal("NG" + Environment.NewLine + "16kHz/Ave/1995", low.lblResult_Sound_CheckMicSensitivity_DFT.Text);

                Program.clsMng.sequence.testMode.set("QC");
                // In QC mode Step2 is judged too, and its maximum of 1950 fails the same 1995. The
                // error code differs from the Step1 code only in its last digit.
                Assert.Equal(ResultType.kResult_NG, Steps.Run(sensitivity(2100, 1950)));
                Assert.Equal("6012040001", NtdErrorCodeFR.LastErrorCode);
            }
        }

        [Fact]
        public void UdpErrorRatesAreJudgedAgainstTheirLimits()
        {
            clsPropertyInspection property = new clsPropertyInspection();
            property.rxErrorRate_C2 = 3.0;
            property.txErrorRate_C1 = 7.5;

            // With channel 2 the Rx step judges rxErrorRate_C2, which is 3.0, against 0..5. The
            // run is OK and the label shows the rate.
            clsInspectionWifi24GHzUDPErrorRateRx rx = Steps.Make<clsInspectionWifi24GHzUDPErrorRateRx>(property);
            rx.Wifi24GHz_C = 2;
            rx.UDPErrorRateRx_Thresh_Min = 0;
            rx.UDPErrorRateRx_Thresh_Max = 5;
            Assert.Equal(ResultType.kResult_OK, Steps.Run(rx));
            Assert.Equal("OK" + Environment.NewLine + "3", rx.lblResult.Text);

            clsInspectionWifi24GHzUDPErrorRateTx tx = Steps.Make<clsInspectionWifi24GHzUDPErrorRateTx>(property);
            tx.Wifi24GHz_C = 1;
            tx.UDPErrorRateTx_Thresh_Min = 0;
            tx.UDPErrorRateTx_Thresh_Max = 5;
            // With channel 1 the Tx step judges txErrorRate_C1 of 7.5, which is above the maximum
            // of 5, so the run is NG.
            Assert.Equal(ResultType.kResult_NG, Steps.Run(tx));
            Assert.Equal("6025000000", NtdErrorCodeFR.LastErrorCode);

            // Moving the range to 8..10 puts 7.5 below the minimum, which is NG as well, so both
            // bounds are enforced.
            tx.UDPErrorRateTx_Thresh_Min = 8;
            tx.UDPErrorRateTx_Thresh_Max = 10;
            Assert.Equal(ResultType.kResult_NG, Steps.Run(tx));
        }
    }
}
