/*
 * A table-view row holding serialized references to two text labels, an exchange button and an
 * item slot. SetData receives a RankingProtoInfo and stores it in a private field without changing
 * any of those widgets.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.technology
{
    public class AllianceDonateRankCell : TableViewItem
    {
        [SerializeField]
        protected Text LeftCount;
        [SerializeField]
        protected Text CoinCount;
        [SerializeField]
        protected Button ExchangeButton;
        [SerializeField]
        protected ItemRect Item;
        private AllianceFlag _allianceFlag;

        private RankingProtoInfo CurrentDate;

        public void SetData(RankingProtoInfo info)
        {
            CurrentDate = info;
        }
    }
}
