/*
 * Summarises appointment changes with one row per building whose appointed hero changed in a way
 * that matters. AppointCompleteView walks ModelView.OldBuildingHeroMap and compares the hero
 * stored before with the hero now appointed to that building. For each kept entry it adds an
 * AppointBuildingBonusCell, which in turn adds one AppointHeroCompleteBonusCell for the old and
 * new hero. All three buttons only close the window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointBuildingBonusCell : MonoBehaviour
    {
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Transform TranContent;
        [SerializeField]
        protected AppointHeroCompleteBonusCell Cell;

        /// <summary>
        /// Clears earlier content before adding the single hero cell. Destroy is deferred to the
        /// end of the frame, so children stay counted while the index loop runs and every one is
        /// visited. The name text is left unchanged when the building id has no table row.
        /// </summary>
        public void SetData(AppointBuilding ab, ProtoHero oldHero, ProtoHero newHero)
        {
            var building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(ab.Buliding);
            if (building != null)
            {
                NameText.text = LangUtil.GetString(building.Name);
            }
            for (int i = 0; i < TranContent.childCount; i++)
            {
                Destroy(TranContent.GetChild(i).gameObject);
            }

            var heroCell = Utility.AddChildAsFirstSibling(Cell, TranContent);
            heroCell.SetData(ab, oldHero, newHero);
        }
    }

    public class AppointCompleteView : Window<AppointCompleteModelView>
    {
        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected Button OkButton;

        [SerializeField]
        protected Transform ScrollTran;

        [SerializeField]
        protected AppointBuildingBonusCell BonusCell;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(BackButtonClick);
            CancelButton.onClick.AddListener(CancelButtonClick);
            OkButton.onClick.AddListener(OkButtonClick);
        }

        /// <summary>
        /// Removes only the listeners added in OnEnable, leaving any other listeners on these
        /// buttons.
        /// </summary>
        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(BackButtonClick);
            CancelButton.onClick.RemoveListener(CancelButtonClick);
            OkButton.onClick.RemoveListener(OkButtonClick);
        }

        void BackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void CancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OkButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void UpdateView()
        {

            // Old rows are destroyed at frame end, after the new rows below have been added ahead
            // of them.
            for (int i = 0; i < ScrollTran.childCount; i++)
            {
                Destroy(ScrollTran.GetChild(i).gameObject);
            }

            // Reversing and then inserting each row as the first sibling cancel out. Keys A, B, C
            // become C, B, A, and inserting C, then B, then A at the front displays A, B, C, which
            // is the map's own order.
            var list = new List<AppointBuilding>();
            list.AddRange(ModelView.OldBuildingHeroMap.Keys);
            list.Reverse();

            foreach (var item in list)
            {
                var oldKeyId = ModelView.OldBuildingHeroMap[item];
                var oldHero = PlayerModel.PlayerData.GetHeroDataByKeyId(oldKeyId);
                var newHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType((BuildingType)item.Buliding);

                // Rows are skipped when neither hero exists or the same hero is still appointed; a
                // change where only one side has a hero is always shown.
                if (oldHero == null && newHero == null)
                {
                    continue;
                }

                if (oldHero != null && newHero != null && oldHero.KeyId == newHero.KeyId)
                {
                    continue;
                }

                if (oldHero != null && newHero != null)
                {
                    var oldHeroData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(oldHero);
                    var newHeroData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(newHero);
                    float addValue = 0F;
                    // The building id is cast to an attribute type to choose which component of
                    // the hero data to compare; ids that match no listed attribute give 0, so that
                    // pair is skipped.
                    switch ((HeroAttributeType)item.Buliding)
                    {
                        case HeroAttributeType.Strenth:
                            addValue = oldHeroData.x - newHeroData.x;
                            break;

                        case HeroAttributeType.Tenacity:
                            addValue = oldHeroData.y - newHeroData.y;
                            break;

                        case HeroAttributeType.Alertness:
                            addValue = oldHeroData.z - newHeroData.z;
                            break;

                        case HeroAttributeType.Guide:
                            addValue = oldHeroData.w - newHeroData.w;
                            break;

                        default:
                            addValue = 0;
                            break;
                    }
                    // Differences under 0.0001 in either direction count as no change; for
                    // example, old 12.5 and new 12.5 skip the row.
                    if (Mathf.Abs(addValue) < 0.0001)
                    {
                        continue;
                    }
                }
                var cell = Utility.AddChildAsFirstSibling(BonusCell, this.ScrollTran);
                cell.SetData(item, oldHero, newHero);
            }
        }
    }
}
