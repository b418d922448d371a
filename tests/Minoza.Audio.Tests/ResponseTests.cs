/*
 * Tests how a server reply body becomes a command result. A JSON body with "success" true gives
 * SUCCESS. With false, the three known messages map to login error, unregistered user and no data,
 * and any other message gives INTERNAL_ERROR, as does a non-JSON body or a missing "success"
 * field. A firmware check reply also exposes its "data" fields.
 */
using Minoza.Audio.SCPCommunicator;
using Xunit;

namespace Minoza.Audio.Tests
{
    public class ResponseTests
    {
        [Theory]
        [InlineData("{\"success\":true,\"message\":\"\"}", SCPResult.SUCCESS)]
        [InlineData("{\"success\":false,\"message\":\"Not logged-in\"}", SCPResult.SCP_LOGIN_ERROR)]
        [InlineData("{\"success\":false,\"message\":\"No such username\"}", SCPResult.SCP_USER_UNREGISTERED)]
        [InlineData("{\"success\":false,\"message\":\"Nothing found\"}", SCPResult.SUCCESS_NODATA)]
        [InlineData("{\"success\":false,\"message\":\"Server exploded\"}", SCPResult.INTERNAL_ERROR)]
        [InlineData("<html>502 Bad Gateway</html>", SCPResult.INTERNAL_ERROR)]
        [InlineData("{\"message\":\"\"}", SCPResult.INTERNAL_ERROR)]
        public void ServerReplyBecomesCommandResult(string body, SCPResult expected)
        {
            // The mapping is checked through the firmware sync response, with the result read from
            // CommandResult after Body is set.
            SCPResponseFirmwareSync response = new SCPResponseFirmwareSync();
            response.Body = body;
            Assert.Equal(expected, response.CommandResult);
        }

        [Fact]
        public void FirmwareCheckReplyCarriesItsData()
        {
            SCPResponseFirmwareCheck response = new SCPResponseFirmwareCheck();
            response.Body = "{\"success\":true,\"message\":\"\",\"data\":{\"firmware_path\":\"/fw\",\"firmware_filename\":\"a.bin\",\"firmware_literal\":\"1.20\"}}";
            Assert.Equal(SCPResult.SUCCESS, response.CommandResult);
            Assert.Equal("a.bin", response.FirmwareFileName);
            Assert.Equal("1.20", response.FirmwareVersion);
        }
    }
}
