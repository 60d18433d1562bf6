/*
 * Loads Unity assets by name and substitutes a configured fallback when the requested asset does
 * not exist. The synchronous and asynchronous loaders both resolve the name through
 * GetAssetNameWithDefault first. That method consults the mini-resource config table, keyed by the
 * DefaultAssetType's integer value.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using UnityEngine;

public class CODAssetUtil
{
    /// <summary>
    /// 加载资源，如果资源不存在，使用对应的默认资源
    /// </summary>
    /// <param name="assetName"></param>
    /// <typeparam name="T"></typeparam>
    public static T LoadWithDefault<T>(string assetName, DefaultAssetType type) where T : UnityEngine.Object
    {
        CODAssetDebug.Log("CODAssetManager 使用 LoadWithDefault 加载资源" + assetName);
        string realAssetName = GetAssetNameWithDefault(assetName, type);
        return CODAssetManager.Load<T>(realAssetName);
    }

    public static void LoadWithDefaultAsync<T>(string assetName, DefaultAssetType type, Action<T> callback) where T : UnityEngine.Object
    {
        string realAssetName = GetAssetNameWithDefault(assetName, type);
        CODAssetManager.LoadAsync<T>(realAssetName, callback);
    }

    /// <summary>
    /// An existing asset name is returned unchanged. Otherwise the enum value selects a
    /// GdsMiniResource row and that row's DefaultName is used. If no row matches, an error is
    /// logged and the original, missing name is returned, so the load that follows still asks for
    /// it.
    /// </summary>
    private static string GetAssetNameWithDefault(string assetName, DefaultAssetType type)
    {
        string realAssetName = assetName;
        if (!CODAssetManager.ExistAsset(assetName))
        {
            int typeId = (int) type;
            var m = GdsManager.Instance.GetGds<GdsMiniResource>().GetItemById(typeId);
            if (m != null)
            {
                realAssetName = m.DefaultName;
            }
            else
            {
                CODAssetDebug.LogError("分包资源表里没有这个Type id的配置，typeId " + typeId);
            }

            CODAssetDebug.Log(assetName + "不存在, 使用默认资源 " + realAssetName);
        }
        return realAssetName;
    }
}
