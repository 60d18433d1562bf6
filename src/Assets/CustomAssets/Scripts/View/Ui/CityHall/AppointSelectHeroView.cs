/*
 * Drives the window for choosing which hero to appoint to one building,
 * ModelView.CurAppointBuilding. AppointSelectHeroView builds one AppointSelectCell per eligible
 * hero, with appointed heroes first and each group ordered by the building's attribute, and marks
 * the last cell as recommended. A tap on a list cell posts
 * EventHelper.OnSelectAppointHeroChangeEvent; every enabled list cell then shows or hides its
 * select flag, and the view records the pick as the replacement and shows it beside the current
 * hero. Confirming reads the selection back from the cells' select flags, writes it to PlayerData
 * and sends all appointments to the server.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    /// <summary>
    /// Shows one hero, either as a tappable list entry or as a plain display; only cells set up as
    /// list cells react to taps and selection events.
    /// </summary>
    public class AppointSelectCell : MonoBehaviour
    {
        [SerializeField] protected Button TouchButton;
        [SerializeField] protected Image HeroIcon;
        [SerializeField] protected Text HeroName;
        [SerializeField] protected Text HeroLv;
        [SerializeField] protected Image ArmyTypeIcon;
        [SerializeField] protected Text HeroStar;
        [SerializeField] protected GameObject RecommendHeroFlag;
        [SerializeField] protected GameObject AppointHeroFlag;
        [SerializeField] protected GameObject SelectFlag;
        [SerializeField] protected Image HeroRate;

        private ProtoHero _curHero;
        /// <summary>
        /// Set only by the three-argument SetData; cells shown through the one-argument overload
        /// keep the earlier value, false unless set before.
        /// </summary>
        private bool _listCellFlag;
        private BuildingType _buildingType;

        /// <summary>
        /// List-cell setup records the hero, the building type and the list flag before anything
        /// else, so when TypeId is missing from GdsHeroList the fields are still stored but the
        /// visuals stay as they were. Otherwise it shows the appointed flag for heroes that already
        /// hold a post.
        /// </summary>
        public void SetData(ProtoHero hero, BuildingType type, bool listCellFlag = false)
        {
            _curHero = hero;
            _listCellFlag = listCellFlag;
            _buildingType = type;
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            if (heroList == null)
            {
                return;
            }

            HeroIcon.sprite = CODUtil.GetHeroIconSpritByName(heroList.Icon);
            HeroStar.text = hero.Star.ToString();
            HeroLv.text = hero.Level.ToString();
            HeroName.text = LangUtil.GetString(heroList.Name);
            RecommendHeroFlag.SetActive(false);
            bool appointFlag = PlayerModel.PlayerData.CheckHeroAppointedById(hero.KeyId);
            AppointHeroFlag.SetActive(appointFlag);
            HeroRate.sprite = CODUtil.GetHeroRareBg(heroList.Rare);
        }

        /// <summary>
        /// Display-only setup sets the army type icon and always hides the appointed flag; it
        /// changes neither _listCellFlag nor _buildingType.
        /// </summary>
        public void SetData(ProtoHero hero)
        {
            _curHero = hero;
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            if (heroList == null)
            {
                return;
            }

            HeroIcon.sprite = CODUtil.GetHeroIconSpritByName(heroList.Icon);
            HeroStar.text = hero.Star.ToString();
            HeroLv.text = hero.Level.ToString();
            HeroName.text = LangUtil.GetString(heroList.Name);
            RecommendHeroFlag.SetActive(false);
            AppointHeroFlag.SetActive(false);
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(heroList.ArmsType);
            HeroRate.sprite = CODUtil.GetHeroRareBg(heroList.Rare);
        }

        public void SetRecommend(bool flag)
        {
            RecommendHeroFlag.SetActive(flag);
        }

        /// <summary>
        /// Selection state lives only in the SelectFlag object's active state, which
        /// AppointSelectHeroView reads when confirming.
        /// </summary>
        public bool IsSelect()
        {
            return SelectFlag.activeSelf;
        }

        public ProtoHero GetData()
        {
            return _curHero;
        }


        /// <summary>
        /// Subscribing on enable and unsubscribing on disable keeps disabled cells from reacting to
        /// selection events.
        /// </summary>
        protected void OnEnable()
        {
            TouchButton.onClick.AddListener(OnTouchClick);
            EventHelper.OnSelectAppointHeroChangeEvent += SelectChangeEvent;
        }

        protected void OnDisable()
        {
            TouchButton.onClick.RemoveListener(OnTouchClick);
            EventHelper.OnSelectAppointHeroChangeEvent -= SelectChangeEvent;
        }

        private void OnTouchClick()
        {
            if (!_listCellFlag)
            {
                return;
            }

            EDebug.Log("OnToggleClick _curHero keyId=" + _curHero.KeyId);
            // The event reaches every subscribed cell, this one included, and
            // AppointSelectHeroView; this cell's flag is set by its own handler, not here.
            Utility.SafePostEvent(EventHelper.OnSelectAppointHeroChangeEvent, _curHero);
        }

        private void SelectChangeEvent(ProtoHero hero)
        {
            if (!_listCellFlag)
            {
                return;
            }

            // Only the cell whose hero key matches shows the flag and every other list cell clears
            // its own, so at most one list cell is selected at a time.
            if (_curHero != null && hero.KeyId == _curHero.KeyId)
            {
                SelectFlag.SetActive(true);
            }
            else
            {
                SelectFlag.SetActive(false);
            }
        }
    }

    public class AppointSelectHeroView : Window<AppointSelectHeroModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button SureButton;
        [SerializeField] protected Transform ScrollContent;
        [SerializeField] protected AppointSelectCell Cell;
        [SerializeField] protected AppointHeroInfoCell BeforeHero;
        [SerializeField] protected AppointHeroInfoCell AfterHero;

        /// <summary>
        /// Last hero picked through the selection event, shown as the replacement.
        /// </summary>
        private ProtoHero _replaceHero;
        /// <summary>
        /// Hero appointed to the building when the list was last built.
        /// </summary>
        private ProtoHero _currentHero;
        /// <summary>
        /// Read by the static SortAppointHero and set in UpdateView before sorting; it is separate
        /// from the field of the same name in AppointHeroView.
        /// </summary>
        private static int _appointBuildingAttr;
        private List<AppointSelectCell> listCells = new List<AppointSelectCell>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(BackButtonClick);
            SureButton.onClick.AddListener(OnSureButtonClick);
            EventHelper.OnSelectAppointHeroChangeEvent += SelectChangeEvent;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(BackButtonClick);
            SureButton.onClick.RemoveListener(OnSureButtonClick);
            EventHelper.OnSelectAppointHeroChangeEvent -= SelectChangeEvent;
        }

        /// <summary>
        /// With no current hero the pick always becomes the replacement; otherwise it also becomes
        /// the replacement, shown beside the current hero.
        /// </summary>
        private void SelectChangeEvent(ProtoHero hero)
        {
            if (_currentHero == null)
            {
                _replaceHero = hero;
            }
            else
            {
                _replaceHero = hero;
            }

            UpdateHeroView();
        }

        private void OnSureButtonClick()
        {
            EDebug.Log("OnSureButtonClick");
            ProtoHero showHero = null;
            // The first cell whose select flag is active wins; with no cell selected, the building
            // is given key id 0.
            foreach (AppointSelectCell cell in listCells)
            {
                if (cell.IsSelect())
                {
                    showHero = cell.GetData();
                    break;
                }
            }

            if (showHero != null)
            {
                PlayerModel.PlayerData.AppointHeroOnBuilding((BuildingType) ModelView.CurAppointBuilding.Buliding,
                    showHero.KeyId);
            }
            else
            {
                PlayerModel.PlayerData.AppointHeroOnBuilding((BuildingType) ModelView.CurAppointBuilding.Buliding, 0);
            }

            // All appointments are sent, not only this building's.
            PlayerNetManager.SendAllAppointHeroToServer();
            Close(WindowAni.CloseAniNone);
        }

        private void BackButtonClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone);
        }


        private void UpdateView()
        {
            // Must be set before the sorts below, because SortAppointHero reads it.
            _appointBuildingAttr = ModelView.CurAppointBuilding.Attributes;
            _currentHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType(
                (BuildingType) ModelView.CurAppointBuilding.Buliding);

            // listCells is cleared and refilled, so confirming checks only the cells from this
            // build.
            listCells.Clear();
            List<ProtoHero> myHeros =
                PlayerModel.PlayerData.GetCanAppointHeroByBuildingType(
                    (BuildingType) ModelView.CurAppointBuilding.Buliding);

            List<ProtoHero> appointHeros = new List<ProtoHero>();
            List<ProtoHero> noneAppointHeros = new List<ProtoHero>();
            // Candidates are split by whether they already hold a post, and each group is sorted
            // ascending by the building's attribute with appointed heroes first. Example:
            // appointed A, free B with 50 and free C with 80 give the order A, B, C.
            foreach (ProtoHero hero in myHeros)
            {
                bool appointFlag = PlayerModel.PlayerData.CheckHeroAppointedById(hero.KeyId);
                if (appointFlag)
                {
                    appointHeros.Add(hero);
                }
                else
                {
                    noneAppointHeros.Add(hero);
                }
            }

            appointHeros.Sort(SortAppointHero);
            noneAppointHeros.Sort(SortAppointHero);
            myHeros.Clear();
            myHeros.AddRange(appointHeros);
            myHeros.AddRange(noneAppointHeros);
            int i = 0;
            foreach (ProtoHero hero in myHeros)
            {
                AppointSelectCell cell = Cell.AddChildAsFirstSibling(ScrollContent);
                cell.gameObject.name = "name" + i;
                cell.SetData(hero,(BuildingType) ModelView.CurAppointBuilding.Buliding, true);
                listCells.Add(cell);
                // The last hero in that order gets the recommend flag, which in the example above
                // is C, the free hero with the highest value; if every hero is appointed, it is
                // the highest appointed one.
                if (myHeros.Count - 1 == i)
                {
                    cell.SetRecommend(true);
                }
                else
                {
                    cell.SetRecommend(false);
                }

                i++;
            }

            UpdateHeroView();
        }

        /// <summary>
        /// Ascending comparison on the Vector4 component picked by _appointBuildingAttr: x Strenth,
        /// y Tenacity, z Alertness, w Guide; any other value makes every pair compare as equal.
        /// </summary>
        public static int SortAppointHero(ProtoHero a, ProtoHero b)
        {
            Vector4 aData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(a);
            Vector4 bData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(b);
            float aValue = 0;
            float bValue = 0;
            switch ((HeroAttributeType) _appointBuildingAttr)
            {
                case HeroAttributeType.Strenth:
                    aValue = aData.x;
                    bValue = bData.x;
                    break;
                case HeroAttributeType.Tenacity:
                    aValue = aData.y;
                    bValue = bData.y;

                    break;
                case HeroAttributeType.Alertness:
                    aValue = aData.z;
                    bValue = bData.z;
                    break;
                case HeroAttributeType.Guide:
                    aValue = aData.w;
                    bValue = bData.w;
                    break;
            }

            if (aValue > bValue)
            {
                return 1;
            }

            if (aValue < bValue)
            {
                return -1;
            }

            return 0;
        }

        private void UpdateHeroView()
        {
            // AfterHero is hidden by default. With no appointed hero, only BeforeHero is used and
            // it shows the pick; otherwise BeforeHero shows the current hero and AfterHero shows
            // the pick.
            AfterHero.gameObject.SetActive(false);
            if (_currentHero == null)
            {
                BeforeHero.SetData(_replaceHero, ModelView.CurAppointBuilding, true);
            }
            else
            {
                AfterHero.gameObject.SetActive(true);
                BeforeHero.SetData(_currentHero, ModelView.CurAppointBuilding, true);
                AfterHero.SetData(_replaceHero, ModelView.CurAppointBuilding);
            }
        }
    }
}
