using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace WeldaRa
{
	/// <summary>
	/// Wifi 試験の UDP パケット (PC → ユニット、ユニットのアドレスは App.config)。
	/// データパケット: "D" + 連番(6桁) を 'x' でパケット長まで埋める。
	/// 終了パケット  : "E" + 送ったデータパケットの数(6桁)
	/// </summary>
	public class NtdUDP
	{
		private UdpClient client;
		private IPEndPoint unitEndPoint;
		private int sentPackets;

		public NtdUDP()
		{
			unitEndPoint = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["UNIT_UDP_ADDRESS"]), int.Parse(ConfigurationManager.AppSettings["UNIT_UDP_PORT"]));
			client = new UdpClient();
		}

		/// <summary>
		/// データパケットを num 個、length バイトで送る
		/// </summary>
		public void StartTx(int num, int length)
		{
			for (int i = 0; i < num; i++)
			{
				send(("D" + i.ToString("D6")).PadRight(length, 'x'));
			}
			sentPackets = num;
		}

		/// <summary>
		/// 受信試験の終了パケットを count 回送る
		/// </summary>
		public void SendEndPacketForCTRRxTestExit(int count)
		{
			for (int i = 0; i < count; i++)
			{
				send("E" + sentPackets.ToString("D6"));
			}
		}

		private void send(string packet)
		{
			byte[] data = Encoding.ASCII.GetBytes(packet);
			client.Send(data, data.Length, unitEndPoint);
		}
	}
}
