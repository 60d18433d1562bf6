/*
 * Shows a small pop-up for one mail, with a title, a description and a victory or defeat sound
 * chosen by the mail's type and result, and lets the player jump to the mail list. Show hands its
 * argument to SetData. SetData stores the mail in _currentMailInfo, parses it, and passes control
 * to one handler for battle, monster, scout or gather mails. The jump click reads that same field,
 * marks the mail read locally and on the server, and opens the list window with it, so it does
 * nothing until a non-null mail has been shown.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using COD.AssetBundles;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
	/// <summary>
	/// 邮件 小红点 界面
	/// </summary>
	public class MailTipView : HomeBaseTipView
	{
		/// <summary>
		/// Set only by SetData and never cleared, so a later Show with null keeps the previously
		/// shown mail.
		/// </summary>
		private ProtoMailInfo _currentMailInfo;

		protected override void OnJumpButtonClick()
		{
			if (_currentMailInfo != null)
			{
                // The read flag is set and saved locally before the server is notified, so the
                // local copy is already read even if the notify call fails.
                _currentMailInfo.IsRead = true;
                MailManager.SaveMail(_currentMailInfo);
                NotifyReadMail message = new NotifyReadMail();
                // The notify message carries a list of ids, and here it holds only this one mail's
                // id.
                message.MailIds.Add(_currentMailInfo.Id);
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyReadMail, message);
				// The mail itself is passed as the open argument to the list window.
				CODWindowManager.Instance.Open(UiViewEnum.MailListView, _currentMailInfo, WindowLayer.Window, WindowAni.DefaultOpen, true);
			}
		}

		public override void Show(object obj)
		{
			base.Show(obj);

			// A direct cast, so an argument of any other type throws InvalidCastException, while
			// null passes through and SetData returns early.
			SetData((ProtoMailInfo)obj);
		}

		private void SetData(ProtoMailInfo mailInfo)
		{

			if (mailInfo == null)
			{
				return;
			}
			_currentMailInfo = mailInfo;
			// ParseContent runs before the switch because the scout and battle handlers read
			// ScoutContent and BattleContent from this mail.
			_currentMailInfo.ParseContent();
			switch (_currentMailInfo.MailType)
			{
				case MailType.BattleMonster:
					MonsterHandle();
					break;
				case MailType.BattlePlayer:
					PlayerBattleHandle();
					break;
				case MailType.Scout:
					ScoutHandle();
					break;
				case MailType.CollectResource:
					// Gather mails are parsed from the raw Content bytes here and play no sound;
					// any other unlisted type leaves the previous texts in place.
					CollectReport collectReport = CollectReport.Parser.ParseFrom(_currentMailInfo.Content);
					TitleText.text = LangUtil.GetString("UI_Mail_Detail_Title_Gather_Win");
					DescText.text = LangUtil.GetString("UI_Mail_Detail_Position", collectReport.TileCoordinate.X.ToString(), collectReport.TileCoordinate.Z.ToString());
					break;
				default:
					break;
			}
		}


		private void ScoutHandle()
		{
			if (_currentMailInfo == null || _currentMailInfo.ScoutContent == null)
			{
				return;
			}
            // A FailType of 0 plays the victory sound, both when this player was scouted and when
            // this player scouted someone.
            AudioUtil.PlayEffect((_currentMailInfo.ScoutContent.FailType==0)?AudioNameEnum.Ui_Default_PopupVictory.ToString():AudioNameEnum.Ui_Default_PopupDefeat.ToString());
            // Scouted marks this player as the target; the else branch covers this player doing
            // the scouting.
            if (_currentMailInfo.ScoutContent.Scouted)
			{
                TitleText.text = LangUtil.GetString(_currentMailInfo.ScoutContent.FailType == 0 ? "IDS_Mail_Notice_Title_Be_Scout_Win" : "IDS_Mail_Notice_Title_Be_Scout_Lose");

                if (_currentMailInfo.IsResourceField())
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Resource_Des", _currentMailInfo.ScoutContent.PlayerName);
                }
                else
                {
                    DescText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Des", _currentMailInfo.ScoutContent.PlayerName);
                }
			}
			else
			{
				string title = string.Empty;
				string desc = string.Empty;
				// Only the Default fail type counts as a success; every other fail type gets the
				// invalid-scout texts without a player name.
				if (_currentMailInfo.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default)
				{
					title = "IDS_Mail_Notice_Title_Scout_Win";

                    if (_currentMailInfo.IsResourceField())
                    {
                        desc = "IDS_Name_Mail_Combat_Scout_Resource_Des";
                    }
                    else
                    {
                        desc = "IDS_Mail_Notice_Content_Scout";
                    }

                    DescText.text = LangUtil.GetString(desc, _currentMailInfo.ScoutContent.PlayerName);
				}
				else
				{
					title = "IDS_Mail_Notice_Title_Scout_Lose";
					desc = "IDS_Name_Mail_Scout_Invalid_Des";
                    DescText.text = LangUtil.GetString(desc);
				}
				TitleText.text = LangUtil.GetString(title);
			}

		}

		private void PlayerBattleHandle()
		{
			if (_currentMailInfo == null || _currentMailInfo.BattleContent == null
				|| _currentMailInfo.BattleContent.AttPlayer == null
				|| _currentMailInfo.BattleContent.DefPlayer == null)
			{
				return;
			}
			string name = string.Empty;
			string title = String.Empty;
			string desc = String.Empty;
			//战斗有效 
			if (_currentMailInfo.BattleContent.FightState == (int)FightReport.Types.FightPlayerState.FighingPlayer)//有效
			{
				// SelfAttackSide decides which side's list gives the result and which side's list
				// gives the opponent name.
				if (_currentMailInfo.SelfAttackSide())
				{
					//攻击方 是我
					foreach (var atackPlayer in _currentMailInfo.BattleContent.AttPlayer)
					{
						// Each pass overwrites title and desc, so the last attacker's IsWin
						// decides; an empty list leaves both as empty strings.
						if (atackPlayer.IsWin)  //是否胜利
						{
							title = "IDS_Mail_Notice_Title_Attack_Win";
							desc = "IDS_Mail_Notice_Content_Attack";
							//攻击
						}
						else
						{
							//战败
							title = "IDS_Mail_Notice_Title_Attack_Lose";
							desc = "IDS_Mail_Notice_Content_Attack";
						}
					}
					foreach (var defPlayer in _currentMailInfo.BattleContent.DefPlayer)
					{
						// name ends up as the last defender's name.
						name = defPlayer.Name;
					}
				}
				else
				{
					//防御方是 我
					foreach (var defPlayer in _currentMailInfo.BattleContent.DefPlayer)
					{
						if (defPlayer.IsWin)  //是否胜利
						{
							title = "IDS_Mail_Notice_Title_Defense_Win";
							desc = "IDS_Mail_Notice_Content_Defense";
							//防御
						}
						else
						{
							//战败了
							title = "IDS_Mail_Notice_Title_Defense_Lose";
							desc = "IDS_Mail_Notice_Content_Defense";
						}
					}
					foreach (var atackPlayer in _currentMailInfo.BattleContent.AttPlayer)
					{
						name = atackPlayer.Name;
					}
				}
				// The opponent name is passed through LangUtil before it is inserted into the
				// description.
				DescText.text = LangUtil.GetString(desc, LangUtil.GetString(name));
			}
			else
			{
				title = "IDS_Mail_Notice_Title_Attack_Invalid";
				desc = "IDS_Name_Mail_Combat_Invalid_Des";

                DescText.text = LangUtil.GetString(desc);
			}
			TitleText.text = LangUtil.GetString(title);
            // The sound is chosen by comparing the final title key: only the defense-win key plays
            // the victory sound, and every other key, including the invalid-fight one, plays the
            // defeat sound.
            AudioUtil.PlayEffect(title.Equals("IDS_Mail_Notice_Title_Defense_Win") ? AudioNameEnum.Ui_Default_PopupVictory.ToString() : AudioNameEnum.Ui_Default_PopupDefeat.ToString());
        }


		private void MonsterHandle()
		{
			// The monster report is parsed from the mail's raw Content, and its BattleResult alone
			// picks the sound, the title and the description.
			MonsterReport monsterReport = MonsterReport.Parser.ParseFrom(_currentMailInfo.Content);
			if (monsterReport == null)
			{
				return;
			}
			AudioUtil.PlayEffect(monsterReport.BattleResult? AudioNameEnum.Ui_Default_PopupVictory.ToString(): AudioNameEnum.Ui_Default_PopupDefeat.ToString());
			TitleText.text = LangUtil.GetString(monsterReport.BattleResult ? "IDS_Mail_Notice_Title_Attack_Win" : "IDS_Mail_Notice_Title_Attack_Lose");
			DescText.text = LangUtil.GetString(monsterReport.BattleResult ? "IDS_Mail_Notice_Title_Neutral_Win" : "IDS_Mail_Notice_Title_Neutral_Lose");
		}
	}
}
