/*
 * Holds an XmlDocument that derived classes share, begun with a UTF-8 declaration, plus SMTP and
 * mail settings read from app settings when the object is built. Derived constructors run after
 * this one and append their root and content to XmlDoc. Callers then read GetXmlString for the
 * plain text, or GetXmlStringWithCRC for that text followed by a CRC-16 trailer. IsValidateFailure
 * is declared here and left for derived classes to set during validation.
 */
using System;
using System.Text;
using System.Configuration;
using System.IO;
using System.Xml;
using ZenneLin;

namespace FR_WA
{
    public class clsXmlDataList
    {
        public bool IsValidateFailure;
        /// <summary>
        /// 外部出力xmlドキュメント
        /// </summary>
        public XmlDocument XmlDoc;
        public int SwitchSendEmail;
        public string SmtpIpAddress1;
        public string SmtpIpAddress2;
        public int SmtpSendTimeout1;
        public int SmtpSendTimeout2;
        public string FromMailAddress1;
        public string FromMailAddress2;
        public string ToMailAddress1;
        public string ToMailAddress2;

        public clsXmlDataList()
        {
            XmlDoc = new XmlDocument();
            //XmlDeclarationを作成＆ドキュメントに追加 (UTF-8)
            this.XmlDoc.AppendChild(this.XmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));

            //App.configファイルの値を読み込む
            if (System.Configuration.ConfigurationSettings.AppSettings["SWITCH_SEND_E_MAIL"] != null && System.Configuration.ConfigurationSettings.AppSettings["SWITCH_SEND_E_MAIL"].Length > 0)
            {
                // int.Parse throws on a non-numeric value, so a non-empty setting must be an
                // integer. Only a missing or empty key takes the fallback below.
                SwitchSendEmail = int.Parse(ConfigurationManager.AppSettings["SWITCH_SEND_E_MAIL"]);
            }
            else
            {
                // The fallback is the sum of the hash codes of the two SMTP_SERVER_NUMBER members.
                // For an enum, each hash code is that member's underlying value.
                SwitchSendEmail = WeldaRa.RalroRia.SMTP_SERVER_NUMBER.SMTP_SERVER_1.GetHashCode() + WeldaRa.RalroRia.SMTP_SERVER_NUMBER.SMTP_SERVER_2.GetHashCode();
            }
            SmtpIpAddress1 = ConfigurationManager.AppSettings["SMTP_IP_ADDRESS1"];
            SmtpIpAddress2 = ConfigurationManager.AppSettings["SMTP_IP_ADDRESS2"];
            // A missing, empty or non-integer timeout comes back as -1 rather than throwing, so
            // the constructor does not fail on these two keys.
            SmtpSendTimeout1 = getSmtpSendTimeout("SMTP_SEND_TIMEOUT1");
            SmtpSendTimeout2 = getSmtpSendTimeout("SMTP_SEND_TIMEOUT2");
            FromMailAddress1 = ConfigurationManager.AppSettings["FROM_MAIL_ADDRESS1"];
            FromMailAddress2 = ConfigurationManager.AppSettings["FROM_MAIL_ADDRESS2"];
            ToMailAddress1 = ConfigurationManager.AppSettings["TO_MAIL_ADDRESS1"];
            ToMailAddress2 = ConfigurationManager.AppSettings["TO_MAIL_ADDRESS2"];

        }
        /// <summary>
        /// SmtpSendTimeout値取得
        /// </summary>
        /// <param name="appSettingName">app.configのキー</param>
        /// <returns>取得成功：タイムアウト時間(msec)、取得失敗：-1</returns>
        private int getSmtpSendTimeout(string appSettingName)
        {
            int smtpSendTimeout;

            if (System.Configuration.ConfigurationSettings.AppSettings[appSettingName] != null && System.Configuration.ConfigurationSettings.AppSettings[appSettingName].Length > 0)
            {
                // Example: "5000" gives 5000, and "abc" fails TryParse and becomes -1. A
                // configured "-1" cannot be told apart from a failure.
                if (int.TryParse(ConfigurationManager.AppSettings[appSettingName], out smtpSendTimeout) == false)
                {
                    smtpSendTimeout = -1;
                }
            }
            else
            {
                smtpSendTimeout = -1;
            }

            return smtpSendTimeout;
        }

        /// <summary>
        /// XML文字列の取得
        /// </summary>
        /// <returns>xml文字列</returns>
        public string GetXmlString()
        {
            System.IO.StringWriter writer = new System.IO.StringWriter();
            this.XmlDoc.Save(writer);  // 末尾に System.Environment.NewLine が追加される
            // crc算出時のエンコードUTF-8に合わせる（中身はまだUTF-16）
            writer.GetStringBuilder().Replace("utf-16", "UTF-8", 30, 6);
            // StringWriter makes Save declare utf-16. The text `<?xml version="1.0" encoding="` is
            // 30 characters long, so the 6-character window at index 30 covers exactly that
            // encoding value. If the text there differs, Replace changes nothing.
            return writer.ToString();
        }

        /// <summary>
        /// XMLのCRC文字列の取得
        /// </summary>
        /// <returns>XMLのCRC文字列</returns>
        public string GetXmlStringWithCRC()
        {
        MioCRC crcCalculator = new MioCRC();
        //xmlステートメントからCRCを計算するので
            string xmlText = GetXmlString();
            // The CRC starts from 0xFFFF and runs over the UTF-8 bytes of the text, including the
            // newline Save added. It does not cover the lines appended afterwards, so a checker
            // must strip the two newlines and the crc element before recomputing.
            ushort crc = 0xFFFF;
            //CRC計算
            crcCalculator.CalcurateCrc16(ref crc, System.Text.Encoding.UTF8.GetBytes(xmlText), System.Text.Encoding.UTF8.GetByteCount(xmlText));
            //xml改行コード LFに  改行が無いのでタグ付けるとxmlとして無効ファイルになるので
            //xml改行コードLFならCRCは改行が2つ入るようになる
            xmlText += System.Environment.NewLine;
            xmlText += System.Environment.NewLine;
            // The x4 format gives four lowercase, zero-padded hex digits, e.g. 0x0A3F becomes
            // "0a3f".
            xmlText += "<crc>" + crc.ToString("x4") + "</crc>";
            return xmlText;
        }
    }

}
