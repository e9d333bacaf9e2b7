namespace WeldaRa
{
	/// <summary>
	/// 工程結果: OK、NG(ユニットが失敗を返した・判定外れ)、FUNCERR(それ以外の失敗)、SKIP
	/// </summary>
	public enum ResultType
	{
		kResult_OK,
		kResult_NG,
		kResult_FUNCERR,
		kResult_SKIP
	}
}
