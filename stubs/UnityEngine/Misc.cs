// Stand-in for the Unity engine: QualitySettings, RenderSettings, Handheld, AndroidJava* (not on this platform), TextMesh, ImageConversion.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum ShadowQuality { Disable = 0, HardOnly = 1, All = 2 }
    public enum ShadowResolution { Low = 0, Medium = 1, High = 2, VeryHigh = 3 }
    public enum AnisotropicFiltering { Disable = 0, Enable = 1, ForceEnable = 2 }

    public sealed class QualitySettings
    {
        static int s_Level = 2;
        public static string[] names => new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.Medium;
        public static float shadowDistance { get; set; } = 40f;
        public static int pixelLightCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static int vSyncCount { get; set; } = 1;
        public static int masterTextureLimit { get; set; }
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static bool softParticles { get; set; }
        public static bool realtimeReflectionProbes { get; set; }
        public static bool billboardsFaceCameraPosition { get; set; }
        public static int GetQualityLevel() => s_Level;
        /// <summary>
        /// Only the index is stored, with no range check. Shadows, antialiasing and the other
        /// properties keep their values, whereas Unity applies the chosen level's settings.
        /// applyExpensiveChanges is ignored.
        /// </summary>
        public static void SetQualityLevel(int index) => s_Level = index;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => s_Level = index;
        public static void IncreaseLevel() => s_Level = Math.Min(s_Level + 1, names.Length - 1);
        public static void DecreaseLevel() => s_Level = Math.Max(s_Level - 1, 0);
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }
    public enum AmbientMode { Skybox = 0, Trilight = 1, Flat = 3, Custom = 4 }

    public sealed class RenderSettings : Object
    {
        public static float ambientIntensity { get; set; } = 1f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Color ambientSkyColor { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Color ambientEquatorColor { get; set; } = new Color(0.1f, 0.1f, 0.1f, 1f);
        public static Color ambientGroundColor { get; set; } = new Color(0.05f, 0.05f, 0.05f, 1f);
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
    }

    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
    public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

    public class Handheld
    {
        public static bool PlayFullScreenMovie(string path) => PlayFullScreenMovie(path, Color.black, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFit);
        public static bool PlayFullScreenMovie(string path, Color bgColor) => PlayFullScreenMovie(path, bgColor, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFit);
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) => PlayFullScreenMovie(path, bgColor, controlMode, FullScreenMovieScalingMode.AspectFit);
        /// <summary>No screen here: the movie is reported as played at once.</summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Debug.Log("Handheld.PlayFullScreenMovie: " + path);
            return true;
        }
        /// <summary>
        /// These do nothing here; Unity vibrates the device and shows or hides the activity
        /// indicator on handheld platforms.
        /// </summary>
        public static void Vibrate() { }
        public static void StartActivityIndicator() { }
        public static void StopActivityIndicator() { }
    }

    /// <summary>Java classes exist only on Android; on this platform every call fails as Unity's does outside Android.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { throw new Exception("AndroidJavaObject: Java is only available on Android (" + className + ")"); }
        protected AndroidJavaObject() { }
        public void Dispose() { }
        public void Call(string methodName, params object[] args) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public T Call<T>(string methodName, params object[] args) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public void CallStatic(string methodName, params object[] args) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public T CallStatic<T>(string methodName, params object[] args) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public T Get<T>(string fieldName) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public T GetStatic<T>(string fieldName) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public void Set<T>(string fieldName, T val) => throw new Exception("AndroidJavaObject: Java is only available on Android");
        public void SetStatic<T>(string fieldName, T val) => throw new Exception("AndroidJavaObject: Java is only available on Android");
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { throw new Exception("AndroidJavaClass: Java is only available on Android (" + className + ")"); }
    }

    public enum TextAlignment { Left = 0, Center = 1, Right = 2 }

    public sealed class TextMesh : Component
    {
        public string text { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public float offsetZ { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float characterSize { get; set; } = 1f;
        public float lineSpacing { get; set; } = 1f;
        public float tabSize { get; set; } = 4f;
        public bool richText { get; set; } = true;
        public Color color { get; set; } = Color.white;
    }

    public static class ImageConversion
    {
        /// <summary>A real PNG of the texture's pixels (RGBA, no filtering).</summary>
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            int w = tex.width, h = tex.height;
            Color32[] px = tex.GetPixels32();
            var raw = new MemoryStream();
            for (int y = h - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++)
                {
                    Color32 c = px[y * w + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            WriteBE(ihdr, 0, w); WriteBE(ihdr, 4, h);
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(png, "IHDR", ihdr);
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) { raw.Position = 0; raw.CopyTo(zs); }
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        /// <summary>
        /// Both give PNG data rather than JPEG as Unity does, and quality is ignored.
        /// </summary>
        public static byte[] EncodeToJPG(this Texture2D tex) => EncodeToPNG(tex);
        public static byte[] EncodeToJPG(this Texture2D tex, int quality) => EncodeToPNG(tex);

        /// <summary>Reads the size from a PNG header (pixels stay blank); false for other data.</summary>
        public static bool LoadImage(this Texture2D tex, byte[] data) => LoadImage(tex, data, false);
        /// <summary>
        /// JPEG data, which Unity also decodes, gives false here. markNonReadable is ignored,
        /// whereas Unity, when it is true, frees the readable pixel copy after upload.
        /// </summary>
        public static bool LoadImage(this Texture2D tex, byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length < 24 || data[0] != 137 || data[1] != 80 || data[2] != 78 || data[3] != 71) return false;
            int w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
            int h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            tex.Resize(w, h);
            return true;
        }

        static void WriteBE(byte[] b, int o, int v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var len = new byte[4];
            WriteBE(len, 0, data.Length);
            s.Write(len, 0, 4);
            byte[] t = System.Text.Encoding.ASCII.GetBytes(type);
            s.Write(t, 0, 4);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFFu;
            foreach (byte bt in t) crc = Crc(crc, bt);
            foreach (byte bt in data) crc = Crc(crc, bt);
            crc ^= 0xFFFFFFFFu;
            var c = new byte[4];
            WriteBE(c, 0, (int)crc);
            s.Write(c, 0, 4);
        }

        static uint Crc(uint crc, byte b)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            return crc;
        }
    }
}
