/*
 * Turns a click on this object into the static OnClick event, carrying a tile coordinate built
 * from the serialized X and Y. Clicks are ignored while another player's city is being viewed.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Building;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.UiManager;
using BitBenderGames;
using Com.Albetro.Cod.Protocol;
using frame8.Logic.Misc.Other.Extensions;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Building
{
    public class CityClickObj : UnityEngine.MonoBehaviour
    {
        public static Action<Com.Albetro.Cod.Protocol.TileCoordinate> OnClick;
        [UnityEngine.SerializeField]
        protected int X;
        [UnityEngine.SerializeField]
        protected int Y;

        private Com.Albetro.Cod.Protocol.TileCoordinate _pos;

        public Com.Albetro.Cod.Protocol.TileCoordinate Pos
        {
            // The coordinate is built on first read and then cached, with Y stored as Z, so later
            // changes to X or Y are not seen.
            get { return _pos ?? (_pos = new TileCoordinate { X = X, Z = Y }); }
        }


        private void OnEnable()
        {
            PointerResponser.PointerClickEvent += OnPointClickEvent;
        }

        private void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointClickEvent;
        }

        void OnPointClickEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (PlayerModel.PlayerData.IsOtherCityModel == true)
                return;
            // The click event is broadcast to every instance, so only the clicked object raises
            // OnClick.
            if (arg1.gameObject == this.gameObject)
            {
                EDebug.Log("CityClickObj > OnPointClickEvent: " + this.transform.parent.name);
                Utility.SafePostEvent(OnClick, Pos);
            }
        }
    }
}
