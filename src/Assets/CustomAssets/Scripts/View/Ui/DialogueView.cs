/*
 * Plays a group of story lines from the story table as a dialogue box. Each line shows a name
 * plate and an optional portrait on the left or right, with the text typed out by a DOTween
 * animation. PlayGroup loads the group, resets the index, posts the open event and shows the first
 * line. Each button click either finishes the typing animation or advances; past the last line the
 * box is cleared, hidden and the close event posted. The static _isShowing blocks a new PlayGroup
 * while one runs and backs isDialoguing.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using System.Collections.Generic;
using System;
using Assets.CustomAssets.Scripts.Model.Player;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui
{

    public class DialogueView : Singleton<DialogueView>
    {
        /// <summary>
        /// Static events raised when a group starts and when it ends.
        /// </summary>
        public static Action OpenDialogeViewAction;
        public static Action CloseDialogeViewAction;
        [SerializeField] protected GameObject Box;
        [SerializeField] protected Text ContentTxt;
        [SerializeField] protected Text LeftNameTxt;
        [SerializeField] protected Text RightNameTxt;
        [SerializeField] protected Image LeftHeroPic;
        [SerializeField] protected Image RightHeroPic;
        [SerializeField] protected Button Btn;
        /// <summary>
        /// Seconds per character, e.g. 40 characters × 0.04 gives a 1.6 s animation.
        /// </summary>
        [SerializeField, Header("自动播放的每个字出现的间隔")] protected float fontSpeed = 0.04f;
        /// <summary>
        /// Static so isDialoguing can be read without an instance.
        /// </summary>
        private static bool _isShowing = false;
        /// <summary>
        /// True while the text animation runs; cleared in TextPlayEnd.
        /// </summary>
        private bool _isPlaying = false;
        /// <summary>
        /// Index of the next story to show; advanced after each line starts.
        /// </summary>
        private int _isPlayingIndex = 0;
        private List<Story> _groups;

        private Tween _textAni;
        protected void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            if(_isPlaying)
            {
                // Kill(true) jumps the tween to its end, showing the full text. Its OnComplete
                // runs TextPlayEnd and clears _isPlaying, so the next click advances.
                _textAni.Kill(true);
            }
            else
            {
                StartDialogue();
            }
        }

        private void StartDialogue()
        {
            // Past the last entry: clears texts, hides the box and ends the dialogue.
            if(_isPlayingIndex>=_groups.Count)
            {
                LeftNameTxt.text = string.Empty;
                RightNameTxt.text = string.Empty;
                ContentTxt.text = string.Empty;
                _isShowing = false;
                Box.SetActive(false);
                Utility.SafePostEvent(CloseDialogeViewAction);
                return;
            }

            Story story = _groups[_isPlayingIndex];
            // Null entries are skipped recursively after clearing names and hiding portraits. The
            // content text keeps the previous line, and trailing nulls reach the end branch.
            if(story == null)
            {
                LeftNameTxt.text = string.Empty;
                RightNameTxt.text = string.Empty;
                _isPlayingIndex += 1;
                LeftHeroPic.gameObject.SetActive(false);
                RightHeroPic.gameObject.SetActive(false);
                StartDialogue();
                return;
            }

            #region abcd
            Sprite rolePic;
            string rolename = LangUtil.GetString(story.RoleName);
            // The "Player" role shows the player's own portrait and nickname instead of the
            // localized role name.
            if (story.RoleName == "Player")
            {
                rolePic = CODUtil.GetDialogueSpritByName(PlayerModel.PlayerData.GetPlayerInfo().Data.CharacterImage);
                rolename = PlayerModel.PlayerData.GetPlayerInfo().Data.NickName;
            }
            else if (!string.IsNullOrEmpty(story.RolePic))
            {
                rolePic = CODUtil.GetDialogueSpritByName(story.RolePic);
            }
            else
            {
                rolePic = null;
            }
            // RolePos 1 places the speaker on the left; any other value places it on the right.
            if (story.RolePos != 1)
            {
                LeftNameTxt.transform.parent.gameObject.SetActive(false);
                RightNameTxt.transform.parent.gameObject.SetActive(true);
                RightNameTxt.text = rolename;
                if (rolePic == null)
                {
                    RightHeroPic.gameObject.SetActive(false);
                }
                else
                {
                    RightHeroPic.gameObject.SetActive(true);
                    RightHeroPic.sprite = rolePic;
                }
                LeftHeroPic.gameObject.SetActive(false);
            }
            else
            {
                RightNameTxt.transform.parent.gameObject.SetActive(false);
                LeftNameTxt.transform.parent.gameObject.SetActive(true);
                LeftNameTxt.text = rolename;
                if (rolePic == null)
                {
                    LeftHeroPic.gameObject.SetActive(false);
                }
                else
                {
                    LeftHeroPic.gameObject.SetActive(true);
                    LeftHeroPic.sprite = rolePic;
                }
                RightHeroPic.gameObject.SetActive(false);
            }
            #endregion

            ShowTextByAni(LangUtil.GetString(story.Explain));

            _isPlayingIndex += 1;
        }

        private void ShowTextByAni(string value)
        {
            _isPlaying = true;
            ContentTxt.text = string.Empty;
            // Duration scales with length; an empty string gives a zero-length tween.
            _textAni = ContentTxt.DOText(value,  value.Length* fontSpeed).SetEase(Ease.Linear).OnComplete(TextPlayEnd);
        }

        private void TextPlayEnd()
        {
            _isPlaying = false;
        }

        public void PlayGroup(int groupId)
        {
            // A request while a dialogue is showing is dropped, not queued.
            if(_isShowing)
            {
                return;
            }
            Box.SetActive(true);
            _isShowing = true;
            _groups = GdsManager.Instance.GetGds<GdsStory>().GetStoryGroupByGroupId(groupId);
            _isPlayingIndex = 0;
            Utility.SafePostEvent(OpenDialogeViewAction);
            StartDialogue();
        }

        public static bool isDialoguing()
        {
            return _isShowing;
        }
    }

}
