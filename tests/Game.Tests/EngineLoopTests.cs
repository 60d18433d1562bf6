using System.Threading.Tasks;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class EngineLoopTests
    {
        /// <summary>
        /// Utility is the project's MonoBehaviour that runs the game's coroutines and the actions that
        /// socket threads hand to the main thread: under the frame loop a WaitForSeconds ends only
        /// when that much game time has passed, and a queued action runs in the next LateUpdate.
        /// </summary>
        [Fact]
        public void UtilityRunsAWaitForSecondsCoroutineAndALateUpdateActionUnderTheFrameLoop()
        {
            var waited = false;
            Utility.DoSomethingAfterSeconds(1f, () => waited = true);
            object ranWith = null;
            Task.Run(() => Utility.ActionOnLateUpdate("from a socket thread", o => ranWith = o)).Wait();

            EngineLoop.RunFrames(15, 1f / 30f);
            Assert.False(waited);
            Assert.Equal("from a socket thread", ranWith);

            EngineLoop.RunFrames(20, 1f / 30f);
            Assert.True(waited);
        }
    }
}
