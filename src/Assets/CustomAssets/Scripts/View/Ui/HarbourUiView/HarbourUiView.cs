/*
 * Shows the harbour drop reward window. Refresh reads the harbour info and the drop item from the
 * shared player data, then fills in the name, description, item icon and count. If either one is
 * missing, the window closes instead. Close and Cancel both close the window without an animation.
 * OK first sends the reward request through the player network manager and then closes.
 */
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
namespace Assets.CustomAssets.Scripts.View.Ui.HarbourUiView
{
    /// <summary>
    /// 港口掉落结算界面
    /// </summary>
    public class HarbourUiView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Text _txtName;
        [SerializeField]
        protected Text _txtDesc;
        [SerializeField]
        protected Button _btnClose;
        [SerializeField]
        protected Button _btnCancel;
        [SerializeField]
        protected Button _btnOk;
        [SerializeField]
        protected ItemRect _uiItemRect;

        void Start()
        {
            // Cancel is optional in the prefab, so it is null-checked. Close and OK are used
            // without a check and must be assigned.
            _btnClose.onClick.AddListener(OnBtnCloseClick);
            if (_btnCancel != null)
                _btnCancel.onClick.AddListener(OnBtnCloseClick);
            _btnOk.onClick.AddListener(OnBtnOkClick);
        }

        protected override void Refresh(object dataChangedInfos)
        {
            PlayerHarbour data = PlayerModel.PlayerData.HarbourInfo;
            Item dropItem = PlayerModel.PlayerData.GetHarborDropItem();
            // Without harbour info or a drop item there is nothing to show, so the window closes
            // itself and none of the fields below are set.
            if (data == null || dropItem == null)
            {
                OnBtnCloseClick();
                return;
            }

            _txtName.text = LangUtil.GetString(dropItem.Name);
            _txtDesc.text = LangUtil.GetString(dropItem.Descript);
            _uiItemRect.SetItemId(dropItem.Id);

            // The count comes from a separate player-data call rather than from the item itself.
            _uiItemRect.SetNum(PlayerModel.PlayerData.GetHarhorDropItemCount());
        }

        void OnBtnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnBtnOkClick()
        {
            // The request is only sent here. The window closes straight away without waiting for
            // any reply.
            NoObjSingleton<PlayerNetManager>.Instance.ReqRewardHarbour();
            OnBtnCloseClick();
        }
    }
}
