using System;
using Xunit;

namespace Game.Tests
{
    public class Job25GuideTests
    {
        private const string Guide = "UIRoot/Guide/ForceGuideView/";
        private const string Next = "tap " + Guide + "ClickBtnGroup/ClickBtn\nframes 20";

        /// <summary>
        /// Job 25, from the start: the new player's city opens with the first-in guide of the Guide
        /// table (the adjutant's two lines, then a line without a speaker), each moved on with a tap
        /// on the guide window. Skip, shown after ten seconds, asks first (the game's own question);
        /// answered Cancel, the guide stays where it was. Each finished group is saved on the
        /// server, and after the last line the guide window is gone and the login's windows
        /// follow, the server's notice among them.
        /// </summary>
        [Fact]
        public void ANewPlayerIsLedThroughTheFirstGuide()
        {
            using var game = HostGame.Start();
            var saved = game.Server.State.Account.Guide.GuideId;
            Assert.True(game.Shows("Adjutant"));
            Assert.True(game.Shows("Welcome to your base, Commander."));

            game.Do("wait SkipBtn 400\ntap " + Guide + "SkipBtnGroup/SkipBtn\nframes 5");
            Assert.True(game.Shows("Skip the tutorial?"));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/CancelButtonBox/CancelButton\nframes 20");
            Assert.False(game.Shows("Skip the tutorial?"));
            Assert.True(game.Shows("Welcome to your base, Commander."));

            game.Do(Next);
            Assert.True(game.Shows("The Command Centre is the heart of the city. Keep it growing."));
            game.Do(Next);
            Assert.True(game.Shows("Tap your portrait at any time to see your profile and settings."));
            Assert.False(game.Shows("Adjutant"));
            Assert.True(game.Until(() => saved.ContainsKey(1) && saved[1] == 1));

            game.Do(Next);
            Assert.False(game.Shows(Guide + "ClickBtnGroup/ClickBtn"));
            Assert.True(game.Until(() => saved[1] == 2));

            // With the guide over, the login's windows follow: the day's VIP points, then the
            // server's notice (job 24).
            game.Do("wait VipDayLoginView 120\nframes 5\ntap UIRoot/Popup/VipDayLoginView/btnOkGroup/btnOk\nwait TxtContent 30");
            Assert.True(game.Shows("Maintenance on Friday from 02:00 to 04:00 (UTC)."));
        }
    }
}
