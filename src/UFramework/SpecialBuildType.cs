namespace UFramework
{
    /// <summary>
    /// Building type ids of single buildings that the client looks up by type, e.g. with
    /// PlayerData.GetBuildingInfoByTypeId((int)SpecialBuildType.InformationCenter).
    /// </summary>
    public enum SpecialBuildType
    {
        /// <summary>The intelligence building (BuildingType.MilitaryIntelligence).</summary>
        InformationCenter = Com.Albetro.Cod.Protocol.BuildingType.MilitaryIntelligence,
    }
}
