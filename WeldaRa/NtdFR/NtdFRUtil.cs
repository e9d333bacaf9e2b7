/*
 * Checks a response frame from the unit field by field. CheckForSuccessfulCommunication runs four
 * independent checks (checksum, echoed command ID, argument length, result status code) and stores
 * each verdict in the caller's result. getTotalResult folds a result and its timeout flag into one
 * pass or fail, and GenerateStringFromResult formats the same fields for a log line. Field offsets
 * and widths come from RalroRia constants.
 */
using System;
using System.Globalization;

namespace WeldaRa.NtdFR
{
	/// <summary>
	/// ユニットからのレスポンスの確認
	/// レスポンス: チェックサム(4) + コマンドID(4) + 引数長(2、RSC + 引数の長さ) + RSC(2) + 引数
	/// </summary>
	public static class NtdFRUtil
	{
		/// <summary>
		/// Offset of the register in a sent F2USB frame: mode ID (1) + space (1) + argument length
		/// (2) + space (1) + checksum (4) = 9.
		/// </summary>
		private const int F2USB_LENGTH_TO_REGISTER = 9;

		/// <summary>
		/// Adds the UTF-16 code of every character, keeps the low 16 bits and writes four uppercase
		/// hex digits; for example "AB" is 65 + 66 = 131, giving "0083", and an empty string gives
		/// "0000".
		/// </summary>
		public static string CalcCheckSum(string text)
		{
			int sum = 0;
			foreach (char c in text)
			{
				sum += c;
			}
			return (sum & 0xFFFF).ToString("X4");
		}

		/// <summary>
		/// sentCommand は送信フレーム。F2USB コマンドではレジスタがレスポンスのコマンドIDになる。
		/// </summary>
		public static void CheckForSuccessfulCommunication(string response, string sentCommand, ref CommunicationResultF2USB result)
		{
			// Each check reads the response on its own and returns its failure value instead of
			// throwing when the response is too short, so the order of these calls does not
			// matter.
			result.ResponseCheckSumStatus = checkCheckSum(response);
			result.ResponseCommandIDStatus = checkCommandID(response, sentCommand);
			result.ResponseCommandArgumentLengthStatus = checkArgumentLength(response);
			result.RSC = checkResultStatusCode(response);
		}

		private static RalroRia.EnumResponseCheckSumStatus checkCheckSum(string response)
		{
			if (response.Length < RalroRia.FR_LENGTH_CHECK_SUM)
			{
				return RalroRia.EnumResponseCheckSumStatus.ERROR;
			}
			// The checksum covers everything after the checksum field, and the match is exact
			// text, so lowercase hex digits in the response count as an error.
			return response.Substring(0, RalroRia.FR_LENGTH_CHECK_SUM) == CalcCheckSum(response.Substring(RalroRia.FR_LENGTH_CHECK_SUM))
				? RalroRia.EnumResponseCheckSumStatus.OK
				: RalroRia.EnumResponseCheckSumStatus.ERROR;
		}

		private static RalroRia.EnumResponseCommandIDStatus checkCommandID(string response, string sentCommand)
		{
			// F2USB フレームは2文字目が ' '、コマンドIDは引数の先頭のレジスタ
			// (モードID(1) + ' ' + 引数長(2) + ' ' + チェックサム(4) の後ろ)
			int sentIdIndex = (sentCommand.Length > 1 && sentCommand[1] == ' ')
				? F2USB_LENGTH_TO_REGISTER
				: RalroRia.FR_LENGTH_CHECK_SUM;
			// A response or sent frame that is too short reports DIFFERENT instead of letting
			// Substring throw.
			if (response.Length < RalroRia.FR_LENGTH_TO_ARGUMENT_LENGTH_IN_RESPONSE_STRING
				|| sentCommand.Length < sentIdIndex + RalroRia.FR_LENGTH_SEND_COMMAND)
			{
				return RalroRia.EnumResponseCommandIDStatus.DIFFERENT;
			}
			return response.Substring(RalroRia.FR_LENGTH_CHECK_SUM, RalroRia.FR_LENGTH_RESPONSE_COMMAND) == sentCommand.Substring(sentIdIndex, RalroRia.FR_LENGTH_SEND_COMMAND)
				? RalroRia.EnumResponseCommandIDStatus.SAME
				: RalroRia.EnumResponseCommandIDStatus.DIFFERENT;
		}

		private static RalroRia.EnumResponseCommandArgumentLengthStatus checkArgumentLength(string response)
		{
			int length;
			// The field is hex and counts the RSC plus the arguments, that is, every character
			// from the RSC on; with a two-character RSC and arguments "AB" it must read "04". A
			// field that cannot be parsed gives UNMATCH.
			if (response.Length < RalroRia.FR_LENGTH_TO_RSC_IN_RESPONSE_STRING
				|| !int.TryParse(response.Substring(RalroRia.FR_LENGTH_TO_ARGUMENT_LENGTH_IN_RESPONSE_STRING, RalroRia.FR_LENGTH_RESPONSE_COMMAND_ARGUMENT_LENGTH), NumberStyles.HexNumber, null, out length))
			{
				return RalroRia.EnumResponseCommandArgumentLengthStatus.UNMATCH;
			}
			return length == response.Length - RalroRia.FR_LENGTH_TO_RSC_IN_RESPONSE_STRING
				? RalroRia.EnumResponseCommandArgumentLengthStatus.MATCH
				: RalroRia.EnumResponseCommandArgumentLengthStatus.UNMATCH;
		}

		private static RalroRia.EnumResultStatusCode checkResultStatusCode(string response)
		{
			int rsc;
			// The RSC must be plain decimal digits, since NumberStyles.None allows no sign or
			// spaces; any code up to TIME_OUT is cast straight to the enum, and a larger or
			// unreadable one becomes NO_DEFINE.
			if (response.Length < RalroRia.FR_LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING
				|| !int.TryParse(response.Substring(RalroRia.FR_LENGTH_TO_RSC_IN_RESPONSE_STRING, RalroRia.FR_LENGTH_RSC), NumberStyles.None, null, out rsc)
				|| rsc > (int)RalroRia.EnumResultStatusCode.TIME_OUT)
			{
				return RalroRia.EnumResultStatusCode.NO_DEFINE;
			}
			return (RalroRia.EnumResultStatusCode)rsc;
		}

		/// <summary>レスポンスの引数部</summary>
		public static string GetArgumentByResponse(string response)
		{
			return response.Length > RalroRia.FR_LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING
				? response.Substring(RalroRia.FR_LENGTH_TO_ARGUMENT_IN_RESPONSE_STRING)
				: "";
		}

		public static string GenerateStringFromResult(RalroRia.CommunicationResult result)
		{
			return "| CheckSum [" + result.ResponseCheckSumStatus + "] | ResCmdID [" + result.ResponseCommandIDStatus
				+ "] | ArgLen [" + result.ResponseCommandArgumentLengthStatus + "] | RSC [" + result.RSC + "] |";
		}

		/// <summary>
		/// タイムアウトでなく、チェックサム・コマンドID・引数長が正しく、RSC が PASS のとき true
		/// </summary>
		public static bool getTotalResult(RalroRia.CommunicationResult result)
		{
			return !result.isResponseTimeout
				&& result.ResponseCheckSumStatus == RalroRia.EnumResponseCheckSumStatus.OK
				&& result.ResponseCommandIDStatus == RalroRia.EnumResponseCommandIDStatus.SAME
				&& result.ResponseCommandArgumentLengthStatus == RalroRia.EnumResponseCommandArgumentLengthStatus.MATCH
				&& result.RSC == RalroRia.EnumResultStatusCode.PASS;
		}
	}
}
