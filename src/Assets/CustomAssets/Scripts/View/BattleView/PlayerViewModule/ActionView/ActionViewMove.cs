/*
 * Move action. On entry it blends to the Move animation and starts a looping movement sound that
 * follows the player. Each update steers toward the team in CurrentMoveToPlayerTeam, or stops when
 * none is set. On exit it stops that sound by its id.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView
{
    public class ActionViewMove : ActionViewBase
    {
        /// <summary>
        /// Id returned by the audio manager for the looping sound; OnStateEnd needs it to stop that
        /// sound.
        /// </summary>
        private int _audioId;
        public override void OnStateStart()
        {
            base.OnStateStart();
            PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Both, PlayerViewAnimation.MoveNameHash, 0.3f);
            //播放音频
            _audioId = AudioManager.Instance.PlayAudio3DFollow(AudioTemplateType.Battle, PlayerView.PlayerEntityView.AudioInfo.MovementAudioName, PlayerView.transform, new AudioParam()
            {
                isLoop = true
            });
        }

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            if (PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam != null)
            {
                var moveToPos = PlayerView.PlayerViewSelector.FindMoveToPostion(ActionManagerView.PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam);
                PlayerView.PlayerViewMove.MoveToTarget(moveToPos);
            }
            else
            {
                PlayerView.PlayerViewMove.StopMove();
            }
            
        }

        public override void OnStateEnd()
        {
            base.OnStateEnd();
            // Movement is stopped only when no target team remains. Otherwise it keeps running
            // into the next state, where ActionViewSkill can go on steering it.
            if (PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam == null)
            {
                PlayerView.PlayerViewMove.StopMove();
            }
            AudioManager.Instance.StopAndClearAudioById(_audioId);
        }
    }
}
