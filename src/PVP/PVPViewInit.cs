/*
 * Lays out both PVP armies from the current battle request. Each side's army ids are grouped into
 * rows by SecondType, rows are ordered by a fixed type order, and each row is filled to exactly
 * five slots. Every slot becomes a hero view on a grid, with attacker rows extending toward -x and
 * defender rows toward +x. Views with the same army id on one side are gathered into one
 * PVPBattleUnit whose troop total comes from the request. The battle logic looks units up in these
 * maps.
 */
namespace PVP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.World;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;
    using UFramework;
    using UnityEngine;

    public class PVPViewInit
    {
        private Transform _unitRoot;
        /// <summary>
        /// Spacing in world units between rows along x and between slots along z.
        /// </summary>
        private readonly float GridWidth = 1.75f;
        private readonly Vector3 AttackerStartPos = new Vector3(-4.9f, 0, 3.5f);
        private readonly Vector3 DefencerStartPos = new Vector3(3f, 0, 3.5f);

        private Dictionary<int, PVPBattleUnit> _attackerUnitMap = new Dictionary<int, PVPBattleUnit>();
        private Dictionary<int, PVPBattleUnit> _defenderUnitMap = new Dictionary<int, PVPBattleUnit>();
        public Dictionary<int, PVPBattleUnit> AttackerUnitMap { get { return _attackerUnitMap; } }
        public Dictionary<int, PVPBattleUnit> DefenderUnitMap { get { return _defenderUnitMap; } }

        /// <summary>
        /// A new list on every read, holding only units not marked dead; the battle logic picks
        /// living targets from it.
        /// </summary>
        public List<PVPBattleUnit> LiveDefenderUnitMap
        {
            get
            {
                List<PVPBattleUnit> list = new List<PVPBattleUnit>();
                foreach (PVPBattleUnit battleUnit in _defenderUnitMap.Values)
                {
                    if (!battleUnit.IsDead)
                    {
                        list.Add(battleUnit);
                    }
                }
                return list;
            }
        }

        public List<PVPBattleUnit> LiveAttackerUnitMap
        {
            get
            {
                List<PVPBattleUnit> list = new List<PVPBattleUnit>();
                foreach (PVPBattleUnit battleUnit in _attackerUnitMap.Values)
                {
                    if (!battleUnit.IsDead)
                    {
                        list.Add(battleUnit);
                    }
                }
                return list;
            }
        }

        public void Init(Transform unitRoot)
        {
            _unitRoot = unitRoot;

            Debug.Log("初始化PVP双方部队数据");

            ReqPvpBattle reqData = NoObjSingleton<WorldMapData>.Instance.CurrentPvpData;

            PvpOneSideTroopInfo attacker = reqData.AtkTroopInfo;
            PvpOneSideTroopInfo defencer = reqData.DefTroopInfo;

            Debug.Log("Attacker 数据 : ");

            MapField<int, int> attackArmyTranops = attacker.PvpArmy;
            MapField<int, int> defenceArmyTranops = defencer.PvpArmy;
            // The row index sets each row's x offset, so it restarts at 0 for the defenders.
            int index = 0;
            List<PvpRowData> rowDataList = GetList(attackArmyTranops);
            foreach (var rowData in rowDataList)
            {
                CreateForRow(rowData.ids, index, PVPBattleSide.Attacker, attackArmyTranops);
                index++;
            }
            Debug.Log("Defencer 数据 : ");

            index = 0;
            List<PvpRowData> defRowDataList = GetList(defenceArmyTranops);
            foreach (var rowData in defRowDataList)
            {
                CreateForRow(rowData.ids, index, PVPBattleSide.Defender, defenceArmyTranops);
                index++;
            }
        }

        private List<PvpRowData> GetList(MapField<int, int> map)
        {
            List<PvpRowData> listFm = new List<PvpRowData>();
            foreach (int id in map.Keys)
            {
                Debug.Log("armyId " + id + ", count " + map[id]);

                ArmsData itemById = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(id);

                // Armies sharing a SecondType go into the same row.
                int stype = itemById.SecondType;
                PvpRowData group = listFm.Find(obj => obj.secondType == stype);

                if (group == null)
                {
                    group = new PvpRowData();
                    group.secondType = stype;
                    group.armys = new List<PvpArmyData>();
                    listFm.Add(group);
                }

                int count = map[id];

                PvpArmyData data = new PvpArmyData();
                data.id = id;
                // TypeId is stored as level and only orders armies inside a row, lowest first.
                data.level = itemById.TypeId;
                data.count = count;
                group.armys.Add(data);
            }

            // 对每一排的数据进行排序
            listFm.Sort((x, y) => x.SortIndex - y.SortIndex);
            int index = 0;
            foreach (var fm in listFm)
            {
                index++;
                List<PvpArmyData> list = fm.armys;
                list.Sort((x, y) => x.level - y.level);
                PvpArmyData[] armys = list.ToArray();

                int[] ids = new int[5];
                // Slot order for the level-sorted armies: the first army goes to the middle slot
                // 2, the next to 1, then 3, 0 and 4, so lower levels sit in the centre and higher
                // ones toward the edges.
                int[] sortFormation = new[] { 2, 1, 3, 0, 4 };
                Debug.Log("第" + index + "排, 兵种类型 " + fm.secondType + ", 兵 " + fm.IdsToString);

                // A row with one army type fills all five slots with it.
                if (armys.Length == 1)
                {
                    Debug.Log("该排只有一种兵");
                    int aid = armys[0].id;
                    ids = new int[] { aid, aid, aid, aid, aid };
                }
                else if (armys.Length >= 5)
                {
                    // With five or more types, only the five lowest levels are placed; any further
                    // ones get no slot in this row.
                    Debug.Log("该排, 有五种兵");
                    for (int i = 0; i < sortFormation.Length; i++)
                    {
                        int needId = armys[i].id;
                        int realIndex = sortFormation[i];
                        ids[realIndex] = needId;
                    }
                }
                else
                {
                    // With fewer than five types, the army with the largest count takes the spare
                    // slots; on a tie the later army wins because of >=. Example: A, B, C with
                    // counts 10, 30, 20 pick B and need 2 extra slots. The loop places A, then B
                    // three times while reIndex holds nowNeedIndex and needCount runs down, then
                    // C. This gives ids [B, B, A, B, C].
                    Debug.Log("该排, 不足五种兵，需要找到一个兵拆分");
                    int needDecodeId = 0;
                    int maxCount = 0;
                    foreach (var data in armys)
                    {
                        if (data.count >= maxCount)
                        {
                            maxCount = data.count;
                            needDecodeId = data.id;
                        }
                    }
                    Debug.Log("需要拆分的 id " + needDecodeId);

                    int needCount = 5 - armys.Length;
                    bool reIndex = false;
                    int nowNeedIndex = -1;
                    bool find = false;
                    Debug.Log("还缺几个位置？" + needCount);
                    for (int i = 0; i < sortFormation.Length; i++)
                    {
                        if (!reIndex)
                        {
                            nowNeedIndex++;
                        }
                        else
                        {
                            needCount--;
                            if (needCount == 0)
                            {
                                reIndex = false;
                            }
                        }
                        int needId = armys[nowNeedIndex].id;
                        Debug.Log("nowNeedIndex " + nowNeedIndex + "   needId " + needId);
                        if (!find && needId == needDecodeId)
                        {
                            reIndex = true;
                            find = true;
                        }

                        int realIndex = sortFormation[i];
                        ids[realIndex] = needId;
                    }
                }

                fm.ids = ids;
                Debug.Log("第" + index + "排, 站位顺序" + fm.SortIdsToString);

            }
            return listFm;
        }

        /// <summary>
        /// Example: attacker row 1, slot 2 lands at (-4.9 - 1.75 - 5, 0, 3.5 - 3.5) = (-11.65, 0,
        /// 0), and defender row 0, slot 0 sits at (3, 0, 3.5). Slots run toward -z on both sides.
        /// </summary>
        private void CreateForRow(int[] armIds, int rowIndex, PVPBattleSide side, MapField<int, int> map)
        {
            for (int i = 0; i < armIds.Length; i++)
            {
                Vector3 pos = Vector3.zero;

                if (side == PVPBattleSide.Attacker)
                {
                    pos = AttackerStartPos + new Vector3(-GridWidth * rowIndex - 5, 0, -GridWidth * i);
                }
                else
                {
                    pos = DefencerStartPos + new Vector3(GridWidth * rowIndex, 0, -GridWidth * i);
                }
                CreateHero(armIds[i], side, pos, map);
            }
        }

        private void CreateHero(int armyId, PVPBattleSide side, Vector3 pos, MapField<int, int> map)
        {
            GameObject heroObj = new GameObject();
            heroObj.name = "Hero";
            heroObj.transform.SetParent(_unitRoot);
            PVPHeroView heroView = heroObj.AddComponent<PVPHeroView>();
            var left = side == PVPBattleSide.Attacker ? true : false;
            heroView.CreateAllPlayerView(armyId, left, null);
            heroObj.transform.position = pos;
            // Attackers keep rotation 0 and defenders are turned 180 degrees about Y.
            var rotY = side == PVPBattleSide.Attacker ? 0 : 180;
            heroObj.transform.rotation = Quaternion.Euler(0, rotY, 0);

            // The first view of an army id creates its unit with the request's troop count. Later
            // slots with the same id join that unit, so a split army's unit holds several views.
            if (side == PVPBattleSide.Attacker)
            {
                if (_attackerUnitMap.ContainsKey(armyId))
                {
                    _attackerUnitMap[armyId].Add(heroView);
                }
                else
                {
                    PVPBattleUnit unit = new PVPBattleUnit();
                    unit.Init(armyId, side, map[armyId]);
                    unit.Add(heroView);
                    _attackerUnitMap.Add(armyId, unit);
                }
            }
            else
            {
                if (_defenderUnitMap.ContainsKey(armyId))
                {
                    _defenderUnitMap[armyId].Add(heroView);
                }
                else
                {
                    PVPBattleUnit unit = new PVPBattleUnit();
                    unit.Init(armyId, side, map[armyId]);
                    unit.Add(heroView);
                    _defenderUnitMap.Add(armyId, unit);
                }
            }
        }
    }

    /// <summary>
    /// One row: its SecondType, the armies in it and, once GetList fills them, the five slot ids.
    /// </summary>
    public class PvpRowData
    {
        public int secondType;
        public List<PvpArmyData> armys;
        private int[] sortFormation = new[] { 4, 3, 2, 1, 8, 7, 6, 5 };

        public string IdsToString
        {
            get
            {
                string val = string.Empty;
                foreach (var ar in armys)
                {
                    val += "," + ar.id;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads ids, so it needs GetList to have assigned them first. Both string helpers start
        /// with a comma.
        /// </summary>
        public string SortIdsToString
        {
            get
            {
                string val = string.Empty;
                foreach (var id in ids)
                {
                    val += "," + id;
                }
                return val;
            }
        }

        /// <summary>
        /// Position of the row's SecondType in the fixed order 4, 3, 2, 1, 8, 7, 6, 5. A type
        /// missing from that list gives -1 and sorts ahead of all others.
        /// </summary>
        public int SortIndex
        {
            get { return sortFormation.ToList().IndexOf(secondType); }
        }

        public int[] ids;
    }

    public class PvpArmyData
    {
        public int id;
        public int level;
        public int count;
    }
}
