/*
 * Spawns one march line from a SpawnPool on this GameObject at start and shows a fixed Monster
 * march from tile (1,2) to tile (4,8).
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using PathologicalGames;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
public class testpool : MonoBehaviour
{
    public GameObject MarchLinePrefab;

    SpawnPool _pool;

    // Use this for initialization
    void Start ()
    {
        // GetComponent returns null when no SpawnPool is attached, so spawn needs one on the same
        // GameObject.
        _pool = GetComponent<SpawnPool>();

        StartCoroutine(spawn());
    }

    IEnumerator spawn()
    {
        // The line is spawned at the world origin, rotated 90 degrees about the X axis.
        var obj = _pool.Spawn(MarchLinePrefab.transform, Vector3.zero, Quaternion.AngleAxis(90, Vector3.right));
        var line = obj.GetComponent<MarchLine>();

        line.Show(new MarchInfo()
        {
            From = new TileCoordinate(){X = 1, Z = 2},
            To = new TileCoordinate(){X=4,Z=8},
            MarchAction = MarchAction.Monster
            }, null);

        yield return null;
    }
    
    // Update is called once per frame
    void Update () {
		
	}
}
}
