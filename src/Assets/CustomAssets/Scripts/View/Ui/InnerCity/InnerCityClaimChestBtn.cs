/*
 * Claims a chest's rewards when its button is tapped. It plays the collect animation on the first
 * child, waits 0.4 s, then asks the server to claim, and in the reply shows the drop rewards from
 * the chest's config entry. SetData supplies the chest; without it only the animation plays.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.ModelView.Building;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityClaimChestBtn : MonoBehaviour
    {
        [SerializeField] protected Button BtnClaim;

        private ChestModelView _chestModel;

        protected void OnEnable()
        {
            BtnClaim.onClick.AddListener(OnBtnClaimClick);
        }

        private void OnBtnClaimClick()
        {
            StartCoroutine("PlayAni");
        }

        //点击后播动画
        private IEnumerator PlayAni()
        {
            gameObject.transform.GetChild(0).gameObject.GetComponent<Animator>().SetTrigger("collect");
            yield return new WaitForSeconds(0.4f);
            if (_chestModel != null)
            {
                // The chest id is read before the request, so the callback uses this chest even if
                // SetData replaces _chestModel in the meantime.
                int chestId = _chestModel.Chest.ChestId;
                RequestNetManager.ClaimChestRewards(_chestModel.Id, (Id) =>
                {
                    EDebug.Log($"InnerCityClaimChestBtn > ClaimChestRewards");
                    var chestFile = GdsManager.Instance.GetGds<GdsChest>().GetItemById(chestId);
                    CommonViewUtil.DropShowReward(chestFile.DropShowId);
                });
            }
        }

        protected void OnDisable()
        {
            // Clears every listener on the button, not just the one added in OnEnable.
            BtnClaim.onClick.RemoveAllListeners();
        }

        public void SetData(ChestModelView chestModelView)
        {
            _chestModel = chestModelView;
        }
    }
}
