/*
 * Drives one avatar card in the character picker. SetData shows an avatar and marks the card
 * selected and enlarged when its icon matches the player's current character image. SetUnOpenData
 * switches the card to the unopened look instead. Pressing Use checks the avatar's unlock
 * condition and raises the static SelectCharacterAction with the card's avatar only if the check
 * passes. Pressing the unopened button shows a float tip.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using System;
using System.Linq;
using System.Text;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    public class ChangeCharacterCellNew : MonoBehaviour
    {
        /// <summary>
        /// Shared by every card, so the listening window needs no reference to individual cards.
        /// </summary>
        public static Action<LordAvatar> SelectCharacterAction;

        [Header("开放形态")]
        [SerializeField] protected GameObject OpenState;
        [Header("未开放形态")]
        [SerializeField] protected GameObject UnOpenState;
        [Header("形象图片")]
        [SerializeField] protected Image CharacterImg;
        [Header("选中状态对号")]
        [SerializeField] protected GameObject SelectObj;
        [Header("选中状态动画控制")]
        [SerializeField] protected Animator SelectAni;
        [Header("使用按钮")]
        [SerializeField] protected Button UseBtn;
        [Header("未开放按钮")]
        [SerializeField] protected Button UnOpenBtn;
        [Header("选中时放大的区域")]
        [SerializeField] protected Transform ContentGroup;
        [SerializeField] protected Transform UnOpenContentGroup;

        private LordAvatar _data;
        

        public void HideContent()
        {
            ContentGroup.gameObject.SetActive(false);
        }

        public void SetData(LordAvatar data)
        {
            // A null avatar leaves both the card and _data unchanged.
            if (data == null) return;
            _data = data;
            CharacterImg.sprite = CODUtil.GetSpriteByName(data.Icon);
            // Selection comes from comparing the player's current character image with this
            // avatar's icon, not from a stored index.
            bool SelectShow = PlayerModel.PlayerData.CharacterImage.Equals(data.Icon);
            SelectObj.SetActive(SelectShow);
            SelectAni.SetBool("Select", SelectShow);
            // Selected cards are scaled to 1.18 on every axis, and others are reset to 1, so a
            // card does not stay enlarged.
            ContentGroup.localScale = SelectShow ? new Vector3(1.18f, 1.18f, 1.18f) : new Vector3(1f, 1f, 1f);
        }

        public void SetUnOpenData()
        {
            UnOpenState.SetActive(true);
            OpenState.SetActive(false);
        }

        /// <summary>
        /// UnlockValue must hold exactly two entries, the building type id and then the required
        /// level; any other count fails with no message. Example: UnlockValue [t, 5] with the
        /// player's building t at level 4 shows the unlock prompt naming the building and 5, then
        /// returns false.
        /// </summary>
        public bool CheckBuild(LordAvatar a)
        {
            if (a.UnlockValue.Count != 2) return false;

            BuildingInfo info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(a.UnlockValue[0]);
            if (info != null && info.Level >= a.UnlockValue[1])
            {
                return true;
            }
            else
            {
                var build = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(a.UnlockValue[0]);
                // A building with no config row fails silently, with no prompt.
                if (build == null)
                    return false;

                string contents = LangUtil.GetString("UI_General_Unlock_Desc_Build", LangUtil.GetString(build.Name), a.UnlockValue[1].ToString());

                var info2 = new MessageBoxInfo();
                info2.Contents = contents;
                info2.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                MessageBoxManager.Instance.Show(info2);
                return false;
            }
        }

        /// <summary>
        /// The first UnlockValue entry is a hero type id, and the check passes only when the player
        /// owns that hero. On failure a prompt appears only if the hero's config row exists.
        /// </summary>
        public bool CheckHero(LordAvatar a)
        {
            if (a.UnlockValue.Count < 1) return false;
            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(a.UnlockValue[0]);
            if (heroData == null)
            {
                var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(a.UnlockValue[0]);
                if (hero != null)
                {
                    string contents = LangUtil.GetString("UI_General_Unlock_Desc_Hero", LangUtil.GetString(hero.Name));
                    var info2 = new MessageBoxInfo();
                    info2.Contents = contents;
                    info2.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    MessageBoxManager.Instance.Show(info2);
                }
            }
            return heroData != null;
        }

        private void OnEnable()
        {
            // Listeners are paired with removal in OnDisable, so re-enabling never stacks them.
            UseBtn.onClick.AddListener(OnUseBtnClick);
            UnOpenBtn.onClick.AddListener(OnUnOpenBtnClick);
        }

        private void OnUnOpenBtnClick()
        {
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralImage_2"));
        }

        private void OnDisable()
        {
            UseBtn.onClick.RemoveListener(OnUseBtnClick);
            UnOpenBtn.onClick.RemoveListener(OnUnOpenBtnClick);
        }

        private void OnUseBtnClick()
        {
            if (_data == null) return;
            // Unlock type 1 is a building requirement and 2 is a hero requirement; any other type
            // reaches the selection event unchecked.
            if (_data.UnlockType == 1 && !CheckBuild(_data))
            {
                return;
            }
            if (_data.UnlockType == 2 && !CheckHero(_data))
            {
                return;
            }
            Utility.SafePostEvent(SelectCharacterAction, _data);
        }
    }
}
