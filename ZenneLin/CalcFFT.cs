/*
 * Spectrum analysis of a 16-bit recording. culcMain cuts the samples into consecutive blocks of
 * perMsec milliseconds, zero-pads each block to a power of two, transforms it with the in-place
 * fft and converts bin magnitudes to dB. outputLogFile writes the blocks side by side as a table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZenneLin
{
	/// <summary>
	/// 録音を perMsec ミリ秒の区間に分け、区間ごとに FFT する
	/// </summary>
	public class CalcFFT
	{
		/// <summary>1 区間の結果: 周波数 (Hz) とレベル (dB)</summary>
		public class CalcFFTResult
		{
			public List<double> hzList = new List<double>();
			public List<double> dbList = new List<double>();

			public int getCount()
			{
				return hzList.Count;
			}
		}

		/// <summary>
		/// 区間の n サンプルを 2 のべき乗 N まで 0 で埋めて FFT し、0 Hz から sampleRate/2 までを返す (刻み sampleRate/N)。
		/// dB = 20·log10(2·|X(k)| / (n·32768)): フルスケール (振幅 32768) の正弦波が 0 dB、半分が -6 dB。
		/// 端数の区間は使わない。
		/// </summary>
		public static List<CalcFFTResult> culcMain(short[] samples, int sampleRate, uint perMsec)
		{
			List<CalcFFTResult> results = new List<CalcFFTResult>();
			// With 48000 Hz and 100 ms, n is 4800 and size becomes 8192, so each block gives bins
			// 0 to 4096 spaced 48000 / 8192 ≈ 5.86 Hz apart.
			int n = (int)(sampleRate * perMsec / 1000);
			int size = 1;
			while (size < n)
			{
				size <<= 1;
			}
			// The n > 0 test prevents an endless loop when a block is under one sample. Leftover
			// samples are dropped; for example, 10000 samples at n = 4800 give two blocks.
			for (int start = 0; n > 0 && start + n <= samples.Length; start += n)
			{
				double[] re = new double[size];
				double[] im = new double[size];
				for (int i = 0; i < n; i++)
				{
					re[i] = samples[start + i];
				}
				fft(re, im);
				CalcFFTResult result = new CalcFFTResult();
				for (int k = 0; k <= size / 2; k++)
				{
					result.hzList.Add((double)k * sampleRate / size);
					// Dividing by n rather than size keeps the zero padding from lowering the
					// level; a bin of zero magnitude gives negative infinity.
					result.dbList.Add(20 * Math.Log10(2 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / (n * 32768.0)));
				}
				results.Add(result);
			}
			return results;
		}

		// 基数 2 の FFT (その場で計算)
		private static void fft(double[] re, double[] im)
		{
			int size = re.Length;
			// Bit-reversal reordering, which needs the length to be a power of two; culcMain
			// guarantees that.
			for (int i = 1, j = 0; i < size; i++)
			{
				int bit = size >> 1;
				for (; (j & bit) != 0; bit >>= 1)
				{
					j ^= bit;
				}
				j ^= bit;
				if (i < j)
				{
					double t = re[i]; re[i] = re[j]; re[j] = t;
					t = im[i]; im[i] = im[j]; im[j] = t;
				}
			}
			for (int len = 2; len <= size; len <<= 1)
			{
				double angle = -2 * Math.PI / len;
				for (int i = 0; i < size; i += len)
				{
					for (int k = 0; k < len / 2; k++)
					{
						double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
						int a = i + k, b = i + k + len / 2;
						double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
						re[b] = re[a] - xr; im[b] = im[a] - xi;
						re[a] += xr; im[a] += xi;
					}
				}
			}
		}

		/// <summary>1 行に周波数と各区間の dB をタブ区切りで書く</summary>
		public static void outputLogFile(List<CalcFFTResult> list, string path)
		{
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (StreamWriter writer = new StreamWriter(path))
			{
				// Frequencies come from the first block because every block has the same bins; an
				// empty list leaves an empty file.
				for (int k = 0; list.Count > 0 && k < list[0].getCount(); k++)
				{
					writer.WriteLine(list[0].hzList[k] + "\t" + string.Join("\t", list.Select(result => result.dbList[k])));
				}
			}
		}
	}
}
