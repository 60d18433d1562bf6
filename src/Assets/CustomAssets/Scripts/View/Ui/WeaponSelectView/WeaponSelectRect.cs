using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// The weapon build window's selection panel, listing the weapons that can be built
    /// (WeaponSelectCell). Its close button tells the window to hide it.
    /// </summary>
    public class WeaponSelectRect : MonoBehaviour
    {
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Transform Content;
        [SerializeField] protected WeaponSelectCell CellPrefab;

        public static Action OnSelectRectCloseAction;

        private readonly List<WeaponSelectCell> _cells = new List<WeaponSelectCell>();

        /// <summary>
        /// Lists every weapon that a build can make (a blueprint or material cost), each cell
        /// showing its needs against the player's stock as it is now.
        /// </summary>
        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseClick);
            var weapons = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetAllItem().Values
                .Where(w => w.MakeUseId > 0 || w.MakeUseValue > 0).OrderBy(w => w.Id).ToList();
            for (var i = 0; i < weapons.Count; i++)
            {
                if (i >= _cells.Count)
                {
                    _cells.Add(Utility.AddChildAsLastSibling(CellPrefab, Content));
                }
                _cells[i].gameObject.SetActive(true);
                _cells[i].SetData(weapons[i]);
            }
            for (var i = weapons.Count; i < _cells.Count; i++)
            {
                _cells[i].gameObject.SetActive(false);
            }
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseClick);
        }

        private void OnCloseClick()
        {
            Utility.SafePostEvent(OnSelectRectCloseAction);
        }
    }
}
