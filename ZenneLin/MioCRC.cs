namespace ZenneLin
{
	/// <summary>
	/// CRC-16/CCITT (多項式 0x1021、MSB ファースト)。初期値は呼び出し側が crc に入れて渡す。
	/// </summary>
	public class MioCRC
	{
		public void CalcurateCrc16(ref ushort crc, byte[] data, int length)
		{
			for (int i = 0; i < length; i++)
			{
				crc ^= (ushort)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++)
				{
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
				}
			}
		}
	}
}
