// Stand-in for the Windows Core Audio wrapper (CoreAudioApi): the device list and the device.
using System;
using System.Collections.Generic;

namespace CoreAudioApi
{
	/// <summary>
	/// 録音デバイスは 1 台だけ (再生デバイスはない)
	/// </summary>
	public class MMDeviceEnumerator
	{
		public List<MMDevice> EnumerateAudioEndPoints(bool isRender)
		{
			List<MMDevice> devices = new List<MMDevice>();
			if (!isRender)
			{
				devices.Add(new MMDevice());
			}
			return devices;
		}

		public MMDevice GetDevice(string id)
		{
			if (id != MMDevice.StandInId)
			{
				throw new ArgumentException("no audio device " + id);
			}
			return new MMDevice();
		}
	}

	/// <summary>
	/// 環境変数 FR_WA_MIC_WAV の WAV ファイルを鳴らすマイク
	/// </summary>
	public class MMDevice
	{
		public const string StandInId = "StandInMic";

		public string ID { get { return StandInId; } }
		public string FriendlyName { get { return "Stand-in microphone (FR_WA_MIC_WAV)"; } }
		public AudioClient AudioClient { get; private set; }

		public MMDevice()
		{
			AudioClient = new AudioClient();
		}
	}

	public class SimpleAudioVolume
	{
		public float MasterVolume = 1f;
	}
}
