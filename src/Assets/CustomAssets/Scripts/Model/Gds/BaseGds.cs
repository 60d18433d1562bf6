using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// Base of every design table. LoadData reads the table's bytes into RowData; each table then
    /// parses them with the parser of its row array. A table GdsXxx reads the config file named
    /// "xxx" (the class name without "Gds", in lower case), e.g. GdsIsoCodeControl reads
    /// "isocodecontrol", through GdsManager.ReadDataConfig.
    /// </summary>
    public abstract class BaseGds
    {
        protected byte[] RowData;

        public virtual void LoadData()
        {
            RowData = GdsManager.Instance.ReadDataConfig(GetType().Name.Substring(3).ToLower());
        }
    }
}
