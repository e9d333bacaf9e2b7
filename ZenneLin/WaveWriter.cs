/*
 * Copies the capture format into a WaveData and writes it as a PCM WAV file: a 44-byte header
 * followed by the raw bytes.
 */
using System.IO;
using System.Text;

namespace ZenneLin
{
	/// <summary>
	/// WaveData を RIFF/WAVE (PCM) ファイルに書く
	/// </summary>
	public static class WaveWriter
	{
		public static void setWaveDataHeader(ref WaveData data, CoreAudioApi.WaveFormat format)
		{
			data.sampleRate = format.SampleRate;
			data.channels = format.Channels;
			data.bitsPerSample = format.BitsPerSample;
		}

		public static void writeWaveFile(WaveData data, string path)
		{
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// Bytes per frame; for example, 2 channels × 16 bits / 8 = 4.
			int blockAlign = data.channels * data.bitsPerSample / 8;
			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				writer.Write(Encoding.ASCII.GetBytes("RIFF"));
				// The RIFF size counts the bytes after this field: "WAVE" (4) + fmt chunk (8 + 16)
				// + data header (8) = 36, plus the data.
				writer.Write(36 + data.data.Count);
				writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				writer.Write(16);
				writer.Write((short)1);		// PCM
				writer.Write((short)data.channels);
				writer.Write(data.sampleRate);
				writer.Write(data.sampleRate * blockAlign);
				writer.Write((short)blockAlign);
				writer.Write((short)data.bitsPerSample);
				writer.Write(Encoding.ASCII.GetBytes("data"));
				writer.Write(data.data.Count);
				writer.Write(data.data.ToArray());
			}
		}
	}
}
