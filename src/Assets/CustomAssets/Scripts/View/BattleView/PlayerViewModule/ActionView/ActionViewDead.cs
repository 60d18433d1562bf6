/*
 * Death action state. On entry it plays a death animation chosen by the bullet type stored in the
 * manager's parameters. It then stops movement and plays the die sound, which follows the player's
 * transform.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView
{
    public class ActionViewDead : ActionViewBase
    {
        public override void OnStateInit()
        {
            base.OnStateInit();
            ForceChangeFromOtherState = true;
        }

        public override bool CheckCanChangeToOtherState(FsmState changeToState)
        {
            // Returning false for every target state keeps the player in this state once dead.
            return false;
        }

        public override void OnStateStart()
        {
            base.OnStateStart();
            // The caller must store a BulletType under this key before entering. Types other than
            // the two below play no animation, but movement still stops and the audio still plays.
            var bulletType = (BulletType)Manager.FsmParametersDic["BulletType"];
            if (bulletType == BulletType.NormalBullet)
            {
                //普通子弹击中
                var modIndex = UnityEngine.Random.Range(0, 3);
                // Integer Random.Range excludes its max, so DeadMod gets 0, 1 or 2 at random; the
                // explode branch uses the fixed value 4 instead.
                PlayerView.PlayerViewAnimation.SetAnimatorFloat(PlayerViewAnimation.DeadModNameHash, modIndex);
                PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Both, PlayerViewAnimation.DieNameHash);
            }
            else if (bulletType == BulletType.Explode)
            {
                //爆炸子弹击中
                PlayerView.PlayerViewAnimation.SetAnimatorFloat(PlayerViewAnimation.DeadModNameHash, 4);
                PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Both, PlayerViewAnimation.DieNameHash);
            }

            PlayerView.PlayerViewMove.StopMove();
            //播放音频
            AudioManager.Instance.PlayAudio3DFollow(AudioTemplateType.Battle, PlayerView.PlayerEntityView.AudioInfo.DieAudioName, PlayerView.transform);
        }
    }
}
