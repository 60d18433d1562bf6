/*
 * Keeps a name label on the canvas over a world-map transform, with a level text, a coloured
 * background and an optional national flag. SetTarget places it at once, and Update repeats the
 * placement only on the first frame, so later moves need explicit UpdateViewPos calls. SetText
 * picks colours and a background by an integer code matching NameColor, and SetNationalFlag loads
 * the flag sprite asynchronously behind a feature switch. Hide destroys the object.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.World;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync;


namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class BuildingNameView:MonoBehaviour
    {
        /// <summary>The colour codes that SetText takes.</summary>
        public enum NameColor
        {
            CityName = 0,
            MyBase = 1,
            PlayerAlliance = 2,
            Player = 3,
            Zombie = 4,
            Enemy = 5,
        }

        [SerializeField] protected Text _LevelText;
        [SerializeField] protected Text _nameLabel;
        [SerializeField] protected Color DefaultColor;
        [SerializeField] protected List<GameObject> BgColorList;

        private Transform _targetTrans;
        private bool _freshFlag;
        [SerializeField] protected Image _imgNationalFlag;
        /// <summary>
        /// World-space offset added to the target's position before it is projected onto the
        /// canvas.
        /// </summary>
        [HideInInspector] public Vector3 LabelOffset = Vector3.zero;

        public void SetTarget(Transform target)
        {
            _targetTrans = target;
            UpdateViewPos();
        }

        public void UpdateViewPos()
        {
            if (_targetTrans != null && WorldMapView.WorldCamera != null)
            {
                transform.localPosition = Utility.GetCanvasPositionFromWorldPosition(_targetTrans.position + LabelOffset,WorldMapView.WorldCamera);
                // Moving to the first sibling draws the label beneath the other children of its
                // parent.
                transform.SetAsFirstSibling();
            }
        }

        protected void Update()
        {
            // _freshFlag is never reset, so this repositions just once, on the first frame the
            // component updates.
            if (!_freshFlag)
            {
                _freshFlag = true;
                UpdateViewPos();
            }
        }

        public void Hide()
        {
            Destroy(gameObject);
        }

        public void SetText(string nameStr, int color = 0)
        {
            // Every background is hidden first, so at most the one picked below is visible.
            foreach (var bgcolorItem in BgColorList)
            {
                if(bgcolorItem != null)
                {
                    bgcolorItem.SetActive(false);
                }
            }
            _LevelText.color = new Color(192 / 255f, 189 / 255f, 189 / 255f);
            switch (color)
            {
                //城寨名称
                case 0:
                    _nameLabel.color = new Color(156 / 255f, 181 / 255f, 183 / 255f);
                    _LevelText.color = new Color(156 / 255f, 181 / 255f, 183 / 255f);
                    break;
                //我的基地
                case 1:
                    _LevelText.color = new Color(0, 0, 0);
                    _nameLabel.color = new Color(205 / 255f, 248 / 255f, 250 / 255f);
                    // Code 1 ignores nameStr and shows the localized own-base text.
                    nameStr = LangUtil.GetString("IDS_Name_My_Base");
                    break;
                //玩家联盟
                case 2:
                    _nameLabel.color = new Color(189 / 255f, 63 / 255f, 63 / 255f);
                    break;
                //玩家
                case 3:
                    _nameLabel.color = new Color(69 / 255f, 145 / 255f, 185 / 255f);
                    break;
                //僵尸
                case 4:
                    _nameLabel.color = new Color(69 / 255f, 145 / 255f, 185 / 255f);
                    break;
                //敌对
                case 5:
                    _nameLabel.color = new Color(189 / 255f, 63 / 255f, 63 / 255f);
                    break; 
                default:
                    break;

            }
            // The colour code doubles as the list index; a code past the list's end, or a null
            // slot, leaves every background hidden, and an unknown code also keeps the previous
            // name colour.
            if(BgColorList.Count > color && BgColorList[color] != null)
            {
                BgColorList[color].SetActive(true);
            }
            // Names over 15 characters are cut to 15 plus "...", so a 20-character name shows as
            // 18 characters.
            if (nameStr.Length > 15)
            {
                nameStr = nameStr.Substring(0, 15) + "...";
            }

            _nameLabel.text = nameStr;
        }

        public void SetLevel(int level)
        {
            SetLevel(level.ToString());
        }

        public void SetLevel(string value)
        {
            if (_LevelText != null)
            {
                _LevelText.text = value;
            }
        }

        /// <summary>
        /// Empty in this class; subclasses can override it to fill the label from a world point.
        /// </summary>
        public virtual void SetData(WorldPoint wp)
        {
            
        }

        public void SetNationalFlag(string img)
        {
            if (!CodSwitchManager.IsFunctionOpen(SwitchFunctionType.PlayerFlag))
            {
                SetNationalShow(false);
                return;
            }
            if (string.IsNullOrEmpty(img))
            {
                SetNationalShow(false);
                return;
            }
            // Same sprite already set: returns without touching visibility, so the flag keeps
            // whatever shown state it had.
            if (_imgNationalFlag.sprite != null && _imgNationalFlag.sprite.name == img)
            {
                EDebug.Log("[gk] flag is same.name=" + img);
                return;
            }
            CODAssetManager.LoadAsync<Sprite>(img, (sprite) =>  
                {
                    // Unity's overloaded null test is also true for a destroyed Image, so a load
                    // that completes after the image is gone does nothing.
                    if (_imgNationalFlag == null)
                    {
                        EDebug.Log("Flag is null....");
                        return; 
                    }
                    _imgNationalFlag.sprite = sprite;
                    _imgNationalFlag.enabled = true;
                });
            // The flag is activated right away, so until the load completes it shows the previous
            // sprite, if any.
            SetNationalShow(true);
        }

        public void SetNationalShow(bool isShow)
        {
            _imgNationalFlag.gameObject.SetActive(isShow);
        }
    }
}
