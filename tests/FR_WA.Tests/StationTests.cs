/*
 * Drives the whole station through its main window on a separate STA thread, the way Program.Main
 * runs it, against the Python process that UnitStandIn starts. start waits for the FormMain, run
 * fills in the serial number, presses Start and joins runThread, and stop closes the window and
 * joins the thread. Every control access goes through Invoke onto the window's thread. The named
 * mutex Define.MUTEX_SYSTEM_NAME is state shared between the station and the tests, and after runs
 * the tests read back the dated summary CSV under the output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FR_WA.Tests
{
    public class StationTests
    {
        /// <summary>
        /// Polls probe up to 200 times, 50 ms apart, so for about ten seconds, and returns the
        /// first non-null result. Null means not ready yet, which is why T must be a reference
        /// type; if nothing turns up it throws TimeoutException.
        /// </summary>
        private static T waitFor<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T found = probe();
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// Opens the named mutex without taking it: createdNew is true only when no handle to that
        /// name exists yet, so the station is not running. The using closes this probe's own
        /// handle, so the probe does not keep the name alive afterwards.
        /// </summary>
        private static bool mutexIsFree()
        {
            bool createdNew;
            using (new Mutex(false, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                return createdNew;
            }
        }

        [Fact]
        public void StationRunsOnceAndTheDebugWindowOnlyHides()
        {
            Thread station;
            FormMain main = start(out station);
            // While the station runs, its handle keeps the mutex name alive, so the probe cannot
            // create it anew.
            Assert.False(mutexIsFree());

            main.Invoke((Action)(() => ((Button)main.Controls["btnDebug"]).PerformClick()));
            // The click and the Visible read both have to run on the window's thread, hence the
            // Invoke calls.
            Assert.True((bool)main.Invoke((Func<bool>)(() => main.formDebug.Visible)));
            main.Invoke((Action)(() => main.formDebug.Close()));
            // Closing the debug window leaves the object undisposed, so the same formDebug can be
            // shown again.
            Assert.False(main.formDebug.IsDisposed);

            main.Invoke((Action)(() => main.Close()));
            // Closing the main window lets Program.Main return, which ends the thread; the next
            // check then expects the mutex name to be free.
            Assert.True(station.Join(30000));
            Assert.True(mutexIsFree());

            // A second station leaves at once while another holds the mutex.
            bool createdNew;
            // The test thread takes the mutex itself, and ReleaseMutex must come from this same
            // thread before the using disposes the handle.
            using (Mutex other = new Mutex(true, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                Thread second = new Thread(Program.Main);
                second.SetApartmentState(ApartmentState.STA);
                second.Start();
                // While the mutex is held elsewhere, Main must return within ten seconds without
                // leaving an undisposed FormMain open.
                Assert.True(second.Join(10000));
                Assert.DoesNotContain(Application.OpenForms.OfType<FormMain>(), form => !form.IsDisposed);
                other.ReleaseMutex();
            }
        }

        /// <summary>Starts the station as the README's start does and returns its window.</summary>
        private static FormMain start(out Thread station)
        {
            // Windows Forms needs a single-threaded apartment, so the thread is set to STA before
            // Start. The filter ignores any disposed FormMain.
            station = new Thread(Program.Main);
            station.SetApartmentState(ApartmentState.STA);
            station.Start();
            return waitFor(() => Application.OpenForms.OfType<FormMain>().FirstOrDefault(form => !form.IsDisposed));
        }

        private static void stop(FormMain main, Thread station)
        {
            // Waits up to 30 s for Program.Main to return after the window closes.
            main.Invoke((Action)(() => main.Close()));
            Assert.True(station.Join(30000));
        }

        /// <summary>Types the serial number, presses Start and waits for the run to end.</summary>
        private static void run(FormMain main, string serialNumber)
        {
            // Invoke is synchronous, so the Start click has finished before Join is reached; the
            // test relies on that click having set runThread. Join has no timeout and blocks until
            // the whole inspection run ends.
            main.Invoke((Action)(() =>
            {
                main.Controls["txtSerialNumber"].Text = serialNumber;
                ((Button)main.Controls["btnStart"]).PerformClick();
            }));
            main.runThread.Join();
        }

        private static string text(FormMain main, string name)
        {
            // Searches nested containers too; Single throws when the name matches no control or
            // more than one.
            return (string)main.Invoke((Func<string>)(() => main.Controls.Find(name, true).Single().Text));
        }

        private static string[] summary()
        {
            // Reads the file named from Define.SYSTEM_NAME and today's date in yyyyMMdd form, so
            // it must be called on the same day as the run that wrote it.
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "summary", Define.SYSTEM_NAME + "_" + DateTime.Now.ToString("yyyyMMdd") + ".csv"));
        }

        private static string column(string[] lines, int row, string name)
        {
            // Finds the column by its header text in row 0 and splits rows on plain commas. A name
            // that is missing gives index -1, and the array access then throws.
            return lines[row].Split(',')[Array.IndexOf(lines[0].Split(','), name)];
        }

        [Fact]
        public void AWholeRunPassesEveryStepAndWritesTheSummary()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fr_wa_run_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            InspectionStepTests.microphone(folder, 16384);
            string summaryDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "summary");
            // Removing the summary folder leaves the file with only the header and this run's row,
            // which the later Length check of 2 depends on.
            if (Directory.Exists(summaryDir)) Directory.Delete(summaryDir, true);
            Thread station;
            using (UnitStandIn unit = new UnitStandIn())
            {
                FormMain main = start(out station);
                try
                {
                    run(main, "ABC123456789");
                    Assert.Equal("OK", text(main, "lblTotalResult"));
                    string[] results = (string[])main.Invoke((Func<string[]>)(() => main.Controls.Find("tlpSteps", true).Single().Controls
                        .Cast<Control>().Where(c => c.Name.StartsWith("lblResult_")).Select(c => c.Name + " " + c.Text).ToArray()));
                    // Each result label's name and text are joined with a space, so " OK" plus a
                    // line break means the label text has OK followed by a line break. On failure
                    // the message lists every label.
                    Assert.Equal(31, results.Length);
                    Assert.True(results.All(result => result.Contains(" OK" + Environment.NewLine)), string.Join("|", results));
                    Assert.Equal("0009BF123456", text(main, "lblTop_MacAddress"));
                    // The last line sent that starts with 09 must be the bare 0906 command, which
                    // the OK/NG log step sends for a passed run.
                    Assert.Equal("0906 ", unit.Received.Last(line => line.StartsWith("09")));
                    // The debug log can trail the end of runThread, so this line polls. "" and
                    // null mean found and not yet, because waitFor needs a reference type.
                    waitFor(() => ((string)main.Invoke((Func<string>)(() => main.formDebug.txtDebugMes.Text))).Contains("Total Result = OK") ? "" : null);

                    string[] lines = summary();
                    Assert.Equal(2, lines.Length);
                    Assert.StartsWith("Software Version,Test Mode Information,Date,", lines[0]);
                    Assert.EndsWith(",Error Code 80", lines[0]);
                    // The data row must carry as many fields as the header.
                    Assert.Equal(lines[0].Split(',').Length, lines[1].Split(',').Length);
                    Assert.Equal("OK", column(lines, 1, "Mesurement Result"));
                    Assert.Equal("ABC123456789", column(lines, 1, "Serial Number"));
                    // The expected CTR SerialNumber is the scanned serial without its last
                    // character: ABC123456789 has 12 characters and gives ABC12345678.
                    Assert.Equal("ABC12345678", column(lines, 1, "CTR SerialNumber"));
                    Assert.Equal("500", column(lines, 1, "Mic Stability stabletime"));
                    Assert.Equal("12", column(lines, 1, "Mic Calibration Write pga_gain_Hex"));
                    Assert.Equal("11", column(lines, 1, "Wifi24GHz C3 CHANNEL"));
                    Assert.Equal("-45", column(lines, 1, "Wifi24GHz C2 RSSITx"));
                    Assert.Equal("0.00", column(lines, 1, "Wifi24GHz C1 UDPErrorRateTx"));
                    Assert.Equal("-60", column(lines, 1, "RFU RSSIRx"));
                    // A passing run leaves the first error code column empty.
                    Assert.Equal("", column(lines, 1, "Error Code 1"));
                }
                finally
                {
                    // Runs even when an assertion fails. The station thread then ends and frees
                    // the mutex before UnitStandIn is disposed and before the next test starts.
                    stop(main, station);
                    // Environment variables are process-wide, so clearing FR_WA_MIC_WAV keeps it
                    // from reaching later tests.
                    Environment.SetEnvironmentVariable("FR_WA_MIC_WAV", null);
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void AFailedStepSkipsTheRestButTheNgLog()
        {
            Thread station;
            using (UnitStandIn unit = new UnitStandIn())
            {
                FormMain main = start(out station);
                try
                {
                    // Serial 12345 fails the scan step. Every step after it is skipped except the
                    // OK/NG log, which still runs and sends only the NG line with its error code.
                    run(main, "12345");
                    Assert.StartsWith("NG", text(main, "lblResult_Result_ScanSerialNumber"));
                    Assert.StartsWith("SKIP", text(main, "lblResult_Result_CheckDUTConnection"));
                    Assert.StartsWith("SKIP", text(main, "lblResult_Sound_CheckMicSensitivity_DFT"));
                    Assert.StartsWith("OK", text(main, "lblResult_Result_WriteInspectionLogOKNG"));
                    Assert.Equal("NG", text(main, "lblTotalResult"));
                    Assert.Equal(new[] { "0907 6000000000" }, unit.Received);
                    // The summary folder is not cleared in this test, so the last row is taken as
                    // this run's row; each summary call rereads the file.
                    Assert.Equal("NG", column(summary(), summary().Length - 1, "Mesurement Result"));

                    // Unticked on the Sequence screen: SKIP. A C2 RSSI limit the unit misses: NG.
                    Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicStability = false;
                    // These settings live on the static Program.clsMng and stay changed after this
                    // test ends.
                    Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.set(-40);
                    run(main, "ABC123456789");
                    Assert.StartsWith("SKIP", text(main, "lblResult_Sound_CheckMicStability"));
                    Assert.StartsWith("OK", text(main, "lblResult_Wifi24GHz_C2_Wifi24GHzConnect"));
                    Assert.StartsWith("NG", text(main, "lblResult_Wifi24GHz_C2_RSSIRx"));
                    // Once the C2 RSSI step fails, the C2 UDP step and the RFU step after it are
                    // skipped.
                    Assert.StartsWith("SKIP", text(main, "lblResult_Wifi24GHz_C2_UDPErrorRateRx"));
                    Assert.StartsWith("SKIP", text(main, "lblResult_RFU_RSSIRx"));
                    Assert.Equal("NG", text(main, "lblTotalResult"));
                    // The NG log line carries the error code of the failed RSSI step, and the same
                    // code lands in the summary's Error Code 1 column.
                    Assert.Equal("0907 6032030000", unit.Received.Last());
                    Assert.DoesNotContain(unit.Received, line => line.StartsWith("0213"));
                    Assert.Equal("6032030000", column(summary(), summary().Length - 1, "Error Code 1"));
                }
                finally
                {
                    stop(main, station);
                }
            }
        }
    }
}
