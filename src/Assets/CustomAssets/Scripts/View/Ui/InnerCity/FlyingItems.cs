/*
 * A reward icon that flies across the UI and then removes itself. SetData with a RewardInfo fills
 * the item slot, while a null reward destroys the object instead. SetData with a path shows a
 * sprite in OtherRect. StartFly runs a DOTween sequence: a quick grow, then a move to the end
 * point, with an overlapping shrink. When the move completes, the icon destroys itself and plays a
 * highlight effect on the resource counter or the bag, depending on the reward type.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class FlyingItems : MonoBehaviour
    {
        [SerializeField] protected ItemRect Item;
        [SerializeField] protected GameObject OtherRect;
        [SerializeField] protected GameObject FlyingParticle;

        public FlyingTypes FlyingType { get; set; }

        public void SetData(RewardInfo data)
        {
            if (data == null)
            {
                Destroy(gameObject);
            }
            else
            {
                Item.SetData(data);
                Item.gameObject.SetActive(true);
            }
        }

        public void SetData(string imgPath)
        {
            // The sprite is set only when OtherRect has an Image, but the rect is activated either
            // way.
            var image = OtherRect.GetComponent<Image>();
            if (image != null)
            {
                image.sprite = CODUtil.GetSpriteByName(imgPath);
            }
            OtherRect.SetActive(true);
        }

        /// <summary>
        /// DOLocalMove is used, so endPosition must be given in the parent's local space.
        /// </summary>
        public void StartFly(Vector3 endPosition, Ease ease = Ease.Flash)
        {
            var rect = GetComponent<RectTransform>();
            endPosition.x = endPosition.x;
            endPosition.y = endPosition.y;
            var seq = DOTween.Sequence();

            // Timeline: the scale to 1.2 runs from 0 to 0.1s, and the move runs from 0.1s to 1.3s.
            seq.Append(rect.DOScale(Vector3.one * 1.2f, 0.1f).SetEase(Ease.InSine));
            seq.Append(rect.DOLocalMove(endPosition, 1.2f).SetEase(Ease.InBack)
                                       .OnComplete(() =>
                                       {
                                           // Unity defers Destroy to the end of the frame, so Item
                                           // can still be read on the next line.
                                           Destroy(gameObject);
                                           RewardInfo reward = Item.GetRewardInfo();
                                           if (reward != null)
                                           {
                                               // Resource rewards highlight the counter matching
                                               // the reward id, item rewards highlight the bag, and
                                               // other types play no effect.
                                               if (reward.RewardType == RewardType.Resource)
                                               {
                                                   var target = Singleton<FlyUiTransCtrl>.Instance.GetResourceEffectTarget(reward.Id);
                                                   Singleton<FlyUiTransCtrl>.Instance.SetTargetEffect(target);
                                               }
                                               if (reward.RewardType == RewardType.Item)
                                               {
                                                   Singleton<FlyUiTransCtrl>.Instance.SetTargetEffect(Singleton<FlyUiTransCtrl>.Instance.BagTarget);
                                               }
                                           }
                                       }));
            // Inserted at 0.5s, so the shrink to 0.7 overlaps the middle of the move instead of
            // following it.
            seq.Insert(0.5f, rect.DOScale(Vector3.one * 0.7f, 1).SetEase(Ease.Linear));
        }
    }
}
