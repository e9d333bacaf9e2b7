/*
 * Runs single inspection steps, made through Steps.Make, against the Python process that
 * UnitStandIn starts, then reads back what that process recorded. Builders give each step the
 * short link timings from link plus the limits a case needs. The tests check the ResultType, the
 * commands sent, the SummaryCsv entries and NtdErrorCodeFR.LastErrorCode. Some builders replace
 * the static Program.clsMng or Program.clsMngApp, so those settings carry over to later code in
 * the process.
 */
using System;
using System.Configuration;
using System.Linq;
using WeldaRa;
using ZenneLin;
using Xunit;

namespace FR_WA.Tests
{
    public class WifiStepTests
    {
        /// <summary>
        /// Sets a short loop wait, callback timeout and command wait with three command retries, so
        /// a step finishes quickly against the local process.
        /// </summary>
        private static clsPropertyInspection link()
        {
            clsPropertyInspection property = new clsPropertyInspection();
            property.COMMAND_LOOP_WAIT = 10;
            property.CALLBACK_TIME_OUT = 200;
            property.COMMAND_WAIT = 50;
            property.CommandRetryLimit = 3;
            return property;
        }

        private static clsInspectionWifi24GHzRSSIRx rssiRx(bool connected, double min, double max)
        {
            clsPropertyInspection property = link();
            // With isSuccessATH_Connect false the step returns FUNCERR, as the third case below
            // checks.
            property.isSuccessATH_Connect = connected;
            clsInspectionWifi24GHzRSSIRx step = Steps.Make<clsInspectionWifi24GHzRSSIRx>(property);
            step.ntdUDP = new NtdUDP();
            // The RXTEST line the unit records must report this total of 200 packets.
            step.UDPErrorRateRx_Packets_num = 200;
            step.RSSIRx_Thresh_Min = min;
            step.RSSIRx_Thresh_Max = max;
            step.connectChannel = 1;
            step.Wifi24GHz_C = 1;
            return step;
        }

        [Fact]
        public void RssiRxCountsTheUdpPacketsAndJudgesTheRssi()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                clsInspectionWifi24GHzRSSIRx step = rssiRx(true, -75, -20);
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                // Field 1 of the RXTEST line is the received count and field 2 the total. For
                // example, 198 of 200 gives (200 - 198) / 200 * 100 = 1.0 percent, which is stored
                // as rxErrorRate_C1 and written to the summary as 1.00.
                string[] counted = unit.Received.Single(line => line.StartsWith("RXTEST")).Split(' ');
                double total = double.Parse(counted[2]);
                Assert.Equal(200, total);
                double rate = (total - double.Parse(counted[1])) / total * 100;
                Assert.Equal(rate, step.inspectProperty.rxErrorRate_C1);
                Assert.Equal(rate.ToString("0.00"), step.SummaryCsv.Header["Wifi24GHz C1 UDPErrorRateRx"]);
                // The -45 reading lies inside -75..-20, so the first run passes.
                Assert.Equal("-45", step.SummaryCsv.Header["Wifi24GHz C1 RSSIRx"]);
                Assert.Equal("OK" + Environment.NewLine + "-45 dB", step.lblResult.Text);
                Assert.Contains("0119 0A", unit.Received);

                // Raising the minimum to -40 puts -45 below the range, so the step returns NG and
                // records this error code.
                Assert.Equal(ResultType.kResult_NG, Steps.Run(rssiRx(true, -40, -20)));
                Assert.Equal("6022030000", NtdErrorCodeFR.LastErrorCode);

                Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(rssiRx(false, -75, -20)));

                // The first receive test times out; the retry passes.
                unit.Set("time_out_commands", "{\"0118\": 1}");
                clsInspectionWifi24GHzRSSIRx retried = rssiRx(true, -75, -20);
                retried.InspectRetry_num = 1;
                Assert.Equal(ResultType.kResult_OK, Steps.Run(retried));
            }
        }

        private static void useSequence(string testMode)
        {
            // Replaces the static settings manager with a fresh one whose sequence carries the
            // given test mode.
            Program.clsMng = new clsSettingManager();
            Program.clsMng.sequence = new SettingSequenceFR_WA();
            Program.clsMng.sequence.testMode.set(testMode);
        }

        private static clsInspectionResultCheckDUTConnection dutConnection(string versionThresh)
        {
            clsPropertyInspection property = link();
            property.Inspection_Result_CheckDUTConnection_IsEnableParameter = true;
            property.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = versionThresh;
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = 1;
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = 3;
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = 20.0;
            return Steps.Make<clsInspectionResultCheckDUTConnection>(property);
        }

        [Fact]
        public void CheckDutConnectionReachesTheUnitAndComparesTheTesterVersion()
        {
            useSequence("QC");
            using (UnitStandIn unit = new UnitStandIn())
            {
                clsInspectionResultCheckDUTConnection step = dutConnection("1.00");
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                string pc = Environment.MachineName;
                // Keeps at most the last six characters of the machine name: a 13-character name
                // such as WORKSTATION01 gives TION01, and shorter names stay whole.
                pc = pc.Length > 6 ? pc.Substring(pc.Length - 6) : pc;
                Assert.Equal(new[] { "F2USB W 0040 01 01", "F2USB W 0040 01 00", "F2USB W 0040 01 01", "0904 1#" + pc, "0901 ", "0201 1#3#13" }, unit.Received);
                Assert.Equal("1.00", step.SummaryCsv.Header["Tester Version"]);
                // The sampling rate 3 set in dutConnection is reported as 8.18kHz.
                Assert.Equal("8.18kHz", step.SummaryCsv.Header["AUDIO_Init MicSamplingRate"]);

                // A threshold of 1.01 against the reported Tester Version 1.00 fails. The last
                // command sent is then 0901, so the 0201 line of the passing run is never reached.
                Assert.Equal(ResultType.kResult_NG, Steps.Run(dutConnection("1.01")));
                Assert.Equal("6001030000", NtdErrorCodeFR.LastErrorCode);
                Assert.Equal("0901 ", unit.Received.Last());
            }
        }

        [Fact]
        public void InspectionLogsAreWrittenIntoTheUnit()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                Assert.Equal(ResultType.kResult_OK, Steps.Run(Steps.Make<clsInspectionResultWriteInspectionLogStart>(link())));
                // The start log sends 0903 with today's date and an hh:mm time, then a bare 0905.
                Assert.Matches("^0903 " + DateTime.Now.ToString("yyyy/MM/dd") + "#[0-2][0-9]:[0-5][0-9]$", unit.Received[0]);
                Assert.Equal("0905 ", unit.Received[1]);

                clsInspectionResultWriteInspectionLogOKNG ok = Steps.Make<clsInspectionResultWriteInspectionLogOKNG>(link());
                ok.FR_WAInspectResult = RalroRia.TestResult.OK;
                Assert.Equal(ResultType.kResult_OK, Steps.Run(ok));
                // A passed result sends the bare 0906 command.
                Assert.Equal("0906 ", unit.Received.Last());

                clsInspectionResultWriteInspectionLogOKNG ng = Steps.Make<clsInspectionResultWriteInspectionLogOKNG>(link());
                // The error is recorded after Make, which clears the error codes, so this is the
                // code the NG log sends with 0907.
                NtdErrorCodeFR.SequenceError(22, 3, 0, 0, "RSSI");
                ng.FR_WAInspectResult = RalroRia.TestResult.NG;
                Assert.Equal(ResultType.kResult_OK, Steps.Run(ng));
                Assert.Equal("0907 6022030000", unit.Received.Last());
            }
        }

        private static clsInspectionRFURSSIRx rfu(MioApController controller, double min)
        {
            Program.clsMngApp = new clsApplicationManager();
            Program.clsMngApp.application = new SettingApplicationFR_CAM_IF();
            // The SSID set here is expected back in both the AP SSID line and the 0304 line.
            Program.clsMngApp.application.AP_SSID.set("FR_WA_AP");
            clsInspectionRFURSSIRx step = Steps.Make<clsInspectionRFURSSIRx>(link());
            step.clsApController = controller;
            step.RFU_RSSIRx_Thresh_Min = min;
            step.RFU_RSSIRx_Thresh_Max = -30;
            step.InspectRetry_num = 2;
            // Channel 11 and rate index 5 appear as AP SET 11 5 in the record.
            step.connectChannel = 11;
            step.connectRateIndex = 5;
            return step;
        }

        [Fact]
        public void RfuRssiIsMeasuredThroughTheAccessPoint()
        {
            // Address and port come from the test's application configuration, and the same
            // controller is reused by every run below.
            MioApController controller = new MioApController(ConfigurationManager.AppSettings["AP_CONTROL_ADDRESS"], int.Parse(ConfigurationManager.AppSettings["AP_CONTROL_PORT"]));
            using (UnitStandIn unit = new UnitStandIn())
            {
                clsInspectionRFURSSIRx step = rfu(controller, -80);
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                Assert.Contains("AP SSID FR_WA_AP", unit.Received);
                Assert.Contains("AP SET 11 5", unit.Received);
                Assert.Contains("0304 FR_WA_AP", unit.Received);
                Assert.Contains("0303 B", unit.Received);
                Assert.Equal("-60", step.SummaryCsv.Header["RFU RSSIRx"]);
                Assert.Equal("0302 ", unit.Received.Last());

                // -60 misses -50..-30 on every one of the 1 + 2 retries
                Assert.Equal(ResultType.kResult_NG, Steps.Run(rfu(controller, -50)));
                // The first run sent one 0305. The failing run tries once and then retries twice,
                // so subtracting the first run's line leaves 3.
                Assert.Equal(3, unit.Received.Count(line => line.StartsWith("0305")) - 1);
                Assert.Equal("6050050000", NtdErrorCodeFR.LastErrorCode);

                // A miss, then a reading inside the limits on the retry
                unit.Set("rfu_rssi", "[-60, -40]");
                Assert.Equal(ResultType.kResult_OK, Steps.Run(rfu(controller, -50)));

                // Without a controller the step returns FUNCERR.
                Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(rfu(null, -80)));
            }
            // The access point does not answer once the stand-in is gone.
            Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(rfu(controller, -80)));
            // An access point that does not answer gives this code, which differs from 6050050000
            // for a reading outside the limits.
            Assert.Equal("6050000000", NtdErrorCodeFR.LastErrorCode);
        }
    }
}
