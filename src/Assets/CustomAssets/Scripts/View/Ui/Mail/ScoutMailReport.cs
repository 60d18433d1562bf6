/*
 * Fills a panel for a report on a scout this player made, using one mail. SetData parses the mail
 * and shows the optional MailContent object. When scout data is present, it writes the localized
 * title, the creation time, the target's name and coordinate, and four resource amounts read from
 * the report's resource list by resource type. The mail is also kept in _currentMail.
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
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// 侦查成功 报告界面
    /// </summary>
    public class ScoutMailReport : UnityEngine.MonoBehaviour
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
        //侦查玩家头标
        [SerializeField]
        protected Image Icon;
        //描述
        [SerializeField]
        protected Text Content;
        [SerializeField]
        protected GameObject MailContent;
        [SerializeField]
        protected Text CansNum;
        [SerializeField]
        protected Text CansText;
        [SerializeField]
        protected Text Tombarthite;
        [SerializeField]
        protected Text TombarthiteText;
        [SerializeField]
        protected Text SteelNum;
        [SerializeField]
        protected Text SteelText;
        [SerializeField]
        protected Text OilNum;
        [SerializeField]
        protected Text OilText;
        [SerializeField]
        protected GameObject CityWall;
        [SerializeField]
        protected Text InfantryNum;
        [SerializeField] protected Text TankNum;
        [SerializeField] protected Text MechNum;
        [SerializeField] protected Text AirForceNum;
        #endregion

        #region 私有变量
        //当前邮件信息
        private ProtoMailInfo _currentMail;
        #endregion

        #region 方法
        
        public void SetData(ProtoMailInfo mailInfo)
        {
            // ParseContent runs before ScoutContent is read below.
            mailInfo.ParseContent();
            _currentMail = mailInfo;
            if (MailContent != null)
            {
                // MailContent is optional, and it is shown even when the mail has no scout
                // content.
                MailContent.SetActive(true);
            }
            if (mailInfo != null && mailInfo.ScoutContent != null)
            {
                Title.text = LangUtil.GetString("UI_Mail_List_Title_Scout_V");
                // CreateTime is integer-divided by 1000 before formatting, so the last three
                // digits are dropped: 1234567 becomes 1234.
                HappenTime.text = CommonUtils.TimeFormatYYYY_M_D_H_M(mailInfo.CreateTime / 1000L);
                Name.text = mailInfo.ScoutContent.PlayerName;
                // ScoutPoint is inserted through its string form, wrapped in parentheses.
                Coordinate.text = "(" + mailInfo.ScoutContent.ScoutPoint + ")";
                var resources = mailInfo.ScoutContent.Resource;
                // The resource list is indexed by each ResourceType cast to int, so it needs an
                // entry at each of these four positions or the indexing fails.
                CansNum.text = resources [(int)ResourceType.Can].ToString ();
                // The amount goes into the Tombarthite text; TombarthiteText is not written here.
                Tombarthite.text = resources[(int)ResourceType.Tombarthite].ToString ();
                SteelNum.text = resources[(int)ResourceType.Steel].ToString ();
                OilNum.text = resources[(int)ResourceType.Oil].ToString ();
            }
        }
        #endregion
    }
}
