/*
 * Renders one campaign checkpoint with a title, earned stars, a lock, a first-clear marker and
 * grayed backgrounds, all read from PlayerModel.PlayerData whenever SetData or UpdateView runs. A
 * click raises the static OnCheckPointEvent with the checkpoint. Every enabled cell subscribes to
 * that same event, so each one compares ids and only the matching cell shows its selection
 * backdrop. ShowCurrentUnlock drives the Animator's "state" integer and plays an unlock sequence
 * once per player and checkpoint, remembered in PlayerPrefs.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class CheckPointCell : MonoBehaviour
    {
   
        [SerializeField] protected Button TouchButton;
        [SerializeField] protected Text CheckPointText;
        [SerializeField] protected GameObject Content;
        [SerializeField] protected GameObject[] Stars;
        [SerializeField] protected GameObject Lock;
        [SerializeField] protected GameObject PassFlag;
        [SerializeField] protected GameObject FirstKillFlag;
        [SerializeField] protected GameObject StarContent;
        [SerializeField] protected Image PassBg;
        [SerializeField] protected GameObject SelectBack;
        [SerializeField] protected Image CellBg;
        [SerializeField] protected Animator Ani;

        private Checkpoint _checkpoint;
        public static Action<Checkpoint> OnCheckPointEvent;
        private Coroutine _delayShowUnlockCoroutine;

        public void SetData(Checkpoint checkpoint)
        {
            _checkpoint = checkpoint;
            UpdateView();
        }

        public void UpdateView()
        {
            // UpdateView can be called before SetData; with no checkpoint it does nothing.
            if (_checkpoint == null)
            {
                return;
            }
			    
            // Resets the animator state to 0 on every refresh, before any later ShowCurrentUnlock
            // call sets it again.
            Ani.SetInteger("state",0);
            var name = LangUtil.GetString(_checkpoint.Name);
            string title = string.Format("{0}-{1} {2}", _checkpoint.Chapter,_checkpoint.Level, name);
            CheckPointText.text = title;
            
            int star = PlayerModel.PlayerData.GetStarByIdAndChapter(_checkpoint.Id, _checkpoint.Chapter);
            // Star i is shown when the earned count exceeds i, e.g. 2 stars with three icons shows
            // icons 0 and 1 and hides icon 2.
            for (int i = 0; i < this.Stars.Length; i++)
            {
                this.Stars[i].gameObject.SetActive(star > i);
            }

            bool pass = PlayerModel.PlayerData.CheckCampaignPass(_checkpoint);
            Lock.SetActive(!pass);
            var info = PlayerModel.PlayerData.GetCampaignInfoById(_checkpoint.Id);
            // The first-clear marker needs a nonzero first reward and no campaign record for this
            // checkpoint in player data.
            FirstKillFlag.SetActive(_checkpoint.FirstCheckPointReward != 0 && info == null);
            StarContent.SetActive(pass);

            UiEffectTool.SetImageGray(PassBg,!pass);
            UiEffectTool.SetImageGray(CellBg,!pass);
        }

        public Checkpoint GetData()
        {
            return _checkpoint;
        }

        public void Select(bool flag)
        {
            this.SelectBack.SetActive(flag);
        }

        public void ShowCurrentUnlock(int state)
        {
            // The key is distinct per chapter, checkpoint, level and player, e.g. chapter 2, id
            // 205, level 5 and player 9 give "Ani_2-205_5_9", so the unlock sequence plays once
            // for each player on this device.
            var key = $"Ani_{_checkpoint.Chapter}-{_checkpoint.Id}_{_checkpoint.Level}_{PlayerModel.PlayerData.Id}";
            var hasPlayAni = PlayerPrefs.GetInt(key,0);
            if (state == 1 && hasPlayAni == 0)
            {        
                Ani.SetInteger("state",2);
                PlayerPrefs.SetInt(key,1);
                Lock.SetActive(true);
                // A running delay is stopped first so that an earlier timer cannot hide the lock
                // or reset the state after a newer call.
                if(_delayShowUnlockCoroutine != null)
                {
                    StopCoroutine(_delayShowUnlockCoroutine);
                    _delayShowUnlockCoroutine = null;
                }
    
                _delayShowUnlockCoroutine = StartCoroutine(ShowUnLockAni());
            }
            else
            {
                // Once the key is set, or for any state other than 1, the state is applied at once
                // without the delayed sequence.
                Ani.SetInteger("state",state);
            }

        }

        private IEnumerator ShowUnLockAni()
        {
            // After 2.5 seconds in state 2 with the lock shown, the lock is hidden and the
            // animator settles on state 1.
            yield return new WaitForSeconds(2.5f);
            Lock.SetActive(false);
            Ani.SetInteger("state",1);
        }
    
        #region MonoBehaviour

        protected void OnEnable()
        {
            TouchButton.onClick.AddListener(OnTouchClick);
            OnCheckPointEvent += OnClickCell;
        }

        protected void OnDisable()
        {
            TouchButton.onClick.RemoveListener(OnTouchClick);
            OnCheckPointEvent -= OnClickCell;
        }

        private void OnClickCell(Checkpoint cp)
        {
            // Runs for every enabled cell on each click, so the previously selected cell deselects
            // itself.
            Select(cp.Id == _checkpoint.Id);
        }
        
        private void OnTouchClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_SwitchCheckpoint.ToString());
            Utility.SafePostEvent(OnCheckPointEvent, _checkpoint);
        }

        #endregion
    
    }
}
