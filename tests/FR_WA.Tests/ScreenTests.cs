/*
 * Drives the Parameter and Sequence forms as a user would. It finds controls by name, clicks with
 * PerformClick and answers each modal dialog from a Dialogs queue in the order the dialogs open.
 * Each test starts from Program.LoadSettings with the settings folder redirected to a new
 * temporary directory. Files the forms write can then be read back through the program's setting
 * manager, and the directory is deleted afterwards. Assertions cover the saved values, the stored
 * CRC and the settings the program goes on using.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace FR_WA.Tests
{
    /// <summary>The Parameter and Sequence screens, saving into a fresh settings folder.</summary>
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path. xUnit builds a new instance per test, so each test
        /// gets its own directory, removed in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ScreenTests()
        {
            Program.LoadSettings();
            Directory.CreateDirectory(dir);
            // Every save made through the forms lands in the temporary directory.
            Program.clsMngApp.settingGroupFilesDir = dir;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static Control find(Form form, string name)
        {
            // Searches the whole control tree. A missing name throws, because the first element of
            // an empty array is taken.
            return form.Controls.Find(name, true)[0];
        }

        private static void click(Form form, string button)
        {
            ((Button)find(form, button)).PerformClick();
        }

        private T read<T>(string name)
        {
            // Reads a saved file from the temporary directory through Program.clsMng.
            return Program.clsMng.read<T>(Path.Combine(dir, name));
        }

        [Fact]
        public void ParameterScreenOverwritesAndSavesUnderANewName()
        {
            FormMain main = new FormMain();
            main.Show();
            // The answers are: edit the RSSI maximum in the opened Parameter form and overwrite,
            // confirm with Yes, then close the notice with OK.
            using (Dialogs dialogs = new Dialogs(f => { find(f, "txtInspection_RFU_RSSIRx_Thresh_Max").Text = "-25"; click(f, "btnOverWriteFile"); }, Dialogs.Click("Yes"), Dialogs.Click("OK")))
            {
                click(main, "btnParameter");
                // Seen[0] is the Parameter form itself, so index 1 is the overwrite confirmation.
                Assert.Equal("Update File? : FR_WA.prm [Yes No]", dialogs.Seen[1]);
            }
            Assert.Equal(-25, read<SettingParameterFR_WA>("FR_WA.prm").Inspection_RFU_RSSIRx_Thresh_Max.get());

            string shown = null;
            // The second pass records the C1 minimum's shown text before editing it, then saves
            // under a new name. The three dialogs are the form, Yes and OK.
            using (Dialogs dialogs = new Dialogs(f => { Control min = find(f, "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min"); shown = min.Text; min.Text = "-70"; click(f, "btnSaveFile"); }, Dialogs.Click("Yes"), Dialogs.Click("OK")))
            {
                click(main, "btnParameter");
                Assert.Equal(3, dialogs.Seen.Count);
            }
            main.Close();
            // The earlier overwrite of another field left this field at -75.
            Assert.Equal("-75", shown);
            SettingParameterFR_WA saved = read<SettingParameterFR_WA>("1.prm");
            Assert.Equal(-70, saved.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.get());
            // The stored CRC equals calcCrc over the content read back.
            Assert.Equal(saved.calcCrc(), saved.CRC);
            // The station runs with what was saved.
            Assert.Equal(-70, Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.get());
        }

        [Fact]
        public void ParameterBackAsksOnlyAfterAChange()
        {
            FormParameter form = new FormParameter(Program.clsMng.parameter, "FR_WA.prm");
            form.Show();
            using (Dialogs dialogs = new Dialogs())
            {
                click(form, "btnCancel");
                // With no change, Back closes the form without asking anything.
                Assert.Empty(dialogs.Seen);
            }
            Assert.True(form.IsDisposed);

            form = new FormParameter(Program.clsMng.parameter, "FR_WA.prm");
            form.Show();
            find(form, "txtInspection_RFU_RSSIRx_Thresh_Max").Text = "-35";
            using (Dialogs dialogs = new Dialogs(Dialogs.Click("Cancel"), Dialogs.Click("No")))
            {
                // On the first Back, the Cancel answer keeps the form open. On the second Back, No
                // closes it without saving.
                click(form, "btnCancel");
                Assert.False(form.IsDisposed);
                click(form, "btnCancel");
                Assert.True(form.IsDisposed);
                // Both prompts carry the same text, and index 1 is the second one.
                Assert.Equal("Setting has been changed. Save? [Yes No Cancel]", dialogs.Seen[1]);
            }

            // Yes, then no file name: the form stays with the edit.
            form = new FormParameter(Program.clsMng.parameter, "FR_WA.prm");
            form.Show();
            find(form, "txtInspection_RFU_RSSIRx_Thresh_Max").Text = "-36";
            using (new Dialogs(Dialogs.Click("Yes"), Dialogs.Click("Cancel")))
            {
                click(form, "btnCancel");
            }
            Assert.False(form.IsDisposed);
            form.Dispose();
            // None of the answers led to a save, so the directory stays empty.
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void ParameterRefusesAFieldThatDoesNotParseOrIsOutOfRange()
        {
            FormParameter form = new FormParameter(Program.clsMng.parameter, "FR_WA.prm");
            form.Show();
            find(form, "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min").Text = "abc";
            // "abc" is refused on Save. After it is corrected, 70.5 in another field is refused on
            // Overwrite. Each refusal shows one OK message naming the field.
            using (Dialogs dialogs = new Dialogs(Dialogs.Click("OK"), Dialogs.Click("OK")))
            {
                click(form, "btnSaveFile");
                find(form, "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min").Text = "-70";
                find(form, "txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain").Text = "70.5";
                click(form, "btnOverWriteFile");
                Assert.Equal(new[] { "Invalid value : Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min [OK]", "Invalid value : Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain [OK]" }, dialogs.Seen);
            }
            Assert.False(form.IsDisposed);
            form.Dispose();
            // Neither refusal writes a file.
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void SequenceScreenTicksAChannelAndKeepsTheTestMode()
        {
            // Starts from a blank sequence named FR_WA.seq, so only the boxes ticked here are set.
            Program.clsMng.sequence = new SettingSequenceFR_WA { fileName = "FR_WA.seq" };
            FormMain main = new FormMain();
            main.Show();
            using (new Dialogs(f => { ((CheckBox)find(f, "chkInspection_Wifi24GHz_C2_ALL")).Checked = true; ((RadioButton)find(f, "rdoTestModeCHECK")).Checked = true; click(f, "btnSaveFile"); }, Dialogs.Click("Yes"), Dialogs.Click("OK")))
            {
                click(main, "btnSequence");
            }
            main.Close();
            SettingSequenceFR_WA saved = read<SettingSequenceFR_WA>("1.seq");
            SettingSequenceFR_WA.SettingSequenceStruct s = saved.Sequence;
            // Ticking C2_ALL sets all six C2 items, while C1's RSSIRx stays false.
            Assert.Equal(new[] { true, true, true, true, true, true, false }, new[] { s.Inspection_Wifi24GHz_C2_Wifi24GHzConnect, s.Inspection_Wifi24GHz_C2_RSSIRx, s.Inspection_Wifi24GHz_C2_UDPErrorRateRx, s.Inspection_Wifi24GHz_C2_RSSITx, s.Inspection_Wifi24GHz_C2_UDPErrorRateTx, s.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect, s.Inspection_Wifi24GHz_C1_RSSIRx });
            Assert.Equal("CHECK", saved.testMode.get());
            using (FormSequence form = new FormSequence(saved))
            {
                // A form opened on the saved sequence restores the CHECK radio button.
                Assert.True(((RadioButton)find(form, "rdoTestModeCHECK")).Checked);

                // Back, Yes, then no file name: the form stays with the change.
                form.Show();
                ((CheckBox)find(form, "chkInspection_Wifi24GHz_C2_RSSIRx")).Checked = false;
                using (new Dialogs(Dialogs.Click("Yes"), Dialogs.Click("Cancel")))
                {
                    click(form, "btnCancel");
                }
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void MicCalibrationIsStoredOnlyInLineMode()
        {
            // Each mode saves its own file, named after the mode.
            foreach (string mode in new[] { "QC", "LINE" })
            {
                FormSequence form = new FormSequence(new SettingSequenceFR_WA { fileName = mode + ".seq" });
                form.Show();
                ((RadioButton)find(form, mode == "QC" ? "rdoTestModeQC" : "rdoTestModeLine")).Checked = true;
                ((CheckBox)find(form, "chkInspection_Sound_CheckMicCalibration")).Checked = true;
                using (new Dialogs(Dialogs.Click("Yes"), Dialogs.Click("OK")))
                {
                    click(form, "btnOverWriteFile");
                }
                SettingSequenceFR_WA saved = read<SettingSequenceFR_WA>(mode + ".seq");
                Assert.Equal(mode, saved.testMode.get());
                // Mic calibration was ticked in both passes but is stored only in LINE mode.
                Assert.Equal(mode == "LINE", saved.Sequence.Inspection_Sound_CheckMicCalibration);
            }
        }
    }
}
