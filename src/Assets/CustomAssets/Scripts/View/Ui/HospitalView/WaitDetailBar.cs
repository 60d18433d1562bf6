/*
 * Detail panel for one wounded army: a slider picks a count from 1 to the army's Count, with +1
 * and −1 buttons. Confirm publishes an army/count pair through the static AddSoldierList event,
 * and dismiss sends a wounded-soldier dismiss request to the server. SetData must run before these
 * handlers, since every one of them reads the stored army.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class WaitDetailBar : MonoBehaviour
    {
        /// <summary>
        /// This event is static, so every subscriber hears confirmations from every panel.
        /// </summary>
        public static Action<ArmyInfo> AddSoldierList;

        [SerializeField] protected Image Img;
        [SerializeField] protected Button JiaBtn;
        [SerializeField] protected Button JianBtn;
        [SerializeField] protected Button DissBtn;
        [SerializeField] protected Button DeterBtn;
        [SerializeField] protected Slider DragBar;
        [SerializeField] protected Text PercentTxt;

        private ArmyInfo _current;

        // Use this for initialization
        void Start()
        {
            DragBar.onValueChanged.AddListener(OnValueChange);
            JiaBtn.onClick.AddListener(OnJiaClick);
            JianBtn.onClick.AddListener(OnJianClick);
            DissBtn.onClick.AddListener(OnDissClick);
            DeterBtn.onClick.AddListener(OnDeterClick);
        }



        private void OnDeterClick()
        {
            // A new object is built so that the stored army keeps its full count for the percent
            // text.
            var info = new ArmyInfo();
            info.ArmyId = _current.ArmyId;
            info.Count = (int)DragBar.value;
            Utility.SafePostEvent(AddSoldierList, info);

        }

        private void OnDissClick()
        {
            var info = new ArmyInfo();
            info.ArmyId = _current.ArmyId;
            info.Count = (int)DragBar.value;
            // The reply is handled by BackMsg, which ignores its contents.
            var dis = new ReqWoundedSoldierDimissed { ArmyInfo = info };
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqWoundedSoldierDimissed, dis, BackMsg);
        }

        private void BackMsg(byte[] obj)
        {

        }

        private void OnJianClick()
        {
            // The slider clamps, so these buttons cannot go below 1 or above Count.
            DragBar.value = DragBar.value - 1;
        }

        private void OnJiaClick()
        {
            DragBar.value = DragBar.value + 1;
        }

        /// <summary>
        /// Sets the range to 1..Count and starts at the full count. OnValueChange is called
        /// directly because the slider raises no event when the value is unchanged. If the config
        /// entry is missing, the icon keeps its previous sprite.
        /// </summary>
        public void SetData(ArmyInfo pai)
        {
            _current = pai;
            DragBar.minValue = 1;
            DragBar.maxValue = pai.Count;
            DragBar.value = pai.Count;
            OnValueChange(pai.Count);
            var armsDataGds = GdsManager.Instance.GetGds<GdsArmsData>();
            var armsData = armsDataGds.GetItemById(pai.ArmyId);

            if (armsData == null )
            {
                return;
            }
            Img.sprite = CODAssetManager.Load<Sprite>(armsData.Icon);

        }

        private void OnValueChange(float value)
        {
            // "n0" prints whole numbers with group separators in the current culture, e.g.
            // 1234/5000 → "1,234/5,000".
            PercentTxt.text = value.ToString("n0") + "/" + _current.Count.ToString("n0");
        }
    }
}
