/*
 * Records failures of inspection steps. SequenceError logs the message, builds an error code from
 * its arguments, keeps it as the latest code and appends it to the inspection's list. Clear
 * empties both at inspection start.
 */
using System;
using System.Collections.Generic;
using WeldaRa;

namespace FR_WA
{
	/// <summary>
	/// 工程のエラーを記録する。エラーコードは10桁の10進文字列:
	/// システム番号(Define.SYSTEM_NO_ERROR_CODE, 2桁) + 工程番号(2桁) + 工程内番号(2桁)
	/// + エラー種別(1桁、9 NG / 0 機能エラー) + 詳細(3桁)
	/// </summary>
	public static class NtdErrorCodeFR
	{
		/// <summary>検査のログ</summary>
		public static NtdLogger Logger;

		/// <summary>最後のエラーコード (NG ログに書く)</summary>
		public static string LastErrorCode = "";

		/// <summary>この検査のエラーコード (サマリーのエラー欄)</summary>
		public static List<string> ErrorCodes = new List<string>();

		/// <summary>検査の開始で消す</summary>
		public static void Clear()
		{
			LastErrorCode = "";
			ErrorCodes.Clear();
		}

		public static void SequenceError(int seq, int sub, int errorType, int detail, string message)
		{
			if (Logger != null)
			{
				Logger.WriteWithDateTime(message + Environment.NewLine);
			}
			// Each part is zero-padded, so seq 23, sub 4, type 9, detail 7 gives
			// prefix+"2304"+"9"+"007". Values too large for their width lengthen the code.
			LastErrorCode = Define.SYSTEM_NO_ERROR_CODE + seq.ToString("D2") + sub.ToString("D2") + errorType.ToString("D1") + detail.ToString("D3");
			ErrorCodes.Add(LastErrorCode);
			if (Logger != null)
			{
				Logger.WriteWithDateTime("ErrorCode = " + LastErrorCode + Environment.NewLine);
			}
		}
	}
}
