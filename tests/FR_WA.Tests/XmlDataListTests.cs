/*
 * Checks the CRC helper and the XML that clsXmlDataListDRCInformation builds. The CRC test
 * confirms CalcurateCrc16 on a known input. It then checks that GetXmlStringWithCRC ends the text
 * with a blank line and a crc tag of four lowercase hex digits, computed over the UTF-8 bytes of
 * everything before it. The schema test expects validation to pass for a normal document and to
 * fail for a renamed element or an emptied schema setting.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using ZenneLin;
using Xunit;

namespace FR_WA.Tests
{
    public class XmlDataListTests
    {
        [Fact]
        public void CrcTagIsTheCrc16OfTheTextBeforeIt()
        {
            // CRC-16/CCITT check value of "123456789" with seed 0xFFFF
            ushort check = 0xFFFF;
            new MioCRC().CalcurateCrc16(ref check, Encoding.ASCII.GetBytes("123456789"), 9);
            Assert.Equal(0x29B1, check);

            // The CRC covers every UTF-8 byte, also of multibyte text.
            foreach (string module in new[] { "WLAN", "無線LAN" })
            {
                clsXmlDataListDRCInformation data = new clsXmlDataListDRCInformation();
                data.SetCommunicationModule(module, "001122334455");
                string text = data.GetXmlStringWithCRC();
                // Singleline lets .* span line breaks; group 1 is the text before the blank line
                // and group 2 the four hex digits.
                Match match = Regex.Match(text, "^(.*)" + Environment.NewLine + Environment.NewLine + "<crc>([0-9a-f]{4})</crc>$", RegexOptions.Singleline);
                Assert.True(match.Success, text);
                // In 無線LAN each of the two CJK characters takes three UTF-8 bytes, so the CRC is
                // given the byte length, not the character count.
                byte[] before = Encoding.UTF8.GetBytes(match.Groups[1].Value);
                ushort crc = 0xFFFF;
                new MioCRC().CalcurateCrc16(ref crc, before, before.Length);
                Assert.Equal(crc.ToString("x4"), match.Groups[2].Value);
                Assert.Contains("encoding=\"UTF-8\"", match.Groups[1].Value);
            }
        }

        [Fact]
        public void DocumentValidatesAgainstTheSchemas()
        {
            clsXmlDataListDRCInformation data = new clsXmlDataListDRCInformation();
            data.SetCommunicationModule("WLAN", "001122334455");
            Assert.True(data.validateXML(), data.ErrorMessage);

            clsXmlDataListDRCInformation renamed = new clsXmlDataListDRCInformation();
            // Swapping the jig element for an npe element in the same namespace must make schema
            // validation fail.
            renamed.manufacturer.ReplaceChild(renamed.XmlDoc.CreateElement("npe", "jig", renamed.jigId.NamespaceURI), renamed.jigId);
            Assert.False(renamed.validateXML());
            Assert.Contains("Validation Error", renamed.ErrorMessage);

            // With XML_SCHEMA_FILE_PRODUCT emptied inside this block, validation fails and the
            // message starts with DataList Error.
            using (new ConfigOverride("XML_SCHEMA_FILE_PRODUCT", ""))
            {
                clsXmlDataListDRCInformation noSchema = new clsXmlDataListDRCInformation();
                Assert.False(noSchema.validateXML());
                Assert.StartsWith("DataList Error:", noSchema.ErrorMessage);
            }
        }
    }
}
