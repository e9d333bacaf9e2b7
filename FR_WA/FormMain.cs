/*
 * Runs one inspection of a device, step by step, and shows each step's result in a grid. The
 * constructor builds one row per step. Each row holds an error location, a sequence-setting name,
 * its result labels and a factory closure. Start clears the labels and runs RunInspection on a
 * background thread. That method takes the current parameter object, opens a log, then runs an
 * initializing step, every row in order and an exiting step. It shows the total result and appends
 * one row to a daily summary CSV. The factories read parameter, scannedSerialNumber and isFailed
 * when their row's turn comes, so RunInspection must set these before the loop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZenneLin;
using WeldaRa;
using WeldaRa.NtdFR;
using FR_WA.Properties;

namespace FR_WA
{
    /// <summary>
    /// ステーションのメイン画面。Start で検査を作業スレッドで実行する。
    /// </summary>
    public partial class FormMain : MioForm
    {
        /// <summary>
        /// 検査の1工程の行: エラーロケーション、シーケンス設定の項目名、結果ラベル、工程を作る関数
        /// </summary>
        private class StepRow
        {
            /// <summary>
            /// Passed to the step and shown as "[n]" in the row title. RunInspection compares it
            /// with the WriteInspectionLogOKNG location to keep that row running after a failure.
            /// </summary>
            public int ErrorLocation;
            /// <summary>
            /// Must match a bool property "Inspection_" + Name on SettingSequenceStruct, because
            /// RunInspection finds the property by this string. Label names and addRow's two-label
            /// check also use it.
            /// </summary>
            public string Name;
            public Label lblResult;
            /// <summary>
            /// Set only for Sound_CheckMicCalibration and Sound_CheckMicSensitivity; null on every
            /// other row.
            /// </summary>
            public Label lblResult2;
            /// <summary>
            /// Called once per run, at the row's turn, so any form fields it reads hold their
            /// values from that moment, not from when the row was built.
            /// </summary>
            public Func<StepRow, clsProcessFR_WA> Create;
        }

        public FormDebug formDebug;
        /// <summary>
        /// Replaced by a new thread on each Start.
        /// </summary>
        public Thread runThread;

        /// <summary>
        /// List order is execution order and also grid row order.
        /// </summary>
        private List<StepRow> rows = new List<StepRow>();
        /// <summary>
        /// One instance for the form's lifetime, handed to every step by runStep.
        /// </summary>
        private NtdCommunicateFR comFR;
        /// <summary>
        /// Handed to the RSSIRx and RSSITx steps of each Wifi channel.
        /// </summary>
        private NtdUDP ntdUDP;
        /// <summary>
        /// Used only by the RFU RSSIRx step.
        /// </summary>
        private MioApController apController;

        // 実行中の検査
        private SettingParameterFR_WA parameter;
        /// <summary>
        /// Copied from the text box on the UI thread at Start. The first row's factory and the
        /// CSV's serial-number column read it.
        /// </summary>
        private string scannedSerialNumber;
        /// <summary>
        /// Reset at the start of each run and set once any step returns NG or FUNCERR. It gates
        /// later rows and picks the OK/NG value given to the final log step.
        /// </summary>
        private bool isFailed;

        public FormMain()
        {
            InitializeComponent();
            this.Icon = Resources.FR_WA;
            this.Text = Define.SYSTEM_NAME;
            formDebug = new FormDebug();
            // 作業スレッドのログをデバッグ画面へ送れるよう、そのハンドルを画面のスレッドで作る
            formDebug.txtDebugMes.Handle.ToString();
            comFR = new NtdCommunicateFR();
            ntdUDP = new NtdUDP();
            // int.Parse throws if AP_CONTROL_PORT is missing or not a number, so the form cannot
            // be built without that setting.
            apController = new MioApController(ConfigurationManager.AppSettings["AP_CONTROL_ADDRESS"], int.Parse(ConfigurationManager.AppSettings["AP_CONTROL_PORT"]));
            // Must follow InitializeComponent, since addRow puts labels into tlpSteps.
            createStepRows();
        }

        #region 工程の行
        /// <summary>
        /// Define のエラーロケーションの順 (検査の順) に工程の行を作る
        /// </summary>
        private void createStepRows()
        {
            // Each lambda captures the form, not current values, so scannedSerialNumber here is
            // the value copied at Start.
            addRow(Define.ERROR_LOCATION_INSPECTION_RESULT_SCANSERIALNUMBER, "Result_ScanSerialNumber",
                row => new clsInspectionResultScanSerialNumber { scannedSerialNumber = scannedSerialNumber });
            addRow(Define.ERROR_LOCATION_INSPECTION_RESULT_CHECKDUTCONNECTION, "Result_CheckDUTConnection",
                row => new clsInspectionResultCheckDUTConnection());
            addRow(Define.ERROR_LOCATION_INSPECTION_RESULT_WRITESERIALNUMBER, "Result_WriteSerialNumber",
                row => new clsInspectionResultWriteSerialNumber());
            addRow(Define.ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGSTART, "Result_WriteInspectionLogStart",
                row => new clsInspectionResultWriteInspectionLogStart());
            // parameter is null until RunInspection assigns it, so this factory works only during
            // a run.
            addRow(Define.ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSTABILITY, "Sound_CheckMicStability",
                row => new clsInspectionSoundCheckMicStability
                {
                    AUDIO_CheckMicStableTimeMin = parameter.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.get(),
                    AUDIO_CheckMicStableTimeMax = parameter.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.get(),
                    StabletimeThreshMax = parameter.Inspection_Sound_CheckMicStability_StabletimeThreshMax.get()
                });
            // The top-bar labels are handed over so this step can fill in the module information.
            addRow(Define.ERROR_LOCATION_INSPECTION_WIFI24GHZ_GETMODULEINFO, "Wifi24GHz_GetModuleInfo",
                row => new clsInspectionWifi24GHzGetModuleInfo
                {
                    lblTop_MacAddress = lblTop_MacAddress,
                    lblTop_ModuleID = lblTop_ModuleID,
                    lblTop_FWType = lblTop_FWType,
                    lblTop_FWVer = lblTop_FWVer,
                    lblTop_Region = lblTop_Region
                });
            // Builds six rows for each of the three Wifi configurations, at offsets +0 to +5 from
            // that configuration's base location.
            for (int wifi = 1; wifi <= 3; wifi++)
            {
                // A fresh copy per iteration is needed because a C# for-loop variable is shared by
                // all closures. Without it every factory would see the final value 4 and read C4
                // fields.
                int c = wifi;
                // C1 は 302〜307、C2 は 402〜407、C3 は 502〜507
                int location = Define.ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_WIFI24GHZCONNECT + (c - 1) * 100;
                string name = "Wifi24GHz_C" + c + "_";
                // The channel and rate index are read again in each factory, so C1's Connect row
                // and RSSIRx row both read the same C1 parameters.
                addRow(location, name + "Wifi24GHzConnect", row => new clsInspectionWifi24GHzWifi24GHzConnect
                {
                    Wifi24GHz_C = c,
                    connectChannel = connectChannel(c),
                    connectRateIndex = wifiInt(c, "Wifi24GHzConnect_RateIndex")
                });
                addRow(location + 1, name + "RSSIRx", row => new clsInspectionWifi24GHzRSSIRx
                {
                    ntdUDP = ntdUDP,
                    UDPErrorRateRx_Packets_num = wifiInt(c, "UDPErrorRateRx_Packets_num"),
                    RSSIRx_Thresh_Min = wifiDouble(c, "RSSIRx_Thresh_Min"),
                    RSSIRx_Thresh_Max = wifiDouble(c, "RSSIRx_Thresh_Max"),
                    connectChannel = connectChannel(c),
                    connectRateIndex = wifiInt(c, "Wifi24GHzConnect_RateIndex"),
                    Wifi24GHz_C = c
                });
                addRow(location + 2, name + "UDPErrorRateRx", row => new clsInspectionWifi24GHzUDPErrorRateRx
                {
                    UDPErrorRateRx_Thresh_Min = wifiDouble(c, "UDPErrorRateRx_Thresh_Min"),
                    UDPErrorRateRx_Thresh_Max = wifiDouble(c, "UDPErrorRateRx_Thresh_Max"),
                    Wifi24GHz_C = c
                });
                addRow(location + 3, name + "RSSITx", row => new clsInspectionWifi24GHzRSSITx
                {
                    ntdUDP = ntdUDP,
                    UDPErrorRateTx_Packets_num = wifiInt(c, "UDPErrorRateTx_Packets_num"),
                    RSSITx_Thresh_Min = wifiDouble(c, "RSSITx_Thresh_Min"),
                    RSSITx_Thresh_Max = wifiDouble(c, "RSSITx_Thresh_Max"),
                    InspectRetry_num = wifiInt(c, "RSSITx_InspectRetry_num"),
                    Wifi24GHz_C = c
                });
                addRow(location + 4, name + "UDPErrorRateTx", row => new clsInspectionWifi24GHzUDPErrorRateTx
                {
                    UDPErrorRateTx_Thresh_Min = wifiDouble(c, "UDPErrorRateTx_Thresh_Min"),
                    UDPErrorRateTx_Thresh_Max = wifiDouble(c, "UDPErrorRateTx_Thresh_Max"),
                    Wifi24GHz_C = c
                });
                // True only for C3's disconnect, the last Wifi row.
                addRow(location + 5, name + "Wifi24GHzDisconnect", row => new clsInspectionWifi24GHzWifi24GHzDisconnect
                {
                    Wifi24GHz_C = c,
                    isInspectionWifi24GHzFinalize = (c == 3)
                });
            }
            // addRow gives this name two labels, so the step gets both the Calib and the DFT
            // label.
            addRow(Define.ERROR_LOCATION_INSPECTION_SOUND_CHECKMICCALIBRATION, "Sound_CheckMicCalibration",
                row => new clsInspectionSoundCheckMicCalibration
                {
                    lblResult_Sound_CheckMicCalibration_Calib = row.lblResult,
                    lblResult_Sound_CheckMicCalibration_DFT = row.lblResult2
                });
            // RFU は C1 のチャネルとレートで測る
            addRow(Define.ERROR_LOCATION_INSPECTION_RFU_RSSIRX, "RFU_RSSIRx",
                row => new clsInspectionRFURSSIRx
                {
                    RFU_RSSIRx_Thresh_Min = parameter.Inspection_RFU_RSSIRx_Thresh_Min.get(),
                    RFU_RSSIRx_Thresh_Max = parameter.Inspection_RFU_RSSIRx_Thresh_Max.get(),
                    InspectRetry_num = parameter.Inspection_RFU_RSSIRx_InspectRetry_num.get(),
                    connectChannel = connectChannel(1),
                    connectRateIndex = wifiInt(1, "Wifi24GHzConnect_RateIndex"),
                    clsApController = apController
                });
            // Also gets two labels, for the same reason as Sound_CheckMicCalibration.
            addRow(Define.ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSENSITIVITY, "Sound_CheckMicSensitivity",
                row => new clsInspectionSoundCheckMicSensitivity
                {
                    lblResult_Sound_CheckMicSensitivity_Calib = row.lblResult,
                    lblResult_Sound_CheckMicSensitivity_DFT = row.lblResult2
                });
            addRow(Define.ERROR_LOCATION_INSPECTION_SOUND_CHECKSPEAKEROUT, "Sound_CheckSpeakerOut",
                row => new clsInspectionSoundCheckSpeakerOut());
            // Evaluated when this last row's turn comes, so it reflects the results of every
            // earlier row in this run.
            addRow(Define.ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG, "Result_WriteInspectionLogOKNG",
                row => new clsInspectionResultWriteInspectionLogOKNG
                {
                    FR_WAInspectResult = isFailed ? RalroRia.TestResult.NG : RalroRia.TestResult.OK
                });
        }

        /// <summary>
        /// 工程の行を足す: タイトルと結果ラベル (マイク調整・マイク感度は Calib と DFT の2つ)
        /// </summary>
        private void addRow(int errorLocation, string name, Func<StepRow, clsProcessFR_WA> create)
        {
            // The row is built before the grid is touched, so the labels can be attached to it.
            StepRow row = new StepRow { ErrorLocation = errorLocation, Name = name, Create = create };
            // Exact string match: renaming either step in createStepRows drops its second label,
            // and its factory would then get a null lblResult2.
            bool hasTwoResults = name == "Sound_CheckMicCalibration" || name == "Sound_CheckMicSensitivity";
            // Taken before rows.Add, so row i sits in grid row i. For the first call, index is 0
            // and RowCount becomes 1.
            int index = rows.Count;
            tlpSteps.RowCount = index + 1;
            // Column 0 shows the location and name, for example "[" + location + "]
            // Result_ScanSerialNumber".
            tlpSteps.Controls.Add(new Label { Name = "lblTitle_" + name, Text = "[" + errorLocation + "] " + name, AutoSize = true }, 0, index);
            // Column 1 always holds the main result label; the "_Calib" suffix is added only on
            // the two-result rows.
            row.lblResult = new Label { Name = "lblResult_" + name + (hasTwoResults ? "_Calib" : ""), Size = new Size(220, 30) };
            tlpSteps.Controls.Add(row.lblResult, 1, index);
            if (hasTwoResults)
            {
                // Column 2 is used only by the two sound rows.
                row.lblResult2 = new Label { Name = "lblResult_" + name + "_DFT", Size = new Size(220, 30) };
                tlpSteps.Controls.Add(row.lblResult2, 2, index);
            }
            rows.Add(row);
        }

        /// <summary>
        /// The C{c} ChannelIndex parameter indexes Define's channel table. An index of 0 picks the
        /// first entry; an index past the end throws.
        /// </summary>
        private int connectChannel(int c)
        {
            return Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[wifiInt(c, "Wifi24GHzConnect_ChannelIndex")];
        }

        /// <summary>
        /// パラメータの Inspection_Wifi24GHz_C{c}_{name}
        /// </summary>
        private int wifiInt(int c, string name)
        {
            // Finds the field by name. For c = 1 and "Wifi24GHzConnect_RateIndex" it reads
            // Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex. A missing field makes GetField
            // return null, and the call then throws. It reads the form's parameter, so it is only
            // usable during a run.
            return ((ExpInt)typeof(SettingParameterFR_WA).GetField("Inspection_Wifi24GHz_C" + c + "_" + name).GetValue(parameter)).get();
        }

        private double wifiDouble(int c, string name)
        {
            // Same lookup as wifiInt, but the field must hold an ExpDouble or the cast throws.
            return ((ExpDouble)typeof(SettingParameterFR_WA).GetField("Inspection_Wifi24GHz_C" + c + "_" + name).GetValue(parameter)).get();
        }
        #endregion

        private void btnDebug_Click(object sender, EventArgs e)
        {
            // Activate brings the debug window forward if it is already open behind others.
            formDebug.Show();
            formDebug.Activate();
        }

        /// <summary>
        /// The screens edit the settings the station loaded, so a later run uses what was saved.
        /// </summary>
        private void btnParameter_Click(object sender, EventArgs e)
        {
            // Passes the station's live parameter object. RunInspection reads
            // Program.clsMng.parameter at the start of each run, so the next Start sees these
            // edits. The using block disposes the dialog once it closes.
            using (FormParameter form = new FormParameter(Program.clsMng.parameter, Program.clsMng.parameter.fileNameInit))
            {
                form.Icon = Resources.FR_WA;
                form.ShowDialog(this);
            }
        }

        private void btnSequence_Click(object sender, EventArgs e)
        {
            // RunInspection reads Program.clsMng.sequence.Sequence on every run, so changed step
            // flags apply from the next Start.
            using (FormSequence form = new FormSequence(Program.clsMng.sequence))
            {
                form.Icon = Resources.FR_WA;
                form.ShowDialog(this);
            }
        }

        #region 検査の実行
        /// <summary>
        /// 検査を作業スレッドで始める (終わるまで Start は押せない)
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            // Read here on the UI thread, because the worker thread must not touch the text box.
            scannedSerialNumber = txtSerialNumber.Text;
            // Clears the five module-info labels, the total label and every row's result labels.
            // The Where drops the null second label of single-result rows.
            foreach (Label label in new[] { lblTop_MacAddress, lblTop_ModuleID, lblTop_FWType, lblTop_FWVer, lblTop_Region, lblTotalResult }
                .Concat(rows.SelectMany(row => new[] { row.lblResult, row.lblResult2 }).Where(label => label != null)))
            {
                label.Text = "";
                label.BackColor = SystemColors.Control;
            }
            // Start is re-enabled through Invoke on the UI thread, and only after RunInspection
            // returns.
            runThread = new Thread(() =>
            {
                RunInspection();
                this.Invoke((Action)(() => btnStart.Enabled = true));
            });
            // As a background thread it does not keep the process alive after the form closes.
            runThread.IsBackground = true;
            runThread.Start();
        }

        /// <summary>
        /// 初期化、シーケンスの工程 (NG・機能エラーの後は WriteInspectionLogOKNG のほかスキップ)、
        /// 終了の順に実行し、総合結果を表示してサマリー CSV に1行書く。
        /// </summary>
        private void RunInspection()
        {
            // One timestamp names the log file and daily CSV, is given to every step and becomes
            // the CSV date column.
            DateTime dtNow = DateTime.Now;
            // Milliseconds; later turned into seconds with one decimal, so 12345 ms is written as
            // "12.3".
            int startTime = Environment.TickCount;
            // Must come before createInspectProperty and the row factories, which all read this
            // field.
            parameter = Program.clsMng.parameter;
            isFailed = false;

            // The log file is named from the start time as yyyyMMdd_HHmmss.log, inside the LOG_DIR
            // folder.
            NtdLogger logger = new NtdLogger(Path.Combine(folder("LOG_DIR"), dtNow.ToString("yyyyMMdd_HHmmss") + ".log"));
            logger.txtDebugMes = formDebug.txtDebugMes;
            comFR.Logger = logger;
            // The error-code store is static, so it is pointed at this run's logger and cleared.
            // Otherwise codes from the previous run would appear in this run's CSV row.
            NtdErrorCodeFR.Logger = logger;
            NtdErrorCodeFR.Clear();

            RalroRia.SummaryCsvStruct summaryCsv = new RalroRia.SummaryCsvStruct();
            summaryCsv.Header = new Dictionary<string, string>();
            clsPropertyInspection inspectProperty = createInspectProperty();

            // No row: runStep titles this step by its type name, uses error location 0 and gives
            // it no label. It always runs.
            runStep(new clsInspectionInitializing(), null, true, dtNow, logger, summaryCsv, inspectProperty);
            SettingSequenceFR_WA.SettingSequenceStruct sequence = Program.clsMng.sequence.Sequence;
            foreach (StepRow row in rows)
            {
                // If CheckDUTConnection returns NG, every later row runs with isRunProcess false
                // except WriteInspectionLogOKNG. A name with no matching sequence property makes
                // GetProperty return null, and the call throws.
                bool isEnabled = (bool)typeof(SettingSequenceFR_WA.SettingSequenceStruct).GetProperty("Inspection_" + row.Name).GetValue(sequence)
                    && (!isFailed || row.ErrorLocation == Define.ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG);
                // Create is called only now, so the factory sees isFailed as left by the rows
                // before it.
                clsProcessFR_WA step = runStep(row.Create(row), row, isEnabled, dtNow, logger, summaryCsv, inspectProperty);
                // Only NG and FUNCERR count as failure; SKIP and other results leave isFailed
                // unchanged.
                if (step.sequenceResult == ResultType.kResult_NG || step.sequenceResult == ResultType.kResult_FUNCERR)
                {
                    isFailed = true;
                }
            }
            // Runs whatever the earlier results were.
            runStep(new clsInspectionExiting(), null, true, dtNow, logger, summaryCsv, inspectProperty);

            string totalResult = isFailed ? RalroRia.LABEL_NG : RalroRia.LABEL_OK;
            logger.WriteWithDateTime("Total Result = " + totalResult + Environment.NewLine);
            // Invoke blocks the worker until the UI thread has shown the total result.
            this.Invoke((Action)(() =>
            {
                lblTotalResult.Text = totalResult;
                lblTotalResult.BackColor = isFailed ? Color.Red : Color.Lime;
            }));

            // A key that is not one of Define's SUMMARY_CSV_ strings is never written, since
            // writeSummaryCsv emits only those columns.
            summaryCsv.Header[Define.SUMMARY_CSV_SOFTWARE_VERSION] = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            summaryCsv.Header[Define.SUMMARY_CSV_TEST_MODE_INFORMATION] = Program.clsMng.sequence.testMode.get();
            summaryCsv.Header[Define.SUMMARY_CSV_MESUREMENT_DATE] = dtNow.ToString("yyyy/MM/dd HH:mm:ss");
            summaryCsv.Header[Define.SUMMARY_CSV_MESUREMENT_TIME] = ((Environment.TickCount - startTime) / 1000.0).ToString("0.0");
            summaryCsv.Header[Define.SUMMARY_CSV_MESUREMENT_RESULT] = totalResult;
            summaryCsv.Header[Define.SUMMARY_CSV_CRC_SEQUENCE_VALUE] = Program.clsMng.sequence.CRC;
            summaryCsv.Header[Define.SUMMARY_CSV_CRC_PARAMETER_VALUE] = parameter.CRC;
            summaryCsv.Header[Define.SUMMARY_CSV_LINE_NUMBER] = ConfigurationManager.AppSettings["LINE_NUMBER"];
            summaryCsv.Header[Define.SUMMARY_CSV_PC_ID] = Environment.MachineName;
            summaryCsv.Header[Define.SUMMARY_CSV_SERIAL_NUMBER] = scannedSerialNumber;
            // One CSV per day, so every run on the same day appends to the same file.
            writeSummaryCsv(Path.Combine(folder("SUMMARY_DIR"), Define.SYSTEM_NAME + "_" + dtNow.ToString("yyyyMMdd") + ".csv"), summaryCsv);
        }

        /// <summary>
        /// 工程に画面・ログ・通信・サマリー・検査の値を渡し、Entry、Do、Exit の順に実行する。
        /// 実行しない工程の結果ラベルは SKIP にする。
        /// </summary>
        private clsProcessFR_WA runStep(clsProcessFR_WA step, StepRow row, bool isEnabled, DateTime dtNow, NtdLogger logger,
            RalroRia.SummaryCsvStruct summaryCsv, clsPropertyInspection inspectProperty)
        {
            // Every step shares the same logger, communicator, timestamp, CSV structure and
            // property set, so data a step puts in summaryCsv is available to later steps and to
            // the final CSV row.
            step.ownControl = this;
            step.Logger = logger;
            step.comFR = comFR;
            step.dtNow = dtNow;
            step.isRunProcess = isEnabled;
            // row is null only for the initializing and exiting steps.
            step.lblResult = row == null ? null : row.lblResult;
            step.ErrorLocation = row == null ? 0 : row.ErrorLocation;
            step.SummaryCsv = summaryCsv;
            step.inspectProperty = inspectProperty;
            step.sequenceTitle = row == null ? step.GetType().Name : row.Name;

            // All three phases are called even when isEnabled is false; the step decides from
            // isRunProcess whether to do its work.
            step.Entry();
            step.Do();
            step.Exit();

            // Reached only for real rows: the initializing and exiting calls always pass true, so
            // row is never null here.
            if (!isEnabled)
            {
                foreach (Label label in new[] { row.lblResult, row.lblResult2 }.Where(label => label != null))
                {
                    // Every label of a skipped row, one or two, shows SKIP with "-".
                    NtdUtility.WriteResultToResultLabel2(step.DelegeteWriteText, this, label, ResultType.kResult_SKIP, "-");
                }
            }
            return step;
        }

        /// <summary>
        /// 工程が読む値をパラメータ設定と App.config から作る。
        /// パラメータ設定がファイルから読まれたとき、IsEnableParameter が true になる。
        /// </summary>
        private clsPropertyInspection createInspectProperty()
        {
            clsPropertyInspection property = new clsPropertyInspection();
            // These four App.config timing values are parsed with int.Parse, which throws if a key
            // is missing.
            property.COMMAND_LOOP_WAIT = int.Parse(ConfigurationManager.AppSettings["COMMAND_LOOP_WAIT"]);
            property.CALLBACK_TIME_OUT = int.Parse(ConfigurationManager.AppSettings["CALLBACK_TIME_OUT"]);
            property.COMMAND_WAIT = int.Parse(ConfigurationManager.AppSettings["COMMAND_WAIT"]);
            property.CommandRetryLimit = int.Parse(ConfigurationManager.AppSettings["COMMAND_RETRY_LIMIT"]);

            // Backslashes in the configured folder are turned into the platform separator before
            // the existence check. The two IsEnableParameter flags are true only when the
            // parameter file is found.
            bool isParameterFile = File.Exists(Path.Combine(Program.clsMngApp.settingGroupFilesDir.Replace('\\', Path.DirectorySeparatorChar), parameter.fileName));
            property.Inspection_Result_CheckDUTConnection_IsEnableParameter = isParameterFile;
            property.Inspection_Sound_CheckSpeakerOut_IsEnableParameter = isParameterFile;

            property.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get();
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.get();
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.get();
            property.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.get();

            property.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = parameter.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db.get();
            property.Inspection_Sound_CheckMicCalibration_AmpTarget_db = parameter.Inspection_Sound_CheckMicCalibration_AmpTarget.get();
            property.Inspection_Sound_CheckMicCalibration_AmpMargin_db = parameter.Inspection_Sound_CheckMicCalibration_AmpMargin.get();
            property.Inspection_Sound_CheckMicCalibration_AmpClamp_db = parameter.Inspection_Sound_CheckMicCalibration_AmpClamp.get();
            property.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = parameter.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num.get();
            property.Inspection_Sound_CheckMicCalibration_PGAGainMax_db = parameter.Inspection_Sound_CheckMicCalibration_PGAGainMax_db.get();
            property.Inspection_Sound_CheckMicCalibration_PGAGainMin_db = parameter.Inspection_Sound_CheckMicCalibration_PGAGainMin_db.get();
            property.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = parameter.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.get();
            property.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = parameter.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.get();

            // The sensitivity limits are narrowed to ushort for the property fields.
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.get();
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.get();
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.get();
            property.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.get();
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.get();
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.get();
            property.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.get();
            property.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = (ushort)parameter.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.get();
            property.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = parameter.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.get();
            property.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = parameter.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.get();

            property.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left = parameter.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left.get();
            property.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right = parameter.Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right.get();
            property.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec = parameter.Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec.get();
            property.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec = parameter.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.get();
            property.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num = parameter.Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.get();
            property.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz = parameter.Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz.get();
            property.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num = parameter.Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num.get();
            property.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db = parameter.Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db.get();
            property.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = parameter.Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db.get();
            property.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db = parameter.Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db.get();
            property.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = parameter.Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db.get();
            // The speaker-out mic device, gain, wave-saving mode and FFT-log switch come from
            // App.config, not from the parameter file.
            property.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = ConfigurationManager.AppSettings["Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID"];
            // float.Parse follows the current culture, so the decimal separator in App.config must
            // match it.
            property.Inspection_Sound_CheckSpeakerOut_MicGain_scale = float.Parse(ConfigurationManager.AppSettings["Inspection_Sound_CheckSpeakerOut_MicGain_scale"]);
            property.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode = int.Parse(ConfigurationManager.AppSettings["Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode"]);
            property.Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG = bool.Parse(ConfigurationManager.AppSettings["Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG"]);
            return property;
        }

        /// <summary>
        /// サマリー CSV に1行書く。ファイルが新しいときは先に見出しの行。
        /// 列は Define の SUMMARY_CSV_* の文字列 (Define の順) とエラーコード。
        /// </summary>
        private void writeSummaryCsv(string path, RalroRia.SummaryCsvStruct summaryCsv)
        {
            // Keeps only constant string fields, so a non-string constant such as
            // SUMMARY_CSV_ERROR_COUNT is not treated as a column.
            List<string> columns = typeof(Define).GetFields()
                .Where(field => field.IsLiteral && field.FieldType == typeof(string) && field.Name.StartsWith("SUMMARY_CSV_"))
                .Select(field => (string)field.GetValue(null)).ToList();
            StringBuilder text = new StringBuilder();
            // The header row is written only when the day's file does not exist yet. A file
            // created before a column change keeps its old header.
            if (!File.Exists(path))
            {
                // After the named columns come "Error Code 1" through "Error Code N", where N is
                // SUMMARY_CSV_ERROR_COUNT.
                text.AppendLine(string.Join(",", columns.Concat(Enumerable.Range(1, Define.SUMMARY_CSV_ERROR_COUNT).Select(i => "Error Code " + i))));
            }
            string value;
            // Each column takes its Header value or an empty string. Then exactly N error-code
            // cells follow: with N of 3 and two recorded codes, the cells are code1, code2 and an
            // empty one. Codes beyond N are dropped.
            text.AppendLine(string.Join(",", columns.Select(column => summaryCsv.Header.TryGetValue(column, out value) ? value : "")
                .Concat(Enumerable.Range(0, Define.SUMMARY_CSV_ERROR_COUNT).Select(i => i < NtdErrorCodeFR.ErrorCodes.Count ? NtdErrorCodeFR.ErrorCodes[i] : ""))));
            // AppendAllText creates the file when it does not exist, so the header check above and
            // this write go to the same new file.
            File.AppendAllText(path, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// App.config のフォルダ (相対パスは実行ファイルのフォルダから)。無ければ作る。
        /// </summary>
        private static string folder(string key)
        {
            // Path.Combine returns the configured path itself when it is absolute; only a relative
            // path is joined to the executable's folder.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[key].Replace('\\', Path.DirectorySeparatorChar));
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(dir);
            return dir;
        }
        #endregion

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the separate debug window together with the main form.
            formDebug.CloseForm();
        }
    }
}
