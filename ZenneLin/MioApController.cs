/*
 * Sends each command as one ASCII line over a new TCP connection to the access point's control
 * port and returns the first reply line. Any failure gives an empty reply, so isConnected is
 * false, and every exchange is appended to the AP log file.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using WeldaRa;

namespace ZenneLin
{
	/// <summary>
	/// アクセスポイントの制御ポート (TCP、1行ずつの ASCII) へ設定を送る。
	/// "SSID 名前" / "SET チャネル レート,…" / "STATUS" (応答 "UP SSID チャネル")。
	/// やりとりは RalroRia.AP_LOG_FILE_PATH に書く。
	/// </summary>
	public class MioApController
	{
		private readonly string address;
		private readonly int port;

		public MioApController(string address, int port)
		{
			this.address = address;
			this.port = port;
		}

		public void setSsidName(string ssid)
		{
			sendLine("SSID " + ssid);
		}

		public bool isConnected()
		{
			return sendLine("STATUS").StartsWith("UP ");
		}

		/// <summary>
		/// チャネルとレート(インデックス)を設定する
		/// </summary>
		public void IndividualSetting(int channel, int[] rateIndexes)
		{
			// Channel 6 with rates {0, 3} sends "SET 6 0,3".
			sendLine("SET " + channel + " " + string.Join(",", rateIndexes));
		}

		/// <summary>
		/// 1行送って応答の1行を返す。つながらないときは ""。
		/// </summary>
		private string sendLine(string line)
		{
			string reply = "";
			try
			{
				using (TcpClient client = new TcpClient(address, port))
				using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
				{
					byte[] data = Encoding.ASCII.GetBytes(line + "\n");
					client.GetStream().Write(data, 0, data.Length);
					// Limits the wait for a reply to 3 seconds; a timeout throws, is caught below
					// and gives an empty reply.
					client.ReceiveTimeout = 3000;
					reply = reader.ReadLine() ?? "";
				}
			}
			catch (Exception ex)
			{
				reply = "";
				writeLog("[ERROR] " + ex.Message);
			}
			// Logged even after a failure, following the error line.
			writeLog(line + " -> " + reply);
			return reply;
		}

		private void writeLog(string text)
		{
			File.AppendAllText(RalroRia.AP_LOG_FILE_PATH, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + text + Environment.NewLine);
		}
	}
}
