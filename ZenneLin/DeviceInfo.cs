namespace ZenneLin
{
	/// <summary>
	/// 録音デバイスの ID と名前
	/// </summary>
	public class DeviceInfo
	{
		public string Id;
		public string Name;

		public DeviceInfo(CoreAudioApi.MMDevice device)
		{
			Id = device.ID;
			Name = device.FriendlyName;
		}
	}
}
