/*
 * Lets the user edit an inspection-sequence settings object and save it to a file. The constructor
 * captures the stored CRC and calls SetSequence to push the settings into the controls.
 * ReadCurrentSettings pulls the controls back into the same object, and SaveFile,
 * confirmNewFileName and the three button handlers use it to compare, name and write the file. The
 * ALL check boxes only change other check boxes; the settings object changes when
 * ReadCurrentSettings runs. Any new inspection step needs a control, a line in SetSequence, a line
 * in ReadCurrentSettings and, where it belongs to a group, a line in that group's ALL handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WeldaRa;
using FR_WA.Properties;

namespace FR_WA
{
    public partial class FormSequence : ZenneLin.MioForm
    {
        /// <summary>
        /// Settings object the form both reads from and writes into; ReadCurrentSettings overwrites
        /// its fields in place. Only the parameterized constructor assigns it, and every method
        /// below except Dispose and the ALL handlers dereferences it.
        /// </summary>
        private WeldaRa.SettingSequenceFR_WA setting;
		/// <summary>
		/// Designer component container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSaveFile;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblFileNameInit;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Button btnOverWriteFile;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rdoTestModeLine;
		private System.Windows.Forms.RadioButton rdoTestModeQC;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkInspection_Result_WriteInspectionLogStart;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.CheckBox chkInspection_Result_WriteInspectionLogOKNG;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TableLayoutPanel tlpSequence;
		private System.Windows.Forms.CheckBox chkInspection_Result_ScanSerialNumber;
		private System.Windows.Forms.CheckBox chkInspection_Sound_CheckMicStability;
		private System.Windows.Forms.CheckBox chkInspection_Sound_CheckMicCalibration;
		private System.Windows.Forms.CheckBox chkInspection_Sound_CheckMicSensitivity;
		private System.Windows.Forms.CheckBox chkInspection_Sound_CheckSpeakerOut;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_Wifi24GHzConnect;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_Wifi24GHzConnect;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_UDPErrorRateRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_UDPErrorRateRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_RSSIRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_RSSIRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_RSSIRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_Wifi24GHzConnect;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_GetModuleInfo;
		/// <summary>
		/// The check boxes ending in ALL are group switches: their handlers copy their own state
		/// onto each step box of the group and store nothing themselves.
		/// </summary>
		private System.Windows.Forms.CheckBox chkInspection_Result_ALL;
		private System.Windows.Forms.CheckBox chkInspection_Result_CheckDUTConnection;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_UDPErrorRateRx;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.CheckBox chkInspection_Sound_ALL;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Per-channel switches for Wi-Fi channels C1, C2 and C3; the Wi-Fi-wide switch sets the
		/// channel step boxes directly and leaves these three boxes as they are.
		/// </summary>
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_ALL;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_ALL;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_ALL;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_ALL;
		private System.Windows.Forms.CheckBox chkInspection_RFU_ALL;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.CheckBox chkInspection_RFU_RSSIRx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_UDPErrorRateTx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_UDPErrorRateTx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_UDPErrorRateTx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_RSSITx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_RSSITx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_RSSITx;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
		private System.Windows.Forms.CheckBox chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lblTitle_Result_ScanSerialNumber;
		private System.Windows.Forms.Label lblTitle_Result_CheckDUTConnection;
		private System.Windows.Forms.TableLayoutPanel tlpResultStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblNo_5;
		private System.Windows.Forms.Label lblNo_4;
		private System.Windows.Forms.Label lblNo_3;
		private System.Windows.Forms.Label lblNo_1;
		private System.Windows.Forms.Label lblNo_0;
		private System.Windows.Forms.Label lblTitle_Result_WriteInspectionLogOKNG;
		private System.Windows.Forms.Label lblResult_Result_WriteInspectionLogOKNG;
		private System.Windows.Forms.Label lblResult_Result_CheckDUTConnection;
		private System.Windows.Forms.Label lblResult_Result_ScanSerialNumber;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblTitle_Sound_CheckMicStability;
		private System.Windows.Forms.Label lblTitle_Sound_CheckMicCalibration;
		private System.Windows.Forms.Label lblResult_Sound_CheckMicCalibration_Calib;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_GetModuleInfo;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_Wifi24GHzConnect;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_UDPErrorRateRx;
		private System.Windows.Forms.Label lblTitle_Sound_CheckSpeakerOut;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_RSSIRx;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_UDPErrorRateTx;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_RSSITx;
		private System.Windows.Forms.Label lblTitle_Wifi24GHz_Wifi24GHzDisconnect;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label lblTitle_RFU_RSSIRx;
		private System.Windows.Forms.Label lblResult_Sound_CheckMicStability;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_GetModuleInfo;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_Wifi24GHzConnect;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_Wifi24GHzConnect;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_Wifi24GHzConnect;
		private System.Windows.Forms.Label lblNo_2;
		private System.Windows.Forms.Label lblTitle_Result_WriteInspectionLogStart;
		private System.Windows.Forms.Label lblResult_Result_WriteInspectionLogStart;
		private System.Windows.Forms.Label lblTitle_Sound_CheckMicSensitivity;
		private System.Windows.Forms.Label lblResult_Sound_CheckMicCalibration_DFT;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_UDPErrorRateRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_UDPErrorRateRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_UDPErrorRateRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_RSSIRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_RSSIRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_RSSIRx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_UDPErrorRateTx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_UDPErrorRateTx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_UDPErrorRateTx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_RSSITx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_RSSITx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_RSSITx;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect;
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_Calib;
		private System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_DFT;
		private System.Windows.Forms.Label lblResult_Sound_CheckSpeakerOut;
		private System.Windows.Forms.Label lblResult_RFU_RSSIRx;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox chkInspection_Result_WriteSerialNumber;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel11;
		/// <summary>
		/// Third test-mode choice alongside QC and LINE; SetSequence and ReadCurrentSettings map it
		/// to and from the string "CHECK".
		/// </summary>
		private System.Windows.Forms.RadioButton rdoTestModeCHECK;
        /// <summary>
        /// CRC stored in the settings when the form opened; btnCancel_Click compares it with a
        /// fresh calcCrc of the edited values to decide whether anything changed. It stays empty
        /// with the parameterless constructor.
        /// </summary>
        private string OriginalCRC = "";
        public FormSequence()
        {
            // Leaves setting null, so the button handlers, SetSequence and ReadCurrentSettings
            // need the constructor that takes a settings object.
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form on an existing settings object, records its CRC, sets the title and
        /// file-name labels, then fills the controls.
        /// </summary>
        public FormSequence(WeldaRa.SettingSequenceFR_WA setting)
        {
            InitializeComponent();
            this.setting = setting;
            // Captured before SetSequence or any edit, so it reflects the settings as loaded, not
            // as displayed.
            OriginalCRC = this.setting.CRC;
            // When the settings carry no title yet, the form's own caption becomes the stored
            // title, so the line below shows either the saved title or the caption unchanged.
            if (!this.setting.isSetFormTitle())
            {
                this.setting.setFormTitle(this.Text);
            }
            this.Text = this.setting.getFormTitle();

            lblFileName.Text = this.setting.fileName;
            lblFileNameInit.Text = this.setting.fileNameInit;
            // Must run after InitializeComponent, because it writes into the controls that call
            // creates.
            SetSequence();
            //起動時設定
            //ファイル名がnull、""時は上書き保存不可
            if (this.setting.fileName == null
               || this.setting.fileName.Length == 0)
            {
                // Overwriting needs an existing file name, so a null or empty name leaves only the
                // save-as path (btnSaveFile, or Yes in btnCancel_Click), which asks for a name
                // first.
                this.btnOverWriteFile.Enabled = false;
            }
        }
        /// <summary>
        /// Copies the test mode and every step flag from setting into the radio buttons and check
        /// boxes. It is the mirror of ReadCurrentSettings and should list the same steps. The ALL
        /// boxes are not touched here and keep their designer state.
        /// </summary>
        private void SetSequence() {
            //施設情報
            switch (setting.testMode.get()) { 
                case "QC":
                      rdoTestModeQC.Checked = true;
                      break;
                case "LINE":
                    rdoTestModeLine.Checked = true;
                    break;
                 case "CHECK":
                    rdoTestModeCHECK.Checked = true;
                    break;
                // Any unrecognised or empty mode is shown as QC, and ReadCurrentSettings will then
                // store "QC" when the form reads its values back.
                default:
                    rdoTestModeQC.Checked = true;
                    break;
            }
            // Each check box takes the stored boolean for the step of the same name; the order of
            // these lines has no effect.
            chkInspection_Result_ScanSerialNumber.Checked = setting.Sequence.Inspection_Result_ScanSerialNumber;
            chkInspection_Result_CheckDUTConnection.Checked = setting.Sequence.Inspection_Result_CheckDUTConnection;
            chkInspection_Result_WriteSerialNumber.Checked = setting.Sequence.Inspection_Result_WriteSerialNumber;
            chkInspection_Result_WriteInspectionLogStart.Checked = setting.Sequence.Inspection_Result_WriteInspectionLogStart;
            chkInspection_Sound_CheckMicStability.Checked = setting.Sequence.Inspection_Sound_CheckMicStability;
            chkInspection_Wifi24GHz_GetModuleInfo.Checked = setting.Sequence.Inspection_Wifi24GHz_GetModuleInfo;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect;
            chkInspection_Wifi24GHz_C1_RSSIRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_RSSIRx;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx;
            chkInspection_Wifi24GHz_C1_RSSITx.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_RSSITx;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect;
            chkInspection_Wifi24GHz_C2_RSSIRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_RSSIRx;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx;
            chkInspection_Wifi24GHz_C2_RSSITx.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_RSSITx;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect;
            chkInspection_Wifi24GHz_C3_RSSIRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_RSSIRx;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx;
            chkInspection_Wifi24GHz_C3_RSSITx.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_RSSITx;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
            // Shows the stored value in every mode, but ReadCurrentSettings keeps it only in LINE
            // mode, so outside LINE this box normally reloads unticked.
            chkInspection_Sound_CheckMicCalibration.Checked = setting.Sequence.Inspection_Sound_CheckMicCalibration;
            chkInspection_RFU_RSSIRx.Checked = setting.Sequence.Inspection_RFU_RSSIRx;
            chkInspection_Sound_CheckMicSensitivity.Checked = setting.Sequence.Inspection_Sound_CheckMicSensitivity;
            chkInspection_Sound_CheckSpeakerOut.Checked = setting.Sequence.Inspection_Sound_CheckSpeakerOut;
            chkInspection_Result_WriteInspectionLogOKNG.Checked = setting.Sequence.Inspection_Result_WriteInspectionLogOKNG;
        }
		
		/// <summary>
		/// Closes at once when nothing changed. Otherwise it asks whether to save to a new file:
		/// Yes saves only if a name is confirmed, No closes without writing, and Cancel or closing
		/// the box keeps the form open.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            // Copies the controls into setting before comparing, so the edited values stay in the
            // settings object even when the user then closes without saving.
            ReadCurrentSettings();
            // Change detection compares CRCs, not individual fields: the form counts as unchanged
            // exactly when calcCrc of the current values equals the CRC captured at construction.
            if (this.OriginalCRC == setting.calcCrc())
            {
                this.Close();
                return;
            }
            // The result decides the path: Yes goes to naming and saving, No closes without
            // writing, and anything else leaves the form open.
            DialogResult result;
            result = MessageBox.Show("settings changed. save new file?", "confirm",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // If the name dialog is declined, nothing is written and the form stays open.
                if (this.confirmNewFileName())
                {
                    SaveFile();
                    this.Close();
                }
            }
            else if (result == DialogResult.No)
            {
                this.Close();
            }
        }
		/// <summary>
		/// Save-as: it always asks for a file name, even when one exists, and writes and closes
		/// only after the user confirms one.
		/// </summary>
		private void btnSaveFile_Click(object sender, EventArgs e)
		{
            if (this.confirmNewFileName())
            {
                SaveFile();
                this.Close();
            }
		}
        /// <summary>
        /// Writes the current control values to the settings file under setting.fileName, updates
        /// the title and file label, and shows a confirmation. Callers must set fileName first,
        /// either through confirmNewFileName or as the existing name for overwrite.
        /// </summary>
        private void SaveFile()
        {
            // Reading the controls again here means the write reflects what is on screen, even
            // when the caller already read them.
            ReadCurrentSettings();
            // The CRC is recomputed from the values just read and stored in the settings object,
            // so the written file carries a CRC that matches its own contents.
            this.setting.CRC = this.setting.calcCrc();

            // Builds the path by plain concatenation with a backslash; for example directory "D"
            // and file name "A" give "D\A". fileName is used as given by the name dialog or the
            // existing setting.
            Program.clsMng.write(Program.clsMngApp.settingGroupFilesDir + @"\" + this.setting.fileName, this.setting);

            //Cancel→Backの変更を戻す
            this.btnCancel.DialogResult = DialogResult.Yes;
            // Gives the cancel button the back button's caption. Because its DialogResult is now
            // Yes, a later click on it inside a modal form would close the form with that result.
            btnCancel.Text = btnBack.Text;

            // Refreshes the caption and file label, because confirmNewFileName may have changed
            // fileName just before this call.
            this.Text = this.setting.getFormTitle();
            lblFileName.Text = this.setting.fileName;


            // Shown only after the write call returns; an exception from the write skips it and
            // the label updates above.
            MessageBox.Show("File Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 入力された設定値を保持変数に代入する。
        /// </summary>
        private void ReadCurrentSettings()
        {
                //施設情報
                if (rdoTestModeLine.Checked)
                {
                    // The three checks are independent: with exactly one radio button ticked one
                    // value is stored. If none is ticked testMode keeps its old value, and if
                    // several were ticked the last match ("CHECK") would win.
                    this.setting.testMode.set("LINE");
                }
                if (rdoTestModeQC.Checked)
                {
                    this.setting.testMode.set("QC");
                }
                if (rdoTestModeCHECK.Checked)
                {
                    this.setting.testMode.set("CHECK");
                }
                // Each step flag takes the state of its check box; this list must cover the same
                // steps as SetSequence for a load and save round trip to keep them all.
                setting.Sequence.Inspection_Result_ScanSerialNumber = chkInspection_Result_ScanSerialNumber.Checked;
                setting.Sequence.Inspection_Result_CheckDUTConnection = chkInspection_Result_CheckDUTConnection.Checked;
                setting.Sequence.Inspection_Result_WriteSerialNumber = chkInspection_Result_WriteSerialNumber.Checked;
                setting.Sequence.Inspection_Result_WriteInspectionLogStart = chkInspection_Result_WriteInspectionLogStart.Checked;
                
                setting.Sequence.Inspection_Sound_CheckMicStability = chkInspection_Sound_CheckMicStability.Checked;
                
                setting.Sequence.Inspection_Wifi24GHz_GetModuleInfo = chkInspection_Wifi24GHz_GetModuleInfo.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect = chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx = chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_RSSIRx = chkInspection_Wifi24GHz_C1_RSSIRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx = chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_RSSITx = chkInspection_Wifi24GHz_C1_RSSITx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect = chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect = chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx = chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_RSSIRx = chkInspection_Wifi24GHz_C2_RSSIRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx = chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_RSSITx = chkInspection_Wifi24GHz_C2_RSSITx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect = chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect = chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx = chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_RSSIRx = chkInspection_Wifi24GHz_C3_RSSIRx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx = chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_RSSITx = chkInspection_Wifi24GHz_C3_RSSITx.Checked;
                setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect = chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked;
                // Microphone calibration is saved as enabled only in LINE mode; in QC or CHECK
                // mode it is forced off whatever the box shows. For example, QC with the box
                // ticked saves false.
                if (rdoTestModeLine.Checked)
                {
                    setting.Sequence.Inspection_Sound_CheckMicCalibration = chkInspection_Sound_CheckMicCalibration.Checked;
                }
                else
                {
                    setting.Sequence.Inspection_Sound_CheckMicCalibration = false;
                }
                // The remaining flags are copied regardless of test mode.
                setting.Sequence.Inspection_RFU_RSSIRx = chkInspection_RFU_RSSIRx.Checked;
                
                setting.Sequence.Inspection_Sound_CheckMicSensitivity = chkInspection_Sound_CheckMicSensitivity.Checked;
                setting.Sequence.Inspection_Sound_CheckSpeakerOut = chkInspection_Sound_CheckSpeakerOut.Checked;
                setting.Sequence.Inspection_Result_WriteInspectionLogOKNG = chkInspection_Result_WriteInspectionLogOKNG.Checked;

        }

        /// <summary>
        /// Shows the file-name dialog, prefilled from the current name, the sequence extension and
        /// the next name the application suggests for the settings folder. It returns true and
        /// stores the new name only when the dialog ends with DialogResult.Yes.
        /// </summary>
        private bool confirmNewFileName()
        {
            bool bRet = false;
            // The last argument is passed as true to the dialog constructor; its meaning lies in
            // FormInputFileName.
            WeldaRa.FormInputFileName dlg = new WeldaRa.FormInputFileName(
                this.setting.fileName
                , Program.clsMngApp.extensionSeq
                , Program.clsMngApp.application.getNextFileName(Program.clsMngApp.settingGroupFilesDir, Program.clsMngApp.extensionSeq, "")
                , true);
            // Gives the dialog this application's icon from the resources.
            dlg.Icon = Resources.FR_WA;

            // Only Yes counts as acceptance; OK, Cancel or closing the window returns false and
            // leaves setting.fileName unchanged.
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                bRet = true;
                this.setting.fileName = dlg.NewFileName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after NewFileName has been read.
            dlg.Dispose();
            
            return bRet;
        }

        /// <summary>
        /// Overwrites the file named in setting.fileName after a Yes/No confirmation and then
        /// closes; No does nothing. The constructor disables this button when no file name exists.
        /// </summary>
        private void btnOverWriteFile_Click(object sender, EventArgs e)
        {
            // The prompt shows the target name so the user can see which file will be replaced.
            DialogResult result = MessageBox.Show("Update File? : " + this.setting.fileName,
                                                "Update File",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                SaveFile();
                this.Close();
            }
            
        }
        #region ALLボタンの処理

        /// <summary>
        /// Sets all five result-step boxes to the switch's new state; for example, unticking it
        /// clears scan, DUT connection check, serial write and both log steps.
        /// </summary>
        private void chkInspection_Result_ALL_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to check boxes; the state is read from
            // the sender, so the handler uses whichever box raised the event.
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Result_ScanSerialNumber.Checked = tgl;
            chkInspection_Result_CheckDUTConnection.Checked = tgl;
            chkInspection_Result_WriteSerialNumber.Checked = tgl;
            chkInspection_Result_WriteInspectionLogStart.Checked = tgl;
            chkInspection_Result_WriteInspectionLogOKNG.Checked = tgl;
        }

        /// <summary>
        /// Sets all four sound boxes, including microphone calibration, which is saved only in LINE
        /// mode.
        /// </summary>
        private void chkInspection_Sound_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Sound_CheckMicStability.Checked = tgl;
            // Ticking this in QC or CHECK mode has no lasting effect, because ReadCurrentSettings
            // stores false for it outside LINE.
            chkInspection_Sound_CheckMicCalibration.Checked = tgl;
            chkInspection_Sound_CheckMicSensitivity.Checked = tgl;
            chkInspection_Sound_CheckSpeakerOut.Checked = tgl;
        }

        /// <summary>
        /// Sets 19 boxes, module info plus six steps for each of C1, C2 and C3, but leaves the
        /// three per-channel ALL boxes unchanged, so their ticks can disagree with the steps they
        /// control.
        /// </summary>
        private void chkInspection_Wifi24GHz_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Wifi24GHz_GetModuleInfo.Checked = tgl;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = tgl;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = tgl;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = tgl;
        }

        /// <summary>
        /// Sets the six C1 steps, connect, Rx and Tx error rate, Rx and Tx RSSI, and disconnect;
        /// module info is not part of this group. The C2 and C3 handlers below follow the same
        /// pattern for their channels.
        /// </summary>
        private void chkInspection_Wifi24GHz_C1_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = tgl;
        }

        private void chkInspection_Wifi24GHz_C2_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = tgl;
        }

        private void chkInspection_Wifi24GHz_C3_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = tgl;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_RSSIRx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_RSSITx.Checked = tgl;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = tgl;
        }

        /// <summary>
        /// The RFU group has a single step, so this switch mirrors onto one box.
        /// </summary>
        private void chkInspection_RFU_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool tgl = ((CheckBox)sender).Checked;
            chkInspection_RFU_RSSIRx.Checked = tgl;
        }

        #endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer created no components, so it is checked before
			// disposing; base.Dispose runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs for both disposing and finalizing calls so the base form releases its own
			// resources.
			base.Dispose(disposing);
		}
    }
}
