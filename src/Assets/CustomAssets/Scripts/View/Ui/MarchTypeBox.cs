/*
 * Shows one march as a troop block. SetData fills a numbered title, one soldier card per FightArmy
 * entry, hero cards sorted by level from high to low, and the total soldier count. It then resizes
 * the block and calls UpdateHeight so the owner can lay the blocks out again. While the block is
 * enabled, each update of the player's march info makes RefreshCount destroy the current cards,
 * look the march up again by its MarchId and rerun SetData with the stored index. SetNullData
 * shows an empty block at the one-hero-row height.
 */
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UFramework;
using Google.Protobuf.Collections;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class MarchTypeBox : MonoBehaviour
    {

        [SerializeField] protected Text Title;
        [SerializeField] protected TroopUnitCard Card;
        [SerializeField] protected RectTransform Box;
        [SerializeField] protected RectTransform HeroList;
        [SerializeField] protected RectTransform SoldierList;

        [SerializeField] protected Text Count;

        /// <summary>
        /// Called at the end of SetData and SetNullData, after MyHeight and both sizes are set;
        /// when it is null, no owner gets a chance to relayout.
        /// </summary>
        public System.Action UpdateHeight;

        /// <summary>
        /// Full block height in layout units; the box gets 81 less than this and the block's own
        /// RectTransform gets 30 less.
        /// </summary>
        public int MyHeight = 81;

        private bool _isDefend;
        private MarchInfo _marchInfo;
        private int _index = 1;

        public void OnEnable()
        {
            // Paired with the unsubscribe in OnDisable, so a disabled block is never rebuilt from
            // the event.
            EventHelper.OnMyMarchInfoUpdate += RefreshCount;
        }

        public void OnDisable()
        {
            EventHelper.OnMyMarchInfoUpdate -= RefreshCount;
        }

        public void RefreshCount(MarchInfo info)
        {
            // The index SetData was last given, so a refresh keeps the block's troop number.
            int index = _index;

            if (_marchInfo != null)
            {
                // Old cards must go first because SetData only appends new ones; Unity defers
                // Destroy to the end of the frame.
                var heroList = HeroList.GetComponentsInChildren<TroopUnitCard>();
                foreach (var troopUnit in heroList)
                {
                    Destroy(troopUnit.gameObject);
                }
                var soldierList = SoldierList.GetComponentsInChildren<TroopUnitCard>();
                foreach (var troopUnit in soldierList)
                {
                    Destroy(troopUnit.gameObject);
                }
                // The event argument is not used; the march is fetched again from the player data
                // by the id SetData last stored.
                _marchInfo = PlayerModel.PlayerData.GetMarchInfoByMarchId(_marchInfo.MarchId);
                SetData(_marchInfo, index);
                index++;
            }
        }

        public void SetData(MarchInfo marchInfo, int index)
        {
         
            _marchInfo = marchInfo;
            _index = index;

            Title.text = LangUtil.GetString("UI_TroopList_Text_Troop{0}", index.ToString());

            int soldierCount = 0;
            var heros = marchInfo.HeroInfo.OrderByDescending((hero => hero.Level)).ToList();
            var dict = marchInfo.FightArmy;
            foreach (var pair in dict)
            {
                // Each FightArmy entry maps an army id to its count, and that count also adds to
                // the total shown in Count.
                ArmyInfo info = new ArmyInfo()
                {
                    ArmyId = pair.Key,
                    Count = pair.Value
                };
                var card = Card.AddChildAsLastSibling(SoldierList);
                card.SetData(info);
                soldierCount += info.Count;
            }
            foreach (var hero in heros)
            {
                var card = Card.AddChildAsLastSibling(HeroList);
                card.SetData(hero);
            }

            Count.text = soldierCount.ToString();

            // One hero row when there are any heroes, plus one more per full three: 0 heroes give
            // 81, 1 or 2 give 381, 3 to 5 give 681 and 6 give 981.
            int herolength = heros.Count > 0 ? 1 : 0;
            MyHeight = 81 + 300 * (herolength + heros.Count / 3);
            Box.sizeDelta = new Vector2(Box.sizeDelta.x, MyHeight - 81);
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, MyHeight - 30);

            if (UpdateHeight != null)
            {
                UpdateHeight();
            }
        }

        public void SetNullData()
        {
            Count.text = "0";
       
            MyHeight = 381;
            Box.sizeDelta = new Vector2(Box.sizeDelta.x, MyHeight - 81);
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, MyHeight - 30);

            if (UpdateHeight != null)
            {
                UpdateHeight();
            }
        }
    }

}
