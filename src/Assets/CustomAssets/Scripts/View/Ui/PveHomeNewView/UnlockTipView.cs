/*
 * Fills a short-lived unlock popup from an UnlockTipInfo and destroys it after a fixed time.
 * Building and Army unlocks take their name and icon from the game data tables, while Prosperity
 * uses the icon, title and description carried in the info's ViewParams. SetData stamps the server
 * time, and Update compares against that stamp every frame.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class UnlockTipView : MonoBehaviour
    {
        [SerializeField] protected Image IconType = null;
        [SerializeField] protected Text TitleText = null;
        [SerializeField] protected Text DescText = null;

        private long _openTime;

        /// <summary>
        /// 设置解锁建筑数据
        /// </summary>
        public void SetData(UnlockTipInfo unlockTipInfo)
        {
            if (unlockTipInfo == null)
            {
                return;
            }

            // Starting point for the lifetime check in Update; a null info returns before this is
            // set.
            _openTime = Utility.GetServerTime();

            switch (unlockTipInfo.UnlockTipType)
            {
                case UnlockTipType.Building:
                    DescText.text = LangUtil.GetString("UI_Unlock_Text_Building");
                    UFramework.BuildingBasic basicData = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(unlockTipInfo.UnlockId);
                    UFramework.BuildingLevel levelData =
                        GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(unlockTipInfo.UnlockId, unlockTipInfo.Level);
                    TitleText.text = LangUtil.GetString(basicData.Name);
                    IconType.sprite = CODUtil.GetSpriteByName(levelData.Icon);
                    break;
                case UnlockTipType.Army:
                    DescText.text = LangUtil.GetString("UI_Unlock_Text_Army");
                    UFramework.ArmsData armyData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(unlockTipInfo.UnlockId);
                    TitleText.text = LangUtil.GetString(armyData.Name);
                    // Army icons fall back to the default item icon.
                    IconType.sprite = CODUtil.GetSpriteByName(armyData.IconS, CODUtil.DefaultItemIcon);
                    break;
                case UnlockTipType.Prosperity:
                    SetData(unlockTipInfo.ViewParams.Icon, unlockTipInfo.ViewParams.Title, unlockTipInfo.ViewParams.Desc);
                    break;
            }
        }

        private void SetData(string icon, string title, string des)
        {
            // 支持走翻译表  但需要按模板带参数
            TitleText.text = LangUtil.GetString(title);
            DescText.text = LangUtil.GetString(des);

            // Only the "icon_prosperity" name replaces the sprite; any other icon keeps whatever
            // the Image already shows.
            if (icon == "icon_prosperity")
            {
                IconType.sprite = CODUtil.GetSpriteByName(icon);
            }
        }

        public void Update()
        {
            // Destroys the popup once the server time has advanced by more than 3000 units past
            // SetData.
            if (Utility.GetServerTime() - _openTime > 3000)
            {
                Destroy(gameObject);
            }
        }
    }
}
