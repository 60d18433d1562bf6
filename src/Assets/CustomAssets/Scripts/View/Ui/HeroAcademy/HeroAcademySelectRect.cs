/*
 * Shows one hero row in the academy's hero selection list. SetData fills icon, name, level and
 * stars from the hero table and replaces the quality background. A click highlights the row and
 * posts the hero's key id through HeroAcademySelectView.HeroSelectAction, which the selected
 * academy slot uses to send a train request.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroAcademy
{
    public class HeroAcademySelectRect : MonoBehaviour
    {
        /// <summary>
        /// 武将头像
        /// </summary>
        [SerializeField]
        protected Image HeroIcon;

        /// <summary>
        /// 武将名字
        /// </summary>
        [SerializeField]
        protected Text HeroNameText;

        /// <summary>
        /// 等级文本
        /// </summary>
        [SerializeField]
        protected Text LevelTxt;

        /// <summary>
        /// 星级文本
        /// </summary>
        [SerializeField]
        protected Text StarLevelTxt;

        /// <summary>
        /// 选择按钮
        /// </summary>
        [SerializeField]
        protected Button SelectBtn;

        /// <summary>
        /// 武将品质
        /// </summary>
        [SerializeField]
        protected Transform QualityRoot;

        [SerializeField]
        protected Image HilightImg;

        /// <summary>
        /// Set before the table lookup in SetData, so a click posts this hero's key id even if its
        /// type is missing from the table.
        /// </summary>
        public ProtoHero Ph;


        /// <summary>
        /// Background created by the last SetData call; it is destroyed before a new one is made,
        /// so reused rows do not stack backgrounds.
        /// </summary>
        private GameObject _qualityBgGameObject;

        /// <summary>
        /// 选择按钮点击事件
        /// </summary>
        private void OnEnable()
        {
            SelectBtn.onClick.AddListener(OnSelectClick);
        }

        private void OnDisable()
        {
            SelectBtn.onClick.RemoveListener(OnSelectClick);
        }


        private void OnSelectClick()
        {
            // The highlight is only turned on here.
            HilightImg.gameObject.SetActive(true);
            Utility.SafePostEvent(HeroAcademySelectView.HeroSelectAction, Ph.KeyId);
        }


        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="ph"></param>
        public void SetData(ProtoHero ph)
        {
            Ph = ph;
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            if (heroList == null)
            {
                // With no table entry, the icon and texts keep the values from the previous data.
                return;
            }

            HeroIcon.sprite = heroList.Icon.GetHeroIconSpritByName();

            HeroNameText.text = LangUtil.GetString(heroList.Name);

            LevelTxt.text = LangUtil.GetString("UI_Common_Lv{0}", ph.Level.ToString());
            // Stars are capped at 5, so a hero with 7 shows "5".
            StarLevelTxt.text = Math.Min(5, ph.Star).ToString();

            if (_qualityBgGameObject != null)
            {
                GameObject.Destroy(_qualityBgGameObject);
            }

            // Bundle name from the rarity minus 2; rarity 4 loads "HeroQualityBg2".
            string bundleName = "HeroQualityBg" + (heroList.Rare - 2);
            GameObject qualityResource = CODAssetManager.Load<GameObject>(bundleName);
            if (qualityResource != null)
            {
                _qualityBgGameObject = Instantiate(qualityResource);
                _qualityBgGameObject.transform.SetParent(QualityRoot);
                _qualityBgGameObject.transform.localPosition = Vector3.zero;
                // Centered under QualityRoot at 0.8 scale.
                _qualityBgGameObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            }
        }
    }
}
