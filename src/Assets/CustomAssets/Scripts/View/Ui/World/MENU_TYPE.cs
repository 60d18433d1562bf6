namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    /// <summary>
    /// Values are implicit, so the group summaries change no numbers, but inserting a member shifts
    /// every later one.
    /// </summary>
    public enum MENU_TYPE
    {
        /// <summary>
        /// NONE is 0, what an unset MENU_TYPE holds.
        /// </summary>
        NONE,           // 无

        /// <summary>
        /// 建筑
        /// </summary>
        MYSELF,         // 自己
        ENEMY,          // 敌人
        FRIEND,         // 朋友

        /// <summary>
        /// 资源
        /// </summary>
        RESOURCE_NONE,      // 种族资源点
        RESOURCE_MYSELF,    // 我的资源
        RESOURCE_ENEMY,     // 敌人的资源
        RESOURCE_FRIEND,    // 朋友的资源

        LAND_COMMON,        // 未占领的土地
        LAND_OBSTRUCT,      // 障碍物

        MONSTER,

        /// <summary>
        /// 行军
        /// </summary>
        MARCH_MYSELF_SPY,     // 自己侦测(联盟全局侦测暂时无法点击操作,共用取消侦测按钮）
        MARCH_MYSELF_SPY_RETURN,// 自己侦测返回
        MARCH_MYSELF_ATTACK,  // 自己进攻
        MARCH_MYSELF_ATTACK_RETURN, // 自己进攻返回
        MARCH_ENEMY_ATTACK,   // 敌人进攻
        MARCH_LINE,           // 行军线路

        /// <summary>
        /// Alliance members continue the count right after MARCH_LINE.
        /// </summary>
        Alliance_NeedRepair_Self,   //充能终端
        Alliance_BaoLei_Self,       //城市防御
        Alliance_BaoLei_Enemy,  
        Alliance_Resource_Self,     //联盟资源
        Alliance_Resource_Enemy,    //联盟资源
        Alliance_Tower_Self, //超级发光器
        Alliance_Tower_Enemy,
        Alliance_Depot_Self,//超级矿机
        Alliance_Depot_Enemy,
    }
}
