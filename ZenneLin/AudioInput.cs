/*
 * Records from a chosen capture device into a WaveData, which must be selected with SelectDevice
 * and handed over with setWavWriterData before StartCapture. A background loop appends raw bytes
 * about every 10 ms until StopCapture drains the rest and stops the client.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CoreAudioApi;

namespace ZenneLin
{
	/// <summary>
	/// 録音デバイスを選び、録音スレッドでキャプチャバッファを WaveData へ読む
	/// </summary>
	public class AudioInput : IDisposable
	{
		public List<DeviceInfo> DeviceInfos = new List<DeviceInfo>();
		public MMDevice CapDevice;

		private MMDeviceEnumerator enumerator = new MMDeviceEnumerator();
		private WaveData waveData;
		private Thread captureThread;
		/// <summary>
		/// Marked volatile so that the capture thread sees the false written by StopCapture.
		/// </summary>
		private volatile bool isCapturing;

		/// <summary>録音の形式</summary>
		public WaveFormat CapFormat
		{
			get { return CapDevice.AudioClient.MixFormat; }
		}

		/// <summary>デバイス一覧を更新する (isRender: true 再生 / false 録音)</summary>
		public void UpdateDeviceInfo(bool isRender)
		{
			DeviceInfos.Clear();
			foreach (MMDevice device in enumerator.EnumerateAudioEndPoints(isRender))
			{
				DeviceInfos.Add(new DeviceInfo(device));
			}
		}

		public void SelectDevice(string id)
		{
			CapDevice = enumerator.GetDevice(id);
		}

		/// <summary>録音データの格納先</summary>
		public void setWavWriterData(ref WaveData data)
		{
			// Keeps a reference to the caller's object, so captured bytes appear in the caller's
			// data list.
			waveData = data;
		}

		public void StartCapture()
		{
			CapDevice.AudioClient.Start();
			isCapturing = true;
			captureThread = new Thread(captureLoop);
			captureThread.IsBackground = true;
			captureThread.Start();
		}

		public void StopCapture()
		{
			if (!isCapturing)
			{
				return;
			}
			isCapturing = false;
			// Joined before the final Read so that the loop and the drain never append to the list
			// at the same time.
			captureThread.Join();
			waveData.data.AddRange(CapDevice.AudioClient.Read());	// 残り
			CapDevice.AudioClient.Stop();
		}

		private void captureLoop()
		{
			while (isCapturing)
			{
				waveData.data.AddRange(CapDevice.AudioClient.Read());
				Thread.Sleep(10);
			}
		}

		public void Dispose()
		{
			StopCapture();
			CapDevice = null;
		}
	}
}
