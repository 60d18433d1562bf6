using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The game's code keeps its state in statics (the engine's objects, GdsManager's tables, the player data),
// as one Unity player does: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    internal static class FreshDevice
    {
        /// <summary>Every test run is a new device, as every host run is: its own files and PlayerPrefs.</summary>
        [ModuleInitializer]
        internal static void Init()
        {
            var device = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(device, "persistent"));
            Environment.SetEnvironmentVariable("UNITY_TEMPORARY_CACHE_PATH", Path.Combine(device, "cache"));
        }
    }
}
