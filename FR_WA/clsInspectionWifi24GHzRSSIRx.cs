/*
 * Runs several steps of a device inspection sequence as subclasses of clsProcessFR_WA, each
 * overriding Do. Four of the steps log their title and act only while the shared sequenceResult is
 * still kResult_OK. They send commands through comFR, report failures through
 * NtdErrorCodeFR.SequenceError, and end by showing the outcome on lblResult. The largest step
 * measures receive performance: it arms the unit's receive test, sends a UDP burst, computes a
 * packet error rate from the counts the unit returns, then reads the RSSI and checks it against
 * limits. The other steps stamp the start time and start log, check the unit's link, version and
 * audio setup, and write an OK or NG log; one step only logs that the inspection is exiting and
 * one does nothing. Every Do returns false, so the outcome travels only in sequenceResult, the log
 * and the summary.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;
using WeldaRa;
using WeldaRa.NtdFR;
using static WeldaRa.RalroRia;

namespace FR_WA
{
    /// <summary>
    /// Receive test for the case selected by Wifi24GHz_C. Do only reads the public fields below and
    /// never assigns them, so they must be set before it runs. Results go to inspectProperty, to
    /// the SummaryCsv columns for that case and to the result label.
    /// </summary>
    public class clsInspectionWifi24GHzRSSIRx : clsProcessFR_WA
    {
        #region FactoryMode
        /// <summary>
        /// Sends both the UDP packet burst and the end packets that close the unit's receive test.
        /// If it is null when the step starts OK, Do fails the step with kResult_FUNCERR before
        /// sending anything.
        /// </summary>
        public WeldaRa.NtdUDP ntdUDP;
        #endregion

        #region EE Parameter
        /// <summary>
        /// Number of UDP packets sent on each attempt. Zero is rejected as kResult_FUNCERR before
        /// any command is sent.
        /// </summary>
        public int UDPErrorRateRx_Packets_num;
        #endregion

        #region Module Parameter Read
        /// <summary>
        /// Lower bound of an inclusive RSSI range; a value equal to either limit passes. RSSI text
        /// that cannot be parsed is compared as 0.
        /// </summary>
        public double RSSIRx_Thresh_Min;
        /// <summary>
        /// Upper bound of the same inclusive range. A value above it sets kResult_NG.
        /// </summary>
        public double RSSIRx_Thresh_Max;
        /// <summary>
        /// Used here only in a check against zero; zero fails the step with kResult_FUNCERR.
        /// </summary>
        public int connectChannel;
        public int connectRateIndex;
        #endregion

        #region Local Parameter
        /// <summary>
        /// Takes the value 1, 2 or 3 and picks three things: the first SequenceError argument (22,
        /// 32 or 42), the rxErrorRate_C property that receives the rate, and the C1/C2/C3 summary
        /// columns. Any other value still changes sequenceResult on failure, but it records no
        /// error code, stores no rate and fills no column.
        /// </summary>
        public int Wifi24GHz_C;
        /// <summary>
        /// Number of extra attempts after the first. Both the receive-test loop and the threshold
        /// loop use it; 0 means one pass each.
        /// </summary>
        public int InspectRetry_num;
        #endregion

        /// <summary>
        /// Runs four stages in order: set the unit's receive timeout, run the receive test with
        /// retries, read the RSSI, and check it against the limits. Each stage runs only while
        /// sequenceResult is still kResult_OK. The second SequenceError argument marks the stage
        /// that failed, 0 to 3 in that order. A missing or malformed START_RX_TIME_OUT or
        /// PACKET_LENGTH setting throws out of Do. This happens even when the step was entered
        /// already failed, because both settings are read outside the guards.
        /// </summary>
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
            // When isRunProcess is false, Do returns right after logging the title and leaves
            // sequenceResult and the label untouched.
            if (isRunProcess == false)
            {
                return false;
            }
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The checks in this block run only when the step starts OK. A step entered
                // already failed skips them, yet still reaches the config reads below.
                if (ntdUDP == null) 
                { 
                    Logger.WriteWithDateTime("[ERROR] ntdUDP == null" + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                    return false;
                }

                if (inspectProperty.isSuccessATH_Connect == false) 
                { 
                    Logger.WriteWithDateTime("[ERROR] isSuccessATH_Connect == false" + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                    return false;
                }
                if (UDPErrorRateRx_Packets_num == 0) 
                { 
                    Logger.WriteWithDateTime("[ERROR] UDPErrorRateRx_Packets_num == 0" + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                    return false;
                }
                if (connectChannel == 0) 
                { 
                    Logger.WriteWithDateTime("[ERROR] connectChannel == 0" + Environment.NewLine);
                    sequenceResult = ResultType.kResult_FUNCERR;
                    return false;
                }
            }

            int loopTimeout = 0;
            // This one value is sent to the unit as the receive timeout. It is also multiplied by
            // 1000 to give the local wait for the test reply in milliseconds, so here it is
            // treated as seconds.
            loopTimeout = int.Parse(ReadConfig("START_RX_TIME_OUT"));

            if (sequenceResult == ResultType.kResult_OK)
            {
                // Formatted as at least two uppercase hex digits: 10 becomes "0A", 255 becomes
                // "FF" and 300 becomes "12C".
                string commandArgument = loopTimeout.ToString("X2");
                F2USBCommand command = new F2USBCommand(EnumFRCommand.ATH_SetRxTimeOut, commandArgument);
                // Only totalResult, RSC and, on a FAIL reply, the length of responseArgument are
                // used from the returned result.
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    // Each failure path below keeps the same mapping. A FAIL reply becomes
                    // kResult_NG, and any other failure becomes kResult_FUNCERR. With FAIL, code 9 and the
                    // length of the response argument are passed to SequenceError; otherwise both
                    // are 0.
                    sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    if (Wifi24GHz_C == 1)
                    {
                        NtdErrorCodeFR.SequenceError(
                            22,
                            0,
                            result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                            "RSC = " + result.RSC);
                    }
                    else if (Wifi24GHz_C == 2)
                    {
                        NtdErrorCodeFR.SequenceError(
                            32,
                            0,
                            result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                            "RSC = " + result.RSC);
                    }
                    else if (Wifi24GHz_C == 3)
                    {
                        NtdErrorCodeFR.SequenceError(
                            42,
                            0,
                            result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                            "RSC = " + result.RSC);
                    }
                }
            }
            // Working values shared across attempts. packetErrorRate keeps the last computed rate,
            // and a rate is stored only when the reply carries a '#'-separated count.
            int packetLength = 0;
            string response = "";
            string responseResult;
            string packetLengthString = "";
            string packetCountArgument = "";

            double packetErrorRate = 0;

            packetLengthString = ReadConfig("PACKET_LENGTH");
            // PACKET_LENGTH is parsed as hexadecimal with no "0x" prefix: "05DC" gives 1500 and
            // "40" gives 64. The same length is used for every packet of the burst.
            packetLength = int.Parse(packetLengthString, System.Globalization.NumberStyles.HexNumber);

            if (sequenceResult == ResultType.kResult_OK)
            {
                for (int retry = 0; retry <= InspectRetry_num; retry++)
                {
                    // With InspectRetry_num of 2, the first attempt logs "Rx Test #0/2" and the
                    // last logs "Rx Test #2/2".
                    Logger.WriteWithDateTime("Rx Test #" + retry.ToString() + "/" + InspectRetry_num.ToString() + Environment.NewLine);
                    F2USBCommand startRxTestCommand = new F2USBCommand(EnumFRCommand.ATH_StartRxTest, "");
                    // The returned command text is kept and later passed to
                    // CheckForSuccessfulCommunication together with the reply gathered below.
                    string commandString = comFR.SendCommandForRxTest(startRxTestCommand, inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT);
                    // This value is read straight from ConfigurationSettings rather than through
                    // ReadConfig. A missing key therefore reaches int.Parse as null and throws
                    // ArgumentNullException instead of the named message. The value is in
                    // milliseconds, as Thread.Sleep takes it.
                    int waitDuration = int.Parse(ConfigurationSettings.AppSettings["ATH_STARTRXTEST_WAIT_TIME"]);
                    Thread.Sleep(waitDuration);
                    Logger.WriteWithDateTime("CTR Rx Packet Num     = " + UDPErrorRateRx_Packets_num + Environment.NewLine);
                    Logger.WriteWithDateTime("CTR Rx Packet Length  = " + packetLength + Environment.NewLine);
                    // The unit is already in receive mode here. The ATH_StartRxTest command and the
                    // fixed settle time above must come before the UDP burst, or packets sent too
                    // early are counted as lost.
                    ntdUDP.StartTx(UDPErrorRateRx_Packets_num, packetLength);
                    // Pause between the end of the burst and the first end packet.
                    Thread.Sleep(inspectProperty.COMMAND_WAIT);
                    Logger.WriteWithDateTime("-- Thread.Sleep (ms) : " + inspectProperty.COMMAND_WAIT + Environment.NewLine);
                    // For example, a START_RX_TIME_OUT of 10 allows 10000 ms of polling.
                    int waitTime = loopTimeout * 1000;
                    int start = Environment.TickCount;
                    response = "";
                    // Each pass sends one end packet, polls for reply text and then sleeps, so end
                    // packets repeat until the unit answers or the wait runs out. The elapsed time
                    // is checked only after the sleep, so the loop can overrun waitTime by up to
                    // one pass. A timeout leaves response empty.
                    while (response.Length == 0)
                    {
                        ntdUDP.SendEndPacketForCTRRxTestExit(1);
                        response = comFR.GetReceivedAsciiData(inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT);
                        System.Threading.Thread.Sleep(inspectProperty.COMMAND_LOOP_WAIT);
                        if (Environment.TickCount - start > waitTime) { break; }
                    }
                    Logger.WriteWithDateTime("Start Rx Test Received = " + response + Environment.NewLine);
                    // A new result object is made for each attempt, so the outcome of an earlier
                    // attempt cannot carry into this one.
                    CommunicationResultF2USB rxTestResult = new CommunicationResultF2USB();
                    rxTestResult.response = response;
                    Thread.Sleep(inspectProperty.COMMAND_WAIT);
                    // An empty response means a timeout. rxTestResult then keeps its default fields,
                    // and getTotalResult decides the outcome from those defaults.
                    if (rxTestResult.response != "")
                    {
                        NtdUtility.WriteColorResponseCommandFR(response, Logger, RalroRia.ComLogModeAll);
                        // rxTestResult is filled by reference from the reply and the starting
                        // command text. The argument is then extracted from the reply as a
                        // separate step.
                        NtdFRUtil.CheckForSuccessfulCommunication(response, commandString, ref rxTestResult);
                        rxTestResult.responseArgument = NtdFRUtil.GetArgumentByResponse(response);
                        responseResult = NtdFRUtil.GenerateStringFromResult(rxTestResult);
                        Logger.WriteWithDateTime("ResponseResult = " + responseResult + Environment.NewLine);
                    }
                    else
                    {
                        Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
                    }
                    // getTotalResult runs for replies and timeouts alike, so its verdict alone
                    // decides which branch follows.
                    rxTestResult.totalResult = NtdFRUtil.getTotalResult(rxTestResult);

                    //Get Status

                    if (rxTestResult.totalResult == false)
                    {
                        // Stage 1 failure, with the same NG/FUNCERR mapping as the timeout
                        // command.
                        sequenceResult = rxTestResult.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        if (Wifi24GHz_C == 1)
                        {
                            NtdErrorCodeFR.SequenceError(
                                22,
                                1,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? rxTestResult.responseArgument.Length : 0,
                                "RSC = " + rxTestResult.RSC);
                        }
                        else if (Wifi24GHz_C == 2)
                        {
                            NtdErrorCodeFR.SequenceError(
                                32,
                                1,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? rxTestResult.responseArgument.Length : 0,
                                "RSC = " + rxTestResult.RSC);
                        }
                        else if (Wifi24GHz_C == 3)
                        {
                            NtdErrorCodeFR.SequenceError(
                                42,
                                1,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                                rxTestResult.RSC == EnumResultStatusCode.FAIL ? rxTestResult.responseArgument.Length : 0,
                                "RSC = " + rxTestResult.RSC);
                        }
                    }
                    else
                    {
                        // A reply after a failed attempt makes the retried test count.
                        sequenceResult = ResultType.kResult_OK;
                        // The argument is expected in the form received#total. Without a '#', the
                        // attempt still counts as OK, but no rate is computed, stored or written
                        // to the summary.
                        packetCountArgument = rxTestResult.responseArgument;
                        if (packetCountArgument.IndexOf("#") >= 0)
                        {
                            string[] packetCounts = packetCountArgument.Split('#');
                            // packetCounts has at least two elements here because the '#' was
                            // found; anything after a second '#' is ignored.
                            Logger.WriteWithDateTime("Rx Recevied Packet num = " + packetCounts[0] + " Total Packet num  = " + packetCounts[1] + Environment.NewLine);
                            try
                            {
                                double received = double.Parse(packetCounts[0]);
                                double totalPacket = double.Parse(packetCounts[1]);
                                // For example, "950#1000" gives (1000 - 950) / 1000 * 100 = 5.0,
                                // which the summary shows as "5.00".
                                packetErrorRate = (totalPacket - received) / totalPacket * 100;
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteWithDateTime("Rx Error Rate Calc Error : " + ex.Message + Environment.NewLine);
                                // A parse failure is a function error; the 0 % stored with it is
                                // no measurement.
                                packetErrorRate = 0;
                                sequenceResult = ResultType.kResult_FUNCERR;
                            }
                            // The rate is stored even after a parse failure. The kResult_FUNCERR
                            // then triggers another attempt, and a later successful parse
                            // overwrites the stored 0.
                            if (Wifi24GHz_C == 1)
                            {
                                inspectProperty.rxErrorRate_C1 = packetErrorRate;
                            }
                            else if (Wifi24GHz_C == 2)
                            {
                                inspectProperty.rxErrorRate_C2 = packetErrorRate;
                            }
                            else if (Wifi24GHz_C == 3)
                            {
                                inspectProperty.rxErrorRate_C3 = packetErrorRate;
                            }

                            // The summary column for the case is written on every attempt that
                            // reaches here, so it shows the rate from the last such attempt.
                            if (Wifi24GHz_C == 1)
                            {
                                SummaryCsv.Header["Wifi24GHz C1 UDPErrorRateRx"] = (packetErrorRate).ToString("0.00");
                            }
                            else if (Wifi24GHz_C == 2)
                            {
                                SummaryCsv.Header["Wifi24GHz C2 UDPErrorRateRx"] = (packetErrorRate).ToString("0.00");
                            }
                            else if (Wifi24GHz_C == 3)
                            {
                                SummaryCsv.Header["Wifi24GHz C3 UDPErrorRateRx"] = (packetErrorRate).ToString("0.00");
                            }
                        }
                    }
                    // kResult_NG ends the retries just as OK does. Only kResult_FUNCERR repeats the whole receive
                    // test, up to InspectRetry_num + 1 attempts in all.
                    if (sequenceResult == ResultType.kResult_OK || sequenceResult == ResultType.kResult_NG)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            // Stays empty unless ATH_GetRSSI succeeds. Its text is what the threshold check parses
            // and what the summary and log show.
            string responseArgumentRssi = "";
            // The RSSI is read only after a passed receive test.
            if (sequenceResult == ResultType.kResult_OK)
            {
                Logger.WriteWithDateTime("Get CTR RSSI Value after CTR TestRx." + Environment.NewLine);
                F2USBCommand getRssiCommand = new F2USBCommand(EnumFRCommand.ATH_GetRSSI, "");
                CommunicationResultF2USB result1 = comFR.SendCommandWithRetry(getRssiCommand);
                if (result1.totalResult == false)
                {
                    // Stage 2 failure. No RSSI text is kept, so the threshold loop below only
                    // takes its else branch.
                    sequenceResult = result1.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    if (Wifi24GHz_C == 1)
                    {
                        NtdErrorCodeFR.SequenceError(
                            22,
                            2,
                            result1.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result1.RSC == EnumResultStatusCode.FAIL ? result1.responseArgument.Length : 0,
                            "RSC = " + result1.RSC);
                    }
                    else if (Wifi24GHz_C == 2)
                    {
                        NtdErrorCodeFR.SequenceError(
                            32,
                            2,
                            result1.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result1.RSC == EnumResultStatusCode.FAIL ? result1.responseArgument.Length : 0,
                            "RSC = " + result1.RSC);
                    }
                    else if (Wifi24GHz_C == 3)
                    {
                        NtdErrorCodeFR.SequenceError(
                            42,
                            2,
                            result1.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result1.RSC == EnumResultStatusCode.FAIL ? result1.responseArgument.Length : 0,
                            "RSC = " + result1.RSC);
                    }
                }
                else
                {
                    Logger.WriteWithDateTime("result.responseArgument = " + result1.responseArgument + Environment.NewLine);
                    // The RSSI is kept as the unit's raw text; it is parsed only in the threshold
                    // check.
                    responseArgumentRssi = result1.responseArgument;
                }
            }

            //threshold check
            string rssiLabelText = "";
            // Becomes true only when the value lies inside the limits, and that ends the loop.
            bool resultThresh = false;
            // The RSSI value is read only once above, so each retry of this loop re-checks the
            // same number. An out-of-range value sets kResult_NG, and the next pass then takes the
            // else branch.
            for (int retry = 0; retry <= InspectRetry_num; retry++)
            {
                if (sequenceResult == ResultType.kResult_OK)
                {
                    double rssiValue = new double();
                    // TryParse leaves 0 when the text is not a number, and that 0 is then compared
                    // with the limits as though it were a reading.
                    double.TryParse(responseArgumentRssi, out rssiValue);
                    if (rssiValue < RSSIRx_Thresh_Min)
                    {
                        // The difference is negative on a miss: an RSSI of -75 with a minimum of
                        // -70 logs -5.
                        string errorString = "[NG] RSSI min threshold over. " + "Diff with threshold min = " + (rssiValue - RSSIRx_Thresh_Min).ToString();
                        // A threshold miss is reported as kResult_NG rather than kResult_FUNCERR. Under the rule
                        // above, that stops any further retry of the threshold check.
                        sequenceResult = ResultType.kResult_NG;
                        if (Wifi24GHz_C == 1)
                        {
                            NtdErrorCodeFR.SequenceError(
                                22,
                                3,
                                0,
                                0,
                                errorString);
                        }
                        else if (Wifi24GHz_C == 2)
                        {
                            NtdErrorCodeFR.SequenceError(
                                32,
                                3,
                                0,
                                0,
                                errorString);
                        }
                        else if (Wifi24GHz_C == 3)
                        {
                            NtdErrorCodeFR.SequenceError(
                                42,
                                3,
                                0,
                                0,
                                errorString);
                        }
                    }
                    else if (rssiValue > RSSIRx_Thresh_Max)
                    {
                        // Also negative on a miss: an RSSI of -10 with a maximum of -20 logs -10.
                        string errorString = "[NG] RSSI max threshold over. " + "Diff with threshold max = " + (RSSIRx_Thresh_Max - rssiValue).ToString();
                        sequenceResult = ResultType.kResult_NG;
                        if (Wifi24GHz_C == 1)
                        {
                            NtdErrorCodeFR.SequenceError(
                                22,
                                3,
                                0,
                                0,
                                errorString);
                        }
                        else if (Wifi24GHz_C == 2)
                        {
                            NtdErrorCodeFR.SequenceError(
                                32,
                                3,
                                0,
                                0,
                                errorString);
                        }
                        else if (Wifi24GHz_C == 3)
                        {
                            NtdErrorCodeFR.SequenceError(
                                42,
                                3,
                                0,
                                0,
                                errorString);
                        }
                    }
                    else
                    {
                        resultThresh = true;
                    }

                    // Set whether the value passed or missed, so the label shows the number either
                    // way; for example, "-45" becomes "-45 dB".
                    rssiLabelText = responseArgumentRssi + " dB";

                    // The summary gets the raw RSSI text, without the unit, even when the value
                    // missed a limit.
                    if (Wifi24GHz_C == 1)
                    {
                        SummaryCsv.Header["Wifi24GHz C1 RSSIRx"] = responseArgumentRssi;
                    }
                    else if (Wifi24GHz_C == 2)
                    {
                        SummaryCsv.Header["Wifi24GHz C2 RSSIRx"] = responseArgumentRssi;
                    }
                    else if (Wifi24GHz_C == 3)
                    {
                        SummaryCsv.Header["Wifi24GHz C3 RSSIRx"] = responseArgumentRssi;
                    }

                    if (resultThresh != false)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }

                }
                else
                {
                    // When the sequence was not OK before any check ran, the logged RSSI is
                    // forced to "0"; a checked value that missed is kept. The summary keeps
                    // whatever it held before.
                    if (rssiLabelText == "")
                    {
                        responseArgumentRssi = "0";
                    }
                    continue;
                }
            }


            // Logs the RSSI text that was checked, or "0" when no check ran.
            Logger.WriteWithDateTime("CTR RSSI Value = " + responseArgumentRssi + Environment.NewLine);

            // The label shows the RSSI with its unit when a check ran, and "-" otherwise.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, rssiLabelText != "" ? rssiLabelText : "-");

            // The step's outcome is in sequenceResult; the return value is the same on every path.
            return false;
        }

        /// <summary>
        /// Only a missing key throws, naming the key. Any value that is present is returned as is,
        /// for the caller to parse.
        /// </summary>
        private string ReadConfig(string name)
        {
            string ret = ConfigurationManager.AppSettings.Get(name);

            if (ret == null)
            {
                throw new Exception(name + " is not set in App.config");
            }

            return ret;
        }

    }

    /// <summary>
    /// Stamps the unit with the current start time and then asks it to write its start log; the
    /// second command is sent only if the first succeeded. Both failures map a FAIL reply to
    /// kResult_NG and any other failure to kResult_FUNCERR.
    /// </summary>
    public class clsInspectionResultWriteInspectionLogStart : clsProcessFR_WA
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult == ResultType.kResult_OK)
            {
                // The start time is sent as local time in the form date#time, for example
                // "2024/05/01#09:30", with '/' and ':' whatever the PC's culture.
                string startTimeArgument = DateTime.Now.ToString("yyyy/MM/dd#HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_SetTime, startTimeArgument);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    // Code 3 covers this step: second argument 0 for the time command and 1 for
                    // the start-log command below.
                    NtdErrorCodeFR.SequenceError(
                        3,
                        0,
                        result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
            }

            // The start log command is sent immediately after the start time and carries no
            // argument.
            if (sequenceResult == ResultType.kResult_OK)
            {
                F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_WriteStartLog, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(
                        3,
                        1,
                        result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }

            }

            // No value is measured in this step, so the label always shows "-" next to the result.
            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            return false;
        }
    }

    /// <summary>
    /// Checks the link to the unit and prepares it, in order: the enable check, three register
    /// writes, test mode with the PC name, the version read and match, then audio init. Each step
    /// runs only while sequenceResult is kResult_OK. All SequenceError calls use code 1, with a
    /// second argument of 0 for the register writes, then 1, 2, 3 and 4 for the later steps.
    /// </summary>
    public class clsInspectionResultCheckDUTConnection : clsProcessFR_WA
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // The step refuses to run unless its parameters are marked enabled. This failure is
            // logged, but no error code is recorded.
            if ((sequenceResult == ResultType.kResult_OK) && (inspectProperty.Inspection_Result_CheckDUTConnection_IsEnableParameter != true))
            {
                Logger.WriteWithDateTime("[ERROR] Is Not Enable Parameter." + Environment.NewLine);
                sequenceResult = ResultType.kResult_FUNCERR;
            }

            //MEMORY WRITE test
            if (sequenceResult == ResultType.kResult_OK)
            {
                // The same register is written 01, then 00, then 01, and a failed write stops the
                // later ones. A failed register write is always kResult_FUNCERR whatever the RSC,
                // unlike the command failures further down.
                F2USBCommand command1 = new F2USBCommand(
                    F2USBCommandMode.WRITE,
                    EnumSPIAccessControlRegister.GENERAL_WR40,
                    1, // 1byte
                    "01");
                // Register writes go through SendCommandToF2UsbWithRetry, a different call from
                // the SendCommandWithRetry used for the named commands.
                CommunicationResultF2USB result1 = comFR.SendCommandToF2UsbWithRetry(command1);
                if (result1.totalResult == false)
                {
                    sequenceResult = ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(1, 0, 0, 0,
                        "RSC = " + result1.RSC);
                }
            }
            if (sequenceResult == ResultType.kResult_OK)
            {
                F2USBCommand command2 = new F2USBCommand(
                    F2USBCommandMode.WRITE,
                    EnumSPIAccessControlRegister.GENERAL_WR40,
                    1, // 1byte
                    "00");
                CommunicationResultF2USB result2 = comFR.SendCommandToF2UsbWithRetry(command2);
                if (result2.totalResult == false)
                {
                    sequenceResult = ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(1, 0, 0, 0,
                        "RSC = " + result2.RSC);
                }
            }
            if (sequenceResult == ResultType.kResult_OK)
            {
                F2USBCommand command3 = new F2USBCommand(
                    F2USBCommandMode.WRITE,
                    EnumSPIAccessControlRegister.GENERAL_WR40,
                    1, // 1byte
                    "01");
                CommunicationResultF2USB result3 = comFR.SendCommandToF2UsbWithRetry(command3);
                if (result3.totalResult == false)
                {
                    sequenceResult = ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(1, 0, 0, 0,
                        "RSC = " + result3.RSC);
                }
            }

            if (sequenceResult == ResultType.kResult_OK)
            {
                string testMode = "";
                // Maps the run mode to the digit sent to the unit: LINE gives 0, QC gives 1 and
                // CHECK gives 5. Any other mode leaves the digit empty, so the argument then
                // begins with '#'.
                if (Program.clsMng.sequence.testMode.get() == "LINE")
                {
                    testMode = "0";
                }
                else if (Program.clsMng.sequence.testMode.get() == "QC")
                {
                    testMode = "1";
                }
                else if (Program.clsMng.sequence.testMode.get() == "CHECK")
                {
                    testMode = "5";
                }

                // Only the last six characters of the machine name are sent; a name such as
                // "LINEPC0123" gives "PC0123", and names of six or fewer characters are sent
                // unchanged.
                string PCName = Environment.MachineName;
                if (PCName.Length > 6)
                {
                    PCName = PCName.Substring(PCName.Length - 6);
                }

                // The argument is mode#name, for example "0#PC0123" for a LINE run.
                F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_SetTestMode, testMode + "#" + PCName);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                if (result.totalResult == false)
                {
                    NtdErrorCodeFR.SequenceError(
                        1,
                        1,
                        result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
            }

            string responseArgument = "";
            if (sequenceResult == ResultType.kResult_OK)
            {
                F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_GetVersion, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                    NtdErrorCodeFR.SequenceError(
                        1,
                        2,
                        result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
                else
                {
                    responseArgument = result.responseArgument;
                    // The version text is written to the summary before the match check, so a
                    // mismatched version is still recorded there.
                    SummaryCsv.Header["Tester Version"] = result.responseArgument;
                }
            }

            // The tester version must match the configured value exactly; the comparison is
            // ordinal and case-sensitive. Any mismatch yields kResult_NG.
            if ((sequenceResult == ResultType.kResult_OK) && (inspectProperty.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh != responseArgument))
            {
                string errorString =
                    "[NG] Unmatch Serial Number. " +
                    "testerVersion = [" + responseArgument + "] " +
                    "TESTER_VersionThresh = [" + inspectProperty.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh + "]";
                NtdErrorCodeFR.SequenceError(1, 3, 0, 0, errorString);
                sequenceResult = ResultType.kResult_NG;
            }

            if (sequenceResult == ResultType.kResult_OK)
            {
                // The gain is converted to half-unit steps above 10.5, and the cast truncates any
                // fraction. For example, 20.0 gives (20.0 - 10.5) * 2 = 19, sent as "13"; 10.5
                // gives "00"; 20.25 also gives 19.
                int micAmpGainStep = (int)((inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain - 10.5) * 2.0);
                string micampgain = string.Format("{0,2:X2}", micAmpGainStep);
                // The argument is type#rate#gain, for example "1#2#13" for type 1, rate 2 and gain
                // 20.0.
                string argument = inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.ToString() + "#" + inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.ToString() + "#" + micampgain;
                // The summary stores the names of the sampling type and rate and the gain as
                // configured, not the hex step sent to the unit.
                SummaryCsv.Header["AUDIO_Init MicSamplingType"] = Define.getNameFR_AUDIO_SamplingType((Define.FR_AUDIO_SamplingType)inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType);
                SummaryCsv.Header["AUDIO_Init MicSamplingRate"] = Define.getNameFR_AUDIO_SamplingRate((Define.FR_AUDIO_SamplingRate)inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate);
                SummaryCsv.Header["AUDIO_Init Micampgain"] = inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.ToString();

                F2USBCommand command = new F2USBCommand(EnumFRCommand.AUDIO_Init, argument);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;

                    NtdErrorCodeFR.SequenceError(
                        1,
                        4,
                        result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                        result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                        "RSC = " + result.RSC);
                }
            }

            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            return false;
        }
    }

    /// <summary>
    /// Writes the final OK or NG log on the unit according to FR_WAInspectResult, which must be set
    /// before Do runs. For any other TestResult value nothing is sent and only the label is
    /// updated.
    /// </summary>
    public class clsInspectionResultWriteInspectionLogOKNG : clsProcessFR_WA
    {
        /// <summary>
        /// Overall verdict of the run; it decides which log command is sent.
        /// </summary>
        public WeldaRa.RalroRia.TestResult FR_WAInspectResult;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // Either log command is sent only if this step itself is still kResult_OK.
            if (FR_WAInspectResult == TestResult.OK)
            {
                if (sequenceResult == ResultType.kResult_OK)
                {
                    F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_WriteOKLog, "");
                    CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                    if (result.totalResult == false)
                    {
                        sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        // The OK and NG log failures both record code 4 with a second argument of
                        // 0, so the code alone does not show which log failed.
                        NtdErrorCodeFR.SequenceError(
                            4,
                            0,
                            result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                            "RSC = " + result.RSC);
                    }
                }
            }
            else if (FR_WAInspectResult == TestResult.NG)
            {
                if (sequenceResult == ResultType.kResult_OK)
                {
                    // The NG log carries NtdErrorCodeFR.LastErrorCode as its argument, so it must
                    // be sent after the failing step has recorded its code.
                    F2USBCommand command = new F2USBCommand(EnumFRCommand.TESTER_WriteNGLog, NtdErrorCodeFR.LastErrorCode);
                    CommunicationResultF2USB result = comFR.SendCommandWithRetry(command);

                    if (result.totalResult == false)
                    {
                        sequenceResult = result.RSC == EnumResultStatusCode.FAIL ? ResultType.kResult_NG : ResultType.kResult_FUNCERR;
                        NtdErrorCodeFR.SequenceError(
                            4,
                            0,
                            result.RSC == EnumResultStatusCode.FAIL ? (int)NtdErrCode.EnumErrorCode.ERRORTYPE_NG : (int)NtdErrCode.EnumErrorCode.ERRORTYPE_FUNCERR,
                            result.RSC == EnumResultStatusCode.FAIL ? result.responseArgument.Length : 0,
                            "RSC = " + result.RSC);
                    }
                }
            }

            NtdUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
            return false;
        }
    }

    /// <summary>
    /// Records the end of an inspection in both the trace and the log. It sends nothing and leaves
    /// sequenceResult and the label unchanged.
    /// </summary>
    public class clsInspectionExiting : clsProcessFR_WA
    {
        public override bool Do()
        {
            writeTrace("Inspection Exiting");

            Logger.WriteWithDateTime("Inspection Exiting" + Environment.NewLine);
           
            return false;
        }
    }

    /// <summary>
    /// Does nothing: Do returns false without logging, sending anything or touching sequenceResult.
    /// </summary>
    public class clsInspectionInitializing : clsProcessFR_WA
    {
        public override bool Do()
        {
            return false;
        }
    }
}
