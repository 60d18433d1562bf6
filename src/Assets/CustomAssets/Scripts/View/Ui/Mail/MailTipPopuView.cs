/*
 * Shows a brief popup that summarizes a scout or player-battle mail and closes itself about 3000
 * server-time units after opening. Refresh calls UpdateView, which parses the mail's content and
 * then picks a handler by MailType. Both handlers fill the title and description from localized
 * keys chosen by the mail's flags. Monster battles and other mail types leave the texts unchanged.
 * The back button closes the popup early.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailTipPopuView : Window<MailTipPopupModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text DescText;
        private long _openTime;
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Start records the open time that Update measures against, and tags the back button as
        /// "BackBtn".
        /// </summary>
        void Start()
        {
            BackButton.onClick.AddListener(OnBackClick);
            BackButton.tag = "BackBtn";

            _openTime = Utility.GetServerTime();
        }

        void OnBackClick()
        {
            Close();
        }

        /// <summary>
        /// Checked every frame. If the popup opened at server time 10000, it closes on the first
        /// frame where the time is past 13000.
        /// </summary>
        void Update()
        {
            if (Utility.GetServerTime() - _openTime>3000)
            {
                Close();
            }
        }

        private void UpdateView()
        {
            // ParseContent runs before the switch because the handlers read ScoutContent and
            // BattleContent from this mail.
            ModelView.CurrentMailInfo.ParseContent();
            switch (ModelView.CurrentMailInfo.MailType)
            {
                case MailType.BattleMonster:
                    break;
                case MailType.BattlePlayer:
                    PlayerBattleHandle();
                    break;
                case MailType.Scout:
                    ScoutHandle();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Scouted selects the "be scouted" keys and IsResourceField selects the resource wording.
        /// In every case the scout's PlayerName is the single description parameter.
        /// </summary>
        private void ScoutHandle()
        {
            if (ModelView.CurrentMailInfo == null || ModelView.CurrentMailInfo.ScoutContent == null)
            {
                return;
            }
            else if (ModelView.CurrentMailInfo.ScoutContent.Scouted)
            {
                TitleText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted");
                if (ModelView.CurrentMailInfo.IsResourceField())
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Resource_Des", ModelView.CurrentMailInfo.ScoutContent.PlayerName);
                }
                else
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Des", ModelView.CurrentMailInfo.ScoutContent.PlayerName);
                }
            }
            else
            {
                TitleText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Success");
                if(ModelView.CurrentMailInfo.IsResourceField())
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Resource_Des", ModelView.CurrentMailInfo.ScoutContent.PlayerName);
                }
                else
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Des", ModelView.CurrentMailInfo.ScoutContent.PlayerName);
                }
                
            }
        }

        private void PlayerBattleHandle()
        {
            // Both sides must have at least one player; otherwise the title and description keep
            // their previous text.
            if (ModelView.CurrentMailInfo == null || ModelView.CurrentMailInfo.BattleContent == null ||
                ModelView.CurrentMailInfo.BattleContent.AttPlayer == null ||
                ModelView.CurrentMailInfo.BattleContent.DefPlayer == null ||
                ModelView.CurrentMailInfo.BattleContent.AttPlayer.Count <= 0 || ModelView.CurrentMailInfo.BattleContent.DefPlayer.Count <= 0)
            {
                return;
            }

            var name = string.Empty;
            var titleKey = string.Empty;
            var descKey = string.Empty;
            // Keys come from the player's own side. The last player in that list sets the win or
            // defeat wording. The name comes from the last player on the opposing side. Example:
            // self attacking with AttPlayer [A, won] and DefPlayer [B] gives the Assault_Win keys
            // with name B.
            if (ModelView.CurrentMailInfo.SelfAttackSide())
            {
                foreach (var player in ModelView.CurrentMailInfo.BattleContent.AttPlayer)
                {
                    if (player.IsWin)
                    {
                        titleKey = "UI_Mail_List_Title_Assault_Win";
                        descKey = "UI_Mail_List_Desc_Assault_Win";
                    }
                    else
                    {
                        titleKey = "UI_Mail_List_Title_Assault_Defeated";
                        descKey = "UI_Mail_List_Desc_Assault_Defeated";
                    }
                }

                foreach (var player in ModelView.CurrentMailInfo.BattleContent.DefPlayer)
                {
                    name = player.Name;
                }
            }
            else
            {
                foreach (var player in ModelView.CurrentMailInfo.BattleContent.DefPlayer)
                {
                    if (player.IsWin)
                    {
                        titleKey = "UI_Mail_List_Title_Defense_Win";
                        descKey = "UI_Mail_List_Desc_Defense_Win";
                    }
                    else
                    {
                        titleKey = "UI_Mail_List_Title_Defense_Defeated";
                        descKey = "UI_Mail_List_Desc_Defense_Defeated";
                    }
                }

                foreach (var player in ModelView.CurrentMailInfo.BattleContent.AttPlayer)
                {
                    name = player.Name;
                }
            }

            TitleText.text = LangUtil.GetString(titleKey);
            // The opponent name is itself run through LangUtil.GetString before being used as the
            // description parameter.
            DescText.text = LangUtil.GetString(descKey, LangUtil.GetString(name));
        }
    }
}
