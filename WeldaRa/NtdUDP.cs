/*
 * Runs the Wi-Fi UDP test in both directions. StartTx sends numbered data packets to the unit and
 * keeps the count that SendEndPacketForCTRRxTestExit then reports. StartRx opens the PC port and
 * starts a background thread that collects distinct sequence numbers until an end packet arrives.
 * StopRx waits, closes the socket and returns how many arrived, so StartRx must run first.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WeldaRa
{
	/// <summary>
	/// Wifi 試験の UDP パケット (PC → ユニット、ユニット → PC。アドレスは App.config)。
	/// データパケット: "D" + 連番(6桁) を 'x' でパケット長まで埋める。
	/// 終了パケット  : "E" + 送ったデータパケットの数(6桁)
	/// </summary>
	public class NtdUDP
	{
		private UdpClient txClient;
		private IPEndPoint unitEndPoint;
		private int sentPackets;

		private UdpClient rxClient;
		private Thread rxThread;
		private HashSet<string> rxPackets;
		private ManualResetEvent rxEnd;

		public NtdUDP()
		{
			unitEndPoint = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["UNIT_UDP_ADDRESS"]), int.Parse(ConfigurationManager.AppSettings["UNIT_UDP_PORT"]));
			txClient = new UdpClient();
		}

		/// <summary>
		/// データパケットを packetCount 個、packetLength バイトで送る。
		/// ユニットの受信バッファがあふれないよう、16 パケットごとに 1 msec 待つ。
		/// </summary>
		public void StartTx(int packetCount, int packetLength)
		{
			for (int i = 0; i < packetCount; i++)
			{
				// For i = 5 and length 20 the packet is "D000005" followed by 13 'x'; a length of
				// 7 or less adds no padding.
				send(("D" + i.ToString("D6")).PadRight(packetLength, 'x'));
				if (i % 16 == 15)
				{
					Thread.Sleep(1);
				}
			}
			// Until StartTx runs, the end packet reports 0.
			sentPackets = packetCount;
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
			txClient.Send(data, data.Length, unitEndPoint);
		}
	
		/// <summary>
		/// PC のポートでユニットからのパケットを数え始める
		/// </summary>
		public void StartRx()
		{
			rxPackets = new HashSet<string>();
			rxEnd = new ManualResetEvent(false);
			rxClient = new UdpClient(new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["PC_UDP_ADDRESS"]), int.Parse(ConfigurationManager.AppSettings["PC_UDP_PORT"])));
			// ユニットが続けて送るパケットを取りこぼさないよう、受信バッファを 1MB にする
			rxClient.Client.ReceiveBufferSize = 1 << 20;
			rxThread = new Thread(receive);
			rxThread.IsBackground = true;
			rxThread.Start();
		}

		/// <summary>
		/// 終了パケットか timeOut (msec) まで待ち、受け取ったデータパケットの数を返す
		/// </summary>
		public int StopRx(int timeOut)
		{
			rxEnd.WaitOne(timeOut);
			// Closing the socket makes the blocked Receive throw, which ends the thread so that
			// Join returns; a timeout and an end packet are treated alike.
			rxClient.Close();
			rxThread.Join();
			return rxPackets.Count;
		}

		private void receive()
		{
			IPEndPoint from = null;
			while (true)
			{
				string packet;
				try
				{
					packet = Encoding.ASCII.GetString(rxClient.Receive(ref from));
				}
				catch (SocketException)
				{
					return;
				}
				catch (System.ObjectDisposedException)
				{
					return;
				}
				// Any packet that starts with "E" ends reception; the count it carries is not
				// read.
				if (packet.StartsWith("E"))
				{
					rxEnd.Set();
					return;
				}
				if (packet.StartsWith("D") && packet.Length >= 7)
				{
					// The set keeps each sequence number once, so duplicated packets are not
					// counted twice.
					rxPackets.Add(packet.Substring(1, 6));
				}
			}
		}
	}
}
