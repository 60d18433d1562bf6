/*
 * A serializable struct holding three audio name strings, so Unity can save and edit its public
 * fields.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    [System.Serializable]
    public struct AudioInfo
    {
        public string PermanentAudioName;
        public string MovementAudioName;
        public string DieAudioName;
    }
}
