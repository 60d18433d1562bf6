/*
 * Lets an alliance turn on or off the requirement to approve joiners and set the minimum city
 * level and prosperity for applicants, then sends those settings to the server. Refresh reads the
 * current alliance info and calls SetNeedLimit. SetNeedLimit snaps a switch knob to one end of its
 * track, shows or hides the limit inputs, and refills both fields from stored values. The knob can
 * be dragged, held between _minX and _maxX, and on release or on a tap on the track background,
 * the side of centre picks the state. The OK button packs the state and both fields into one
 * comma-separated string for the modify-alliance-attribute request.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceSetLimitView : Window<AllianceSetLimitModelView>
    {

        [SerializeField] protected InputField CityLimit;
        [SerializeField] protected InputField PowerLimit;
        [SerializeField] protected Button OkButton;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected GameObject LimitContent;
        [SerializeField] protected GameObject LimitOpen;
        [SerializeField] protected GameObject LimitClose;
        [SerializeField] protected PointerResponser DragBtn;
        [SerializeField] protected PointerResponser DragBgClick;
        [SerializeField] protected Text CityLimitText;
        [SerializeField] protected Text PowerLimitText;

        /// <summary>
        /// Current toggle state. It is set only through SetNeedLimit and read when OK builds the
        /// request.
        /// </summary>
        private bool _isNeedApply =false;

        /// <summary>
        /// Local x positions of the knob's track ends. SetNeedLimit snaps to one of them and
        /// UpdatePos holds drags between them.
        /// </summary>
        private float _minX = -77;
        private float _maxX = 77;

        public AllianceSetLimitView() : base()
        {
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            CityLimitText.text = LangUtil.GetString("UI_Alliance_Name_Limit_City_Level", string.Empty);
            PowerLimitText.text = LangUtil.GetString("UI_Alliance_Name_Limit_Prosperity", string.Empty);
            // Without alliance info, the toggle and fields keep whatever they showed before.
            if(Model.Player.PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                SetNeedLimit(Model.Player.PlayerModel.PlayerData.GetAllianceInfo().IsNeedApply);
            }
            
        }

        /// <summary>
        /// Listeners are added on enable and removed on disable, so a window shown again does not
        /// run each handler twice.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            CityLimit.onValueChanged.AddListener(OnCityLimitChange);
            OkButton.onClick.AddListener(OnOkButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
            // These events are subscribed on the PointerResponser type rather than on an instance,
            // so each handler below compares the sender with its own field before acting.
            PointerResponser.DragEvent += OnDrag;
            PointerResponser.EndDragEvent += OnEndDrag;
            PointerResponser.PointerClickEvent += OnClickPoint;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            OkButton.onClick.RemoveListener(OnOkButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
            CityLimit.onValueChanged.RemoveListener(OnCityLimitChange);
            PointerResponser.DragEvent -= OnDrag;
            PointerResponser.EndDragEvent -= OnEndDrag;
            PointerResponser.PointerClickEvent -= OnClickPoint;
        }

        private void OnCityLimitChange(string arg0)
        {   
            int tempInt;
            // An entry above 30 is rewritten to 30. Text that does not parse, such as an empty
            // field, is left alone. Setting the text raises this handler again, which then sees 30
            // and makes no change.
            if(int.TryParse(arg0, out tempInt) && tempInt > 30)
            {
                CityLimit.text = "30";
            }
        }

        private void OnDrag(PointerResponser arg1, PointerEventData arg2)
        {
            if (DragBtn == arg1)
            {
                // The pointer is converted into the knob parent's local space so its x can be
                // compared with the track ends.
                Vector3 localPos = Utility.GetLocalPosFromScreenPos(
                    CanvasInfo.Instance.GetComponent<RectTransform>(),
                    DragBtn.transform.parent.GetComponent<RectTransform>(),
                    arg2.position);
                UpdatePos(localPos);
            }
        }

        protected void Update () {
        }

        private void OnEndDrag(PointerResponser arg1, PointerEventData arg2)
        {
            if (DragBtn == arg1)
            {
                var local = Utility.GetLocalPosFromScreenPos(
                    CanvasInfo.Instance.GetComponent<RectTransform>(),
                    DragBtn.transform.parent.GetComponent<RectTransform>(),
                    arg2.position);
                // Releasing right of the parent's centre turns the limit on, and releasing at or
                // left of it turns it off. SetNeedLimit then snaps the knob to the matching end.
                if(local.x > 0)
                {
                    SetNeedLimit(true);
                }else
                {
                    SetNeedLimit(false);
                }
                
                
            }
        }

        private void UpdatePos(Vector3 pos)
        {
            // For example, a drag to x = 120 is held at 77 and one to -200 at -77. Only x moves.
            if (pos.x < _minX)
                pos.x = _minX;
            if (pos.x > _maxX)
                pos.x = _maxX;
            DragBtn.transform.localPosition = new Vector3(pos.x, DragBtn.transform.localPosition.y,
                DragBtn.transform.localPosition.z);
        }

        private void OnClickPoint(PointerResponser arg1, PointerEventData arg2)
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            EDebug.Log("OnClickPoint");
            if (DragBgClick == arg1)
            {
                var local = Utility.GetLocalPosFromScreenPos(
                    CanvasInfo.Instance.GetComponent<RectTransform>(),
                    DragBgClick.transform.parent.GetComponent<RectTransform>(),
                    arg2.position);
                // A tap on the track background picks the state by side, just as a drag release
                // does.
                if(local.x > 0)
                {
                    SetNeedLimit(true);
                }else
                {
                    SetNeedLimit(false);
                }
            }
        }

        private void SetNeedLimit(bool needLimit)
        {   
            _isNeedApply = needLimit;
            var pos = DragBtn.transform.localPosition;
            float tempX = pos.x;
            // Both fields are refilled from the stored alliance values on every toggle, so edits
            // not yet sent are replaced.
            CityLimit.text = Model.Player.PlayerModel.PlayerData.GetAllianceInfo().CityLimit.ToString();
            PowerLimit.text = Model.Player.PlayerModel.PlayerData.GetAllianceInfo().PowerLimit.ToString();
            if(_isNeedApply)
            {

                tempX = _maxX;
                LimitOpen.SetActive(true);
                LimitContent.SetActive(true);
                LimitClose.SetActive(false);
               
            }else
            {
                tempX = _minX;
                LimitOpen.SetActive(false);
                LimitContent.SetActive(false);
                LimitClose.SetActive(true);
            }
            // y and z are kept from the knob's current position, and only x snaps.
            DragBtn.transform.localPosition = new Vector3(tempX, pos.y, pos.z);
            
        }

        private void OnCancelButtonClick()
        {
            Close();
        }

        private void OnOkButtonClick()
        {
            
            string cityLevel = CityLimit.text;
            string powerLevel = PowerLimit.text;
            // An empty field is sent as 0.
            if(string.IsNullOrEmpty(cityLevel))
            {
                cityLevel = "0";
            }
            if(string.IsNullOrEmpty(powerLevel))
            {
                powerLevel = "0";
            }
            // For example, the limit on with city level 12 and prosperity 5000 gives "1,12,5000".
            // Turned off with empty fields, it gives "0,0,0".
            string content = (_isNeedApply? "1": "0")+ "," + cityLevel + "," + powerLevel;
            EDebug.Log("ReqModifyAllianceAttr =" + content); 
            var req = new ReqModifyAllianceAttr()
            {
                Content = content,
                AttrType = AllianceAttrType.AttrTypeCondition,
            };
            // No response callback is passed, and the window closes right after sending.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqModifyAllianceAttr, req);
            Close();
        }

        private void OnBackButtonClick()
        {
            Close();
        }
    }

}
