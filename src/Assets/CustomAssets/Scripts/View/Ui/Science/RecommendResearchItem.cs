/*
 * Fills a recommended-technology card with its localized name and description, icon, the player's
 * level in it and its category name. The OK button then leads either to a speed-up item chooser,
 * when the player data returns a queue entry for the stored id, or to the research window. SetData
 * has to run before a click does anything, because the click handler works only from the stored
 * entry.
 */
using System.Security;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
	public class RecommendResearchItem : MonoBehaviour
	{
        #region 界面刷新

	    [SerializeField] protected Image Icon;
	    [SerializeField] protected Text Level;
	    [SerializeField] protected Text Name;
	    [SerializeField] protected Text DescText;
	    [SerializeField] protected Button OkButton;
	    [SerializeField] protected Text TypeText;
	    [SerializeField] protected   Assets.CustomAssets.Scripts.View.Ui.guide.GuideSetBtn Guide;
		#endregion

        private TechBasic _techBasic;
        /// <summary>
        /// The guide name is built from the id, e.g. id 12 gives "TechBase12". The level is read
        /// from player data. Level 0 grays the icon, while level 3 shows it in color with 3
        /// inserted into the localized level string.
        /// </summary>
        public void SetData(TechBasic tech)
        {
           Guide.SetName("TechBase"+tech.Id); 
            _techBasic = tech;
            if (_techBasic == null)
            {
                return;
            }
            Name.text = LangUtil.GetString(_techBasic.Name);
            DescText.text = LangUtil.GetString(_techBasic.Description);
            Icon.sprite = CODUtil.GetSpriteByName(_techBasic.Icon);

            var level = PlayerModel.PlayerData.GetScienceInfoLvById(_techBasic.Id);
            Level.text = LangUtil.GetString("UI_Common_Lv{0}", level.ToString());

            // The type label is only set when the category row exists. Otherwise it keeps whatever
            // text it had before.
            var type = GdsManager.Instance.GetGds<GdsTechType>().GetItemById(_techBasic.TypeId);
            if (type != null)
            {
                TypeText.text = LangUtil.GetString(type.Name);
            }
            UiEffectTool.SetImageGray(Icon, level == 0);
        }

        #region Unity回调

	    /// <summary>
	    /// Adding on enable and removing on disable keeps exactly one click registration while the
	    /// card is active.
	    /// </summary>
	    protected void OnEnable()
	    {
	        OkButton.onClick.AddListener(OkButtonClick);
	    }

        protected void OnDisable()
	    {
            OkButton.onClick.RemoveListener(OkButtonClick);
	    }

        #endregion

        #region 事件响应

        /// <summary>
        /// When a queue entry is found, its end, start and total times are each divided by 1000 and
        /// cast to int for the speed-up data (e.g. 1,700,000 becomes 1,700). That data opens the
        /// item chooser on the Window layer. Otherwise the research window opens on the Popup layer
        /// with the TechBasic row itself.
        /// </summary>
        private void OkButtonClick()
        {
            EDebug.Log("OkButtonClick", false);
            if (this._techBasic != null)
            {
                var queneItem = PlayerModel.PlayerData.GetScienceQueueByType(this._techBasic.Id);
                if (queneItem != null)
                {
                    var speedOpen = new ItemSpeedOpen();
                    speedOpen.Id = queneItem.Id;
                    speedOpen.Sender = SpeedUpSender.Science;
                    speedOpen.SpeedItemType = SpeedItemType.Scientific;
                    speedOpen.ExchangeType = ExchangeType.ExchangeResearchTime;
                    speedOpen.EndTime = (int)(queneItem.EndTime / 1000);
                    speedOpen.StartTime = (int)(queneItem.StartTime / 1000);
                    speedOpen.TotalTime = (int)(queneItem.TotalTime / 1000);
                    var selectItemParam = new SelectItemParam
                    {
                        SelectItemType = SelectItemType.SpeedItem,
                        CurrentSpeedData = speedOpen
                    };
                    CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam, WindowLayer.Window, WindowAni.DefaultOpen, true);
                }
                else
                {
                    CODWindowManager.Instance.Open(UiViewEnum.ScienceResearchView, this._techBasic, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                }
            }
        }

        #endregion
    }
}
