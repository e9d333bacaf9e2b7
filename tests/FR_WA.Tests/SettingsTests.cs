/*
 * Checks that parameter and sequence settings survive a write and read through clsSettingManager,
 * and that calcCrc covers the content but not bookkeeping fields. Values are compared through
 * their XmlSerializer output, so any lost or changed field shows up as a text difference.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using WeldaRa;
using Xunit;

namespace FR_WA.Tests
{
    public class SettingsTests
    {
        /// <summary>Gives every Exp field of the setting its own value.</summary>
        private static void fillAll(object setting)
        {
            // n advances for every public field, Exp or not, so each value depends on the field's
            // position in GetFields order.
            int n = 1;
            foreach (FieldInfo field in setting.GetType().GetFields())
            {
                object value = field.GetValue(setting);
                if (value is ExpInt) ((ExpInt)value).set(n);
                if (value is ExpDouble) ((ExpDouble)value).set(n + 0.5);
                if (value is ExpString) ((ExpString)value).set("v" + n);
                n++;
            }
        }

        private static string xml(object setting)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(setting.GetType()).Serialize(writer, setting);
            return writer.ToString();
        }

        private static T roundTrip<T>(T setting) where T : SettingBase
        {
            string path = Path.GetTempFileName();
            // The CRC is set before writing, so the read-back can be compared both with the stored
            // CRC and with a recomputed one.
            setting.CRC = setting.calcCrc();
            new clsSettingManager().write(path, setting);
            T read = new clsSettingManager().read<T>(path);
            File.Delete(path);
            return read;
        }

        [Fact]
        public void ParameterAndSequenceKeepEveryValueAndCrc()
        {
            SettingParameterFR_WA parameter = new SettingParameterFR_WA();
            fillAll(parameter);
            SettingParameterFR_WA parameterRead = roundTrip(parameter);
            Assert.Equal(xml(parameter), xml(parameterRead));
            Assert.Equal(parameter.CRC, parameterRead.CRC);
            Assert.Equal(parameterRead.CRC, parameterRead.calcCrc());
            // 4.5 is n = 4 plus 0.5, the value fillAll gave this field.
            Assert.Equal(4.5, parameterRead.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.get());

            SettingSequenceFR_WA sequence = new SettingSequenceFR_WA();
            sequence.testMode.set("LINE");
            sequence.Sequence.Inspection_Wifi24GHz_C2_RSSITx = true;
            sequence.Sequence.Inspection_Result_WriteInspectionLogOKNG = true;
            SettingSequenceFR_WA sequenceRead = roundTrip(sequence);
            Assert.Equal("LINE", sequenceRead.testMode.get());
            Assert.True(sequenceRead.Sequence.Inspection_Wifi24GHz_C2_RSSITx);
            Assert.False(sequenceRead.Sequence.Inspection_Wifi24GHz_C2_RSSIRx);
            Assert.Equal(xml(sequence), xml(sequenceRead));
            // roundTrip set sequence.CRC before writing, so this compares it with a CRC recomputed
            // from the content read back.
            Assert.Equal(sequence.CRC, sequenceRead.calcCrc());
        }

        [Fact]
        public void CrcFollowsTheContentButNotTheRunCountersOrFileName()
        {
            SettingParameterFR_WA parameter = new SettingParameterFR_WA();
            string before = parameter.calcCrc();
            // calcCrc yields exactly four uppercase hex digits.
            Assert.Matches("^[0-9A-F]{4}$", before);
            parameter.fileName = "other.prm";
            parameter.setFormTitle("title");
            // fileName and the form title are left out of the CRC.
            Assert.Equal(before, parameter.calcCrc());
            parameter.Inspection_RFU_RSSIRx_Thresh_Max.set(-30);
            Assert.NotEqual(before, parameter.calcCrc());

            SettingApplicationFR_CAM_IF application = new SettingApplicationFR_CAM_IF();
            string applicationCrc = application.calcCrc();
            application.ExecuteTestCount.TOTAL = 12;
            application.ExecuteTestCount.NG = 3;
            // The run counters change without changing the CRC, while AP_SSID is part of it.
            Assert.Equal(applicationCrc, application.calcCrc());
            Assert.Equal(12, application.ExecuteTestCount.TOTAL);
            application.AP_SSID.set("FR_WA_AP");
            Assert.NotEqual(applicationCrc, application.calcCrc());
        }
    }
}
