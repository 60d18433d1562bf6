/*
 * Fills a panel for a report on being scouted, using one mail. SetData parses the mail and shows
 * the optional MailContent object. When scout data is present, it writes a fixed localized title,
 * the scouting player's name, the coordinate in parentheses and a fixed localized description.
 * Unlike the scouting-side panel, it writes no time and no resource amounts.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// 侦查成功 报告界面
    /// </summary>
    public class ScoutedMailReport : UnityEngine.MonoBehaviour
    {
        #region 序列化字段
        [SerializeField]
        protected Button BackBtn;
        //标题
        [SerializeField]
        protected Text Title;
        //发生时间
        [SerializeField]
        protected Text HappenTime;
        //玩家姓名
        [SerializeField]
        protected Text Name;
        //玩家坐标
        [SerializeField]
        protected Text Coordinate;
        //侦查信息
        [SerializeField]
        protected Text ScoutText;
        //侦查玩家头标
        [SerializeField]
        protected Image Icon;
        //描述
        [SerializeField]
        protected Text Content;

        [SerializeField]
        protected Image BottomPic;
        [SerializeField]
        protected GameObject MailContent;
        #endregion

        #region 私有变量
        //当前邮件信息
        private ProtoMailInfo _currentMail;
        #endregion
        //设置邮件信息
        public void SetData(ProtoMailInfo mailInfo)
        {
            // ParseContent runs before ScoutContent is read below.
            mailInfo.ParseContent();
            _currentMail = mailInfo;
            if (MailContent != null)
            {
                // MailContent is optional and is shown even when the scout content is missing.
                MailContent.SetActive(true);
            }
            if (mailInfo != null && mailInfo.ScoutContent != null)
            {
                Title.text =LangUtil.GetString("UI_Mail_List_Title_Scouted_V");
                Name.text = mailInfo.ScoutContent.PlayerName;
                // ScoutPoint is inserted through its string form, wrapped in parentheses.
                Coordinate.text = "(" + mailInfo.ScoutContent.ScoutPoint + ")";
                // The description is a fixed localized string; the player's name goes only into
                // Name, not into this text.
                ScoutText.text =LangUtil.GetString("UI_Mail_List_Desc_Scouted_V");
            }
        }
    }
}
