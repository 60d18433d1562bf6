/*
 * Maps an army's config entry to the DefaultAssetType that serves as its fallback-resource key.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using UFramework;

public class CODMiniPackUtil
{
    /// <summary>
    /// 根据pve模型 id 确定小包key
    /// </summary>
    public static DefaultAssetType PveModelMiniId(int armyId)
    {
        // Looks up the army row by id and maps Type 1 to Army_Inf, 2 to Army_Tank, 3 to
        // Army_Missile and 4 to Army_Aircraft. Any other type leaves id at 0 and returns the enum
        // value cast from 0.
        ArmsData arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
        int id = 0;
        if (arms.Type == 1)//战斗_小兵和远征_小兵
        {
            id = (int) DefaultAssetType.Army_Inf;
        } else if (arms.Type == 2)
        {
            id = (int) DefaultAssetType.Army_Tank;
        } else if (arms.Type == 3)//战斗_英雄和远征_英雄
        {
            id = (int) DefaultAssetType.Army_Missile;
        } else if (arms.Type == 4)
        {
            id = (int) DefaultAssetType.Army_Aircraft;
        }

        return (DefaultAssetType) id;
    }
}
