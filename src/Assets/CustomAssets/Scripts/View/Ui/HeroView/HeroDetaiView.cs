/*
 * Shows a detail window for the model view's current hero: an info header, a 3D model rendered
 * into a raw image, and four tab panels for details, skills, talents and rank. Refresh reads the
 * current hero and its hero-list row, pushes that hero into every panel and updates the tab red
 * points. The previous and next buttons step through the player's current hero list by index and
 * only replace the model view's current hero. The panels are filled from that hero in RefreshData.
 * Listeners and the camera position event are paired across OnEnable and OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Foundation.UI;


using Assets.CustomAssets.Scripts.Foundation.Sound;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroDetaiView : Window<HeroDetailModelView>
    {
        [SerializeField] protected CodOriginalButton BackBtn;
        [SerializeField] protected Button PreBtn;
        [SerializeField] protected Button NextBtn;
        [SerializeField] protected HeroInfoRect InfoRect;
        [SerializeField] protected RawImage HeroDisplayImg;
        [SerializeField] protected CodButton DetailBtn; //详情
        [SerializeField] protected Button SkillBtn; //技能
        [SerializeField] protected CodButton TalentBtn; //英雄天赋
        [SerializeField] protected CodButton RankBtn; //升阶
        [SerializeField] protected GameObject DetailBtnIsOn;
        [SerializeField] protected GameObject SkillBtnIsOn;
        [SerializeField] protected GameObject TalentBtnIsOn;
        [SerializeField] protected GameObject RankBtnIsOn;
        [SerializeField] protected GameObject HeroInWar; //正在出战的标记
        [SerializeField] protected HeroDetailBox DetailBox;
        [SerializeField] protected HeroSkillBox SkillBox;
        [SerializeField] protected HeroTalentBox TalentBox;
        [SerializeField] protected HeroRankBox RankBox;
        [SerializeField] protected GameObject RemindMiniPackBoard;

        /// <summary>
        /// _lastHl remembers the hero-list row whose model was last requested, so the same model is
        /// not requested twice in a row. _index is the position of the shown hero in the player's
        /// current hero list.
        /// </summary>
        private ProtoHero _ph;
        private HeroList _hl;
        private HeroList _lastHl;
        private int _index;


        #region 重载

        protected override void Refresh(object dataChangedInfos = null)
        {
            // RefreshData must run first, because ShowProtoHero and RefreshRedPoint read _ph and
            // _hl, which it sets.
            RefreshData();
            ShowProtoHero();
            RefreshRedPoint();
        }

        protected void OnEnable()
        {
            // Every subscription here is removed in OnDisable, so enabling the window again does
            // not attach a second copy of any handler.
            ViewEventHelper.CreateHeroModelFinishEvent += OnModelLoadCompleteAction;

            HeroDetailInfoCard.HeroDetailSoldierCloseAction += HeroDetailViewChange;
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            PreBtn.onClick.AddListener(OnPreClick);
            NextBtn.onClick.AddListener(OnNextClick);
            DetailBtn.onValueChanged += OnDetailBtnClick;
            SkillBtn.onClick.AddListener(OnSkillBtnClick);
            TalentBtn.onValueChanged += OnTalentBtnClick;
            RankBtn.onValueChanged += OnRankBtnClick;
            // Only the details indicator is turned on; the other indicators and the boxes keep
            // whatever state they had.
            DetailBtnIsOn.SetActive(true);
            // The camera is sent "out" while this window is open and "in" from OnDisable.
            Utility.SafePostEvent(ViewEventHelper.SetCameraPositionEvent, "out");
        }

        protected void OnDisable()
        {
            ViewEventHelper.CreateHeroModelFinishEvent -= OnModelLoadCompleteAction;
            ReleaseHeroDisplayRenderTexture();
            HeroDetailInfoCard.HeroDetailSoldierCloseAction -= HeroDetailViewChange;
            BackBtn.onValueChanged -= OnBackClick;
            PreBtn.onClick.RemoveListener(OnPreClick);
            NextBtn.onClick.RemoveListener(OnNextClick);
            DetailBtn.onValueChanged -= OnDetailBtnClick;
            SkillBtn.onClick.RemoveListener(OnSkillBtnClick);
            TalentBtn.onValueChanged -= OnTalentBtnClick;
            RankBtn.onValueChanged -= OnRankBtnClick;
            Utility.SafePostEvent(ViewEventHelper.SetCameraPositionEvent, "in");
        }
        #endregion

        #region 显示英雄信息

        private void ShowProtoHero()
        {
            InfoRect.SetData(_ph);
            // The hero model is requested only when the hero-list row has changed, but
            // CreateModelEvent below is posted on every call.
            InitHeroDisplayCamera(_hl.ModelName);
            Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, _hl.ModelName, HeroDisplayImg);
            // Finds the shown hero's key in CurrentHeroList by a linear scan. If the key is
            // absent, _index ends equal to Count, so next wraps to 0 and previous lands on Count -
            // 1.
            _index = 0;
            foreach (var item in PlayerModel.PlayerData.CurrentHeroList)
            {
                if (item == ModelView.CurrentHeroData.KeyId)
                {
                    break;
                }
                _index++;
            }
            HeroInWar.SetActive(_ph.WarPath);
            DetailBox.SetData(_ph);

            SkillBox.SetData(_ph);
            TalentBox.SetData(_ph);
            RankBox.SetData(_ph);//升阶
            // The mini-pack reminder board is shown when the asset manager reports that the hero's
            // model asset does not exist.
            if (!CODAssetManager.ExistAsset(_hl.ModelName))
            {
                RemindMiniPackBoard.SetActive(true);
            }
            else
            {
                RemindMiniPackBoard.SetActive(false);

            }

        }
        #endregion

        #region 内部方法
        private void RefreshData()
        {
            _ph = ModelView.CurrentHeroData;
            _hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            
        }

        private void InitHeroDisplayCamera(string modelName)
        {
            // The rows are compared by reference, so getting the same row object from the table
            // suppresses a second model request.
            if (_lastHl == _hl)
            {
                return;
            }
            _lastHl = _hl;
            //创建英雄模型
            Utility.SafePostEvent(ViewEventHelper.CreateHeroModelEvent,
                                modelName, HeroDisplayImg);

        }

        private void OnModelLoadCompleteAction(string modelName, GameObject model)
        {
            // AddMissingComponent gives the loaded model a weapon controller. The weapon comes
            // from the current hero, not from the model name passed in, and the model's rotation
            // is then reset.
            HeroWeaponController HWC = model.AddMissingComponent<HeroWeaponController>();
            if (HWC != null)
            {
                HWC.SetHeroWeapon(ModelView.CurrentHeroData.WeaponId, true);
            }
            HeroModelRotateBack();
        }

        /// <summary>
        /// 英雄模型恢复原位
        /// </summary>
        private void HeroModelRotateBack()
        {
            Utility.SafePostEvent(ViewEventHelper.ResetRotationEvent);
        }

        private void ReleaseHeroDisplayRenderTexture()
        {

        }

        private void HeroDetailViewChange(bool isFromSkill)
        {

        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        private void OnPreClick()
        {
            // Steps backwards with wrap-around: with 5 heroes and _index 0, it becomes -1 and then
            // 4.
            _index--;
            if (_index < 0)
            {
                _index = PlayerModel.PlayerData.CurrentHeroList.Count - 1;
            }
            // Only the model view's current hero changes here. _ph, _hl and the panels are re-read
            // from it in RefreshData.
            ModelView.CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(PlayerModel.PlayerData.CurrentHeroList[_index]);
        }

        private void OnNextClick()
        {
            // Steps forward with wrap-around: with 5 heroes and _index 4, it becomes 5 and then 0.
            _index++;
            if (_index >= PlayerModel.PlayerData.CurrentHeroList.Count)
            {
                _index = 0;
            }
            ModelView.CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(PlayerModel.PlayerData.CurrentHeroList[_index]);
        }

        /// <summary>
        /// Each tab handler shows exactly one box and its indicator and hides the other three
        /// pairs.
        /// </summary>
        private void OnDetailBtnClick()
        {
            DetailBox.gameObject.SetActive(true);
            SkillBox.gameObject.SetActive(false);
            TalentBox.gameObject.SetActive(false);
            RankBox.gameObject.SetActive(false);
            DetailBtnIsOn.SetActive(true);
            SkillBtnIsOn.SetActive(false);
            TalentBtnIsOn.SetActive(false);
            RankBtnIsOn.SetActive(false);
        }

        private void OnSkillBtnClick()
        {
            DetailBox.gameObject.SetActive(false);
            SkillBox.gameObject.SetActive(true);
            TalentBox.gameObject.SetActive(false);
            RankBox.gameObject.SetActive(false);
            DetailBtnIsOn.SetActive(false);
            SkillBtnIsOn.SetActive(true);
            TalentBtnIsOn.SetActive(false);
            RankBtnIsOn.SetActive(false);
        }

        private void OnTalentBtnClick()
        {
            DetailBox.gameObject.SetActive(false);
            SkillBox.gameObject.SetActive(false);
            TalentBox.gameObject.SetActive(true);
            RankBox.gameObject.SetActive(false);
            DetailBtnIsOn.SetActive(false);
            SkillBtnIsOn.SetActive(false);
            TalentBtnIsOn.SetActive(true);
            RankBtnIsOn.SetActive(false);
            // The talent box is refilled with the current hero each time its tab opens. The other
            // tabs rely on the data pushed in ShowProtoHero.
            TalentBox.SetData(_ph);
        }

        private void OnRankBtnClick()
        {
            DetailBox.gameObject.SetActive(false);
            SkillBox.gameObject.SetActive(false);
            TalentBox.gameObject.SetActive(false);
            RankBox.gameObject.SetActive(true);
            DetailBtnIsOn.SetActive(false);
            SkillBtnIsOn.SetActive(false);
            TalentBtnIsOn.SetActive(false);
            RankBtnIsOn.SetActive(true);
        }

        private void RefreshRedPoint()
        {
            // Each tab button's red point comes from a HeroManager check on the player's data:
            // details for level-up, talent for a learnable talent, and rank for promotion.
            DetailBtn.SetRedPoint(HeroManager.CheckHeroCanUpgrade(PlayerModel.PlayerData, _ph));
            TalentBtn.SetRedPoint(HeroManager.GetHeroTalentCanStudy(PlayerModel.PlayerData, _ph));
            RankBtn.SetRedPoint(HeroManager.CheckHeroCanPromote(PlayerModel.PlayerData, _ph));
        }




        #endregion


    }
}
