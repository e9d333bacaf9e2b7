namespace WeldaRa.NtdFR
{
	/// <summary>
	/// ユニットへ送るコマンドのフレーム (CR は送信時に付ける)
	/// FR コマンド     : チェックサム(4) + コマンドID(4) + 引数長(2) + 引数
	/// F2USB コマンド  : モードID(1) + ' ' + 引数長(2) + ' ' + チェックサム(4) + 引数(レジスタ(4) + サイズ(2) + データ)
	/// チェックサムはチェックサム欄より後ろの文字コードの和 &amp; 0xFFFF。
	/// </summary>
	public class F2USBCommand
	{
		/// <summary>F2USBCommandMode の順 (WRITE, READ, DATA, NOTIFY) のモードID</summary>
		private static readonly string[] MODE_ID =
		{
			RalroRia.F2_USB_COMMAND_ID_WRITE, RalroRia.F2_USB_COMMAND_ID_READ, RalroRia.F2_USB_DATA_ID, RalroRia.F2_USB_NOTIFY_ID
		};

		/// <summary>コマンド名 (ログ用)</summary>
		public string CommandName;

		/// <summary>送信フレーム</summary>
		public string CommandString;

		public F2USBCommand(RalroRia.EnumFRCommand command, string argument)
		{
			CommandName = command.ToString();
			string body = ((int)command).ToString("X4") + argument.Length.ToString("X2") + argument;
			CommandString = NtdFRUtil.CalcCheckSum(body) + body;
		}

		public F2USBCommand(RalroRia.F2USBCommandMode mode, RalroRia.EnumSPIAccessControlRegister register, int size, string data)
		{
			CommandName = mode + " " + register;
			string argument = ((int)register).ToString("X4") + size.ToString("X2") + data;
			CommandString = MODE_ID[(int)mode] + " " + argument.Length.ToString("X2") + " " + NtdFRUtil.CalcCheckSum(argument) + argument;
		}
	}
}
