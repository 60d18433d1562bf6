/*
 * Fills one alliance battle record row with how long ago the battle was, the two players and their
 * positions, and a victory or defeat badge. Which player goes on the left depends on whether the
 * attacker belongs to the viewing player's alliance.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRecordCell : MonoBehaviour
    {
        [SerializeField] protected AllianceRecordPlayer LeftPlayer;
        [SerializeField] protected AllianceRecordPlayer RightPlayer;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected GameObject Victory;
        [SerializeField] protected GameObject Defeat;
        public void SetData(AllianceWarRecordInfo info)
        {
            // Computes the seconds elapsed since the battle from millisecond timestamps. Anything
            // under 60 seconds shows 1 minute; 150 seconds shows 2 minutes and 7200 seconds shows
            // 2 hours. From 86400 seconds on it counts whole days, and every step uses integer
            // division.
            int time = (int)((Utility.GetServerTime() - info.BattleTime) / 1000);
            if (time < 60)
            {
                TimeTxt.text = LangUtil.GetString("UI_Alliance_Name_Offline_Min", "1");
            }
            else if (time >= 60 && time < 3600)
            {
                TimeTxt.text = LangUtil.GetString("UI_Alliance_Name_Offline_Min", (time / 60).ToString());
            }
            else if (time >= 3600 && time < (3600 * 24))
            {
                TimeTxt.text = LangUtil.GetString("UI_Alliance_Name_Offline_Hour", (time / 3600).ToString());
            }
            else
            {
                TimeTxt.text = LangUtil.GetString("UI_Alliance_Name_Offline_Day", (time / (3600 * 24)).ToString());
            }


            // When the attacker is in the player's alliance, the attacker goes on the left and Win
            // shows as victory. Otherwise the defender goes on the left and the badge is inverted,
            // so a record with Win false shows victory.
            if (info.AtkPlayer.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
            {
                bool isattack = true;
                LeftPlayer.SetData(info.AtkPlayer,isattack);
                LeftPlayer.SetPos(info.AtkPlayerPostion);

                RightPlayer.SetData(info.DefPlayer,false);
                RightPlayer.SetPos(info.DefPlayerPosition);
                if (info.Win)
                {
                    Victory.SetActive(true);
                    Defeat.SetActive(false);
                }
                else
                {
                    Defeat.SetActive(true);
                    Victory.SetActive(false);
                }
            }
            else
            {
                bool isattack = false;
                LeftPlayer.SetData(info.DefPlayer,isattack);
                LeftPlayer.SetPos(info.DefPlayerPosition);
                RightPlayer.SetData(info.AtkPlayer, true);
                RightPlayer.SetPos(info.AtkPlayerPostion);
                if (!info.Win)
                {
                    Victory.SetActive(true);
                    Defeat.SetActive(false);
                }
                else
                {
                    Defeat.SetActive(true);
                    Victory.SetActive(false);
                }
            }
        }
        
    }
}
