/*
 * Builds one section of a unit list for a single army type or for traps: a title, a total count
 * and a grid of cards, one per entry. SetData clears and refills the cards and resizes both the
 * card area and the section. It then calls UpdateHeight so the owner can lay the sections out
 * again. A section whose entries total zero destroys itself. RefreshCount recomputes the total
 * from the player's current data rather than from the counts in the list passed in.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.SoldierProduction;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class SoldierTypeBox : MonoBehaviour
    {
        /// <summary>
        /// Section height in layout units. 81 is the part above the card area, which is why the
        /// card area gets MyHeight - 81.
        /// </summary>
        public int MyHeight = 81;

        [SerializeField] protected Text SoldierTitle;

        [SerializeField] protected SoldierCard Soldier;

        [SerializeField] protected RectTransform SolBox;

        [SerializeField] protected Text SoldierCount;

        /// <summary>
        /// Stored by SetData for RefreshCount, which adds to and rereads this same list object.
        /// </summary>
        private List<ArmyInfo> _armyInfoList;
        private List<TrapInfo> _trapInfoList;
        private ArmyType _type;

        /// <summary>
        /// Invoked after each resize so the owner can reposition the sections around this one.
        /// </summary>
        public System.Action UpdateHeight;

        public void OnEnable()
        {

        }

        public void OnDisable()
        {

        }

        /// <summary>
        /// Enum values other than these four cases leave the title unchanged.
        /// </summary>
        public void SetShowType(ArmyType ty)
        {
            switch (ty)
            {
                case ArmyType.Infantry:
                    SoldierTitle.text = LangUtil.GetString("IDS_Name_ArmyType_Soldier");
                    break;
                case ArmyType.Tank:
                    SoldierTitle.text = LangUtil.GetString("IDS_Name_ArmyType_Tank");
                    break;
                case ArmyType.Missile:
                    SoldierTitle.text = LangUtil.GetString("IDS_Name_ArmyType_Mecha");
                    break;
                case ArmyType.Helicopter:
                    SoldierTitle.text = LangUtil.GetString("IDS_Name_ArmyType_Plane");
                    break;
            }
        }

        public void SetTrapName()
        {
            SoldierTitle.text = LangUtil.GetString("IDS_Name_ArmyType_Trap");
        }

        public void SetData(List<ArmyInfo> list, ArmyType type)
        {
            if (list != null)
                _armyInfoList = list;

            _type = type;

            // Total count across entries. Zero means nothing to show, so the section removes
            // itself before building any cards.
            var count = list.Sum(o => o.Count);
            if (count == 0)
            {
                Destroy(gameObject);
                return;
            }

            // Old cards are cleared before new ones are added, so a repeated SetData replaces the
            // grid rather than appending to it.
            DestroyAllCard();
            SoldierCount.text = count.ToString();

            var gds = GdsManager.Instance.GetGds<GdsArmsData>();
            foreach (var army in list)
            {
                var s = Soldier.AddChildAsLastSibling(SolBox);
                s.SetArmsData(gds.GetItemById(army.ArmyId));
            }

            // Rows are 300 units each: one for a non-empty list plus Count / 5 with integer
            // division. For 7 entries this gives 81 + 300 * (1 + 1) = 681, a card area of 600 and
            // a section of 651. For 4 entries it gives 381.
            var row = list.Count > 0 ? 1 : 0;
            MyHeight = 81 + 300 * (row + list.Count / 5);
            SolBox.sizeDelta = new Vector2(SolBox.sizeDelta.x, MyHeight - 81);

            // The section's own rect is set 30 units smaller than MyHeight.
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, MyHeight - 30);

            if (UpdateHeight != null)
                UpdateHeight();
        }

        /// <summary>
        /// Same flow as the army overload, but with trap cards from the trap table and no army type
        /// stored.
        /// </summary>
        public void SetData(List<TrapInfo> list)
        {
            if (list != null)
                _trapInfoList = list;

            var count = list.Sum(o => o.Count);
            if (count == 0)
            {
                Destroy(gameObject);
                return;
            }
            DestroyAllCard();
            SoldierCount.text = count.ToString();

            var gds = GdsManager.Instance.GetGds<GdsTrap>();
            foreach (var trap in list)
            {
                var s = Soldier.AddChildAsLastSibling(SolBox);
                s.SetTrapData(gds.GetItemById(trap.TrapId));
            }

            var row = list.Count > 0 ? 1 : 0;
            MyHeight = 81 + 300 * (row + list.Count / 5);
            SolBox.sizeDelta = new Vector2(SolBox.sizeDelta.x, MyHeight - 81);

            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, MyHeight - 30);

            if (UpdateHeight != null)
                UpdateHeight();
        }

        /// <summary>
        /// The army part first pulls into the stored list every army in ArmyDic whose game data
        /// type matches _type. It then sums the player's current count for each ArmyId, skipping
        /// ids the player no longer has.
        /// </summary>
        private void RefreshCount()
        {
            if (_armyInfoList != null)
            {
                var armcount = 0;
                var gds = GdsManager.Instance.GetGds<GdsArmsData>();
                foreach (var army in PlayerModel.PlayerData.ArmyDic)
                {
                    var data = gds.GetItemById(army.Value.ArmyId);
                    if (!_armyInfoList.Contains(army.Value) && (ArmyType)data.Type == _type)
                    {
                        _armyInfoList.Add(army.Value);
                    }
                }
                foreach (var army in _armyInfoList)
                {
                    var data = PlayerModel.PlayerData.GetArmyInfoByArmsId(army.ArmyId);
                    if (data != null)
                    {
                        armcount += data.Count;
                    }
                }
                // Destroying returns at once, so the trap part is not reached in that call.
                if (armcount == 0)
                {
                    Destroy(gameObject);
                    return;
                }
                SoldierCount.text = armcount.ToString();
            }

            // The trap part only rereads counts for traps already in the list and adds none.
            if (_trapInfoList != null)
            {
                var trapcount = 0;
                foreach (var trap in _trapInfoList)
                {
                    var data = PlayerModel.PlayerData.GetTrapInfoByTrapId(trap.TrapId);
                    if (data != null)
                    {
                        trapcount += data.Count;
                    }
                }

                if (trapcount == 0)
                {
                    Destroy(gameObject);
                    return;
                }
                SoldierCount.text = trapcount.ToString();
            }
        }

        /// <summary>
        /// The card list is taken before any destruction. By default GetComponentsInChildren finds
        /// only active cards, and Unity's Destroy removes objects at the end of the frame.
        /// </summary>
        private void DestroyAllCard()
        {
            var list = SolBox.GetComponentsInChildren<SoldierCard>().ToList();
            foreach (var s in list)
            {
                Destroy(s.gameObject);
            }
        }
    }
}
