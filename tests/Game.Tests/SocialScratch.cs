using Xunit;
namespace Game.Tests
{
    public class SocialScratch
    {
        [Fact]
        public void Scratch()
        {
            using var game = HostGame.Start();
            string got = null;
            System.Console.WriteLine("DBG url=" + Assets.CustomAssets.Scripts.View.Ui.ChatView.TranslateHelper.TranslateUrl);
            Assets.CustomAssets.Scripts.View.Ui.ChatView.TranslateHelper.Translate("auto", "Hi there", "en", (a, b) => got = a + "|" + b);
            for (var i = 0; i < 50 && got == null; i++) game.Do("frames 5");
            System.Console.WriteLine("DBG got=" + got);
        }
    }
}
