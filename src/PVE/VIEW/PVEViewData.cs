/*
 * Static registry of hero slot data for each side, keyed by position index. It holds Transforms
 * for placing hero views and plain positions as a fallback. Enemy entries go to the blue tables
 * and all others to red. Tables are created on the first add, and Destroy drops all four, after
 * which lookups return null or Vector3.zero until new adds arrive.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using System.Collections.Generic;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewData
    {
        /// <summary>
        /// Sideways shift added by GetPos: red positions move +0.8 on x and blue positions -0.8.
        /// </summary>
        private static Vector3 redOffset = new Vector3(0.8f, 0f, 0f);
        private static Vector3 blueOffset = new Vector3(-0.8f, 0f, 0f);

        //英雄位置数据
        private static Dictionary<int, Transform> _RedTransDic;
        private static Dictionary<int, Transform> _BlueTransDic;

        //英雄位置数据(备用一个, 在逻辑中无法赋予Trans时, 使用)
        private static Dictionary<int, Vector3> _RedPosDic;
        private static Dictionary<int, Vector3> _BluePosDic;

        /// <summary>
        /// The constructor does nothing, since every member is static.
        /// </summary>
        public PVEViewData()
        {

        }

        /// <summary>
        /// Adding the same index again replaces the earlier Transform.
        /// </summary>
        public static void AddTrans(int positionIndex, Transform trans, bool isEnemy)
        {
            if (null == _RedTransDic)
            {
                _RedTransDic = new Dictionary<int, Transform>();
            }
            if (null == _BlueTransDic)
            {
                _BlueTransDic = new Dictionary<int, Transform>();
            }
            if (isEnemy)
            {
                _BlueTransDic[positionIndex] = trans;
            }
            else
            {
                _RedTransDic[positionIndex] = trans;
            }
        }

        public static void AddPos(int positionIndex, Vector3 pos, bool isEnemy)
        {
            if (null == _RedPosDic)
            {
                _RedPosDic = new Dictionary<int, Vector3>();
            }
            if (null == _BluePosDic)
            {
                _BluePosDic = new Dictionary<int, Vector3>();
            }
            if (isEnemy)
            {
                _BluePosDic[positionIndex] = pos;
            }
            else
            {
                _RedPosDic[positionIndex] = pos;
            }
        }

        /// <summary>
        /// An unregistered index, or a side other than Blue or Red, gives null.
        /// </summary>
        public static Transform GetTrans(int positionIndex, BattleSide side)
        {
            if (side == BattleSide.Blue && null != _BlueTransDic && _BlueTransDic.ContainsKey(positionIndex))
            {
                return _BlueTransDic[positionIndex];
            }
            else if (side == BattleSide.Red && null != _RedTransDic && _RedTransDic.ContainsKey(positionIndex))
            {
                return _RedTransDic[positionIndex];
            }
            return null;
        }

        public static Vector3 GetPos(int positionIndex, BattleSide side)
        {
            // Example: red index 3 stored at (2, 0, 5) comes back as (2.8, 0, 5). A missing index
            // gives Vector3.zero, which callers cannot tell apart from a real origin position.
            if (side == BattleSide.Blue && null != _BluePosDic && _BluePosDic.ContainsKey(positionIndex))
            {
                return _BluePosDic[positionIndex]+blueOffset;
            }
            else if (side == BattleSide.Red && null != _RedPosDic && _RedPosDic.ContainsKey(positionIndex))
            {
                return _RedPosDic[positionIndex]+redOffset;
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Clears and then nulls each table, so the next add builds a fresh one.
        /// </summary>
        public static void Destroy()
        {
            if (null != _RedTransDic)
            {
                _RedTransDic.Clear();
                _RedTransDic = null;
            }
            if (null != _BlueTransDic)
            {
                _BlueTransDic.Clear();
                _BlueTransDic = null;
            }
            if (null != _RedPosDic)
            {
                _RedPosDic.Clear();
                _RedPosDic = null;
            }
            if (null != _BluePosDic)
            {
                _BluePosDic.Clear();
                _BluePosDic = null;
            }
        }
    }
}
