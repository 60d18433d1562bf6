/*
 * Runs a panel that chooses how to remove or change an outbuilding, either with materials or with
 * an item. The choice is kept in _method: 1 is remove without item, 2 remove with item, 3 change
 * without item, 4 change with item. SetData must be called first to set the change flag and
 * default method. The toggle handler updates _method as options are picked. Confirm posts the
 * matching static Action and then hides the panel and resets it to the material option.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using System;

    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.Model.Tip;
    using Assets.CustomAssets.Scripts.View.Components;

    using UFramework;

    using UnityEngine;
    using UnityEngine.UI;

    using Gds = Model.ClientSync.Gds;

    public class RemoveBuildingView : MonoBehaviour
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button ConfirmBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected RemoveMethodToggle ResourceTogglePart;

        [SerializeField]
        protected RemoveMethodToggle ItemTogglePart;

        [SerializeField]
        protected CodToggle MaterielTog;

        [SerializeField]
        protected CodToggle ItemTog;

        /// <summary>
        /// Static, so every instance posts to the same handlers. The listeners are attached outside
        /// this class.
        /// </summary>
        public static Action RemoveWithoutItem;

        public static Action RemoveWithItem;

        public static Action ChangeWithoutItem;

        public static Action ChangeWithItem;

        /// <summary>
        /// 0 until SetData or a toggle sets it, and confirm only warns in that state.
        /// </summary>
        private int _method;

        private bool _changeBuilding;

        /// <summary>
        /// Listeners are added on enable and removed on disable, so showing the panel again does
        /// not add duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onClick.AddListener(this.OnBackClick);
            BackBtn.tag = "BackBtn";
            CancelBtn.onClick.AddListener(this.OnBackClick);
            ConfirmBtn.onClick.AddListener(this.OnConfirmClick);
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(this.OnBackClick);
            CancelBtn.onClick.RemoveListener(this.OnBackClick);
            ConfirmBtn.onClick.RemoveListener(this.OnConfirmClick);
        }

        private void Start()
        {
            this.MaterielTog.onValueChanged += this.ValueChange;
            this.ItemTog.onValueChanged += this.ValueChange;
        }

        /// <summary>
        /// Hides the panel and resets it to the material option, with method 3 in change mode and 1
        /// otherwise. This reset also runs after every successful confirm.
        /// </summary>
        private void OnBackClick()
        {
            this.gameObject.SetActive(false);

            if (_changeBuilding)
            {
                _method = 3;
            }
            else
            {
                _method = 1;
            }

            MaterielTog.IsOn = true;
            ItemTog.IsOn = false;
        }

        private void OnConfirmClick()
        {
            switch (_method)
            {
                case 0:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip("You have to choose one method below");
                    break;
                case 1:
                    Utility.SafePostEvent(RemoveWithoutItem);
                    OnBackClick();
                    break;
                case 2:
                    Utility.SafePostEvent(RemoveWithItem);
                    OnBackClick();
                    break;
                case 3:
                    Utility.SafePostEvent(ChangeWithoutItem);
                    OnBackClick();
                    break;
                case 4:
                    Utility.SafePostEvent(ChangeWithItem);
                    OnBackClick();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ignores off events, so the paired off event of a toggle switch does not overwrite the
        /// choice. If both toggles are on, the item check runs last and wins.
        /// </summary>
        private void ValueChange(bool obj)
        {
            if (!obj)
            {
                return;
            }

            if (!_changeBuilding)
            {
                if (this.MaterielTog.IsOn)
                {
                    _method = 1;
                }

                if (this.ItemTog.IsOn)
                {
                    _method = 2;
                }
            }
            else
            {
                if (this.MaterielTog.IsOn)
                {
                    _method = 3;
                }

                if (this.ItemTog.IsOn)
                {
                    _method = 4;
                }
            }
        }

        /// <summary>
        /// With no material cost, only the item option is offered and preselected. The method is
        /// then set to follow the preselected option.
        /// </summary>
        public void SetData(Outbuildings obd, bool isChange = false)
        {
            // With no material cost the resource option is hidden and only the item toggle is set.
            // The else branch sets both toggles explicitly.
            if (obd.MaterialCost == 0)
            {
                ResourceTogglePart.gameObject.SetActive(false);
                ItemTogglePart.SetData(obd, 1);
                ItemTog.IsOn = true;
            }
            else
            {
                ResourceTogglePart.gameObject.SetActive(true);
                ResourceTogglePart.SetData(obd, 0);
                ItemTogglePart.SetData(obd, 1);
                MaterielTog.IsOn = true;
                ItemTog.IsOn = false;
            }

            // _method is then set directly from the cost and isChange instead of being left to the
            // toggle handler. For example, MaterialCost 0 with isChange true gives 4.
            _changeBuilding = isChange;
            if (obd.MaterialCost == 0)
            {
                _method = _changeBuilding ? 4 : 2;
            }
            else
            {
                _method = _changeBuilding ? 3 : 1;
            }
        }
    }
}
