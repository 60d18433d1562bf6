/*
 * Holds integer state ids as constants, together with one string condition name.
 */
namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public static class StateIdManager
    {
        /// <summary>
        /// This is the only string constant; every other member is an int id.
        /// </summary>
        public const string ConditionName = "StateId";
        /// <summary>
        /// The ids are not contiguous: 0, 1, 3 and 6 are skipped, so they cannot be used as dense
        /// array indexes or loop bounds.
        /// </summary>
        public const int Loading = 2;
        public const int BattleHome = 4;
        public const int WorldMain = 5;
        public const int BagPanel = 7;
        public const int EmailPanel = 8;
        public const int AliancePanel = 9;
        public const int HeroInfoPanel = 10;
        public const int AccountInfoPanel = 11;
        public const int ResourcePanel = 12;
        public const int RechargePanel = 13;
        public const int ChatPanel = 14;
        public const int BuildingPopup = 15;
        public const int BuildOperateScreen = 16;
        public const int ArmyAddScreen = 17;
        public const int BattleMarchScreen = 18;
        public const int BattleResultScreen = 19;
    }
}
