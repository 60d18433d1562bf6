/*
 * A diamond shop window with four tabbed panels (gift packages, month cards, diamonds and week
 * packages), a VIP progress header, and reward fly animations. Refresh turns every tab toggle off,
 * turns on the one matching the model's IapType, then OnTogChange shows only the panel whose
 * toggle is on. While enabled, it listens for payment success, diamond and reward animation
 * requests, and month-card rewards. Payment success is re-posted as OnUpdateGiftPackage for the
 * panels to refresh on. Start forces Application.runInBackground on; OnDestroy restores the saved
 * value, clears the payment retake flag and posts the hide-loading event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.Building;
using DG.Tweening;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopView : Window<DiamondShopModelView>
    {
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Text TipsText;

        #region Vip
        //vip
        [SerializeField]
        protected Text VipCurrLevelText;

        [SerializeField]
        protected Slider ExpBarSlider;

        [SerializeField]
        protected Text VipNextLevelText;

        [SerializeField]
        protected Text RechargeText;

        [SerializeField]
        protected Text RechargeValueText;

        [SerializeField]
        protected Button VipButton;

        [SerializeField]
        protected Text VipButtonText; 
        #endregion
        //GetDiamondPackage
        [SerializeField]
        protected CodToggle TogGetDiamondPackage;

        [SerializeField]
        protected Text Tog1Text;

        [SerializeField]
        protected DiamondShopPanelGetDiamondPackage PanelGetDiamondPackage;

        //GetMonthCard
        [SerializeField]
        protected CodToggle TogGetMonthCard;

        [SerializeField]
        protected Text Tog2Text;

        [SerializeField]
        protected DiamondShopPanelMonthCard PanelMonthCard;

        //GetDiamond
        [SerializeField]
        protected CodToggle TogGetDiamond;

        [SerializeField]
        protected Text Tog3Text;

        [SerializeField]
        protected DiamondShopPanelGetDiamond PanelGetDiamond;

        //GetWeekPackage
        [SerializeField]
        protected CodToggle TogGetWeekPackage;

        [SerializeField]
        protected Text Tog4Text;

        [SerializeField]
        protected DiamondShopPanelGetWeedPackage PanelGetWeekPackage;

        [SerializeField]
        protected GameObject EffectGroup;

        [SerializeField]
        protected GameObject TargetGameObject;

        [SerializeField]
        protected GameObject DiamondEffect;

        [SerializeField]
        protected GameObject DiamondFly;

        [SerializeField]
        protected GameObject DiamondFlyPrefab;

        /// <summary>
        /// The runInBackground value that Start found, restored in OnDestroy.
        /// </summary>
        private bool isRunBackGround;

        /// <summary>
        /// obj must be a RectTransform or null: null returns early, and any other type makes the
        /// cast throw. The method clones the given object under DiamondFly with the same size and
        /// world position. It flies the clone to TargetGameObject over 1s while shrinking it to 0.4
        /// scale, then destroys it when the move completes.
        /// </summary>
        private void PlayGetRewardAction(object obj)
        {
            RectTransform info = (RectTransform)obj;
            if (info == null)
            {
                return;
            }

            var clone = Utility.AddChildGameObjectAsLastSibling(info.gameObject, DiamondFly.transform);
            clone.transform.GetComponent<RectTransform>().sizeDelta = info.sizeDelta;
            clone.transform.GetComponent<RectTransform>().position = info.position;
            float time = 1f;
            var m_tweenerMove = clone.transform.DOMove(TargetGameObject.transform.position, time);
            m_tweenerMove.SetEase(Ease.InSine);
            var m_tweenerScale = clone.transform.DOScale(Vector3.one * 0.4f, time);
            m_tweenerScale.SetEase(Ease.Linear);

            m_tweenerMove.OnComplete(delegate ()
            {
                GameObject.Destroy(clone);
            });
        }
         
        /// <summary>
        /// Spawns one flying diamond per 100 of value, using integer division. For example, 250
        /// spawns 2 and anything under 100 spawns none. All diamonds start at the target's world
        /// position.
        /// </summary>
        private void PlayGetDiamond(int diamondValue,object obj)
        {
            RectTransform target = (RectTransform)obj;
            if (target == null)
            {
                return;
            }

            Vector3 pos = target.position; 
            DiamondFly.transform.position = pos;
            diamondValue /= 100;
           
            for (int i = 0; i < diamondValue; i++)
            { 
                Vector2 diamondPos = Vector2.zero;
                int rang = UnityEngine.Random.Range(0,200);
                diamondPos.x = diamondPos.x + rang* (i%2-1);
                diamondPos.y = diamondPos.y + rang * (i % 2 - 1);
                GameObject prefab = Utility.AddChildGameObjectAsLastSibling(DiamondFlyPrefab,DiamondFly.transform);
                prefab.transform.localPosition = diamondPos;
                prefab.transform.position = pos;
                // Range(0, 2) on ints returns 0 or 1, so each diamond starts at scale 1 or 2 and
                // tweens to 1. Flight time is a random float from 0.2 to 2 seconds.
                prefab.transform.localScale = Vector3.one * (1 + UnityEngine.Random.Range(0, 2));
                float time = UnityEngine.Random.Range(0.2f,2f);
                var m_tweenerMove = prefab.transform.DOMove(DiamondEffect.transform.position, time);
                m_tweenerMove.SetEase(Ease.InSine);
                var m_tweenerScale = prefab.transform.DOScale(Vector3.one, time);
                m_tweenerScale.SetEase(Ease.Linear);

                m_tweenerMove.OnComplete(delegate ()
                {
                    UnityEngine.GameObject.Destroy(prefab.gameObject);
                    // Every arrival asks for the effect, but PlayDiamondEffectAnimation acts only
                    // on a state change, so later arrivals do not restart it.
                    PlayDiamondEffectAnimation(true);
                });
            }  
        }      

        /// <summary>
        /// Switches the effect object and its Animator together, and only when the requested state
        /// differs from the current one.
        /// </summary>
        public void PlayDiamondEffectAnimation(bool flag)
        {
            if (DiamondEffect.activeSelf != flag)
            {
                DiamondEffect.SetActive(flag);
                Animator anim = DiamondEffect.GetComponent<Animator>();
                anim.enabled = flag;
            }
        }

        private float _deltaTime;
        /// <summary>
        /// Accumulates time while the effect is visible. Once the total exceeds 3 seconds, it
        /// resets the counter and hides the effect.
        /// </summary>
        private void Update()
        {
            if(DiamondEffect.activeSelf)
            {
                _deltaTime += Time.deltaTime;
                if (_deltaTime>3)
                {
                    _deltaTime = 0f;
                    PlayDiamondEffectAnimation(false);
                }
            }
        }

        private void Start()
        {
            Tog1Text.text = LangUtil.GetString("UI_DiamondShop_BuyPackageTap");
            Tog2Text.text = LangUtil.GetString("UI_DiamondShop_BuyMonthCardTap");
            Tog3Text.text = LangUtil.GetString("UI_DiamondShop_BuyDiamondTap");
            Tog4Text.text = LangUtil.GetString("UI_DiamondShop_BuyWeekPackageTap");
            TitleText.text = LangUtil.GetString("UI_DiamondShop_Title");
            TipsText.text = LangUtil.GetString("UI_DiamondShop_TopTips");
            VipButton.onClick.AddListener(OnVipClick);
            BackBtn.onClick.AddListener(OnBackClick);
            TogGetDiamondPackage.AddListener(OnTogChange);
            TogGetMonthCard.AddListener(OnTogChange);
            TogGetDiamond.AddListener(OnTogChange);
            TogGetWeekPackage.AddListener(OnTogChange);

            BackBtn.tag = "BackBtn";

            // The VIP header is filled once here; later level or experience changes are not
            // redrawn by this class.
            InitVipView();

            //防止android performance score被挂起
            isRunBackGround = Application.runInBackground;
            Application.runInBackground = true;
        }
        

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Puts back the runInBackground value that Start overwrote.
            Application.runInBackground = isRunBackGround;

            NoObjSingleton<PaymentManager>.Instance.IsRetakeProduct = false;

            FunUtil.SafePostEvent(EventHelper.HideLoadingAnimation);
        }
        

        /// <summary>
        /// Event handlers are attached only while the window is enabled. If a building is mid-move,
        /// an event is posted to return it to its start position.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.PayMentSuccess += OnPayMentSuccessAction;
            EventHelper.PlayGetDiamondAction += PlayGetDiamond;
            EventHelper.PlayGetRewardAction += PlayGetRewardAction;
            EventHelper.MonthCardRewarded += UpdateRedPoint;

            if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                Utility.SafePostEvent(BuildingBaseModelView.BackToStartPosEvent, BuildingBaseModelView.MovingBuildingBaseModelView);
            }

            // The diamond effect starts hidden each time the window is enabled.
            DiamondEffect.SetActive(false);
        }

        private void OnDisable()
        {
            EventHelper.PayMentSuccess -= OnPayMentSuccessAction;
            EventHelper.PlayGetDiamondAction -= PlayGetDiamond;
            EventHelper.PlayGetRewardAction -= PlayGetRewardAction;
            EventHelper.MonthCardRewarded -= UpdateRedPoint;
        }

        private void OnPayMentSuccessAction()
        {
            // Forwarded as OnUpdateGiftPackage, which DiamondShopPanelMonthCard handles by
            // rebuilding its cells.
            FunUtil.SafePostEvent(EventHelper.OnUpdateGiftPackage);
        }

        /// <summary>
        /// Each panel receives its own toggle's state, so only the selected panel shows. A panel
        /// that is not assigned is skipped.
        /// </summary>
        private void OnTogChange()
        {
            if (PanelGetDiamondPackage != null)
            {
                PanelGetDiamondPackage.ShowView(TogGetDiamondPackage.IsOn);
            }

            if (PanelMonthCard != null)
            {
                PanelMonthCard.ShowView(TogGetMonthCard.IsOn);
            }

            if (PanelGetDiamond != null)
            {
                PanelGetDiamond.ShowView(TogGetDiamond.IsOn);
            }

            if (PanelGetWeekPackage != null)
            {
                PanelGetWeekPackage.ShowView(TogGetWeekPackage.IsOn);
            }
        }

        private void UpdateRedPoint()
        {
            // The month-card tab's red label shows the claimable count from RedPointManager.
            TogGetMonthCard.SetRedLabel(NoObjSingleton<RedPointManager>.Instance.GetMonthCardCanGainNum(), true);
        }

        #region Vip相关

        /// <summary>
        /// For example, at VIP level 3 the header shows levels 3 and 4. If no config exists for
        /// level 4, the level 3 config stands in. With VipExp 300 and NeedExp 1000, the text shows
        /// 700 still needed and the slider is set to 30, a percentage.
        /// </summary>
        private void InitVipView()
        {
            RechargeText.text = LangUtil.GetString("UI_DiamondShop_RechargeMore");
            VipButtonText.text = LangUtil.GetString("UI_DiamondShop_VipButton");

            //vip等级
            int currLevel = PlayerModel.PlayerData.VipLevel;
            VipCurrLevelText.text = LangUtil.GetString("UI_Vip_Level", currLevel.ToString());
            int nextVipLevel = currLevel + 1;
            VipNextLevelText.text = LangUtil.GetString("UI_Vip_Level", nextVipLevel.ToString());

            //vip经验值
            VipPrimary vipPrimaryCurr = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(currLevel);
            VipPrimary vipPrimaryNext = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(nextVipLevel);
            if (vipPrimaryNext == null)
            {
                vipPrimaryNext = vipPrimaryCurr;
            }

            int vipOffExp = vipPrimaryNext.NeedExp - PlayerModel.PlayerData.VipExp;
            RechargeValueText.text = LangUtil.GetString("UI_DiamondShop_RechargeUpgrade", vipOffExp.ToString());
            float ratio = PlayerModel.PlayerData.VipExp * 1f / vipPrimaryNext.NeedExp;
            ExpBarSlider.value = ratio * 100f;
        }

        private void OnVipClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.VipView);
        }
        #endregion
         
        private void OnBackClick()
        {
            // Closes with no closing animation.
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Clearing every toggle first keeps at most one on. An IapType not matched below leaves
        /// all toggles off, so OnTogChange hides every panel.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            DiamondShopData data = this.ModelView.DiamondData;

            TogGetDiamondPackage.IsOn = false;
            TogGetMonthCard.IsOn = false;
            TogGetDiamond.IsOn = false;
            TogGetWeekPackage.IsOn = false;

            switch (data.Type)
            {
                case IapType.IapItemGiftPackage:
                    TogGetDiamondPackage.IsOn = true;
                    break;
                case Com.Albetro.Cod.Protocol.IapType.IapItemMonthCard:
                    TogGetMonthCard.IsOn = true;
                    break;
                case Com.Albetro.Cod.Protocol.IapType.WeekPackage:
                    TogGetWeekPackage.IsOn = true;
                    break;
                case Com.Albetro.Cod.Protocol.IapType.IapItemBuyDiamond:
                    TogGetDiamond.IsOn = true;
                    break;
            }

            OnTogChange();

            UpdateRedPoint();
        }
    }
}
