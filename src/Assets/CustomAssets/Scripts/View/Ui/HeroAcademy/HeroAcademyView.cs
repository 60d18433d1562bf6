/*
 * Shows the hero academy's training positions for one building as cards in an EnhancelScrollView
 * carousel, with filled positions ahead of empty ones. Start builds the carousel's scale and
 * position curves and creates one HeroAcademyPositionRect per entry of
 * ModelView.PositionSettingDic. Each card gets an EnhanceItem and a drag handler, and the scroll
 * view is initialised once all items are registered. RefreshView runs from Refresh and from
 * EventHelper.HeroCollegeInfoUpdate, reordering and redrawing the existing cards without
 * recreating them. HeroLevelUpAction spawns a level-up tip over the window.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.HeroAcademy;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroAcademy
{
    public class HeroAcademyView : Window<HeroAcademyModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected HeroAcademyPositionRect Rect;
        [SerializeField] protected EnhancelScrollView EnhancelScrollView;
        [SerializeField] protected TipsGroup LevelUpTips;

        /// <summary>
        /// Static and shared; enabled instances subscribe in OnEnable and receive the hero plus the
        /// level it reaches.
        /// </summary>
        public static Action<ProtoHero, int> HeroLevelUpAction;
        
        /// <summary>
        /// Position cards keyed by position id, filled once in Start. RefreshView only updates
        /// these, so its card loop does nothing before Start has run.
        /// </summary>
        private readonly Dictionary<int, HeroAcademyPositionRect> _dic = new Dictionary<int, HeroAcademyPositionRect>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshView();
        }


        #region - Unity EvevtFunc-

        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            EventHelper.HeroCollegeInfoUpdate += RefreshView;
            HeroLevelUpAction += OnHeroLevelUpAction;
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            EventHelper.HeroCollegeInfoUpdate -= RefreshView;
            HeroLevelUpAction -= OnHeroLevelUpAction;
        }

        private void OnHeroLevelUpAction(ProtoHero protoHero, int newLevel)
        {
            // One tip row. The old number is whatever protoHero.Level holds when the action fires,
            // and the new one is newLevel, for example "4" and "5".
            var datas = new List<LevelUpTipsData>();
            var levelData = new LevelUpTipsData
            {
                TypeName = LangUtil.GetString("UI_Common_Lv"),
                OldNum = protoHero.Level.ToString(),
                NewNum = newLevel.ToString()
            };
            datas.Add(levelData);
            
            // Every call adds a fresh tip clone under this window, so rapid level-ups stack tips.
            var ltp = Utility.AddChildAsLastSibling(LevelUpTips, transform, null);
            ltp.SetDatas(datas);
        }

        #endregion
        
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void RefreshView()
        {
            // Filled positions come first, then empty ones, each group in the dictionary's
            // enumeration order. With positions 0, 1 and 2 where only 1 is filled, the order is 1,
            // 0, 2.
            var idList = new List<int>();
            var idEmptyList = new List<int>();
            foreach (var it in ModelView.PositionSettingDic)
            {
                var heroCollegeInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(ModelView.BuildingId, it.Key);
                if (heroCollegeInfo == null)
                {
                    idEmptyList.Add(it.Key);
                }
                else
                {
                    idList.Add(it.Key);
                }
            }

            foreach (var i in idEmptyList)
            {
                idList.Add(i);
            }

            // Each card's carousel index becomes its slot in idList, matched through the position
            // stored in the card's current info.
            foreach (var it in _dic)
            {
                for (var i = 0; i < idList.Count; i++)
                {
                    if (it.Value.HeroCollegeInfo.Position == idList[i])
                    {
                        it.Value.gameObject.GetComponent<EnhanceItem>().ScrollViewItemIndex = i;
                    }
                }
                
                // Filled slots are redrawn with their info; a slot that became empty gets a
                // placeholder info holding only the position, as in Start.
                var heroCollegeInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(ModelView.BuildingId, it.Key);
                if (heroCollegeInfo != null)
                {
                    it.Value.SetData(ModelView.BuildingId, heroCollegeInfo);
                }
                else
                {
                    it.Value.SetData(ModelView.BuildingId, new HeroCollegeInfo
                    {
                        Position = it.Key
                    });
                }
            }
            
            // Jumps to the first item without animation once the order has changed.
            EnhancelScrollView.SetHorizontalTargetItemIndex(0, false);
        }

        private void Start()
        {
            // Scale across the carousel's normalised position. Items are smallest (0.58) at both
            // edges, reach full size at the centre 0.5, and the curve is symmetric around it.
            var scaleCurve = new AnimationCurve();
            scaleCurve.AddKey(new Keyframe
            {
                time = 0,
                value = 0.58f
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 0.1f,
                value = 0.65f
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 0.3f,
                value = 0.8f
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 0.5f,
                value = 1
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 0.7f,
                value = 0.8f
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 0.9f,
                value = 0.65f
            });
            scaleCurve.AddKey(new Keyframe
            {
                time = 1,
                value = 0.58f
            });
            // Loop wrap makes positions outside 0 to 1 repeat the curve instead of clamping to the
            // end values.
            scaleCurve.postWrapMode = WrapMode.Loop;
            scaleCurve.preWrapMode = WrapMode.Loop;
            EnhancelScrollView.ScaleCurve = scaleCurve;
            
            // Maps 0 to 0, 0.5 to 0.5 and 1 to 1, but pushes items near the edges inward, e.g. 0.1
            // becomes 0.156 and 0.9 becomes 0.844.
            var posCurve = new AnimationCurve();
            posCurve.AddKey(new Keyframe
            {
                time = 0,
                value = 0
            });
            posCurve.AddKey(new Keyframe
            {
                time = 0.1f,
                value = 0.156f
            });
            posCurve.AddKey(new Keyframe
            {
                time = 0.3f,
                value = 0.307f
            });
            posCurve.AddKey(new Keyframe
            {
                time = 0.5f,
                value = 0.5f
            });
            posCurve.AddKey(new Keyframe
            {
                time = 0.7f,
                value = 0.693f
            });
            posCurve.AddKey(new Keyframe
            {
                time = 0.9f,
                value = 0.844f
            });
            posCurve.AddKey(new Keyframe
            {
                time = 1f,
                value = 1
            });
            posCurve.postWrapMode = WrapMode.Loop;
            posCurve.preWrapMode = WrapMode.Loop;
            EnhancelScrollView.PositionCurve = posCurve;
            
            // Filled positions first, then empty ones, the same order RefreshView rebuilds.
            var idList = new List<int>();
            var idEmptyList = new List<int>();
            foreach (var it in ModelView.PositionSettingDic)
            {
                var heroCollegeInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(ModelView.BuildingId, it.Key);
                if (heroCollegeInfo == null)
                {
                    idEmptyList.Add(it.Key);
                }
                else
                {
                    idList.Add(it.Key);
                }
            }

            foreach (var i in idEmptyList)
            {
                idList.Add(i);
            }

            foreach (var id in idList)
            {
                var heroCollegeInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(ModelView.BuildingId, id);
                if (heroCollegeInfo == null)
                {
                    // Empty positions get a placeholder info holding only the position, so the
                    // card can still be drawn.
                    heroCollegeInfo = new HeroCollegeInfo
                    {
                        Position = id
                    };
                }
                
                var view = Utility.AddChildAsLastSibling(Rect, EnhancelScrollView.transform, null);
                view.SetData(ModelView.BuildingId, heroCollegeInfo);
                _dic.Add(id, view);

                var enhanceItem = view.gameObject.AddComponent<EnhanceItem>();
                // Dragging a card left or right steps the carousel one item that way.
                var cDragOnCard = view.gameObject.AddComponent<CDragOnCard>();
                cDragOnCard.DragCallBack = pos =>
                {
                    if (pos == DragPosition.Left)
                    {
                        EnhancelScrollView.OnBtnLeftClick();
                    }
                    if (pos == DragPosition.Right)
                    {
                        EnhancelScrollView.OnBtnRightClick();
                    }
                };
                // Here the index is the position id itself, and Init receives that id plus one,
                // e.g. 1 for position 0.
                enhanceItem.ScrollViewItemIndex = heroCollegeInfo.Position;
                EnhancelScrollView.ScrollViewItems.Add(enhanceItem);
                enhanceItem.Init(heroCollegeInfo.Position + 1);
            }
            // Runs after every item has been added to ScrollViewItems.
            EnhancelScrollView.Init();
        }
    }
}
