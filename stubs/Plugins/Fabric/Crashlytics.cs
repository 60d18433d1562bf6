// Stands for Fabric Crashlytics (Fabric.Crashlytics): crash reports are written to the log, not sent.
namespace Fabric.Crashlytics
{
    public static class Crashlytics
    {
        public static void RecordCustomException(string name, string reason, string stackTraceString)
            => UnityEngine.Debug.Log("[Crashlytics] " + name + ": " + reason + "\n" + stackTraceString);

        public static void SetUserName(string name) { }

        public static void SetUserIdentifier(string identifier) { }
    }
}
