/*
 * Sends chat text to a remote translation service and maps language codes between the game's
 * language table and one provider's code set. Translate turns a table Id into the provider code
 * chosen by CurrTranslateCodeType. It signs the request with an MD5 hash over the text, target,
 * channel, timestamp and key, then posts it through NetworkManager. When the reply arrives, the
 * detected source language is mapped back to a table Id by GetIsoCodeByType, which lazily builds
 * and caches one reverse dictionary per provider.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    public class TranslateHelper
    {
        /// <summary>The translation service's address.</summary>
        public static string TranslateUrl = "https://translate.example/api/v2";

        public enum TranslateCodeType
        {
            IsoCode,
            MicrosoftCode,
            GoogleCode,
        }

        /// <summary>
        /// Picks the code column for both directions: Translate sends MicrosoftCode for any value
        /// other than GoogleCode, while GetIsoCodeByType returns an empty string for IsoCode.
        /// </summary>
        public static TranslateHelper.TranslateCodeType CurrTranslateCodeType = TranslateCodeType.GoogleCode;

        /// <summary>
        /// Reverse maps from a provider code to the table Id, each built on first use and never
        /// rebuilt afterwards.
        /// </summary>
        private static Dictionary<string, string> langTypeMicrosoft;
        private static Dictionary<string, string> langTypeGoogle;
        private static Dictionary<string, IsoCodeControl> isoCodeList;

        /// <summary>
        /// Sent as the "ch" field and included in the signed string; signKey is only hashed into
        /// "sig" and is not posted as a field.
        /// </summary>
        private static string chValue = "YOUR_CHANNEL_ID";
        private static string signKey = "YOUR_SIGN_KEY";

        /// <summary>
        /// Maps a provider code back to a table Id and returns an empty string when the code is
        /// unknown or the type is IsoCode. When two rows share a provider code, the first row
        /// enumerated wins, because later duplicates are skipped.
        /// </summary>
        public static string GetIsoCodeByType(string currCode)
        {
            string keyValue = string.Empty;
            switch (CurrTranslateCodeType)
            {
                case TranslateCodeType.GoogleCode:
                    if (langTypeGoogle == null)
                    {
                        langTypeGoogle = new Dictionary<string, string>();
                        Dictionary<string, IsoCodeControl> lanList = GdsManager.Instance.GetGds<GdsIsoCodeControl>().GetAllItem();
                        foreach (IsoCodeControl lanControl in lanList.Values)
                        {
                            if (!langTypeGoogle.ContainsKey(lanControl.GoogleCode))
                            {
                                langTypeGoogle.Add(lanControl.GoogleCode, lanControl.Id);
                            }
                        }
                    }

                    if (langTypeGoogle.ContainsKey(currCode))
                        keyValue = langTypeGoogle[currCode];
                    break;
                case TranslateCodeType.MicrosoftCode:
                    if (langTypeMicrosoft == null)
                    {
                        langTypeMicrosoft = new Dictionary<string, string>();
                        Dictionary<string, IsoCodeControl> lanList = GdsManager.Instance.GetGds<GdsIsoCodeControl>().GetAllItem();
                        foreach (IsoCodeControl lanControl in lanList.Values)
                        {
                            if (!langTypeMicrosoft.ContainsKey(lanControl.MicrosoftCode))
                            {
                                langTypeMicrosoft.Add(lanControl.MicrosoftCode, lanControl.Id);
                            }
                        }
                    }

                    if (langTypeMicrosoft.ContainsKey(currCode))
                        keyValue = langTypeMicrosoft[currCode];
                    break;
            }
            return keyValue;
        }

        public static void Translate(string fromLang, string content, string toLang, Action<string, string> callBack = null)
        {
            // A null or empty source language is sent as "auto".
            if (string.IsNullOrEmpty(fromLang))
            {
                fromLang = "auto";
            }

            // Each double quote becomes two backslashes followed by a quote. This runs before
            // signing, so the signature covers the escaped text exactly as posted.
            content = content.Replace("\"", "\\\\\"");

            // toLang is looked up as a table Id; if no row matches, the value is sent unchanged as
            // the provider code.
            var langItem = GdsManager.Instance.GetGds<GdsIsoCodeControl>().GetItemById(toLang);
            if (langItem != null)
            {
                toLang = CurrTranslateCodeType == TranslateCodeType.GoogleCode ? langItem.GoogleCode : langItem.MicrosoftCode;
            }

            // The same value feeds both the signed string and the "t" field, so the two always
            // agree.
            long currentTimeMillisecond = Utility.GetTimeStamp(DateTime.UtcNow) / 1000;
            // The concatenation order is content, target, channel, timestamp, key; the source
            // language is not part of it.
            string sing = content + toLang + chValue + currentTimeMillisecond + signKey;
            string sign = Utility.GetStringMd5(sing);
            WWWForm param = new WWWForm();
            param.AddField("sc", content);
            param.AddField("sf", fromLang);
            param.AddField("tf", toLang);
            param.AddField("ch", chValue);
            param.AddField("t", currentTimeMillisecond.ToString());
            param.AddField("sig", sign);

            // The callback fires only on success with both "originalLang" and "translateMsg"
            // present. It receives the mapped table Id (empty if unmapped) and the translated
            // text; failed downloads and parse errors are only logged and produce no callback.
            DownloadPost dload = new DownloadPost(TranslateUrl, param, (Foundation.Network.DownloadStatus status) =>
            {
                if (status.State == Foundation.Network.DownloadState.Success)
                {
                    try
                    {
                        EDebug.Log(status.Info);
                        JObject infoObject = (JObject)JsonConvert.DeserializeObject(status.Info);
                        if (infoObject != null && callBack != null && infoObject["originalLang"] != null && infoObject["translateMsg"] != null)
                        {
                            string translateLan = infoObject["originalLang"].ToString();
                            translateLan = GetIsoCodeByType(translateLan);
                            callBack(translateLan, infoObject["translateMsg"].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
                else
                {
                    EDebug.Log(status.Info);
                }
            });

            NetworkManager.Instance.Download(dload);
        }
    }
}
