// Stand-in for the Unity engine: Application, Screen, SystemInfo and their enums, with plain values.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Application, Screen and SystemInfo using environment variables or fixed defaults
    /// instead of the device. Most Application properties read the environment on every access, so
    /// a changed variable shows at once. Screen reads its size only once, at start-up.
    /// </summary>
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5,
        WindowsEditor = 7, IPhonePlayer = 8, XBOX360 = 10, PS3 = 9, Android = 11, NaCl = 12, FlashPlayer = 15,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, MetroPlayerX86 = 18, WSAPlayerX86 = 18, MetroPlayerX64 = 19,
        WSAPlayerX64 = 19, MetroPlayerARM = 20, WSAPlayerARM = 20, WP8Player = 21, BlackBerryPlayer = 22, TizenPlayer = 23,
        PSP2 = 24, PS4 = 25, PSM = 26, XboxOne = 27, SamsungTVPlayer = 28, WiiU = 30, tvOS = 31, Switch = 32, Lumin = 33
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7, Danish = 8,
        Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15, Greek = 16, Hebrew = 17,
        Hugarian = 18, Hungarian = 18, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22, Korean = 23, Latvian = 24,
        Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30, SerboCroatian = 31,
        Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37, Ukrainian = 38, Vietnamese = 39,
        ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42
    }

    public class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;

        [ThreadStatic] static bool s_InLogCallback;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (s_InLogCallback) return;
            s_InLogCallback = true;
            try
            {
                logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
                if (logMessageReceived == null) return;
                if (EngineLoop.IsMainThread) logMessageReceived(condition, stackTrace, type);
                else EngineLoop.Post(() => logMessageReceived?.Invoke(condition, stackTrace, type));
            }
            catch (Exception e) { Console.WriteLine("Exception in a log callback: " + e); }
            finally { s_InLogCallback = false; }
        }

        [Obsolete("Application.RegisterLogCallback is deprecated. Use Application.logMessageReceived instead.")]
        public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }

        static string Env(string name) => Environment.GetEnvironmentVariable(name);

        static string EnsureDir(string path)
        {
            try { Directory.CreateDirectory(path); } catch (Exception) { }
            return path.Replace('\\', '/');
        }

        static string StandInRoot => Path.Combine(Path.GetTempPath(), "UnityStandIn");

        /// <summary>The project's Assets folder: UNITY_DATA_PATH, else the folder above the Resources root.</summary>
        public static string dataPath
        {
            get
            {
                string p = Env("UNITY_DATA_PATH");
                if (!string.IsNullOrEmpty(p)) return p.Replace('\\', '/');
                string res = Resources.RootPath;
                if (res != null) return Path.GetDirectoryName(res.TrimEnd('/', '\\')).Replace('\\', '/');
                return EnsureDir(Path.Combine(StandInRoot, "Assets"));
            }
        }

        /// <summary>UNITY_PERSISTENT_DATA_PATH, else a folder under the user's temp folder.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Env("UNITY_PERSISTENT_DATA_PATH");
                return EnsureDir(string.IsNullOrEmpty(p) ? Path.Combine(StandInRoot, "persistent") : p);
            }
        }

        /// <summary>UNITY_TEMPORARY_CACHE_PATH, else a folder under the user's temp folder.</summary>
        public static string temporaryCachePath
        {
            get
            {
                string p = Env("UNITY_TEMPORARY_CACHE_PATH");
                return EnsureDir(string.IsNullOrEmpty(p) ? Path.Combine(StandInRoot, "cache") : p);
            }
        }

        /// <summary>UNITY_STREAMING_ASSETS_PATH, else dataPath/StreamingAssets.</summary>
        public static string streamingAssetsPath
        {
            get
            {
                string p = Env("UNITY_STREAMING_ASSETS_PATH");
                return (string.IsNullOrEmpty(p) ? dataPath + "/StreamingAssets" : p).Replace('\\', '/');
            }
        }

        /// <summary>UNITY_PLATFORM (a RuntimePlatform name), else LinuxPlayer.</summary>
        public static RuntimePlatform platform
        {
            get
            {
                string p = Env("UNITY_PLATFORM");
                if (!string.IsNullOrEmpty(p) && Enum.TryParse(p, true, out RuntimePlatform r)) return r;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        public static bool isEditor => platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor;
        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static bool isPlaying => true;
        public static bool isFocused { get; internal set; } = true;
        /// <summary>
        /// Always true here, whereas Unity reports true only when the player was started in batch
        /// mode.
        /// </summary>
        public static bool isBatchMode => true;

        public static string version => Env("UNITY_APP_VERSION") ?? "1.0.0";
        public static string identifier => Env("UNITY_APP_IDENTIFIER") ?? "com.example.game";
        [Obsolete("bundleIdentifier is deprecated. Please use identifier instead.")]
        public static string bundleIdentifier => identifier;
        public static string productName => Env("UNITY_PRODUCT_NAME") ?? "Game";
        public static string companyName => Env("UNITY_COMPANY_NAME") ?? "Company";
        public static string unityVersion => "2018.4.0f1";
        public static string installerName => "";
        public static string cloudProjectId => "";

        public static SystemLanguage systemLanguage
        {
            get
            {
                string p = Env("UNITY_SYSTEM_LANGUAGE");
                if (!string.IsNullOrEmpty(p) && Enum.TryParse(p, true, out SystemLanguage l)) return l;
                return SystemLanguage.English;
            }
        }

        /// <summary>UNITY_INTERNET_REACHABILITY (a NetworkReachability name), else ReachableViaLocalAreaNetwork.</summary>
        public static NetworkReachability internetReachability
        {
            get
            {
                string p = Env("UNITY_INTERNET_REACHABILITY");
                if (!string.IsNullOrEmpty(p) && Enum.TryParse(p, true, out NetworkReachability r)) return r;
                return NetworkReachability.ReachableViaLocalAreaNetwork;
            }
        }

        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

        /// <summary>URLs the game asked to open (nothing is opened on this machine).</summary>
        public static readonly System.Collections.Generic.List<string> OpenedUrls = new System.Collections.Generic.List<string>();

        public static void OpenURL(string url)
        {
            OpenedUrls.Add(url);
            Debug.Log("Application.OpenURL: " + url);
        }

        public static void Quit() => EngineLoop.Quit();
        /// <summary>
        /// The exit code is dropped, unlike Unity, which hands it to the process.
        /// </summary>
        public static void Quit(int exitCode) => EngineLoop.Quit();
    }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
    }

    public sealed class Screen
    {
        static int s_Width = EnvInt("UNITY_SCREEN_WIDTH", 1280);
        static int s_Height = EnvInt("UNITY_SCREEN_HEIGHT", 720);

        static int EnvInt(string name, int def)
            => int.TryParse(Environment.GetEnvironmentVariable(name), out int v) ? v : def;

        public static int width => s_Width;
        public static int height => s_Height;
        public static float dpi => 160f;
        public static bool fullScreen { get; set; } = true;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static Rect safeArea => new Rect(0f, 0f, s_Width, s_Height);
        public static Resolution currentResolution => new Resolution { width = s_Width, height = s_Height, refreshRate = 60 };
        /// <summary>
        /// Lists only the current size, whereas Unity lists every mode the display supports.
        /// </summary>
        public static Resolution[] resolutions => new[] { currentResolution };

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // Takes effect at once, whereas Unity applies the change at the end of the frame. The
            // refresh rate always stays 60.
            s_Width = width;
            s_Height = height;
            fullScreen = fullscreen;
        }
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) => SetResolution(width, height, fullscreen);
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public sealed class SystemInfo
    {
        public const string unsupportedIdentifier = "n/a";
        public static string deviceModel => Environment.GetEnvironmentVariable("UNITY_DEVICE_MODEL") ?? "PC";
        public static string deviceName => Environment.MachineName;
        public static string deviceUniqueIdentifier => Environment.GetEnvironmentVariable("UNITY_DEVICE_ID") ?? "0123456789abcdef0123456789abcdef";
        public static DeviceType deviceType => DeviceType.Desktop;
        public static string operatingSystem => Environment.OSVersion.ToString();
        /// <summary>
        /// Fixed figures, not the machine's, unlike Unity, which reports the real memory and
        /// processor.
        /// </summary>
        public static int systemMemorySize => 4096;
        public static int graphicsMemorySize => 1024;
        public static string graphicsDeviceName => "Stand-in";
        public static string graphicsDeviceVendor => "Stand-in";
        public static string graphicsDeviceVersion => "Stand-in";
        public static int graphicsShaderLevel => 50;
        public static int processorCount => Environment.ProcessorCount;
        public static int processorFrequency => 2000;
        public static string processorType => "x86_64";
        public static bool supportsGyroscope => false;
        public static bool supportsVibration => false;
        public static bool supportsAccelerometer => false;
        public static bool supportsLocationService => false;
        public static int maxTextureSize => 8192;
    }
}
