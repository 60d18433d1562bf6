/*
 * Shows one resource requirement of a research item: the resource icon, a have/need count, and a
 * buy button that appears only while the player holds too little. SetData stores the resource type
 * and the needed amount. ResourceUpdate reuses those stored values to redraw whenever EventHelper
 * reports a resource change, so SetData has to run before those updates mean anything. The buy
 * button passes the stored type and amount on to the item selection window.
 */
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using PathologicalGames;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.Alliance;
using LitJson;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Model.ClientSync;
namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class ScienceResourceCondition : MonoBehaviour
    {
        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Image IconBg;

        [SerializeField]
        protected Text NumTitleTxt;

        [SerializeField]
        protected GameObject Mark;

        [SerializeField]
        protected Button BuyButton;

        /// <summary>
        /// 资源类型
        /// </summary>
        private ResourceType _currentResType;

        /// <summary>
        /// 需要的资源数
        /// </summary>
        private int _needValue;

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so a hidden row stops reacting to
        /// resource pushes and repeated enable cycles don't stack handlers.
        /// </summary>
        protected void OnEnable()
        {
            BuyButton.onClick.AddListener(OnBuyButtonClick);
            EventHelper.ResourceUpdate += ResourceUpdate;
        }

        protected void OnDisable()
        {
            BuyButton.onClick.RemoveListener(OnBuyButtonClick);
            EventHelper.ResourceUpdate -= ResourceUpdate;
        }

        /// <summary>
        /// 点击购买按钮
        /// </summary>
        private void OnBuyButtonClick()
        {
            // The selection window gets the full required amount, not the gap between it and what
            // the player holds.
            SelectItemParam param = new SelectItemParam()
            {
                SelectItemType = SelectItemType.ResourceItem,
                ResourceType = _currentResType,
                NeedResourceNum = _needValue
            };
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window);
            // The research window closes once the selection window is open, so the player leaves
            // the research screen to top up.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.ScienceResearchView);
        }

        /// <summary>
        /// 资源变化
        /// </summary>
        /// <param name="rt"></param>
        private void ResourceUpdate(PushResourceType rt)
        {
            // The pushed type rt is not checked: every push re-reads the total for the stored
            // type, so rows for other resources redraw too.
            var curResource = PlayerModel.PlayerData.GetAllResourceByResourceType(_currentResType);
            var isEnough = curResource >= _needValue;
            SetData(_currentResType, _needValue, isEnough, curResource);
        }

        public void SetData(ResourceType rt, int needValue, bool enough, long curValue)
        {
            _currentResType = rt;
            _needValue = needValue;

            Icon.sprite = CODUtil.GetResIconSpriteByType(_currentResType);
            Icon.SetNativeSize();
            if (!enough)
            {
                // Shortfall case: the current amount is shown in red over the need, and the icon
                // and its optional background get a matching red tint.
                NumTitleTxt.text = "<color=#fc5555>" + "" + curValue.Num_K() + "" + "</color>" + "/" + _needValue.Num_K();
                Icon.color = new Color(0.99f, 0.33f, 0.33f);
                if (IconBg)
                {
                    IconBg.color = new Color(0.99f, 0.33f, 0.33f);
                }
            }
            else
            {
                // When there is enough, both sides show the required amount, so any surplus is not
                // displayed.
                NumTitleTxt.text = $"{_needValue.Num_K()}/{_needValue.Num_K()}";
                Icon.color = Color.white;
                if (IconBg)
                {
                    IconBg.color = Color.white;
                }
            }
            BuyButton.gameObject.SetActive(!enough);
        }
    }
}
