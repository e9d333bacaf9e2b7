/*
 * Holds raw captured bytes together with their format.
 */
using System;
using System.Collections.Generic;

namespace ZenneLin
{
	/// <summary>
	/// 録音データ (録音形式のままのバイト列) とその形式
	/// </summary>
	public class WaveData
	{
		public List<byte> data = new List<byte>();
		public int sampleRate;
		public int channels;
		public int bitsPerSample;

		/// <summary>16bit PCM の先頭チャンネルのサンプル</summary>
		public List<short> conv16bitData()
		{
			List<short> samples = new List<short>();
			byte[] bytes = data.ToArray();
			// Steps one frame (channels × 2 bytes) at a time and reads the first channel's 16-bit
			// sample, for example at offsets 0, 4, 8 for stereo.
			for (int pos = 0; pos + 1 < bytes.Length; pos += channels * 2)
			{
				samples.Add(BitConverter.ToInt16(bytes, pos));
			}
			return samples;
		}
	}
}
