/*
 * Shows one trainable soldier type from its arms id: the small icon with a default fallback, its
 * type id as the level text, and a lock overlay when the player has not unlocked it. A click posts
 * the id through the static SelectSoldierAct. SetSelect drives the Animator's "Select" flag and
 * enlarges the content.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    /// <summary>
    /// 选择兵(训练兵组件)
    /// </summary>
    public class SelectTrainSoldierCard : MonoBehaviour
    {
        public static Action<int> SelectSoldierAct;

        [SerializeField] protected Animator Ani;
        [SerializeField] protected Image SoldierImg;
        [SerializeField] protected Text SoldierName;
        [SerializeField] protected Button SelectBtn;
        [SerializeField] protected Text LevelText;
        [SerializeField] protected GameObject LockObj;
        [SerializeField] protected Transform ContentGroup;

        /// <summary>
        /// Static, so all cards share the click throttle: a click on one card also blocks clicks on
        /// the others.
        /// </summary>
        public static long LastClickTime;
        private int _armsId;


        protected void Start()
        {
            SelectBtn.onClick.AddListener(OnSelectClick);
        }

        private void OnSelectClick()
        {
            long createTime = Utility.GetServerTime() - LastClickTime;
            // Ignores cards without a valid id, and clicks that come less than 400 after the last
            // accepted one, measured in Utility.GetServerTime units.
            if(_armsId <= 0 || createTime < 400)
                return;
            
            LastClickTime = Utility.GetServerTime();
            Utility.SafePostEvent(SelectSoldierAct, _armsId);
        }

        public void HideContent()
        {
            ContentGroup.gameObject.SetActive(false);
        }

        public void SetData(int id)
        {
            _armsId = id;
            ArmsData arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_armsId);
            SetData(arms);
            // Runs even when the config lookup fails, so the lock state is set for any id.
            LockObj.SetActive(!ArmyManager.CheckUnlock(PlayerModel.PlayerData, id));
        }

        private void SetData(ArmsData ad)
        {
            if (ad == null)
                return;

            SoldierName.text = string.Empty;
            SoldierImg.sprite = CODUtil.GetSpriteByName(ad.IconS, CODUtil.DefaultItemIcon);
            LevelText.text = ad.TypeId.ToString();
        }

        public void SetSelect(bool value)
        {
            // Empty cards (id 0 or less) never animate or scale.
            if (_armsId <= 0)
                return;
            
            Ani.SetBool("Select",value);
            if (value)//选中
            {
                ContentGroup.localScale = new Vector3(1.18f, 1.18f, 1.18f);
            }
            else
            {
                ContentGroup.localScale = Vector3.one;
            }
        }
        
        
    }
}
