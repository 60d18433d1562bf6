/*
 * A list row for one participant at an alliance building, showing player icon, name and power,
 * with an expandable list of heroes and soldier counts. One of three SetData overloads fills the
 * header and stores its own source object. When the toggle turns on, OnBtnClick rebuilds the hero
 * and soldier child cells from whichever source is set, checked in the order march proto, march
 * info, turret kill log, and sums the soldier counts into a total. Turning the toggle off only
 * hides the list and leaves the built children in place.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingDetailBuildCell : MonoBehaviour
    {
        [SerializeField]
        protected Image PlayerIcon;

        [SerializeField]
        protected Text PlayerName;

        [SerializeField]
        protected Text PlayerPower;

        [SerializeField]
        protected Text TotalSoldierNum;

        [SerializeField]
        protected CodToggle Btn;

        [SerializeField]
        protected GameObject ListObj;

        [SerializeField]
        protected RectTransform HeroContent;

        [SerializeField]
        protected PvpHeroRect HeroRect;

        [SerializeField]
        protected RectTransform SoldierContent;

        [SerializeField]
        protected AllianceAggregationSoldierCell SoldierRect;

        /// <summary>
        /// Mirrors the toggle state and decides whether the expanded list is visible.
        /// </summary>
        private bool _open;
        /// <summary>
        /// Each SetData overload stores only its own field, and OnBtnClick prefers _data, then
        /// _info, then _killdata.
        /// </summary>
        private MarchInfoProto _data;

        private MarchInfo _info;

        private AllianceTurrentLogInfo _killdata;

        /// <summary>
        /// Hero cells spawned under HeroContent, kept so they can be cleared together with the
        /// children on each expand.
        /// </summary>
        private readonly List<PvpHeroRect> _list = new List<PvpHeroRect>();

        private readonly List<AllianceAggregationSoldierCell> _soldierlist = new List<AllianceAggregationSoldierCell>();

        private void Start()
        {
            // Subscribed once in Start with no matching unsubscribe, so the handler stays bound
            // for the component's lifetime.
            Btn.onValueChanged += OnBtnClick;
        }

        private void OnBtnClick(bool value)
        {
            _open = value;
            ListObj.SetActive(_open);
            if (_open)
            {
                // The lists are rebuilt from scratch on every expand, so toggling repeatedly does
                // not duplicate entries.
                HeroContent.DestroyAllChildren();
                _list.Clear();

                SoldierContent.DestroyAllChildren();
                _soldierlist.Clear();

                RepeatedField<ProtoHero> herolist;
                if (_data != null)
                {
                    herolist = _data.ProtoHero;
                }
                else if (_info != null)
                {
                    herolist = _info.HeroInfo;
                }
                else
                {
                    // Kill-log rows have no hero source, so an empty field leaves the hero area
                    // blank.
                    herolist = new RepeatedField<ProtoHero>();
                }

                for (int i = 0; i < herolist.Count; i++)
                {
                    PvpHeroRect rect = Utility.AddChildAsLastSibling(HeroRect, HeroContent);
                    rect.SetData(herolist[i]);
                    _list.Add(rect);
                }

                MapField<int, int> soldierlist;

                if (_data != null)
                {
                    soldierlist = _data.FightArmy;
                }
                else if (_info != null)
                {
                    soldierlist = _info.FightArmy;
                }
                else
                {
                    // Kill-log rows list turret kills per key in place of a march army.
                    soldierlist = _killdata.TurrentKill;
                }

                // For example, FightArmy {101:500, 102:300} spawns two soldier cells and shows a
                // total of 800.
                int totalSoldier = 0;
                foreach (KeyValuePair<int, int> keyvalue in soldierlist)
                {
                    AllianceAggregationSoldierCell rect = Utility.AddChildAsLastSibling(SoldierRect, SoldierContent);
                    rect.SetData(keyvalue.Key, keyvalue.Value);
                    _soldierlist.Add(rect);
                    totalSoldier += keyvalue.Value;
                }

                TotalSoldierNum.text = totalSoldier.ToString();
            }
        }

        public void SetData(MarchInfoProto data)
        {
            _data = data;
            PlayerPower.text = data.PlayerExposeData.Power.ToString();
            PlayerName.text = data.PlayerExposeData.NickName;
            PlayerIcon.sprite = CODUtil.GetSpriteByName(data.PlayerExposeData.Icon, CODUtil.DefaultPlayerIcon);
        }

        public void SetData(MarchInfo data)
        {
            _info = data;
            // MarchInfo carries no power value here, so the row shows "0".
            PlayerPower.text = "0";
            PlayerName.text = _info.ActiveName;
            PlayerIcon.sprite = CODUtil.GetSpriteByName(data.ActiveIcon,
                CODUtil.DefaultPlayerIcon);
        }

        public void SetData(AllianceTurrentLogInfo info)
        {
            _killdata = info;
            PlayerName.text = info.AttackedPlayerName;
            // Kill-log rows show a blank power and leave the icon unchanged.
            PlayerPower.text = string.Empty;
        }

        /// <summary>
        /// Lets the owner read back which kill log this row was built from.
        /// </summary>
        public AllianceTurrentLogInfo GetKillData()
        {
            return _killdata;
        }
    }
}
