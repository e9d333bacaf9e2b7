/*
 * Checks NtdFRUtil's reply validation against commands built by F2USBCommand. Each reply is a
 * checksum followed by its body, and each case breaks one field to see which status it sets and
 * that getTotalResult then returns false.
 */
using WeldaRa;
using WeldaRa.NtdFR;
using Xunit;

namespace FR_WA.Tests
{
    public class FrameTests
    {
        /// <summary>
        /// Puts NtdFRUtil's own checksum before the body, so in each case only the field being
        /// tested is wrong.
        /// </summary>
        private static string reply(string body)
        {
            return NtdFRUtil.CalcCheckSum(body) + body;
        }

        /// <summary>
        /// CheckForSuccessfulCommunication fills the per-field statuses through ref, and
        /// getTotalResult then combines them, so it has to run second.
        /// </summary>
        private static CommunicationResultF2USB check(string response, string sent)
        {
            CommunicationResultF2USB result = new CommunicationResultF2USB();
            NtdFRUtil.CheckForSuccessfulCommunication(response, sent, ref result);
            result.totalResult = NtdFRUtil.getTotalResult(result);
            return result;
        }

        [Fact]
        public void RepliesAreCheckedForChecksumCommandLengthAndStatus()
        {
            string sent = new F2USBCommand(RalroRia.EnumFRCommand.CTR_GetMacAddress, "").CommandString;
            Assert.Equal("0129080100", sent);
            // In this body, 0801 is the command ID and 0E the count of characters that follow:
            // status 00 plus the 12-character argument makes 14. GetArgumentByResponse returns the
            // part after the status.
            string good = reply("08010E000009BF123456");
            Assert.True(check(good, sent).totalResult);
            Assert.Equal("0009BF123456", NtdFRUtil.GetArgumentByResponse(good));

            // Overwriting the first four characters spoils only the checksum.
            CommunicationResultF2USB badSum = check("0000" + good.Substring(4), sent);
            Assert.Equal(RalroRia.EnumResponseCheckSumStatus.ERROR, badSum.ResponseCheckSumStatus);
            Assert.False(badSum.totalResult);

            CommunicationResultF2USB otherCommand = check(reply("08020E000009BF123456"), sent);
            Assert.Equal(RalroRia.EnumResponseCommandIDStatus.DIFFERENT, otherCommand.ResponseCommandIDStatus);
            Assert.False(otherCommand.totalResult);

            // 0D claims 13 characters while 14 follow.
            CommunicationResultF2USB badLength = check(reply("08010D000009BF123456"), sent);
            Assert.Equal(RalroRia.EnumResponseCommandArgumentLengthStatus.UNMATCH, badLength.ResponseCommandArgumentLengthStatus);
            Assert.False(badLength.totalResult);

            // A length of 02 covers only the status 01, which the check reads as FAIL.
            CommunicationResultF2USB failed = check(reply("08010201"), sent);
            Assert.Equal(RalroRia.EnumResultStatusCode.FAIL, failed.RSC);
            Assert.False(failed.totalResult);

            // An F2USB register command is answered with the register as the command ID.
            string write = new F2USBCommand(RalroRia.F2USBCommandMode.WRITE, RalroRia.EnumSPIAccessControlRegister.GENERAL_WR40, 1, "01").CommandString;
            Assert.Equal("W 08 018600400101", write);
            // For a register command, the reply starts with 0040, the register, where a command ID
            // would otherwise be.
            Assert.True(check(reply("00400200"), write).totalResult);
        }
    }
}
