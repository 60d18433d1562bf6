/*
 * A loading step that calls the asset manager's Init inside one coroutine pass. It posts localized
 * begin and end hints and BI logs around the call, then yields one frame.
 */
using COD.AssetBundles;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Model.LoadingProgress
{
    public class LocalFileLoadingItem : LoadingItemBase
    {
        public LocalFileLoadingItem()
        {

        }

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LocalFileLoadingItemStart");
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_CodFile_Begin"));

            // Init must return before the end log and hint are posted; if it throws, both are
            // skipped.
            CODAssetManager.Init();

            CommonUtils.AddBILog("Loading", "ActionType:LocalFileLoadingItemEnd");
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_CodFile_OK"));
            yield return null;
        }
    }
}
