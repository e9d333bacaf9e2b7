/*
 * Converts between Motorola S-record text and raw bytes. textHexToBinary takes the data fields of
 * S1, S2 and S3 records and joins them into one array, and takes the S0 payload separately.
 * binaryToTextHex writes a fixed S0 header, then 16-byte S1 or S2 records, then a fixed S9
 * terminator. Both return false when any exception is thrown.
 */
using System;

namespace ZenneLin
{
	public class GarteTra
	{
		public static bool textHexToBinary(string textHexData, out byte[] baMainData, out byte[] baS0Data)
		{
			// Splitting on CR and LF separately leaves empty entries between each CRLF pair, and
			// the length check below skips them.
			string[] lines = textHexData.Split("\r\n".ToCharArray());
			string dataHex = "";
			baMainData = new byte[0];
			baS0Data = new byte[0];
			try
			{
				for (int i = 0; i < lines.Length; i++)
				{
					if (lines[i].Length <= 2)
					{
						continue;
					}
					string recordType = lines[i].Substring(0, 2);
					int dataOffset = 0;
					switch (recordType)
					{
					case "S0":
						dataOffset = 0;
						{
							string s0Payload = "";
							// Skips the type, count and two-byte address (8 characters) and drops
							// the two trailing checksum characters.
							s0Payload = lines[i].Substring(8, lines[i].Length - 8 - 2);
							baS0Data = CalteviaUtility.strToByteArray(s0Payload);
							break;
						}
					case "S1":
						dataOffset = 8;
						break;
					case "S2":
						dataOffset = 10;
						break;
					case "S3":
						dataOffset = 12;
						break;
					}
					if (dataOffset > 0)
					{
						// Data fields are appended in file order, and record addresses and
						// checksums are not read.
						dataHex += lines[i].Substring(dataOffset, lines[i].Length - dataOffset - 2);
					}
				}
				baMainData = CalteviaUtility.strToByteArray(dataHex);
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
				// With 40 bytes, the records at 0 and 16 carry 16 bytes each and the one at 32
				// carries 8. A multiple of 16 gives 0 here, so every record is full.
				long lastRecordLength = btArray.Length % 16;
				for (long address = 0L; address < btArray.Length; address += 16)
				{
					string recordLine = "";
					long sum = 0L;
					long byteCount = 0L;
					long dataLength;
					if (address < btArray.Length - lastRecordLength)
					{
						dataLength = 16;
					}
					else
					{
						dataLength = lastRecordLength;
					}
					// Addresses above 64 KiB take an S2 record with a three-byte address.
					bool isS2 = address > 0xFFFF;
					recordLine += isS2 ? "S2" : "S1";
					// The count covers the address bytes, the data and the checksum, so a full S1
					// record gives 2+16+1 = 19, written as 13.
					byteCount = (isS2 ? 3 : 2) + dataLength + 1;
					recordLine += $"{byteCount:X2}";
					sum += byteCount;
					recordLine += isS2 ? $"{address:X6}" : $"{address:X4}";
					sum += (address >> 16) & 0xFF;
					sum += (address >> 8) & 0xFF;
					sum += address & 0xFF;
					for (int i = 0; i < dataLength; i++)
					{
						recordLine += $"{btArray[address + i]:X2}";
						sum += btArray[address + i];
					}
					// Ones' complement of the low byte of the summed count, address and data
					// bytes.
					recordLine += $"{0xFF & (0xFF - sum):X2}";
					recordLine += "\r\n";
					textHexData += recordLine;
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
