using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.MessageBox
{
    /// <summary>
    /// A singleton whose enable and disable hooks are empty. Its single private method opens
    /// MailTipPopupView on the Popup layer, passing the given mail info.
    /// </summary>
    public class PushMessageTipManager : Singleton<PushMessageTipManager> 
    {
        protected void OnEnable()
        {
            
        }

        protected void OnDisable()
        {
           
        }

        private void OpenMailTipAction(ProtoMailInfo mailInfo)
        {
            CODWindowManager.Instance.Open(UiViewEnum.MailTipPopupView, mailInfo, WindowLayer.Popup);
        }
    }
}
