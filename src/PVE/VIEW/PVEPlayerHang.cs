/*
 * Groups a unit's fire hang-point transforms by name, so that bullets and muzzle effects start
 * from the right bones. ResetAllHangPoint must run before BulletHangPoint. It rebuilds three lists
 * from every transform under the root, inactive ones included. BulletHangPoint then picks one of
 * the lists from the skill's FireHangPoint value.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using System.Collections.Generic;
using UFramework;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEPlayerHang
    {
        private List<Transform> _bulletHang01;
        private List<Transform> _bulletHang02;
        private List<Transform> _bulletHang03;

        public List<Transform> BulletHangPoint(int skillId)
        {
            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            // 0 selects the first group, 3 the second and 4 the third. Any other value, including
            // the hero-level 1 and 2, falls back to the first group.
            if (pveSkill.FireHangPoint == 0)
            {
                return _bulletHang01;
            }
            else if (pveSkill.FireHangPoint == 3)
            {
                return _bulletHang02;
            }
            if (pveSkill.FireHangPoint == 4)
            {
                return _bulletHang03;
            }

            return _bulletHang01;
        }

        public void ResetAllHangPoint(Transform root)
        {
            _bulletHang01 = new List<Transform>();
            _bulletHang02 = new List<Transform>();
            _bulletHang03 = new List<Transform>();

            Transform[] trasnforms = root.GetComponentsInChildren<Transform>(true);
            foreach (var child in trasnforms)
            {
                for (int i = 0; i < 10; i++)
                {
                    // The "00" format pads to two digits, so i=6 gives "eff_fire_06".
                    string hangPointName = "eff_fire_" + i.ToString("00");
                    if (child.name == hangPointName)
                    {
                        // Points 00 to 05 form the first group, 06 the second and 07 the third.
                        // Names 08 and 09 match but are kept in no list.
                        if (i <= 5)
                        {
                            _bulletHang01.Add(child);
                        }
                        else if (i == 6)
                        {
                            _bulletHang02.Add(child);
                        }
                        else if (i == 7)
                        {
                            _bulletHang03.Add(child);
                        }
                        // A transform has only one name, so the search stops after the first
                        // match.
                        break;
                    }
                }
            }
            
            // Only a missing first group is reported. A model that has only 06 or 07 points still
            // logs this error.
            if (_bulletHang01.Count == 0)
            {
                EDebug.LogError(string.Format("{0} 模型没有 eff_fire_00 挂点，请美术检查一下", root.name), false);
            }
        }
    }
}
