using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Client-side state of a hero that is not sent on the wire. A hero parsed from the server is
  /// new until the player data clears the flag.
  /// </summary>
  public sealed partial class ProtoHero {
    public bool IsNew { get; set; } = true;
  }

  /// <summary>
  /// Client-side state of a road: true for a road the client built itself before the server
  /// confirmed it (as BuildingInfo.ClientCreate).
  /// </summary>
  public sealed partial class RoadInfo {
    public bool ClientCreate { get; set; }
  }

  /// <summary>
  /// Level data of a satellite from the SatelliteData table. A level row has the Id
  /// ConfigId * 100 + Level (the game's id scheme for levelled rows), and NextId names the row of
  /// the next level (0 at the top level).
  /// </summary>
  public sealed partial class SatelliteInfo {
    private static SatelliteData GetLevelData(int id) {
      return GdsManager.Instance.GetGds<GdsSatelliteData>().GetItemById(id);
    }

    public SatelliteData CurLevelData {
      get { return GetLevelData(ConfigId * 100 + Level); }
    }

    public int SatelliteMaxLevel {
      get {
        int maxLevel = Level;
        var data = CurLevelData;
        while (data != null && data.NextId != 0) {
          data = GetLevelData(data.NextId);
          if (data == null) break;
          maxLevel++;
        }
        return maxLevel;
      }
    }

    /// <summary>
    /// One entry per effect of the current level, with the value of the next level beside it.
    /// </summary>
    public List<EffectFunction> GetEffectDatas() {
      var result = new List<EffectFunction>();
      var cur = CurLevelData;
      if (cur == null) return result;
      var next = cur.NextId != 0 ? GetLevelData(cur.NextId) : null;
      int[] types = { cur.EffectType1, cur.EffectType2, cur.EffectType3, cur.EffectType4 };
      int[] values = { cur.EffectValue1, cur.EffectValue2, cur.EffectValue3, cur.EffectValue4 };
      string[] descs = { cur.EffectDescription1, cur.EffectDescription2, cur.EffectDescription3, cur.EffectDescription4 };
      int[] nextValues = next == null ? null : new[] { next.EffectValue1, next.EffectValue2, next.EffectValue3, next.EffectValue4 };
      for (int i = 0; i < types.Length; i++) {
        if (types[i] == 0) continue;
        result.Add(new EffectFunction {
          Id = i + 1,
          EffectId = types[i],
          Type = types[i],
          Desc = descs[i],
          ValueStr = values[i].ToString(),
          IsMax = next == null,
          NextValueStr = nextValues == null ? string.Empty : nextValues[i].ToString()
        });
      }
      return result;
    }
  }
}
