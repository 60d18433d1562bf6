/*
 * Lists every hero the player owns as a PvpHeroRect, built once in Start. Each row shows whether
 * the hero is marching and, if not marching but garrisoned, its defense state. Row check marks are
 * turned off. SetData later marks a row selected or unselected by matching the hero's KeyId, so it
 * only affects rows that Start has already built.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalHeroListRect : MonoBehaviour
    {
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected PvpHeroRect Rect;   // 预设
        private readonly List<PvpHeroRect> _list = new List<PvpHeroRect>();
        private void Start()
        {
            ShowList();
        }
        private void ShowList()
        {
            ClearList();
            var allHero = PlayerModel.PlayerData.HeroData;
            for (int i = 0; i < allHero.Count; i++)
            {
                var tmp = Rect.AddChildAsLastSibling(Scroll.content);
                tmp.SetData(allHero[i]);
                // Heroes on a war path show only the war status; the defense status is set only
                // for garrisoned heroes that are not marching.
                tmp.SetInWarStatus(allHero[i].WarPath);
                tmp.SetNeedCheck(false);
                if (!allHero[i].WarPath && allHero[i].Garrison)
                {
                    tmp.SetInDefenseStatus(allHero[i].Garrison);
                }
                _list.Add(tmp);
            }
        }

        /// <summary>
        /// Destroys the row objects this list created and forgets them; rows added another way are
        /// not touched.
        /// </summary>
        private void ClearList()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
        }


        /// <summary>
        /// Every row whose hero KeyId matches gets the selected state; if none match, nothing
        /// changes.
        /// </summary>
        public void SetData(ProtoHero hero, bool able)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].GetData().KeyId == hero.KeyId)
                {
                    _list[i].SetSelect(able);
                }
            }
        }


    }
}
