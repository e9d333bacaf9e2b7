/*
 * Base for settings saved with XmlSerializer: it computes a CRC over the serialized content and
 * finds an unused numbered file name. SettingBaseTmp adds a form title and a load-time file name
 * that stay out of the XML.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ZenneLin;

namespace WeldaRa
{
	/// <summary>
	/// 設定ファイルの基底クラス。ファイル名と、内容の CRC を持つ。
	/// </summary>
	public class SettingBase : ISettingBase
	{
		[XmlIgnore]
		public string fileName
		{ get; set; }

		public string CRC
		{ get; set; }

		/// <summary>
		/// CRC 欄を空にした XmlSerializer のテキスト(UTF-8)の CRC-16 (初期値 0xFFFF) を16進4桁で返す。
		/// </summary>
		public virtual string calcCrc()
		{
			// The stored CRC is blanked while serializing so that its old value does not feed the
			// new one, then restored.
			string backupCrc = CRC;
			CRC = "";
			StringWriter writer = new StringWriter();
			new XmlSerializer(GetType()).Serialize(writer, this);
			CRC = backupCrc;

			byte[] data = Encoding.UTF8.GetBytes(writer.ToString());
			ushort crc = 0xFFFF;
			new MioCRC().CalcurateCrc16(ref crc, data, data.Length);
			return crc.ToString("X4");
		}

		/// <summary>
		/// dir の中でまだ使われていない最初のファイル名 (prefix + 番号 + ext) を返す。
		/// </summary>
		public string getNextFileName(string dir, string ext, string prefix)
		{
			string folder = dir.Replace('\\', Path.DirectorySeparatorChar);
			// Counts up from 1 with no limit and returns only the name; if seq1.xml exists,
			// ("dir", ".xml", "seq") gives "seq2.xml".
			for (int number = 1; ; number++)
			{
				string name = prefix + number + ext;
				if (!File.Exists(Path.Combine(folder, name)))
				{
					return name;
				}
			}
		}
	}

	/// <summary>
	/// 画面で編集する設定(シーケンス・パラメータ)の基底クラス。
	/// ファイル名・読込み時のファイル名・画面タイトルは CRC に含めない。
	/// </summary>
	public class SettingBaseTmp : SettingBase
	{
		/// <summary>
		/// This field is private, so XmlSerializer skips it and it never reaches the file or the
		/// CRC.
		/// </summary>
		private string formTitle;

		[XmlIgnore]
		public string fileNameInit
		{ get; set; }

		public bool isSetFormTitle()
		{
			return formTitle != null;
		}

		public void setFormTitle(string title)
		{
			formTitle = title;
		}

		public string getFormTitle()
		{
			return formTitle;
		}
	}
}
