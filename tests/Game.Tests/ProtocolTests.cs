using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// A request is wrapped the way Protocol.Send wraps it (CmdData = msg.ToByteString(), which
        /// runs the message's WriteTo; the wrapper goes out as ToByteArray) and read back the way
        /// Protocol.ProcessMessage reads it (CmdWrapper.Parser), then through the request's Parser.
        /// </summary>
        [Fact]
        public void RequestInCmdWrapperComesBackEqual()
        {
            var request = new ReqLogin
            {
                DeviceId = "device-1",
                DeviceModel = "model",
                Os = "android",
                OsVersion = "9",
                OsLang = "en",
                App = "game",
                AppVersion = "1.0.0",
                Platform = ReqLogin.Types.PlatformType.GooglePlayGames,
                PlatformUserId = "user-7",
            };

            var cmdWrapper = new CmdWrapper { CmdType = CmdWrapper.Types.CmdType.ReqLogin, CmdNumber = 3, T = 0 };
            cmdWrapper.CmdData = request.ToByteString();
            var bytes = cmdWrapper.ToByteArray();

            var wrapper = CmdWrapper.Parser.ParseFrom(bytes);
            Assert.Equal(CmdWrapper.Types.CmdType.ReqLogin, wrapper.CmdType);
            Assert.Equal(3, wrapper.CmdNumber);
            var back = ReqLogin.Parser.ParseFrom(wrapper.CmdData);
            Assert.Equal(request, back);
            Assert.Equal(request.CalculateSize(), wrapper.CmdData.Length);
        }
    }
}
