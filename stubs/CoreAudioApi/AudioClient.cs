// Stand-in for the Windows Core Audio wrapper (CoreAudioApi): capture format and captured buffers.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace CoreAudioApi
{
	public class WaveFormat
	{
		public int SampleRate;
		public int Channels;
		public int BitsPerSample;

		public int BlockAlign { get { return Channels * BitsPerSample / 8; } }
	}

	/// <summary>
	/// Start で FR_WA_MIC_WAV (16bit PCM) を読み、経過時間ぶんのサンプルを MasterVolume 倍で返す。
	/// 未設定やファイルの終わりの後は無音。
	/// </summary>
	public class AudioClient
	{
		public SimpleAudioVolume SimpleAudioVolume = new SimpleAudioVolume();
		/// <summary>
		/// In this stub MixFormat starts as a fixed 48 kHz, mono, 16-bit format that Start may
		/// replace from a file, whereas CoreAudioApi reports the device's own shared-mode mix
		/// format.
		/// </summary>
		public WaveFormat MixFormat = new WaveFormat { SampleRate = 48000, Channels = 1, BitsPerSample = 16 };

		private byte[] pcm = new byte[0];
		private Stopwatch clock;
		private long readFrames;

		public void Start()
		{
			string path = Environment.GetEnvironmentVariable("FR_WA_MIC_WAV");
			pcm = new byte[0];
			if (!string.IsNullOrEmpty(path))
			{
				byte[] wav = File.ReadAllBytes(path);
				for (int pos = 12; pos + 8 <= wav.Length; pos += 8 + BitConverter.ToInt32(wav, pos + 4))
				{
					string id = Encoding.ASCII.GetString(wav, pos, 4);
					if (id == "fmt ")
					{
						MixFormat = new WaveFormat { SampleRate = BitConverter.ToInt32(wav, pos + 12), Channels = BitConverter.ToInt16(wav, pos + 10), BitsPerSample = 16 };
					}
					else if (id == "data")
					{
						pcm = new byte[Math.Min(BitConverter.ToInt32(wav, pos + 4), wav.Length - pos - 8)];
						Array.Copy(wav, pos + 8, pcm, 0, pcm.Length);
					}
				}
			}
			readFrames = 0;
			clock = Stopwatch.StartNew();
		}

		public void Stop()
		{
			clock.Stop();
		}

		/// <summary>前回の Read から今までに録音されたデータ (MixFormat の形式)</summary>
		public byte[] Read()
		{
			long frames = (long)(clock.Elapsed.TotalSeconds * MixFormat.SampleRate) - readFrames;
			byte[] data = new byte[Math.Max(frames, 0) * MixFormat.BlockAlign];
			long offset = readFrames * MixFormat.BlockAlign;
			for (int i = 0; i + 1 < data.Length; i += 2)
			{
				short sample = offset + i + 1 < pcm.Length ? BitConverter.ToInt16(pcm, (int)(offset + i)) : (short)0;
				short scaled = (short)(sample * SimpleAudioVolume.MasterVolume);
				data[i] = (byte)scaled;
				data[i + 1] = (byte)(scaled >> 8);
			}
			readFrames += Math.Max(frames, 0);
			return data;
		}
	}
}
