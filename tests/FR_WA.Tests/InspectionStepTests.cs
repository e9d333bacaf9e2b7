using System;
using System.IO;
using System.Linq;
using WeldaRa;
using Xunit;
using ZenneLin;

namespace FR_WA.Tests
{
    public class InspectionStepTests
    {
        /// <summary>
        /// Samples a sine of hz at 48000 samples per second, scaled by amplitude and truncated to
        /// short. 16384 is half of the 16-bit range, about -6 dB below full scale.
        /// </summary>
        private static short[] tone(double hz, double amplitude, int count)
        {
            return Enumerable.Range(0, count).Select(i => (short)(amplitude * Math.Sin(2 * Math.PI * hz * i / 48000))).ToArray();
        }

        [Fact]
        public void CalcFFTPutsAToneInTheBinOfItsFrequency()
        {
            // 24000 samples are half a second at 48 kHz, and with 100 as the third argument the
            // call yields five results.
            var results = CalcFFT.culcMain(tone(1500, 16384, 24000), 48000, 100);
            Assert.Equal(5, results.Count);
            foreach (CalcFFT.CalcFFTResult result in results)
            {
                int peak = result.dbList.IndexOf(result.dbList.Max());
                // Using hzList[1] as the bin width, the peak must lie within half a bin of 1500
                // Hz.
                Assert.InRange(result.hzList[peak], 1500 - result.hzList[1] / 2, 1500 + result.hzList[1] / 2);
                // Half of full scale is 20·log10(0.5) ≈ -6.02 dB, which sets the window of -7 to
                // -6.
                Assert.InRange(result.dbList[peak], -7, -6);
            }
        }

        [Fact]
        public void WriteSerialNumberWritesTheScanLessItsLastCharAndReadsItBack()
        {
            clsPropertyInspection property = new clsPropertyInspection();
            Assert.Equal(ResultType.kResult_FUNCERR, Steps.Run(Steps.Make<clsInspectionResultWriteSerialNumber>(property)));
            using (UnitStandIn unit = new UnitStandIn())
            {
                property.SerialNo = "ABC1234X";
                clsInspectionResultWriteSerialNumber step = Steps.Make<clsInspectionResultWriteSerialNumber>(property);
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                // The scan's last character X is dropped before 0807 writes the rest, and 0806
                // then reads it back.
                Assert.Equal(new[] { "0807 ABC1234", "0806 " }, unit.Received);
                Assert.Equal("ABC1234", step.SummaryCsv.Header["CTR SerialNumber"]);

                // With serial_write_broken set, the write-and-read-back run ends NG with its own
                // error code.
                unit.Set("serial_write_broken", "true");
                property.SerialNo = "XYZ9876Q";
                Assert.Equal(ResultType.kResult_NG, Steps.Run(Steps.Make<clsInspectionResultWriteSerialNumber>(property)));
                Assert.Equal("6002020000", NtdErrorCodeFR.LastErrorCode);
            }
        }

        [Fact]
        public void Wifi24GHzDisconnectSendsATHDisconnectAndOnFinalizeATHEnd()
        {
            using (UnitStandIn unit = new UnitStandIn())
            {
                clsPropertyInspection property = new clsPropertyInspection();
                property.isSuccessATH_Connect = true;
                clsInspectionWifi24GHzWifi24GHzDisconnect step = Steps.Make<clsInspectionWifi24GHzWifi24GHzDisconnect>(property);
                step.Wifi24GHz_C = 1;
                // One disconnect sends 0104 and clears isSuccessATH_Connect.
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                Assert.False(property.isSuccessATH_Connect);
                Assert.Equal(new[] { "0104 " }, unit.Received);

                step.isInspectionWifi24GHzFinalize = true;
                // With isInspectionWifi24GHzFinalize set, the step sends 0104 again even though
                // the flag is now false, then sends 0102. Received still holds the first run's
                // line.
                Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                Assert.Equal(new[] { "0104 ", "0104 ", "0102 " }, unit.Received);
            }
        }

        /// <summary>
        /// Sets a 1 kHz target, Step1 at -6.5 ± 1 dB and Step2 at -10 ± 1 dB. The FFT log is
        /// switched on only for save mode 1.
        /// </summary>
        private static clsInspectionSoundCheckSpeakerOut speakerOut(int saveMode)
        {
            clsPropertyInspection property = new clsPropertyInspection();
            property.SerialNo = "ABC1234X";
            property.Inspection_Sound_CheckSpeakerOut_IsEnableParameter = true;
            property.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left = 0.5;
            property.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right = 1.0;
            property.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec = 10;
            property.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec = 100;
            property.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num = 10;
            property.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz = 1000;
            property.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num = 2;
            property.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db = -6.5;
            property.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = 1;
            property.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db = -10;
            property.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = 1;
            property.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = "StandInMic";
            property.Inspection_Sound_CheckSpeakerOut_MicGain_scale = 100;
            property.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode = saveMode;
            property.Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG = saveMode == 1;
            clsInspectionSoundCheckSpeakerOut step = Steps.Make<clsInspectionSoundCheckSpeakerOut>(property);
            // dtNow's day names the subfolder the test looks in, and its seconds differ for each
            // save mode.
            step.dtNow = new DateTime(2025, 1, 2, 3, 4, saveMode);
            return step;
        }

        // The stand-in microphone plays a 48 kHz mono 16-bit WAV of 3 s.
        internal static void microphone(string folder, double amplitude)
        {
            WaveData wave = new WaveData { sampleRate = 48000, channels = 1, bitsPerSample = 16 };
            // 144000 samples of a 1000 Hz tone, each short turned into its two bytes.
            wave.data.AddRange(tone(1000, amplitude, 144000).SelectMany(BitConverter.GetBytes));
            WaveWriter.writeWaveFile(wave, Path.Combine(folder, "mic.wav"));
            Environment.SetEnvironmentVariable("FR_WA_MIC_WAV", Path.Combine(folder, "mic.wav"));
        }

        [Fact]
        public void SpeakerOutJudgesTheLevelAtTheTargetHz()
        {
            Program.clsMng = new clsSettingManager();
            Program.clsMng.sequence = new SettingSequenceFR_WA();
            string folder = Path.Combine(Path.GetTempPath(), "fr_wa_wave_" + Guid.NewGuid().ToString("N"));
            string day = Path.Combine(folder, "20250102");
            using (UnitStandIn unit = new UnitStandIn())
            using (new ConfigOverride("Inspection_Sound_CheckSpeakerOut_WaveDataPath", folder))
            {
                try
                {
                    // LINE: Step1 only (-6.5 ± 1 dB); saved always, with the FFT log
                    microphone(folder, 16384);
                    Program.clsMng.sequence.testMode.set("LINE");
                    clsInspectionSoundCheckSpeakerOut step = speakerOut(1);
                    Assert.Equal(ResultType.kResult_OK, Steps.Run(step));
                    // The step sends these four commands in this order and nothing else.
                    Assert.Equal(new[] { "0216 01#02", "0214 ", "0215 ", "0218 " }, unit.Received);
                    Assert.InRange(double.Parse(step.SummaryCsv.Header["Speaker Out TargetDBAverage in TargetHz"]), -7, -6);
                    Assert.True(File.ReadLines(Directory.GetFiles(day, "*.log").Single()).First().Split('\t').Length > 10);
                    // 44 header bytes plus 96000 bytes, one second of 16-bit mono at 48 kHz, set a
                    // floor that only a longer recording passes.
                    Assert.True(new FileInfo(Directory.GetFiles(day, "*.wav").Single()).Length > 44 + 96000);

                    // QC: Step2 (-10 ± 1 dB) too; saved on NG
                    Program.clsMng.sequence.testMode.set("QC");
                    step = speakerOut(2);
                    // The reading of about -6.5 dB is above Step2's -11..-9 window, which the
                    // label marks (H).
                    Assert.Equal(ResultType.kResult_NG, Steps.Run(step));
                    Assert.EndsWith("(H)", step.lblResult.Text);
                    Assert.Equal("6013030001", NtdErrorCodeFR.LastErrorCode);
                    // Save mode 2 saves on NG, so a second WAV appears beside the first.
                    Assert.Equal(2, Directory.GetFiles(day, "*.wav").Length);

                    // silence: NG (L), never saved
                    microphone(folder, 0);
                    step = speakerOut(0);
                    // A silent microphone falls below the window, marked (L), and save mode 0 adds
                    // no file.
                    Assert.Equal(ResultType.kResult_NG, Steps.Run(step));
                    Assert.Contains("(L)", step.lblResult.Text);
                    Assert.Equal(2, Directory.GetFiles(day, "*.wav").Length);
                }
                finally
                {
                    // The environment variable is process-wide, so it is cleared even when an
                    // assert fails.
                    Environment.SetEnvironmentVariable("FR_WA_MIC_WAV", null);
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
