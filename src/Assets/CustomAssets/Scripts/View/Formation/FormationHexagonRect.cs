/*
 * A hexagonal formation slot that shows its placement state and turns pointer input into hero
 * actions. It uses a plane marker, a three-way colour marker and a pulsing highlight.
 * OnPointerDown stores the press time and screen position and raises _downFlag. Update reads them
 * each frame to spot a long press, and OnPointerClick reads them to spot a quick tap. A long
 * press, or any click while dragging is disabled, opens the check-hero window for
 * FormationSceneMain's current drag hero. A quick tap in campaign posts a remove-one-hero event
 * instead. Pointer up, moving 40 pixels or opening the window clears _downFlag.
 */
using DG.Tweening;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Formation
{
    public class FormationHexagonRect : MonoBehaviour,
        IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
    {
        [SerializeField]
        protected GameObject PlanePic;

        [SerializeField]
        protected GameObject[] ColorPics;

        [SerializeField]
        protected GameObject HighPic;

        public int Id;

        public ProtoHero Herodata;

        private Color _origionColor;

        private bool _isable = false;

        private bool _CanDrag = true;

        private long _touchTime = 0;

        private bool _downFlag = false;

        private Vector3 _localPos;

        protected void Update()
        {
            // In battle the long-press check is skipped, but _downFlag stays set until pointer up.
            if (Foundation.Common.NoObjSingleton<Model.World.WorldMapData>.Instance.IsInBattle())
                return;
            if (_downFlag == true && _CanDrag == true)
            {
                var time = Foundation.Common.Utility.GetServerTime() - _touchTime;
                var distance = (Input.mousePosition - _localPos).magnitude;
                // Once the pointer drifts past 40 pixels, the flag drops for the rest of this
                // press, even if the pointer comes back.
                if (distance > 40.0f)
                {
                    _downFlag = false;
                }
                // Example: pressed at T and now T+1200 with 10 pixels of movement gives 1200 >
                // 1000 and 10 < 40, so the window opens if it is not already open.
                if (time > 1000 && distance < 40.0f && View.UiManager.CODWindowManager.Instance.CheckOpenWindow(
                    View.UiManager.UiViewEnum.CampaignFormationCheckHeroView) == false)
                {
                    // Clearing the flag first makes the window open once per press instead of on
                    // every later frame.
                    _downFlag = false;

                    var param = new ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CampaignHeroParam();
                    // The hero shown is the scene's current drag hero, not this slot's Herodata
                    // field.
                    param.HeroData = Foundation.Common.Singleton<FormationSceneMain>.Instance.GetCurrentDragHero;
                    param.ViewType =
                        ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CheckHeroType.CampaignView;
                    View.UiManager.CODWindowManager.Instance.Open(View.UiManager.UiViewEnum.CampaignFormationCheckHeroView,
                        param,
                        Foundation.UI.WindowLayer.Popup,
                        Foundation.UI.WindowAni.DefaultOpen);
                }
            }
        }

        public void OnPointerClick(PointerEventData data)
        {
            // With dragging disabled outside battle, any click opens the check view, whatever the
            // press length or pointer motion.
            if (_CanDrag == false && Foundation.Common.NoObjSingleton<Model.World.WorldMapData>.Instance.IsInBattle() == false)
            {
                var hero = Foundation.Common.Singleton<FormationSceneMain>.Instance.GetCurrentDragHero;
                if (hero != null)
                {
                    ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CampaignHeroParam param = new ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CampaignHeroParam();
                    param.HeroData = hero;
                    param.ViewType = ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CheckHeroType.CampaignView;
                    View.UiManager.CODWindowManager.Instance.Open(View.UiManager.UiViewEnum.CampaignFormationCheckHeroView, param,
                        Foundation.UI.WindowLayer.Popup,
                        Foundation.UI.WindowAni.DefaultOpen);
                }
                else
                {
                    Foundation.Common.EDebug.Log("ph is null");
                }
            }
            else if (data.IsPointerMoving() == false)
            {
                // A limited formation blocks removal by tap.
                if (Model.Player.PlayerModel.PlayerData.IsLimitFormation == true)
                    return;
                var ph = Foundation.Common.Singleton<FormationSceneMain>.Instance.GetCurrentDragHero;
                if(Model.Player.PlayerModel.PlayerData.IsInCampaign() && ph!=null &&
                   Foundation.Common.NoObjSingleton<Model.World.WorldMapData>.Instance.IsInBattle() == false)
                {
                    var time = Foundation.Common.Utility.GetServerTime() - _touchTime;
                    if (_CanDrag)
                    {
                        // A tap counts only when it comes under 300 time units after pointer down.
                        // Example: down at T and click at T+250 posts the removal, but a click at
                        // T+400 does nothing.
                        if(time<300)
                            Foundation.Common.Utility.SafePostEvent(Model.ClientSync.EventHelper.ClickRemoveOneHeroAction,ph);
                    }
                }
            }
        }

        public void SetCanDrag(bool flag)
        {
            _CanDrag = flag;
        }
        public bool GetCanDrag()
        {
            return _CanDrag;
        }

        /// <summary>
        /// 设置物体占位控制图标正在显示
        /// </summary>
        /// <param name="value"></param>
        public void SetPlane(bool value)
        {
            PlanePic.SetActive(value);
        }
        public bool GetIsPlane()
        {
            return PlanePic.activeSelf ;
        }
        /// <summary>
        /// 设置占位控制图标颜色为 要求 可放置，不可放置
        /// </summary>
        public void SetAble(bool isable)
        {
            _isable = isable;
            // ColorPics needs at least three entries. Index 0 is the neutral state that ResetColor
            // restores, while 1 and 2 are the able and unable states, shown one at a time.
            ColorPics[0].SetActive(false);
            ColorPics[1].SetActive(isable);
            ColorPics[2].SetActive(!isable);
        }

        public bool GetAble()
        {
            return _isable;
        }
        public void ResetColor()
        {
            ColorPics[0].SetActive(true);
            ColorPics[1].SetActive(false);
            ColorPics[2].SetActive(false);
        }

        /// <summary>
        /// 设置占位控制图标的高亮颜色
        /// </summary>
        /// <param name="co"></param>
        public void SetHighLight(Color co)
        {
            HighPic.SetActive(true);
            HighPic.GetComponent<Renderer>().material.color = co;

            // This fades the material alpha towards 0.5 over 0.5 in an endless yoyo loop, which
            // keeps running until ClearHighLight kills it.
            HighPic.GetComponent<Renderer>().material.DOFade(0.5f, 0.5f).SetLoops(-1, LoopType.Yoyo);
        }

        public void ClearHighLight()
        {
            // DOKill(false) stops the fade without jumping it to its end, so the alpha keeps
            // whatever value it had when the slot was hidden.
            HighPic.GetComponent<Renderer>().material.DOKill(false);
            HighPic.SetActive(false);
            return;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // The press start is recorded here for both the long-press test in Update and the tap
            // test in OnPointerClick.
            _touchTime = Foundation.Common.Utility.GetServerTime();
            _localPos = Input.mousePosition;
            _downFlag = true;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            _downFlag = false;
        }
    }
}
