/*
 * Lets the player pick idle heroes for a mass attack, either starting a new one or joining an
 * existing march, and sends the choice to the server. ShowHero builds one row per hero not on a
 * war path. Each row toggle raises the static OnHeroRectSelect event, which recounts the
 * selections against the hero cap. OnSureClick gathers the selected KeyIds, and ServerCallBack
 * hides the loading animation and unwinds the window stack.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationHeroView : Window<AllianceAggregationHeroModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected AllianceAggregationHeroRect Rect;
        [SerializeField]
        protected CodOriginalButton SureBtn;
        [SerializeField]
        protected Text MarchNum;
        [SerializeField]
        protected Text MarchMaxNum;

        /// <summary>
        /// Rows created by ShowHero. The same list is read both to count selections and to gather
        /// hero ids, and it is emptied, with its GameObjects destroyed, before each rebuild.
        /// </summary>
        private readonly List<AllianceAggregationHeroRect> _list = new List<AllianceAggregationHeroRect>();



        /// <summary>
        /// OnHeroRectSelect is a static event shared by all rows, so it is added here and removed
        /// in OnDisable; otherwise a disabled view would keep receiving selections.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onValueChanged += OnBackClick;
            SureBtn.onValueChanged += OnSureClick;
            AllianceAggregationHeroRect.OnHeroRectSelect += OnHeroRectSelect;
        }

        private void OnDisable()
        {
            BackBtn.onValueChanged -= OnBackClick;
            SureBtn.onValueChanged -= OnSureClick;
            AllianceAggregationHeroRect.OnHeroRectSelect -= OnHeroRectSelect;
        }

        private void OnHeroRectSelect(AllianceAggregationHeroRect obj)
        {
            // The total starts from CurrentHeroCount and adds one for each row whose GetSelect is
            // non-null. Example: CurrentHeroCount 2, MaxHeroCount 3 and two rows selected gives 4,
            // which is over the cap, so the row just toggled is deselected and the counter shows
            // 3.
            var count = ModelView.Data.CurrentHeroCount;
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].GetSelect() != null)
                {
                    count++;
                }
            }
            if (count > ModelView.Data.MaxHeroCount)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Full"));
                obj.SetSelect(false);
                count--;
            }
            MarchNum.text = count.ToString();
            // The button follows the total including CurrentHeroCount, so it can be enabled with
            // no row selected; OnSureClick then stops on the empty hero list.
            SureBtn.interactable = count > 0;
            SureBtn.SetRedPoint(count <= 0);

        }


        private void Start()
        {
            SureBtn.interactable = false;
            ShowHero();
        }

        private void ShowHero()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();

            RepeatedField<ProtoHero> data = PlayerModel.PlayerData.HeroData;
            for (int i = 0; i < data.Count; i++)
            {
                if (!data[i].WarPath)
                {
                    AllianceAggregationHeroRect item = Utility.AddChildAsLastSibling(Rect, Scroll.content);
                    item.SetData(data[i]);
                    // Stripes use the hero's index in the full HeroData list, not the row's
                    // position, so skipped war-path heroes can leave two adjacent rows with the
                    // same stripe.
                    item.SetLine(i % 2 == 1);
                    _list.Add(item);
                }
            }
            MarchNum.text = ModelView.Data.CurrentHeroCount.ToString();
            MarchMaxNum.text = "/" + ModelView.Data.MaxHeroCount;
            SureBtn.interactable = false;
            SureBtn.SetRedPoint(true);
        }

        private void OnSureClick()
        {
            if (ModelView.Data.Point.X == 0 && ModelView.Data.Point.Z == 0)
            {
                MessageBoxManager.Instance.ShowFloatTip("Error Point!!!");
                return;
            }
            var herolist = new List<long>();
            // Every request carries this fixed one-entry army dictionary, whichever heroes are
            // chosen.
            var army = new Dictionary<int, int> { { 101, 1 } };

            for (int i = 0; i < _list.Count; i++)
            {
                var select = _list[i].GetSelect();
                if (select != null)
                {
                    herolist.Add(select.KeyId);
                }
            }

            if (herolist.Count <= 0)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Attack_No_Troop"));
                return;
            }
            Utility.SafePostEvent(EventHelper.ShowLoadingAnimation, false);
            // A MarchId of 0 starts a new mass attack with the stored TimeSecond, choosing the
            // alliance-building or player action from IsAllianceCenter. Any other MarchId joins
            // that march with a time of 0.
            if (ModelView.Data.MarchId == 0)
            {
                PlayerNetManager.AggregationFight(ModelView.Data.Point, ModelView.Data.IsAllianceCenter ? MarchAction.MassAttackAllianceBuilding : MarchAction.MassAttackPlayer, herolist, army, ModelView.Data.TimeSecond, 0, ServerCallBack);
            }
            else
            {
                PlayerNetManager.AggregationFight(ModelView.Data.Point, MarchAction.MassJoin, herolist, army, 0, ModelView.Data.MarchId, ServerCallBack);
            }
        }

        private void ServerCallBack(byte[] data)
        {
            // The response bytes are not read. The reply only hides the loading animation posted
            // in OnSureClick and closes windows down to PveHomeNewView.
            Utility.SafePostEvent(EventHelper.HideLoadingAnimation);
            CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);

        }

        private void OnBackClick()
        {
            Close();
        }
        #region 重载基类方法

        protected override void Refresh(object dataChangedInfos = null)
        {

        }
        #endregion

    }
}
