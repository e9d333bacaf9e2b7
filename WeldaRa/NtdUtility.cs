/*
 * Helpers for station screens and logs: a step heading, the text and color of a result label, and
 * logging of received responses when the log mode asks for it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenneLin;

namespace WeldaRa
{
	/// <summary>
	/// 工程共通の表示・ログ出力
	/// </summary>
	public static class NtdUtility
	{
		/// <summary>
		/// ログに書く工程の見出し
		/// </summary>
		public static string createSeqTitle(string title, int errorLocation)
		{
			// For example ("Mic", 3) gives "========== [3] Mic ==========".
			return "========== [" + errorLocation + "] " + title + " ==========";
		}

		/// <summary>
		/// 結果ラベルへ 結果(OK/NG/ERROR/SKIP) + 改行 + text を書き、結果の色にする
		/// </summary>
		public static void WriteResultToResultLabel2(MioDelegateWriteText writer, Control owner, Label label, ResultType result, string text)
		{
			// Gray SKIP is the default, so kResult_SKIP and any value not handled below show as
			// skipped.
			string resultText = RalroRia.LABEL_SKIP;
			Color color = Color.Gray;
			if (result == ResultType.kResult_OK)
			{
				resultText = RalroRia.LABEL_OK;
				color = Color.Lime;
			}
			else if (result == ResultType.kResult_NG)
			{
				resultText = RalroRia.LABEL_NG;
				color = Color.Red;
			}
			else if (result == ResultType.kResult_FUNCERR)
			{
				resultText = RalroRia.LABEL_ERROR;
				color = Color.Yellow;
			}

			writer.writeText(resultText + Environment.NewLine + text, owner, label);
			// The color is also set on the UI thread, after the text; both Invoke calls wait until
			// they are done.
			if (owner != null && owner.InvokeRequired)
			{
				owner.Invoke((Action)(() => label.BackColor = color));
			}
			else
			{
				label.BackColor = color;
			}
		}

		/// <summary>
		/// 受信したレスポンスをログに書く (ComLogModeOther のとき)
		/// </summary>
		public static void WriteColorResponseCommandFR(string response, NtdLogger logger, int comLogMode)
		{
			// Logs only when every bit of ComLogModeOther is set in comLogMode.
			if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
			{
				logger.WriteWithDateTime("Receive : " + response + Environment.NewLine);
			}
		}
	}
}
