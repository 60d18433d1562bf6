/*
 * Shows the wall's defending commander slots. UpdateView works out how many slots are unlocked
 * from two effect values, locks the rest, fills the first slots with the player's garrisoned
 * heroes and shows how many more can be added. Clicking any unlocked slot opens the commander
 * selection window. A successful assignment event asks the model view to update its garrison data.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityWallView
{
    public class CityWallAssignCommanderView : Window<CityWallAssignCommanderModelView>
    {
        [SerializeField]
        private Button BackBtn;

        [SerializeField]
        private GameObject HaveHeroContent;

        [SerializeField]
        private AssignCityWallHeroCell[] HaveAssignHeros;

        [SerializeField]
        private Text CanAddHeroNum;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Start runs once per component lifetime, so the back listener is added only once even if
        /// the window is enabled again.
        /// </summary>
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnEnable()
        {
            // OnClickAssignHero is a static field shared by every slot cell, so this view receives
            // clicks from all of them while it is enabled.
            AssignCityWallHeroCell.OnClickAssignHero += OnHeroClick;
            EventHelper.OnCityWallAssignHeroSuccess += OnAssignHeroSuccess;
            UpdateView();
        }

        void OnDisable()
        {
            AssignCityWallHeroCell.OnClickAssignHero -= OnHeroClick;
            EventHelper.OnCityWallAssignHeroSuccess -= OnAssignHeroSuccess;
        }

        private void OnHeroClick(ProtoHero hero)
        {
            CODWindowManager.Instance.Open(UiViewEnum.SelectAssignCommanderView);
        }

        void UpdateView()
        {
            // The unlocked slot count is the command center's base effect plus the largest
            // matching player effect. For example, 2 plus 1 gives 3, so with five slots the fourth
            // and fifth are locked.
            int _lockCount = PlayerModel.PlayerData.GetBuildingBaseEffectByType(BuildingType.CommandCenter, EffectType.EtDefendHeroCount);
            _lockCount += PlayerModel.PlayerData.GetMaxEffectValue(EffectType.EtDefendHeroCount);
            EDebug.Log(" CommandCenter _lockCount=" + _lockCount);

            var count = HaveAssignHeros.Length;
            // 更新锁
            for (int i = 0; i < count; i++)
            {
                // Every slot is reset to empty first, so heroes from an earlier update do not stay
                // in slots beyond the current garrison.
                HaveAssignHeros[i].SetData(null);
                HaveAssignHeros[i].SetLock(i >= _lockCount);
            }

            // 更新已经上阵的英雄
            RepeatedField<long> gardHeroKeyIds = PlayerModel.PlayerData.GetGarrisonHero();
            count = gardHeroKeyIds.Count;
            for (int i = 0; i < count; i++)
            {
                long keyid = gardHeroKeyIds[i];
                ProtoHero hero = PlayerModel.PlayerData.GetHeroDataByKeyId(keyid);
                HaveAssignHeros[i].SetData(hero);
            }

            // Clamped so that a garrison larger than the unlocked count shows 0 instead of a
            // negative number; 3 unlocked and 1 garrisoned shows 2.
            int canAddHeroNum = _lockCount - count;
            if (canAddHeroNum < 0)
            {
                canAddHeroNum = 0;
            }
            CanAddHeroNum.text = LangUtil.GetString("IDS_Buliding_DefenceCommander_Replacement", canAddHeroNum.ToString());
        }

        private void OnAssignHeroSuccess()
        {
            ModelView.UpdateGarrisonHero();
        }
    }
}
