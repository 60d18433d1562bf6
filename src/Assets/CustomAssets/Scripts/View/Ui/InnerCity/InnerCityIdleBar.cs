/*
 * Shows an idle marker over a building queue and opens the matching window when it is tapped. Init
 * picks the icon by queue type, and SetData hides the progress bar and sets the animator's isFull
 * flag. Clicks are handled only for the cure queue, which opens the hospital view.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityIdleBar : MonoBehaviour
    {
        [SerializeField] protected Animator Animator;
        [SerializeField] protected Image IconImage;
        [SerializeField] protected Image BarImage;
        [SerializeField] protected Button Btn;

        private BuildingBaseModelView _buildingBaseModelView;
        private QueueType _queueType;

        protected void OnEnable()
        {
            // The listener pairs with the removal in OnDisable, so re-enabling the object does not
            // add it twice.
            Btn.onClick.AddListener(OnIconClick);
        }

        protected void OnDisable()
        {
            Btn.onClick.RemoveListener(OnIconClick);
        }

        public void Init(QueueType queueType)
        {
            _queueType = queueType;
            // Only the cure queue swaps the sprite; for ArmsBuild the prefab's sprite stays, and
            // it is still resized to its native size below.
            switch (queueType)
            {
                case QueueType.ArmsBuild:
                    break;
                case QueueType.CureSolider:
                    IconImage.sprite = CODUtil.GetSpriteByName("icon_time_Wt");
                    break;
            }

            IconImage.SetNativeSize();
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _buildingBaseModelView = buildingBaseModelView;
            BarImage.gameObject.SetActive(false);
            Animator.SetBool("isFull", true);
        }


        private void OnIconClick()
        {
            switch (_queueType)
            {
                case QueueType.ArmsBuild:
                    break;
                case QueueType.CureSolider:
                    CODWindowManager.Instance.Open(UiViewEnum.HospitalNewView, null);
                    break;
            }
        }
    }
}
