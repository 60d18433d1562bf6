/*
 * Shows a reward mail from ModelView.CurMail and lets the user claim its attachments. Refresh
 * calls UpdateView, which fills the title, time, sender and body from the mail's CommonContent and
 * rebuilds one reward cell per reward. The Get button checks the client version against the mail's
 * minimum attachment version. It then flags the content as rewarded, sends the claim through
 * MailManager and closes the window. While the window is enabled, it listens for
 * OnMailReceiveRewardSuccess: that handler disables the Get button and closes the window when the
 * content's DelFlag is set.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailRewardView : Window<MailRewardModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text TimeText;
        [SerializeField] protected Button GetButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Transform RewardTran;
        [SerializeField] protected ItemRect RewardCell;
        [SerializeField] protected Text DescText;
        [SerializeField] protected Text SenderText;
        [SerializeField] protected Text RewardText;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }


        void UpdateView()
        {
            // UpdateView reads CommonContent without a null check, so it expects every mail shown
            // here to carry common content.
            var mail = ModelView.CurMail.CommonContent;
            // CreateTime is integer-divided by 1000 before formatting, so any remainder below 1000
            // is dropped.
            TimeText.text = CommonUtils.TimeFormatYYYY_M_D_H_M(ModelView.CurMail.CreateTime / 1000);
            // Only 1 to 4 title parameters are passed to the localized format. A count of 0 or
            // more than 4 takes the default branch, which formats the key with no parameters. When
            // ContentIsLanguageCode is false, the raw Title is shown whatever the count.
            switch (mail.TitleParams.Count)
            {
                case 1:
                    TitleText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Title, mail.TitleParams[0]):mail.Title;
                    break;
                case 2:
                    TitleText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Title, mail.TitleParams[0], mail.TitleParams[1]) : mail.Title;
                    break;
                case 3:
                    TitleText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Title, mail.TitleParams[0], mail.TitleParams[1], mail.TitleParams[2]) : mail.Title;
                    break;
                case 4:
                    TitleText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Title, mail.TitleParams[0], mail.TitleParams[1], mail.TitleParams[2], mail.TitleParams[3]) : mail.Title;
                    break;
                default:
                    TitleText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Title) : mail.Title;
                    break;
            }

            SenderText.text = ModelView.CurMail.SenderName;
            // Follows the same rule as the title: 1 to 4 parameters are passed through, and any
            // other count formats the content key with none.
            switch (mail.ContentParams.Count)
            {
                case 1:
                    DescText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Content, mail.ContentParams[0]) : mail.Content;
                    break;
                case 2:
                    DescText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Content, mail.ContentParams[0], mail.ContentParams[1]) : mail.Content;
                    break;
                case 3:
                    DescText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Content, mail.ContentParams[0], mail.ContentParams[1], mail.ContentParams[2]) : mail.Content;
                    break;
                case 4:
                    DescText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Content, mail.ContentParams[0], mail.ContentParams[1], mail.ContentParams[2], mail.ContentParams[3]) : mail.Content;
                    break;
                default:
                    DescText.text = mail.ContentIsLanguageCode ? LangUtil.GetString(mail.Content) : mail.Content;
                    break;
            }
            
            // Old cells are removed before rebuilding, so repeated Refresh calls do not stack
            // duplicate reward cells.
            Utility.DestroyAllChildren(RewardTran);
            for (int i = 0; i < mail.Rewards.Count; i++)
            {
                var cell = Utility.AddChildAsFirstSibling(RewardCell, RewardTran);
                cell.SetData(mail.Rewards[i]);
            }
            // The reward label is shown only when there is at least one reward.
            RewardText.gameObject.SetActive(mail.Rewards.Count > 0);
            // CanReceive shows or hides the Get button's whole parent container, while HaveReward
            // only decides whether the visible button can be clicked.
            GetButton.transform.parent.gameObject.SetActive(mail.CanReceive);
            GetButton.interactable = ModelView.CurMail.HaveReward();

        }

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            GetButton.onClick.AddListener(OnGetButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
            EventHelper.OnMailReceiveRewardSuccess += MailReceiveRewardSuccess;
        }

        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            GetButton.onClick.RemoveListener(OnGetButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
            EventHelper.OnMailReceiveRewardSuccess -= MailReceiveRewardSuccess;
        }

        private void OnBackClick()
        {
            Close();
        }
        private void OnGetButtonClick()
        {
            // A claim is sent only if the client version meets the attachment's minimum; otherwise
            // the user sees an update tip and the mail is left unchanged.
            if (CheckVersion(Application.version, ModelView.CurMail.GetAttachmentMinVersion))
            {
                var list = new System.Collections.Generic.List<long>();
                list.Add(ModelView.CurMail.Id);
                // IsReward is set locally before the request is sent, without waiting for the
                // server's reply.
                if (ModelView.CurMail.CommonContent != null)
                {
                    ModelView.CurMail.CommonContent.IsReward = true;
                }
                // The window closes right after sending, so the success event may arrive after the
                // window is gone.
                NoObjSingleton<MailManager>.Instance.SendGetMailReward(list);
                Close();
            }
            else
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_GM_RewardMail_Updated"));
            }
        }
        /// <summary>
        /// Compares dotted versions part by part over the longer part count; missing parts on
        /// either side count as 0 and unparsable parts as 0. Example: client 1.2.3 against 1.3 fails at 2
        /// &lt; 3. Returns false only when the first differing client part is lower; an empty minimum always
        /// passes.
        /// </summary>
        private bool CheckVersion(string clientversion, string mailversion)
        {
            if (string.IsNullOrEmpty(mailversion)) return true;
            var cstr = clientversion.Split('.');
            var mstr = mailversion.Split('.');
            // The loop runs up to the longer part count. For example, client 1.2 against minimum
            // 1.2.1 compares 0 with 1 on the third part and returns false.
            for (int i = 0; i < System.Math.Max(cstr.Length, mstr.Length); i++)
            {
                int c = 0;
                if (cstr.Length - 1 >= i)
                {
                    // A part that fails to parse leaves c at 0, so client 1.x against minimum 1.1
                    // fails on the second part.
                    int.TryParse(cstr[i], out c);
                }
                int m;
                if (mstr.Length - 1 >= i)
                {
                    int.TryParse(mstr[i], out m);
                }
                else
                {
                    m = 0;
                }
                // A higher client part ends the check, so 2.0 against 1.5 returns true at 2 > 1.
                if (c < m)
                {
                    return false;
                }
                if (c > m)
                {
                    return true;
                }
            }
            // All parts were equal, so the versions match and the check passes.
            return true;
        }

        /// <summary>
        /// res is not inspected, so any reward-success event disables this window's Get button.
        /// </summary>
        void MailReceiveRewardSuccess(ResMailReceiveReward res)
        {
            GetButton.interactable = false;
            // The window also closes once the server marks the content for deletion.
            if (ModelView.CurMail.CommonContent != null && ModelView.CurMail.CommonContent.DelFlag)
            {
                Close();
            }
        }

        private void OnCancelButtonClick()
        {
            Close();
        }
    }
}
