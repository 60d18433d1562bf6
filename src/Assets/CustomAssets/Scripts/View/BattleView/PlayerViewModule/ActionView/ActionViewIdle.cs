/*
 * Idle action: on entry it blends both body and weapon animators to Idle over 0.3 seconds and
 * halts the player's movement.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView
{
    public class ActionViewIdle : ActionViewBase
    {
        public override void OnStateStart()
        {
            base.OnStateStart();
            ActionManagerView.PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Both, PlayerViewAnimation.IdleNameHash, 0.3f);
            PlayerView.PlayerViewMove.StopMove();
        }

    }
}
