/*
 * Shows a monster drop entry by loading the item config's icon sprite through the asset manager.
 */
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class MonsterDropItem : MonoBehaviour
    {
        [SerializeField]
        protected Image IconSprite;
        [SerializeField]
        protected Text Num;

        private Item _conf;
        public MonsterDropItem()
        {

        }
        /// <summary>
        /// conf must be non-null, because conf.Icon is read before conf is stored.
        /// </summary>
        public void InitWithConf(Item conf)
        {
            IconSprite.sprite = CODAssetManager.Load<Sprite>(conf.Icon);
            _conf = conf;
        }
    }
}
