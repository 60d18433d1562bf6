/*
 * Shortcuts that build a confirm/cancel MessageBoxInfo with localized button labels and queue it
 * on MessageBoxManager. The context argument is a language key passed to LangUtil. The two short
 * overloads supply an empty confirm action and no cancel action.
 */
using System;
using Com.Albetro.Cod.Protocol;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
namespace Assets.CustomAssets.Scripts.Model.Tip
{
	public class MessageBoxUtils {
		public MessageBoxUtils () {}
		
		public static void ShowMessageBox(string context,string title) {
			ShowMessageBox (context, () => {}, null, title);
		}
        public static void ShowMessageBox(string context)
        {
            ShowMessageBox(context, () => { }, null, string.Empty);
        }
		public static void ShowMessageBox(string context,Action onSure ,Action onCancel = null,string title = "") {
			MessageBoxInfo boxInfo = new MessageBoxInfo();
			boxInfo.Title = title;
			boxInfo.Contents = LangUtil.GetString(context);
			boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
			boxInfo.ConfirnAction = onSure;
			boxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
			boxInfo.CancelAction = onCancel;
			MessageBoxManager.Instance.Show(boxInfo);
		}
		/// <summary>
		/// The gold check runs when confirm is pressed, using the counts captured here. With
		/// needCount 100 and ownCount 80, confirm opens a second box with NetMsgErrorCode_23
		/// instead of calling onSure. A null onCancel becomes an empty action.
		/// </summary>
		public static void ShowNeedGoldMessageBox(string context, int needCount,long ownCount,Action onSure ,Action onCancel = null){
			ShowMessageBox(LangUtil.GetString(context),()=>{
						if(needCount<=ownCount)
							onSure();
						else
							ShowMessageBox(LangUtil.GetString("NetMsgErrorCode_23"));},onCancel ?? (()=>{}),string.Empty);
		}
	}
}
