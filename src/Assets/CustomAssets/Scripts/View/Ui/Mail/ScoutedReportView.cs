/*
 * A window that shows a report on being scouted for the mail held by its model view. Each Refresh
 * takes CurrentMailInfo from ScoutedReportModelView, parses it and, when scout content exists,
 * fills the description, title, scout name, coordinate and time. It then passes the mail and its
 * own close handler to the first MailOperateBar in its children, so that bar can close this
 * window. OnEnable wires the back button to the same close handler, which closes the window with
 * no animation.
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
    public class ScoutedReportView : Window<ScoutedReportModelView>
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
        #endregion

        #region 私有变量
        //当前邮件信息
        private ProtoMailInfo _currentMail;
        #endregion

        #region 方法
        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="dataChangedInfos"></param>
        protected override void Refresh(object dataChangedInfos = null)
        {

            // The mail is read from the model view on every refresh, so this view keeps no data of
            // its own between refreshes.
            _currentMail = ModelView.CurrentMailInfo;
            _currentMail.ParseContent();
            // ParseContent is called on the line above before this null test.
            if (_currentMail != null && _currentMail.ScoutContent != null)
            {
                // A resource-field target gets a different description key; both keys take the
                // scouting player's name.
                if (_currentMail.IsResourceField())
                {
                    ScoutText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Resource_Des", _currentMail.ScoutContent.PlayerName);
                }
                else
                {
                    ScoutText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Des", _currentMail.ScoutContent.PlayerName);
                }
                Title.text =LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted");
                Name.text = _currentMail.ScoutContent.PlayerName;
                // The point's Z value is shown under the label "Y".
                Coordinate.text = "X:" + _currentMail.ScoutContent.ScoutPoint.X + "  Y:"
                    + _currentMail.ScoutContent.ScoutPoint.Z;
                // CreateTime is integer-divided by 1000 before formatting, as in the other report
                // panels.
                HappenTime.text = CommonUtils.TimeFormatYYYY_M_D_H_M(_currentMail.CreateTime / 1000L);
                // GetComponentInChildren returns the first MailOperateBar found on this object or
                // its children, and OnBackClick is handed over so the bar's actions can close this
                // window.
                GetComponentInChildren<MailOperateBar>().SetData(_currentMail,OnBackClick);

            }
        }
        #endregion

        #region 按钮点击事件响应
        /// <summary>
        /// 注册返回按钮
        /// </summary>
        protected void OnEnable()
        {
            // The listener is added each time the object is enabled.
            BackBtn.onClick.AddListener(OnBackClick);
            // Unity requires the tag "BackBtn" to be defined in the project's tag list, or
            // assigning it raises an error.
            BackBtn.tag = "BackBtn";
        }


        protected void OnBackClick()
        {
            // Closes with no close animation and a null second argument.
            Close(WindowAni.CloseAniNone, null);
        }


        #endregion
    }
}
