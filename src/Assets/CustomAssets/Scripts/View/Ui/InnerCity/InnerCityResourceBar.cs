/*
 * Collect button over a resource building. A click posts CloseIdleGuide and starts PlayAni, which
 * plays the collect animation and waits 0.4 seconds. It then picks a sound from the building's
 * resource type and sends the collect request, playing the sound only when NotifyBuildingRec
 * returns true. Init sets the icon, and SetData binds the building whose Id is sent.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using System.Collections;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0168
#pragma warning disable 0219



namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityResourceBar : MonoBehaviour
    {
        #region props

        [SerializeField]
        protected Animator Animator;
        [SerializeField]
        protected Image IconImage;
        [SerializeField]
        protected Button RecButton;
        bool _clicked;

        BuildingBaseModelView _buildingBaseModelView;

        /// <summary>
        /// Sound played after collecting. PlayAni overwrites it for the four known resource types
        /// and leaves it as is for others, so any other type uses the default or the last sound
        /// chosen.
        /// </summary>
        private string _defaultCollectingRewardsSound = AudioNameEnum.City_Default_CollectingRewards.ToString();

        #endregion

        #region lifecycle

        protected void OnEnable()
        {
            RecButton.onClick.AddListener(OnRecButtonClick);
        }

        protected void OnDisable()
        {
            RecButton.onClick.RemoveListener(OnRecButtonClick);
        }
        #endregion

        public void Init(ResourceType resourceType)
        {
            IconImage.sprite = CODUtil.GetResIconSpriteByType(resourceType);
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _buildingBaseModelView = buildingBaseModelView;
        }

        void OnRecButtonClick()
        {
            Utility.SafePostEvent(EventHelper.CloseIdleGuide);
            // _clicked stops a second click from starting another animation and request; nothing
            // in this class sets it back to false.
            if (_clicked)
            {
                return;
            }
            _clicked = true;
            // Started by method name, so renaming PlayAni breaks this call without a compile
            // error.
            StartCoroutine("PlayAni");
        }

        IEnumerator PlayAni()
        {
            Animator.SetTrigger("collect");
            // The request is sent only after the animation has run for 0.4 seconds of scaled time.
            yield return new WaitForSeconds(0.4f);
            switch (_buildingBaseModelView.BuildingInfo.BuildingResource.ResourceType)
            {
                case ResourceType.Can:
                    _defaultCollectingRewardsSound = AudioNameEnum.City_Default_CollectingFood.ToString();
                    break;
                case ResourceType.Oil:
                    _defaultCollectingRewardsSound = AudioNameEnum.City_Default_CollectingOil.ToString();
                    break;
                case ResourceType.Steel:
                    _defaultCollectingRewardsSound = AudioNameEnum.City_Default_CollectingSteel.ToString();
                    break;
                case ResourceType.Tombarthite:
                    _defaultCollectingRewardsSound = AudioNameEnum.City_Default_CollectingRareEarth.ToString();
                    break;
                default:
                    break;
            }
            if (PlayerNetManager.NotifyBuildingRec(_buildingBaseModelView.Id))
            {
                AudioUtil.PlayEffect(_defaultCollectingRewardsSound);
            }
        }
    }
}
