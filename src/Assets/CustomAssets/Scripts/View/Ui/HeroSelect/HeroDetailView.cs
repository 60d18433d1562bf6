/*
 * Shows one owned hero's details: power, level, name, rarity colour, stars, rank, an in-war marker
 * and a 3D model drawn into a RawImage, plus three swappable cards (info, soldier, talent).
 * Refresh fills the header and any active cards from ModelView.CurrentHeroData, then updates the
 * talent hint; the EventHelper.HeroUpdate event reloads that hero from player data and refreshes
 * again. Prev and Next walk PlayerData.CurrentHeroList through _index, which ShowProtoHero
 * recomputes on every refresh. Dragging on PointerResponser spins the model, and the accumulated
 * angle is undone when a model finishes loading. Subscriptions made in OnEnable are removed in
 * OnDisable, which also frees the render texture.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
    using Assets.CustomAssets.Scripts.View.Components;
    using Assets.CustomAssets.Scripts.View.Ui.Components;
    using Assets.CustomAssets.Scripts.View.UiManager;

    using Com.Albetro.Cod.Protocol;
    using UFramework;
    public class HeroDetailView : Window<HeroDetailModelView>
    {
        [SerializeField]
        protected Text HeroNameTxt;//英雄名字

        [SerializeField]
        protected Text HeroPointTxt;//战力

        [SerializeField]
        protected Text HeroRareTxt;//英雄稀有度文字
        [SerializeField]
        protected Image RareImage;//英雄稀有度文字颜色

        [SerializeField]
        protected StarGroup Stars;//英雄星级

        [SerializeField]
        protected Text LevelTxt;//等级

        [SerializeField]
        protected Text RankNameTxt;//军衔

        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button PreBtn;

        [SerializeField]
        protected Button NextBtn;

        [SerializeField]
        protected Button TalentBtn;

        [SerializeField]
        protected Button GetChipBtn;

        [SerializeField]
        protected Animator TalentAni;

        [SerializeField]
        protected HeroDetailInfoCard InfoBoard;

        [SerializeField]
        protected HeroDetailSoldierSelectCard SoldierSelect;

        [SerializeField]
        protected HeroDetailPotentialCard TalentBoard;

        [SerializeField]
        protected RawImage HeroDisplayImg;
        /// <summary>
        /// Created on first use by InitHeroDisplayCamera and kept for the view's lifetime;
        /// OnDisable only frees its render texture, so later refreshes reuse the same unit.
        /// </summary>
        private ThreeModelToUI _modelUnit;

        [SerializeField]
        protected GameObject HeroInWar;

        [SerializeField]
        protected GameObject TalentNumObj;

        private long _currentHeroId = 0;
        private string _currentmodelname;
        /// <summary>
        /// Position of the current hero in PlayerData.CurrentHeroList; if the hero is not in the
        /// list, ShowProtoHero leaves it equal to the list count.
        /// </summary>
        private int _index;
        [SerializeField]
        protected PointerResponser PointerResponser;
        [SerializeField]
        protected float RotateSpeed;
        /// <summary>
        /// Set between begin and end drag on PointerResponser; _deltaTotal sums the drag angle so
        /// the model can be turned back later.
        /// </summary>
        private bool _draging;
        private float _deltaTotal;

        /// <summary>
        /// Header and cards first, then the talent hint; both read ModelView.CurrentHeroData, which
        /// must be non-null here.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowProtoHero();
            OnHeroUpdate();
        }

        /// <summary>
        /// Reloads the current hero by KeyId so the view shows the latest copy; if player data no
        /// longer has that hero it returns and keeps the old data. Runs on EventHelper.HeroUpdate
        /// and once from OnEnable.
        /// </summary>
        private void HeroUpdate()
        {
            var newHero = PlayerModel.PlayerData.GetHeroDataByKeyId(this.ModelView.CurrentHeroData.KeyId);
            if (newHero == null)
            {
                return;
            }
            // Stored back before Refresh so ShowProtoHero and OnHeroUpdate read the new copy.
            this.ModelView.CurrentHeroData = newHero;
            this.Refresh();
            if (InfoBoard.gameObject.active)
            {
                InfoBoard.SetData(this.ModelView.CurrentHeroData);
            }
            if (SoldierSelect.gameObject.active)
            {
                SoldierSelect.SetData(newHero);
            }
            if (TalentBoard.gameObject.active)
            {
                TalentBoard.SetData(newHero);
            }
        }

        protected void Update()
        {
            if (this._draging)
            {
                // Only the horizontal mouse axis is used. Example: x = 0.5 with RotateSpeed 10
                // turns the slot by -5 degrees about world up and adds 5 to _deltaTotal.
                float x = Input.GetAxis("Mouse X");
                this._modelUnit.ModelSlot.Rotate(Vector3.up, -x * RotateSpeed, Space.World);
                this._deltaTotal += x * RotateSpeed;
            }
        }

        private void OnEndDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            // Events from any other PointerResponser are ignored, here and in OnBeginDragEvent.
            if (arg1 == PointerResponser)
            {
                this._draging = false;
            }
        }

        /// <summary>
        /// Handles a static ThreeModelToUI event and does not compare modelName, so it acts on
        /// whichever model reports completion while this view is enabled. Applies the current
        /// hero's weapon, then resets the drag rotation.
        /// </summary>
        private void OnModelLoadCompleteAction(string modelName, GameObject model)
        {
            var weapon = model.AddMissingComponent<HeroWeaponController>();
            if (weapon != null)
            {
                weapon.SetHeroWeapon(this.ModelView.CurrentHeroData.WeaponId, true);
            }

            this.HeroModelRotateBack();
        }

        private void OnBeginDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                this._draging = true;
            }
        }


        /// <summary>
        /// Creates the model unit once, then loads modelName with the Hero display type on every
        /// call.
        /// </summary>
        private void InitHeroDisplayCamera(string modelName)
        {
            if (_modelUnit == null)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(HeroDisplayImg, null);
            }
            _modelUnit.UpdateModel(modelName, UIModelType.Hero);
        }
        /// <summary>
        /// Update turned the slot by -x*RotateSpeed and added +x*RotateSpeed to _deltaTotal, so
        /// rotating by the total turns it the other way. With a total of 5, the slot turns by 5
        /// degrees and the total goes back to 0.
        /// </summary>
        private void HeroModelRotateBack()
        {
            this._modelUnit.ModelSlot.Rotate(this._modelUnit.ModelSlot.up, this._deltaTotal);
            this._deltaTotal = 0;
        }


        /// <summary>
        /// Frees only the texture; _modelUnit itself is kept.
        /// </summary>
        private void ReleaseHeroDisplayRenderTexture()
        {
            if (_modelUnit)
            {
                _modelUnit.ReleaseDisplayRenderTexture();
            }
        }
        /// <summary>
        /// HeroUpdate is subscribed before the direct call, so a hero that is already assigned is
        /// reloaded as soon as the window is shown again.
        /// </summary>
        protected void OnEnable()
        {
            ThreeModelToUI.ModelLoadCompleteAction += OnModelLoadCompleteAction;
            EventHelper.HeroUpdate += this.HeroUpdate;
            if (this.ModelView.CurrentHeroData != null)
            {
                HeroUpdate();
            }

            PointerResponser.BeginDragEvent += this.OnBeginDragEvent;
            PointerResponser.EndDragEvent += this.OnEndDragEvent;
            EventHelper.HeroUpdate += OnHeroUpdate;
            HeroDetailInfoCard.HeroDetailSoldierCloseAction += HeroDetailViewChange;
        }

        protected void OnDisable()
        {
            ThreeModelToUI.ModelLoadCompleteAction -= OnModelLoadCompleteAction;
            HeroDetailInfoCard.HeroDetailSoldierCloseAction -= HeroDetailViewChange;
            EventHelper.HeroUpdate -= this.HeroUpdate;
            ReleaseHeroDisplayRenderTexture();
            PointerResponser.BeginDragEvent -= this.OnBeginDragEvent;
            PointerResponser.EndDragEvent -= this.OnEndDragEvent;
            EventHelper.HeroUpdate -= OnHeroUpdate;
        }
        /// <summary>
        /// Fills the header from the hero and its GdsHeroList row, looked up by TypeId and used
        /// without a null check. It then loads the model, recomputes _index and passes the hero to
        /// whichever cards are active.
        /// </summary>
        private void ShowProtoHero()
        {
            HeroPointTxt.text = this.ModelView.CurrentHeroData.Power.ToString("n0");
            LevelTxt.text = string.Format(LangUtil.GetString("UI_City_Text_Lv"), this.ModelView.CurrentHeroData.Level);
            HeroList listReader = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(this.ModelView.CurrentHeroData.TypeId);
            this.HeroNameTxt.text = LangUtil.GetString(listReader.Name);
            this.HeroNameTxt.color = CODUtil.GetColorByRare(listReader.Rare);
            this.RareImage.color = CODUtil.GetColorByRare(listReader.Rare);
            Stars.SetMax(listReader.StarMax);
            Stars.SetStar(this.ModelView.CurrentHeroData.Star);
            InitHeroDisplayCamera(listReader.ModelName);

            Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, listReader.ModelName, HeroDisplayImg);
            // Linear search for the hero's KeyId. Example: list [7, 12, 30] with KeyId 12 gives 1;
            // a KeyId not in the list leaves 3, which Next wraps to 0 and Previous turns into 2.
            this._index = 0;
            foreach (var item in PlayerModel.PlayerData.CurrentHeroList)
            {
                if (item == this.ModelView.CurrentHeroData.KeyId)
                {
                    break;
                }
                this._index++;
            }
            if (InfoBoard.gameObject.active)
            {
                InfoBoard.SetData(this.ModelView.CurrentHeroData);
            }
            if (SoldierSelect.gameObject.active)
            {
                SoldierSelect.SetData(this.ModelView.CurrentHeroData);
            }
            if (TalentBoard.gameObject.active)
            {
                TalentBoard.SetData(this.ModelView.CurrentHeroData);
            }

            // Without a rank row the method returns here, so the in-war marker and rarity text
            // keep their previous values.
            Rank rankReader = GdsManager.Instance.GetGds<GdsRank>().GetItemById(this.ModelView.CurrentHeroData.Rank);
            if (rankReader == null)
            {
                return;
            }
            if (this.RankNameTxt != null)
            {
                this.RankNameTxt.text = LangUtil.GetString(rankReader.Name);
            }
            this.HeroInWar.SetActive(this.ModelView.CurrentHeroData.WarPath);
            HeroRareTxt.text = CODUtil.GetRareTxtByRare(listReader.Rare);
            HeroRareTxt.color = CODUtil.GetColorByRare(listReader.Rare);
        }

        private void Start()
        {
            this.BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            this.PreBtn.onClick.AddListener(OnPreClick);
            this.NextBtn.onClick.AddListener(OnNextClick);
            if (this.TalentBtn != null)
            {
                this.TalentBtn.onClick.AddListener(OnTalentBtnClick);
            }
            if (this.GetChipBtn != null)
            {
                this.GetChipBtn.onClick.AddListener(OnGetChipBtnClick);
            }
            // Prev and Next are hidden when the list is empty, because their handlers index into
            // it.
            if (PlayerModel.PlayerData.CurrentHeroList.Count == 0)
            {
                this.PreBtn.gameObject.SetActive(false);
                this.NextBtn.gameObject.SetActive(false);
            }
            else
            {
                this.PreBtn.gameObject.SetActive(true);
                this.NextBtn.gameObject.SetActive(true);
            }
            // The talent button is hidden while the player is in a campaign.
            if (PlayerModel.PlayerData.IsInCampaign() && this.TalentBtn != null)
            {
                this.TalentBtn.gameObject.SetActive(false);
            }
        }

        private void OnGetChipBtnClick()
        {
            // The chip item id is the hero TypeId plus 30000, so TypeId 101 gives 30101. With no
            // matching item config nothing opens; otherwise the item's GetFrom data opens as a
            // popup.
            int chipId = this.ModelView.CurrentHeroData.TypeId + 30000;
            Item chipItemConfig = GdsManager.Instance.GetGds<GdsItem>().GetItemById(chipId);
            if (chipItemConfig == null)
            {
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.NormalFromView, chipItemConfig.GetFrom, Foundation.UI.WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Shows the talent card with fresh data, hides the other two cards and moves the animator
        /// to state 1 unless it is already there.
        /// </summary>
        private void OnTalentBtnClick()
        {
            if (this.TalentBoard != null)
            {
                TalentBoard.gameObject.SetActive(true);
                TalentBoard.SetData(this.ModelView.CurrentHeroData);
                if (InfoBoard != null)
                {
                    InfoBoard.gameObject.SetActive(false);
                }
                if (SoldierSelect != null)
                {
                    SoldierSelect.gameObject.SetActive(false);
                }

                if (TalentAni.GetInteger("state") != 1)
                {
                    TalentAni.SetInteger("state", 1);
                }
            }
        }

        private void OnBackClick()
        {
            this.Close();
        }

        private void OnPreClick()
        {
            // Steps back with wrap-around: from 0 it goes to the last index. It only assigns
            // CurrentHeroData and does not call Refresh itself.
            this._index--;
            if (this._index < 0)
            {
                this._index = PlayerModel.PlayerData.CurrentHeroList.Count - 1;
            }
            this.ModelView.CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(PlayerModel.PlayerData.CurrentHeroList[this._index]);
        }

        private void OnNextClick()
        {
            // Steps forward, wrapping past the end to 0.
            this._index++;
            if (this._index >= PlayerModel.PlayerData.CurrentHeroList.Count)
            {
                this._index = 0;
            }
            this.ModelView.CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(PlayerModel.PlayerData.CurrentHeroList[this._index]);
        }

        //是否有可点亮的天赋提示
        private void OnHeroUpdate()
        {
            // Also subscribed to EventHelper.HeroUpdate next to HeroUpdate, and called from
            // Refresh; it only toggles the badge.
            bool check = HeroCheck(this.ModelView.CurrentHeroData);
            if (TalentNumObj != null)
            {
                TalentNumObj.SetActive(check);
            }
        }

        //hero的碎片是否够点亮天赋
        private bool HeroCheck(ProtoHero ph)
        {
            // With no shards of this hero type the result is false before any talent config is
            // read.
            var cardShard = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ph.TypeId);
            int cardNum = cardShard == null ? 0 : cardShard.Count;
            if (cardNum <= 0)
            {
                return false;
            }
            var heroData=GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            // Talent rows for the hero's talent type at its current star. A row passes when its
            // position is not yet lit, every PrePoint is lit (an empty PrePoint passes) and the
            // shards cover CostCardNum. Example: 5 shards, lit {1, 2}, a row at 3 with PrePoint
            // [1, 2] and cost 4 gives true; with cost 6 it does not.
            var item = GdsManager.Instance.GetGds<GdsHeroTalent>().GetItemList(heroData.HeroTalentType, ph.Star);
            for (int i = 0; i < item.Count; i++)
            {
                if (!ph.TalentPositions.Contains(item[i].PointPosition))
                {
                    bool preCheck = true;
                    for (int j = 0; j < item[i].PrePoint.Count; j++)
                    {
                        if (!ph.TalentPositions.Contains(item[i].PrePoint[j]))
                        {
                            preCheck = false;
                            break;
                        }
                    }
                    if (preCheck == true && cardNum >= item[i].CostCardNum)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs through HeroDetailInfoCard's static close action. It returns to the info card and
        /// resets the animator to state 0 only when isFromSkill is true.
        /// </summary>
        private void HeroDetailViewChange(bool isFromSkill)
        {
            this.InfoBoard.gameObject.SetActive(true);
            this.SoldierSelect.gameObject.SetActive(false);
            this.TalentBoard.gameObject.SetActive(false);
            if (isFromSkill && this.TalentAni.GetInteger("state") != 0)
            {
                this.TalentAni.SetInteger("state", 0);
            }
        }
    }
}
