/*
 * Lays out one cube per selected army entry in a scroll view and totals what healing those entries
 * costs. SetList is the single entry point: it rebuilds the cubes, sums heal time and the
 * per-soldier oil, can and steel costs from the arms data table, and shows each resource box only
 * when its total is positive. It then works out the gold price of healing at once, charging for
 * the part of each resource the player lacks plus the heal time. Awake must give the three boxes
 * their types before SetList runs, since each box compares its value against the matching player
 * stock.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SelectListRect : MonoBehaviour
    {
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected SelectedCube Cube;
        [SerializeField]
        protected SelectedDragCube DragCube;

        [SerializeField] protected SelectResourceBox CanBox;
        [SerializeField] protected SelectResourceBox SteelBox;
        [SerializeField] protected SelectResourceBox OilBox;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected Text GoldNum;
        [SerializeField] protected Button NowBtn;
        [SerializeField] protected Button HealBtn;
        /// <summary>
        /// The list last passed to SetList; the cubes in _cubelist are built from it in the same
        /// order.
        /// </summary>
        private List<ArmyInfo> _list;
        private readonly List<SelectedCube> _cubelist = new List<SelectedCube>();

        void Awake()
        {
            CanBox.SetResourceType(ResourceType.Can);
            SteelBox.SetResourceType(ResourceType.Steel);
            OilBox.SetResourceType(ResourceType.Oil);
        }

        /// <summary>
        /// Start is called on the frame when a script is enabled just before
        /// any of the Update methods is called the first time.
        /// </summary>
        void Start()
        {
            HealBtn.onClick.AddListener(OnHealClick);
            NowBtn.onClick.AddListener(OnNowClick);
        }

        void OnHealClick()
        {
            SendHeal(0);
        }

        void OnNowClick()
        {
            SendHeal(1);
        }

        void SendHeal(int isgold)
        {
        }

        public void SetList(List<ArmyInfo> list)
        {
            _list = list;
            // Cubes from an earlier call are destroyed first so repeated calls do not stack rows.
            foreach (var selectedCube in _cubelist)
            {
                Destroy(selectedCube.gameObject);
            }

            _cubelist.Clear();
            foreach (var armyInfo in _list)
            {
                var cube = Cube.AddChildAsLastSibling(Scroll.content);
                cube.SetData(armyInfo);
                _cubelist.Add(cube);
            }
            // Content height grows by one 178.75 step for every five cubes, using integer
            // division: 4 cubes give 178.75, and 7 cubes give 1 + 1 = 2 steps, 357.5.
            Scroll.content.sizeDelta = new Vector2(0, 178.75f * (1 + _cubelist.Count / 5));

            int food = 0;
            int wood = 0;
            int steel = 0;
            int heal = 0;
            foreach (var armyInfo in _list)
            {
                ArmsData info = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyInfo.ArmyId);
                // Entries with no arms data still keep their cube but add no time or cost.
                if (info == null)
                {
                    continue;
                }
                heal += info.HealTime * armyInfo.Count;
                // Heal costs are "type;amount" per soldier, e.g. "3;5" for 10 soldiers needs 50 oil.
                foreach (var res in FunUtil.GetIntListFromString(info.HealResourcesCost))
                {
                    // Oil totals go into food and can totals into wood; a cost type other than
                    // these three is ignored.
                    if (res[0] == (int)ResourceType.Oil) food += res[1] * armyInfo.Count;
                    else if (res[0] == (int)ResourceType.Can) wood += res[1] * armyInfo.Count;
                    else if (res[0] == (int)ResourceType.Steel) steel += res[1] * armyInfo.Count;
                }
            }

            // Each box gets the full cost, before the player's stock is taken off below.
            OilBox.gameObject.SetActive(food > 0);
            OilBox.SetValue(food);
            SteelBox.gameObject.SetActive(steel > 0);
            SteelBox.SetValue(steel);
            CanBox.gameObject.SetActive(wood > 0);
            CanBox.SetValue(wood);
            TimeTxt.text = Utility.FormatTimeFromSeconds(heal);
            // Only the shortfall is paid for in gold: needing 500 oil with 300 in stock leaves
            // 200, and with 800 in stock it clamps to 0.
            food -= (int)PlayerModel.PlayerData.Oil;
            if (food < 0) food = 0;
            wood -= (int)PlayerModel.PlayerData.Can;
            if (wood < 0) wood = 0;
            steel -= (int)PlayerModel.PlayerData.Steel;
            if (steel < 0) steel = 0;
            int gold = PlayerModel.PlayerData.ResourceExchangeToGold(wood, steel, food);
            // Heal time in seconds is priced separately and added to the resource gold.
            gold += PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeRecoverTime, heal);
            GoldNum.text = gold.ToString("n0");
        }
    }
}
