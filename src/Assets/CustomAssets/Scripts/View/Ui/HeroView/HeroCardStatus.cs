/*
 * Keeps one hero card's busy flags in step with its badge objects and uses those flags to refuse
 * selection. Each Show*Status call stores a flag and toggles the matching badge if one is
 * assigned. CheckSelectCondition later reads the flags, so those calls must come before it for a
 * card to be judged correctly. SetData stores the hero that PH and GetData return.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroCardStatus: TableViewItem
    {
        [SerializeField] protected GameObject InWarStatus;
        [SerializeField] protected GameObject InDefenseStatus;
        [SerializeField] protected GameObject AssignHeroStatus;
        [SerializeField] protected GameObject ApointHeroStatus;
        [SerializeField] protected GameObject CollegeStatus;
        [SerializeField] protected GameObject pveHeroStatus;
        /// <summary>
        /// Each flag holds the last value passed to its Show*Status method. It is set even when the
        /// badge object is unassigned, so selection is still refused for a card without that badge.
        /// </summary>
        private bool _checkInWarStatus;
        private bool _checkInDefenseStatus;
        private bool _checkAssignStatus;
        private bool _checkApointStatus;
        private bool _checkCollegeStatus;
        private bool _checkPveHeroStatus;

        private ProtoHero _ph;
        private ProtoItem _pi;

        public ProtoHero PH
        {
            get { return _ph;}
        }
        #region 英雄卡牌
        public void SetData(ProtoHero ph)
        {
            _ph = ph;
            if (_ph == null) { return; }
        }

        #endregion
        /// <summary>
        /// Returns true only when no flag is set. The checks run in a fixed order: war, defense,
        /// college, PVE, commission, then appointment, so at most one float tip is shown. For
        /// example, a hero both in war and in defense shows only the war text. Defense, PVE,
        /// commission and appointment share one occupied message, and college uses its own.
        /// </summary>
        public bool CheckSelectCondition()
        {
            bool check = true;
            if (_checkInWarStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_InTheWar"));
                check = false;
            }
            else if (_checkInDefenseStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                check = false;
            }
            else if (_checkCollegeStatus)
            {
                ShowTip(LangUtil.GetString("IDS_HallOfHeros_HeroBeOccupied"));
                check = false;
            }
            else if (_checkPveHeroStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                check = false;
            }
            else if (_checkAssignStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                check = false;
            }
            else if (_checkApointStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                check = false;
            }

            return check;
        }

        private void ShowTip(string tips)
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(tips);
        }

        public void ShowInWarStatus(bool flag)
        {
            _checkInWarStatus = flag;
            // The implicit Unity object test skips a badge that is unassigned or destroyed, while
            // the flag above is still recorded.
            if (InWarStatus)
            {
                InWarStatus.SetActive(flag);
            }
        }

        public void ShowInDefenseStatus(bool flag)
        {
            _checkInDefenseStatus = flag;
            if (InDefenseStatus)
            {
                InDefenseStatus.SetActive(flag);
            }
        }

        public void ShowCommissionStatus(bool flag)
        {
            _checkAssignStatus = flag;
            if (AssignHeroStatus)
            {
                AssignHeroStatus.SetActive(flag);
            }
        }

        public void ShowApointStatus(bool flag)
        {
            _checkApointStatus = flag;
            if (ApointHeroStatus)
            {
                ApointHeroStatus.SetActive(flag);
            }
        }

        public void ShowCollegeStatus(bool flag)
        {
            _checkCollegeStatus = flag;
            if (CollegeStatus)
            {
                CollegeStatus.SetActive(flag);
            }
        }

        public void ShowPveHeroStatus(bool flag)
        {
            _checkPveHeroStatus = flag;
            if (pveHeroStatus)
            {
                pveHeroStatus.SetActive(flag);
            }
        }

        public ProtoHero GetData()
        {
            return _ph;
        }

       

    }
}
