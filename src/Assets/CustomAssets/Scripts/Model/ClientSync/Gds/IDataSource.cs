/*
 * Contract for looking up a BaseGds-derived object by its type through GetGds.
 */
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public interface IDataSource
    {
        T GetGds<T>() where T : BaseGds;
    }
}
