/*
 * Holds the loaded sequence and parameter settings and reads or writes any setting type as UTF-8
 * XML through XmlSerializer; write replaces an existing file rather than appending.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;
using WeldaRa;

namespace FR_WA
{
    /// <summary>
    /// 検査で使うシーケンス・パラメータ設定と、その読み書き
    /// </summary>
    public class clsSettingManager
    {
        public SettingSequenceFR_WA sequence;
        public SettingParameterFR_WA parameter;

        public T read<T>(string path)
        {
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
            {
                // A file whose XML does not fit T makes Deserialize throw, and read does not catch
                // it.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public void write<T>(string path, T setting)
        {
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, setting);
            }
        }
    }
}
