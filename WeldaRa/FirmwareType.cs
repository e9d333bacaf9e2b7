namespace WeldaRa
{
	/// <summary>
	/// パラメータ設定のファームウェア欄(現在は項目を持たない)
	/// </summary>
	public class FirmwareType
	{
	}
}
