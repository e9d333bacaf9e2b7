/*
 * Base class for the FR_WA inspection steps. The host fills in the public fields (owning control,
 * logger, device communicator, inspection properties, summary CSV, labels), and the step methods
 * read them. Entry resets sequenceResult to OK, or to SKIP when isRunProcess is false. Subclass Do
 * methods act only while it is OK, so Entry has to run before Do.
 */
using System;
using System.Windows.Forms;
using ZenneLin;
using WeldaRa;
using WeldaRa.NtdFR;

namespace FR_WA
{
    public class clsProcessFR_WA : ZenneLin.clsProcess
    {
        // Main から渡されるクラス達
        public Control ownControl;                          // ダイアログを作成したフォームへのポインタ

        public MioDelegateWriteText DelegeteWriteText;      // TeraTerm表示用

        public NtdLogger Logger;                            // ログファイル格納関係
        public NtdCommunicateFR comFR;                      // ファイルリードライト用クラスの格納用

        public DateTime dtNow;                              // 現在時刻
        public bool isRunProcess;                           // シーケンス動作を行うか

        public Label lblResult;                             // 結果を表示するラベル
        public Label lblValue;                              // 数値欄を表示するラベル

        public ResultType sequenceResult;                   // 工程結果
        public int ErrorLocation;
        public RalroRia.SummaryCsvStruct SummaryCsv;       // summaryCSVFile の内容を格納する構造体

        public clsPropertyInspection inspectProperty;

        public string sequenceTitle;

        /// <summary>
        /// Only the text-writing delegate is created here; every other field keeps its default
        /// until it is assigned from outside.
        /// </summary>
        public clsProcessFR_WA()
        {
            this.DelegeteWriteText = new MioDelegateWriteText();
        }

        #region   clsProcess の仮想関数をオーバーライド
        // 工程初期化処理
        public override bool Entry()
        {
            this.writeTrace("初期化処理");

            this.sequenceResult = ResultType.kResult_OK;                        // 結果をOkに初期化

            // A skipped step starts at SKIP, so every OK-guarded step in a subclass Do is passed
            // over.
            if (!this.isRunProcess)
            {
                this.sequenceResult = ResultType.kResult_SKIP;                  // スキップだよ
            }

            return false;
        }
        // 工程メイン処理
        public override bool Do()
        {
            this.writeTrace("メイン処理");

            return false;
        }
        // 工程終了処理
        public override bool Exit()
        {
            this.writeTrace("終了処理");

            if (!this.isRunProcess)
            {
                this.Logger.WriteWithDateTime("This sequence was skipped." + Environment.NewLine);
            }

            return false;
        }
        #endregion
    }
}
