/*
 * Shared constants: single characters, format and key strings, numeric scales and unit suffixes,
 * resource-update file locations, platform ids and the geometry of a hexagonal grid. Most are
 * compile-time constants; the arrays, UnixTime and the resource paths are static readonly and are
 * computed when their class is first touched.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class Consts
    {
        public const char XChar = 'x';
        public const char YChar = 'y';
        public const char ZChar = 'z';
        public const char BlankChar = ' ';
        public const char ColonChar = ':';
        public const char DotChar = '.';
        public const char QuestionMarkChar = '?';
        public const char ReturnChar = '\r';
        public const char NewlineChar = '\n';
        public const char TabChar = '\t';
        public const char SlashChar = '/';
        public const char EqualChar = '=';
        public const char PlusChar = '+';
        public const char MinusChar = '-';
        public const char PercentageChar = '%';
        public const char CommaChar = ',';
        public const char HashChar = '#';
        public const char VerticalChar = '|';
        public const char SemicolonChar = ';';
        public const string EmptyString = "";
        public const string ApplyString = "Apply";
        /// <summary>
        /// Standard .NET numeric format for two-digit lowercase hexadecimal, e.g. 255 formats as
        /// ff.
        /// </summary>
        public const string X2String = "x2";
        /// <summary>
        /// Groups thousands with the culture's separator; with only # placeholders, zero formats as
        /// an empty string and 1234567 as 1,234,567.
        /// </summary>
        public const string WesternNumberFormatString = "#,###";
        public const string ErrorString = "Error";
        public const string DayString = "d";
        public const string HourString = "h";
        public const string MinuteString = "m";
        public const string SecondString = "s";
        public const string TokenString = "token";
        public const string HostString = "host";
        public const string PortString = "port";
        public const string CodeString = "code";
        public const string DotJsonString = ".json";
        public const string EllipsisString = "...";
        public const string PrefabString = "prefab";
        public const string HttpPrefixString = "http://";
        public const string Xcoord = "X:";
        public const string Ycoord = "Y:";
        public const string Spacing = " ";
        public const string PlayerLoginPlatform = "PlayerLoginPlatform";
        public const string PlatformUserId = "PlatformUserId";
        public const string IsRestartPlayer = "is_restart_player";
        public const string IsNewPlayerFlag = "IsNewPlayerFlag";
        public const string PlayerBGMusicFlag = "PlayerBGMusicFlag";
        public const string PlayerSoundEffectFlag = "PlayerSoundEffectFlag";
        public const string ShowDebugInfo = "ShowDebugInfo";
        public const string IsOpenShadowFlag = "IsOpenShadowFlag";
        public const string LastGameServerHostName = "LastGameServerHostName";
        public const string LastGameServerPort = "LastGameServerPort";
        public const string LastGameServerId = "LastGameServerId";
        public const string LastLoginUserId = "LastLoginUserId";
        public const string ServerNotice = "ServerNotice";
        public const string CityBeenMoved = "CityBeenMoved";
        public const string PlatformUserName = "PlatformUserName";

        /// <summary>
        /// KmbArray lists its suffixes in the same ascending order as these three scales.
        /// </summary>
        public const int Kilo = 1000;
        public const int Million = 1000000;
        public const int Billion = 1000000000;
        public const int Number255 = 255;
        public const int Number256 = 256;
        public const int BytesUnit = 1024;

        public static readonly string[] KmbArray = {"K", "M", "B"};
        /// <summary>
        /// With default styles DateTime.Parse turns the trailing Z into the machine's local time,
        /// so this value has Kind Local rather than Utc.
        /// </summary>
        public static readonly DateTime UnixTime = DateTime.Parse("1970-01-01T00:00:00Z");
        /// <summary>
        /// Ordered from the smallest unit upward, so index n matches BytesUnit to the power n, e.g.
        /// index 2 with 1024 * 1024.
        /// </summary>
        public static readonly string[] BytesArray = {"B", "KB", "MB", "GB", "TB", "PB"};

        /// <summary>
        /// 资源更新使用的一些文件和字符串常量
        /// </summary>
        public class ResourceUpdateConsts
        {
            /// <summary>
            /// Built from Application.temporaryCachePath when the class is first used; GdsPath is a
            /// folder inside GdsListPath.
            /// </summary>
            public static readonly string ResourceListPath = Application.temporaryCachePath + "/ResourceList";
            public static readonly string GdsListPath = Application.temporaryCachePath + "/GdsList";
            public static readonly string GdsPath = Application.temporaryCachePath + "/GdsList/Gds";
            public static readonly string UnZipBundlePath = Application.temporaryCachePath + "/UnZipBundles";
            /// <summary>
            /// Unlike the others, this points inside the project's data folder rather than the
            /// cache.
            /// </summary>
            public static readonly string BundleAssetsPath = Application.dataPath + "/CustomAssets/BundleAssets";
            public const string ServerResourceList = "ServerResourceList.txt";
            public const string LocalResourceList = "LocalResourceList.txt";
            public const string ServerGdsList = "ServerGdsList.txt";
            public const string LocalGdsList = "LocalGdsList.txt";
            public const string GdsZip = "gds.zip";
            public const string BundleInfoList = "updatelist.txt";
            public const string JointFileNameAndMd5 = "__MD5__";
            /// <summary>
            /// These three start with a slash, so they suit plain string concatenation; passed to
            /// Path.Combine as the second part they count as rooted and the first part is dropped.
            /// </summary>
            public const string BackgroundDownLoadPath = "/BackgroundDownLoad";
            public const string NecessaryDownLoadPath = "/NecessaryDownLoad";
            public const string BundleStaticPriorityTxtPath = "/BundleStaticPriority.txt";
        }

        public class Platform
        {
            public const int Ios = 1;
            public const int Android = 2;
        }

        public static class HexMetrics
        {
            public const float OuterRadius = 1f;
            /// <summary>
            /// InnerRadius is the centre-to-edge distance; with it the corners lie OuterRadius from
            /// the centre, since 0.866 squared plus 0.5 squared is about 1.
            /// </summary>
            public const float InnerRadius = OuterRadius * 0.866025404f;

            /// <summary>
            /// Corners of a hexagon in the XZ plane with a corner at +Z, listed clockwise seen from
            /// above: top, upper right, lower right, bottom, lower left, upper left.
            /// </summary>
            public static Vector3[] Corners =
            {
                new Vector3(0f, 0f, OuterRadius),
                new Vector3(InnerRadius, 0f, 0.5f * OuterRadius),
                new Vector3(InnerRadius, 0f, -0.5f * OuterRadius),
                new Vector3(0f, 0f, -OuterRadius),
                new Vector3(-InnerRadius, 0f, -0.5f * OuterRadius),
                new Vector3(-InnerRadius, 0f, 0.5f * OuterRadius)
            };

            /// <summary>
            /// Offsets to the six adjacent hexagon centres, clockwise from +X; each lies 2 *
            /// InnerRadius, about 1.732, from the origin, e.g. (0.866, 0, -1.5) has length
            /// sqrt(0.75 + 2.25).
            /// </summary>
            public static Vector3[] NeighbourCenters =
            {
                new Vector3(2f * InnerRadius, 0f, 0f),
                new Vector3(InnerRadius, 0f, 1.5f * -OuterRadius),
                new Vector3(-InnerRadius, 0f, 1.5f * -OuterRadius),
                new Vector3(2f * -InnerRadius, 0f, 0f),
                new Vector3(-InnerRadius, 0f, 1.5f * OuterRadius),
                new Vector3(InnerRadius, 0f, 1.5f * OuterRadius)
            };
        }
    }
}
