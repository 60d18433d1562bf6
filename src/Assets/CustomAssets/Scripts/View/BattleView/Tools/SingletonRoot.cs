/*
 * Empty singleton whose object is the parent for every other SingletonUnity object.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.Tools
{
    public class SingletonRoot : SingletonUnity<SingletonRoot>
    {
    }
}
