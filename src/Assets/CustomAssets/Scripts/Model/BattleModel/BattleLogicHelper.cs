using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    public static class BattleLogicHelper
    {
        public static bool IsOpenLog = true;
        private static readonly float Width = 1.0f;
        /// <summary>
        /// Half of 2.31; LogicPosition spaces lines by 0.75 of this.
        /// </summary>
        private static readonly float Height = 2.31f / 2.0f;
        /// <summary>
        /// Long lines are shifted half a width in LogicPosition and have 15 slots in
        /// MirrorPosition, against 14 for other lines.
        /// </summary>
        private static readonly List<int> LongLine = new List<int>{1, 3};
        private static readonly int LongLineSlotCount = 15;
        public static int FightTimeCount = 0;
        /// <summary>
        /// 逻辑坐标转向量
        /// </summary>
        public static KeyValuePair<int, int> PositionToVector(int position)
        {
            // 3005 decodes to (3, 5); -1 gives (-1, 0) and -2 gives (-1, 4). Other negatives log
            // an error and return (0, 0). The line must stay below 1000 for VectorToPosition to
            // reverse it.
            var res = new KeyValuePair<int, int>();
            //部署区默认逻辑坐标设为-1 0
            if (position < 0)
            {
                if(position == -1)
                    res = new KeyValuePair<int, int>(-1, 0);
                else if(position == -2)
                    res = new KeyValuePair<int, int>(-1, 4);
                else
                    LogError("错误的逻辑位置: " +position);
            }
            else
            {
                res = new KeyValuePair<int, int>(position / 1000, position % 1000);  
            }
            
            return res;
        }
        
        /// <summary>
        /// 向量转逻辑坐标
        /// </summary>
        public static int VectorToPosition(int row, int line)
        {
            return row * 1000 + line;
        }
        
        /// <summary>
        /// 镜像颠倒
        /// </summary>
        public static KeyValuePair<int, int> MirrorPosition(KeyValuePair<int, int> original)
        {
            var _row = original.Key;
            var _line = original.Value;
            var _cur_row = LongLine.Contains(_line) ? LongLineSlotCount - _row : LongLineSlotCount - 1 - _row;
            if (_row < 0)
            {
                _cur_row = 14;
            }
            var originalMirror = new KeyValuePair<int, int>(_cur_row, _line);
            return originalMirror;
        }
        
        /// <summary>
        /// 镜像颠倒
        /// </summary>
        public static KeyValuePair<int, int> CampaignMirrorPosition(KeyValuePair<int, int> original)
        {
            var _row = original.Key;
            var _line = original.Value;
            var maxRow = 7;
            // Same rule with 7 rows: long lines give 7 - r, others 6 - r, and a negative row gives
            // 6.
            var _cur_row = LongLine.Contains(_line) ? maxRow - _row : maxRow - 1 - _row;
            //目前如果是摆出部队按钮的逻辑地址默认是-1，所以这里做特殊处理
            if (_row < 0)
            {
                _cur_row = 6;
            }
            var originalMirror = new KeyValuePair<int, int>(_cur_row, _line);
            return originalMirror;
        }

        public static FixedMath.Vector3F LogicPosition(int row, int line)
        {
            var xPos = Width * (row - (LongLine.Contains(line) ? 0.5f : 0.0f));
            var zPos = Height * 0.75f * line;
            return new FixedMath.Vector3F(xPos, 0.01f, zPos);
        }
        
        public static FixedMath.Vector3F LogicNormalPosition(int row, int line)
        {
            // Plain grid without the half-width stagger or the 0.75 line spacing.
            var xPos = Width * row;
            var zPos = Height * line;
            return new FixedMath.Vector3F(xPos, 0.01f, zPos);
        }

        public static bool IsNeedDump()
        {
            return false;
        }
        
        public static void Log(object message)
        {
            // With IsOpenLog false both Log and LogError do nothing, including the error in
            // PositionToVector.
            if (!IsOpenLog) return;
            EDebug.Log(message);
        }
        
        public static void LogError(object message)
        {
            if (!IsOpenLog) return;
            EDebug.LogError(message);
        }
        
        /// <summary>
        /// 我是否是红方
        /// </summary>
        public static bool IsRedSelfSide()
        {
            //游戏里绝对逻辑永远是红方为我们玩家，
            //所以为了计算方便把，二阶段的蓝方设为红方（红方是我方的概念）；但是动物应该对应的是真实的红蓝方
            return !BattleManagerLogic.Instance.CheckBlueIsSelfSide(PlayerModel.PlayerData.Id);
        }
        
        /// <summary>
        /// 判断是不是本地玩家(真实 注意此方法不要在逻辑层用，目前在表现和输入层使用)
        /// </summary>
        public static bool IsSelfSide(PlayerLogic playerLogic)
        {
            // True when the entity's side equals the side GetSelfSide would return.
            if (IsRedSelfSide() && playerLogic.Entity.BattleSide == BattleSide.Red)
            {
                return true;
            }
            else if (!IsRedSelfSide() && playerLogic.Entity.BattleSide == BattleSide.Blue)
            {
                return true;
            }
            return false;
        }

        public static BattleSide GetSelfSide()
        {
            if (IsRedSelfSide())
            {
                return BattleSide.Red;
            }else
            {
                return BattleSide.Blue;
            }
        }
    }
}
