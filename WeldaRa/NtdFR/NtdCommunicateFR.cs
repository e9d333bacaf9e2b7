/*
 * Talks to the unit over one serial port: commands go out as CR-terminated frames, and replies are
 * collected by polling into receivedData until a CR arrives. SendCommandWithRetry repeats
 * SendCommand up to a limit, clearing the buffer between tries. The Rx test pair writes without
 * waiting and collects the reply later. The port opens on the first write and closes after any
 * write or read error, so the next write reopens it.
 */
using System;
using System.Configuration;
using System.IO.Ports;
using System.Threading;

namespace WeldaRa.NtdFR
{
	public class CommunicationResultF2USB : RalroRia.CommunicationResult
	{
	}

	/// <summary>
	/// ユニットとのシリアル通信 (ポートと時間は App.config)。
	/// Mono の SerialPort は DataReceived を起こさないので、BytesToRead / ReadExisting をポーリングして
	/// CR までを1フレームとして受け取る。
	/// </summary>
	public class NtdCommunicateFR
	{
		public NtdLogger Logger;
		public int comLogMode = RalroRia.ComLogModeAll;
		public int CommandLoopWait;
		public int CallbackTimeOut;
		public int DefaultReceivedDataWaitingMsec;
		public int CommandRetryLimit;
		public int CommandIntervalTime;
		public bool isRetryWhenRscFail = false;

		private SerialPort port;
		private string receivedData = "";

		public NtdCommunicateFR()
		{
			// A missing or non-numeric value among these keys makes int.Parse throw while the
			// object is being built.
			port = new SerialPort(ConfigurationManager.AppSettings["SERIAL_PORT_NAME"], int.Parse(ConfigurationManager.AppSettings["SERIAL_BAUD_RATE"]));
			CommandLoopWait = int.Parse(ConfigurationManager.AppSettings["COMMAND_LOOP_WAIT"]);
			CallbackTimeOut = int.Parse(ConfigurationManager.AppSettings["CALLBACK_TIME_OUT"]);
			DefaultReceivedDataWaitingMsec = int.Parse(ConfigurationManager.AppSettings["RECEIVE_TIME_OUT"]);
			CommandRetryLimit = int.Parse(ConfigurationManager.AppSettings["COMMAND_RETRY_LIMIT"]);
			CommandIntervalTime = int.Parse(ConfigurationManager.AppSettings["COMMAND_INTERVAL_TIME"]);
		}

		public CommunicationResultF2USB SendCommandWithRetry(F2USBCommand command)
		{
			// RECEIVE_TIME_OUT limits the whole wait for a reply, while CALLBACK_TIME_OUT limits
			// the silence allowed inside one reply.
			return SendCommandWithRetry(command, CommandLoopWait, CallbackTimeOut, DefaultReceivedDataWaitingMsec, CommandRetryLimit);
		}

		/// <summary>
		/// F2USB のレジスタコマンド (レスポンスは FR と同じ形)
		/// </summary>
		public CommunicationResultF2USB SendCommandToF2UsbWithRetry(F2USBCommand command)
		{
			return SendCommandWithRetry(command);
		}

		/// <summary>
		/// 受信試験の開始コマンド: レスポンスを待たずに送り、送ったフレームを返す。
		/// レスポンスは試験の終わりに GetReceivedAsciiData で受け取る。
		/// </summary>
		public string SendCommandForRxTest(F2USBCommand command, int loopWait, int callbackTimeOut)
		{
			ClearReceivedData();
			if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
			{
				Logger.WriteWithDateTime("<< " + command.CommandName + " >>" + Environment.NewLine);
			}
			writeFrame(command.CommandString);
			return command.CommandString;
		}

		/// <summary>
		/// callbackTimeOut までに受け取った1フレーム (無ければ "")
		/// </summary>
		public string GetReceivedAsciiData(int loopWait, int callbackTimeOut)
		{
			// Gap and overall limit are the same here, and the overall check comes first; since
			// lastReceived is never before start, a partial reply is never dropped but left in
			// receivedData when "" is returned.
			return readFrame(loopWait, callbackTimeOut, callbackTimeOut);
		}

		/// <summary>
		/// 成功するか、リトライしない設定で FAIL が返るまで retryLimit 回まで送る
		/// </summary>
		public CommunicationResultF2USB SendCommandWithRetry(F2USBCommand command, int loopWait, int callbackTimeOut, int receiveTimeOut, int retryLimit)
		{
			CommunicationResultF2USB result = new CommunicationResultF2USB();
			// With retryLimit 0 nothing is sent and an empty result comes back. A FAIL reply ends
			// the loop unless isRetryWhenRscFail is set. Clearing before each retry keeps a late
			// reply to the previous try from being taken as the answer to the resent command.
			for (int i = 0; i < retryLimit; i++)
			{
				result = SendCommand(command, loopWait, callbackTimeOut, receiveTimeOut);
				if (result.totalResult == true ||
					(this.isRetryWhenRscFail == false && result.RSC == RalroRia.EnumResultStatusCode.FAIL))
				{
					break;
				}
				//受信バッファに残ったデータをクリアしてからリトライする
				ClearReceivedData();
				if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
				{
					Logger.WriteWithDateTime(command.CommandName + " Error. Retry Count = " + (i + 1) + Environment.NewLine);
				}
			}
			return result;
		}

		/// <summary>
		/// 1回送って、receiveTimeOut までにレスポンスを1フレーム受け取る。
		/// 受信途中で callbackTimeOut 以上途切れたフレームは捨てる。
		/// </summary>
		private CommunicationResultF2USB SendCommand(F2USBCommand command, int loopWait, int callbackTimeOut, int receiveTimeOut)
		{
			CommunicationResultF2USB result = new CommunicationResultF2USB();
			if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
			{
				Logger.WriteWithDateTime("<< " + command.CommandName + " >>" + Environment.NewLine);
			}
			if ((comLogMode & RalroRia.ComLogModeArg) == RalroRia.ComLogModeArg)
			{
				Logger.WriteWithDateTime("Send : " + command.CommandString + Environment.NewLine);
			}

			// A failed write skips reading, so it is reported as a response timeout, the same as a
			// missing reply.
			string response = writeFrame(command.CommandString) ? readFrame(loopWait, callbackTimeOut, receiveTimeOut) : "";
			result.response = response;
			// This pause follows every command, answered or not, before the reply is examined.
			Thread.Sleep(CommandIntervalTime);

			if (response != "")
			{
				NtdUtility.WriteColorResponseCommandFR(response, Logger, comLogMode);
				NtdFRUtil.CheckForSuccessfulCommunication(response, command.CommandString, ref result);
				result.responseArgument = NtdFRUtil.GetArgumentByResponse(response);
				if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
				{
					Logger.WriteWithDateTime("ResponseResult = " + NtdFRUtil.GenerateStringFromResult(result) + Environment.NewLine);
				}
			}
			else
			{
				if ((comLogMode & RalroRia.ComLogModeOther) == RalroRia.ComLogModeOther)
				{
					Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
				}
				result.isResponseTimeout = true;
			}
			result.totalResult = NtdFRUtil.getTotalResult(result);
			return result;
		}

		/// <summary>
		/// フレームに CR を付けて送る。ポートが開いていなければ開く。失敗したら false。
		/// </summary>
		private bool writeFrame(string frame)
		{
			try
			{
				if (!port.IsOpen)
				{
					port.Open();
				}
				port.Write(frame + "\r");
				return true;
			}
			catch (Exception ex)
			{
				Logger.WriteWithDateTime("[ERROR] " + port.PortName + " : " + ex.Message + Environment.NewLine);
				closePort();
				return false;
			}
		}

		/// <summary>
		/// CR までを1フレームとして返す (CR・LF は含めない)。timeOut までに無ければ ""。
		/// </summary>
		private string readFrame(int loopWait, int gapTimeOut, int timeOut)
		{
			int start = Environment.TickCount;
			int lastReceived = start;
			while (true)
			{
				// A CR already buffered is served before the port is read again, so frames that
				// arrived together come back one per call; LF is removed so CR LF endings also
				// work.
				int end = receivedData.IndexOf('\r');
				if (end >= 0)
				{
					string frame = receivedData.Substring(0, end).Replace("\n", "");
					receivedData = receivedData.Substring(end + 1);
					return frame;
				}

				string data = readExisting();
				int now = Environment.TickCount;
				if (data.Length > 0)
				{
					receivedData += data;
					lastReceived = now;
					continue;
				}
				// TickCount differences stay correct across its wrap-around because the int
				// subtraction wraps too. While bytes keep arriving, the continue above skips this
				// check.
				if (now - start > timeOut)
				{
					return "";
				}
				// A partial frame silent for longer than gapTimeOut is dropped, and the wait goes
				// on for a new frame until timeOut.
				if (receivedData.Length > 0 && now - lastReceived > gapTimeOut)
				{
					receivedData = "";
				}
				Thread.Sleep(loopWait);
			}
		}

		private string readExisting()
		{
			try
			{
				// A closed port yields "", so reading never opens the port; only writeFrame does.
				return (port.IsOpen && port.BytesToRead > 0) ? port.ReadExisting() : "";
			}
			catch (Exception)
			{
				closePort();
				return "";
			}
		}

		/// <summary>
		/// 受信済みで読んでいないデータを捨てる
		/// </summary>
		private void ClearReceivedData()
		{
			receivedData = "";
			// The extra read also drains bytes the port still holds, and its text is thrown away.
			readExisting();
		}

		private void closePort()
		{
			try
			{
				port.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
