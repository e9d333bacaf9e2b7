/*
 * Appends each text, prefixed with the time, to the log file when a path is set, and mirrors it
 * into the debug box when one is attached; no newline is added.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WeldaRa
{
	/// <summary>
	/// 検査ログ: 時刻付きでログファイルへ書き、デバッグ画面のテキストがあればそこにも出す。
	/// </summary>
	public class NtdLogger
	{
		private readonly object lockObject = new object();

		/// <summary>ログファイル (null のときはファイルに書かない)</summary>
		public string logFilePath;

		/// <summary>デバッグ画面のテキストボックス (FormDebug.txtDebugMes)</summary>
		public TextBox txtDebugMes;

		public NtdLogger(string logFilePath)
		{
			this.logFilePath = logFilePath;
		}

		public void WriteWithDateTime(string text)
		{
			string line = DateTime.Now.ToString("HH:mm:ss.fff ") + text;
			lock (lockObject)
			{
				if (logFilePath != null)
				{
					File.AppendAllText(logFilePath, line, Encoding.UTF8);
				}
			}

			// Read once so that a concurrent change to the field cannot slip between the null
			// check and the append.
			TextBox debugText = txtDebugMes;
			if (debugText == null)
			{
				return;
			}
			if (debugText.InvokeRequired)
			{
				debugText.BeginInvoke((Action)(() => debugText.AppendText(line)));
			}
			else
			{
				debugText.AppendText(line);
			}
		}
	}
}
