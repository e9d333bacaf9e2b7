using System;

namespace ZenneLin
{
	public class GarteTra
	{
		public static bool textHexToBinary(string textHexData, out byte[] baMainData, out byte[] baS0Data)
		{
			// Splitting on both characters leaves empty entries between CR and LF; the length
			// check below skips them.
			string[] array = textHexData.Split("\r\n".ToCharArray());
			string text = "";
			baMainData = new byte[0];
			baS0Data = new byte[0];
			try
			{
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i].Length <= 2)
					{
						continue;
					}
					string text2 = array[i].Substring(0, 2);
					int num = 0;
					switch (text2)
					{
					case "S0":
						num = 0;
						{
							string str = "";
							// Skips the type, count and 16-bit address (8 chars) and drops the
							// 2-char checksum, keeping only the header payload.
							str = array[i].Substring(8, array[i].Length - 8 - 2);
							baS0Data = CalteviaUtility.strToByteArray(str);
							break;
						}
					case "S1":
						num = 8;
						break;
					case "S2":
						num = 10;
						break;
					case "S3":
						num = 12;
						break;
					}
					if (num > 0)
					{
						// Data is concatenated in line order; record addresses are ignored, so
						// gaps or out-of-order records are not reflected in the output.
						text += array[i].Substring(num, array[i].Length - num - 2);
					}
				}
				baMainData = CalteviaUtility.strToByteArray(text);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		public static bool binaryToTextHex(byte[] btArray, out string textHexData)
		{
			textHexData = "";
			textHexData += "S0030000FC\r\n";
			try
			{
				long num = btArray.Length % 16;
				for (long num2 = 0L; num2 < btArray.Length; num2 += 16)
				{
					string str = "";
					long num3 = 0L;
					long num4 = 0L;
					long num5;
					if (num2 < btArray.Length - num)
					{
						num5 = 16;
					}
					else
					{
						num5 = num;
					}
					// Addresses above 64 KiB take an S2 record with a three-byte address.
					bool isS2 = num2 > 0xFFFF;
					str += isS2 ? "S2" : "S1";
					num4 = (isS2 ? 3 : 2) + num5 + 1;
					str += $"{num4:X2}";
					num3 += num4;
					str += isS2 ? $"{num2:X6}" : $"{num2:X4}";
					num3 += (num2 >> 16) & 0xFF;
					num3 += (num2 >> 8) & 0xFF;
					num3 += num2 & 0xFF;
					for (int i = 0; i < num5; i++)
					{
						str += $"{btArray[num2 + i]:X2}";
						num3 += btArray[num2 + i];
					}
					// The S-record checksum is the ones' complement of the low byte of the sum of
					// count, address and data bytes; 0xFF - sum masked to a byte gives that.
					// Example: count 0x04, address 0x0000, data 0x12 sums to 0x16, checksum 0xE9.
					str += $"{0xFF & (0xFF - num3):X2}";
					str += "\r\n";
					textHexData += str;
				}
				textHexData += "S9030000FC\r\n";
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
	}
}
