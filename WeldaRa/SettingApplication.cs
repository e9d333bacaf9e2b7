/*
 * Holds the application settings for the FR_CAM_IF variant: the last group and module names, a set
 * of result counters, loop and NG options, a machine ID, an access point SSID and a clear mode
 * whose XML form is a digit. calcCrc blanks the counters around the base checksum call and then
 * restores them, so the result is computed while every count is 0.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
	public interface ISettingBase
	{
		string fileName
		{ get; set; }
		string CRC
		{ get; set; }

		string calcCrc();
	}
}

namespace WeldaRa
{
	public struct ExecuteTestCount
	{
		public int TOTAL;
		public int OK;
		public int NG;
		public int STOP;
		public int ERROR;
		public int CHECKOK;
		public int CHECKNG;
	}

	public struct ExecuteTestCountFR_CAM_IF
	{
		public int TOTAL;
		public int OK;
		public int HAND_OK;
		public int NG;
		public int STOP;
		public int ERROR;
		public int CHECKOK;
		public int CHECKNG;
	}

	public class SettingApplicationFR_CAM_IF : SettingBase
	{
		public override string calcCrc()
		{
			// Assigning a struct copies all eight counters, so this backup keeps its values when
			// the field is reset on the next line.
			ExecuteTestCountFR_CAM_IF bk_EXECTestFR_CAM_IF = ExecuteTestCount;
			ExecuteTestCount = default(ExecuteTestCountFR_CAM_IF);
			string ret = base.calcCrc();
			ExecuteTestCount = bk_EXECTestFR_CAM_IF;
			return ret;
		}

		public ExpString LastGroupName = new ExpString("");
		public ExpString LastModuleName = new ExpString("");
		public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;
		public ExecuteTestCountFR_CAM_IF ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
		public ExpBool NGSetting = new ExpBool();

		public ExpBool LoopSettingEnable = new ExpBool();
		public ExpInt LoopSettingCount = new ExpInt();

		public ExpString InspectionMachineID = new ExpString();

		/// <summary>
		/// RFU 検査で接続するアクセスポイントの SSID
		/// </summary>
		public ExpString AP_SSID = new ExpString();

		public enum CLEAR_SETTING
		{
			/// <summary>
			/// XmlEnum stores each member as the digit, not its name. Renaming a member keeps the
			/// stored text the same, but changing a Name string changes the text that is written
			/// and read.
			/// </summary>
			[XmlEnum(Name = "1")]
			NOT_CLEAR = 1,
			[XmlEnum(Name = "2")]
			SEQUENCE_CHANGED = 2,
			[XmlEnum(Name = "3")]
			RUN_APPLICATION = 3,
			[XmlEnum(Name = "4")]
			BUTTON_CLICK = 4,
		}
	}
}
