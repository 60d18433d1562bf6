/*
 * Builds a visual mock of the city tile map under ContentRoot. It scans a 40 by 40 grid and places
 * DisablePrefab on each tile whose type is Disable, naming it by its coordinates. It then places
 * one LockAreaPrefab for each lock-area property except key 1. Each one is placed by converting
 * its map corner to game coordinates and is sized through LockAreaModelView when the prefab
 * carries one.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
  public class TestCityMap : MonoBehaviour
  {
    [SerializeField]
    private GameObject DisablePrefab;
    [SerializeField]
    private GameObject ContentRoot;
    [SerializeField]
    private GameObject LockAreaPrefab;

    private void Start()
    {
      CityTileMap cityTileMapData = CityMap.CityTileMapData;
      this.Init();
    }

    private void Update()
    {
    }

    private void Init()
    {
      // Grid indices are used directly as local x and z, one unit per tile.
      for (int index1 = 0; index1 < 40; ++index1)
      {
        for (int index2 = 0; index2 < 40; ++index2)
        {
          if (CityMap.GetTileType(index1, index2) == CityMapDataEnum.Disable)
          {
            GameObject addChildGameObject = Utility.AddChildGameObjectAsLastSibling(this.DisablePrefab, this.ContentRoot.transform);
            addChildGameObject.name = string.Format("DisableTile({0}_{1})", index1, index2);
            addChildGameObject.transform.localPosition = new Vector3(index1, 0.0f, index2);
          }
        }
      }
      foreach (KeyValuePair<int, Assets._3rd.TiledSharp.PropertyDict> lockAreaProperty in CityMap.CityTileMapData.LockAreaProperties)
      {
        // The entry with key 1 gets no lock area object.
        if (lockAreaProperty.Key != 1)
        {
          // The values are read as text and parsed, so a non-numeric entry throws FormatException.
          int left = int.Parse(lockAreaProperty.Value["Left"]);
          int bottom = int.Parse(lockAreaProperty.Value["Bottom"]);
          int width = int.Parse(lockAreaProperty.Value["Width"]);
          int height = int.Parse(lockAreaProperty.Value["Height"]);
          GameObject addChildGameObject = Utility.AddChildGameObjectAsLastSibling(this.LockAreaPrefab, this.ContentRoot.transform);
          KeyValuePair<int, int> gameCoord = CityMap.CityTileMapData.GetGameCoordFromTileTmxCoord(left, bottom);
          // The z is shifted down by height-1 from the converted corner, so game coord (12,30)
          // with height 10 places the origin at z=21, spanning rows 21 to 30.
          addChildGameObject.transform.localPosition = new Vector3(gameCoord.Key, 0.0f, gameCoord.Value - height + 1);
          addChildGameObject.name = "area_" + lockAreaProperty.Key;
          LockAreaModelView component = addChildGameObject.GetComponent<LockAreaModelView>();
          // Sizing is applied only when the prefab has a LockAreaModelView component.
          if (component != null)
            component.SetAreaSize(width, height, lockAreaProperty.Key);
        }
      }
    }
  }
}
