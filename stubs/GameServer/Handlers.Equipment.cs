// Part of the stand-in for the game server: the commander's equipment (job 10), worn in the slots of the equipmentgrid table and taken off again.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace GameServer
{
    public static partial class Handlers
    {
        /// <summary>A new player's equipment, none worn (Gds generalequipment 1101-1103 helmets, 1201 a uniform).</summary>
        public static void EquipmentDefaults(PlayerState s)
        {
            foreach (var configId in new[] { 1101, 1102, 1103, 1201 })
            {
                s.Equipment.Add(new GeneralEquipmentInfo { Id = s.NextId(), ConfigId = configId });
            }
        }

        public static Reply EquipmentLoginPush(PlayerState state)
        {
            var push = new PushAllGeneralEquipmentInfo();
            push.Equipments.AddRange(state.Equipment.Select(e => e.Clone()));
            return Reply.Push(CmdType.PushAllGeneralEquipmentInfo, push);
        }

        /// <summary>
        /// ReqDressOrDownGeneralEquipment: each operation puts a piece on in a slot of its type
        /// that the equipment building's (GeneralEquipmentForce) level has opened, if the commander's level reaches the
        /// piece's (the piece worn there before is taken off), or takes a worn piece off. Any
        /// operation that can't be done refuses the whole request.
        /// </summary>
        private static IEnumerable<Reply> DressOrDownGeneralEquipment(byte[] request, StandInServer.Session session)
        {
            var req = ReqDressOrDownGeneralEquipment.Parser.ParseFrom(request);
            var state = session.State;
            var grids = CityTable("equipmentgrid", EquipmentGrid_ARRAY.Parser).Items;
            var configs = CityTable("generalequipment", GeneralEquipment_ARRAY.Parser).Items;
            var opened = state.Buildings.Where(b => b.TypeId == (int)BuildingType.GeneralEquipmentForce).Select(b => b.Level).DefaultIfEmpty(0).Max();
            foreach (var op in req.OpEquipments)
            {
                var piece = state.Equipment.FirstOrDefault(e => e.Id == op.EquipmentId);
                var config = piece == null ? null : configs.FirstOrDefault(c => c.Id == piece.ConfigId);
                var grid = grids.FirstOrDefault(g => g.Id == op.GridIndex);
                var code = config == null ? CmdWrapper.Types.ResultCode.ItemNotExist
                    : op.OpType == GeneralEquipmentOperateType.Down ? (piece.State == GeneralEquipmentState.Dressing ? CmdWrapper.Types.ResultCode.Success : CmdWrapper.Types.ResultCode.WarningIllegalParam)
                    : grid == null || grid.TypeId != config.TypeId || grid.Unlock > opened ? CmdWrapper.Types.ResultCode.WarningIllegalParam
                    : config.EquipLevel > state.Level ? CmdWrapper.Types.ResultCode.LevelNotEnough
                    : CmdWrapper.Types.ResultCode.Success;
                if (code != CmdWrapper.Types.ResultCode.Success)
                {
                    yield return Reply.Error(CmdType.ResDressOrDownGeneralEquipment, code);
                    yield break;
                }
            }
            var changed = new List<GeneralEquipmentInfo>();
            foreach (var op in req.OpEquipments)
            {
                var piece = state.Equipment.First(e => e.Id == op.EquipmentId);
                var dress = op.OpType == GeneralEquipmentOperateType.Dress;
                if (dress)
                {
                    foreach (var worn in state.Equipment.Where(e => e != piece && e.State == GeneralEquipmentState.Dressing && e.GridIndex == op.GridIndex))
                    {
                        worn.State = GeneralEquipmentState.Idle;
                        worn.GridIndex = 0;
                        changed.Add(worn);
                    }
                }
                piece.State = dress ? GeneralEquipmentState.Dressing : GeneralEquipmentState.Idle;
                piece.GridIndex = dress ? op.GridIndex : 0;
                changed.Add(piece);
            }
            var res = new ResDressOrDownGeneralEquipment();
            res.Equipments.AddRange(changed.Distinct().Select(e => e.Clone()));
            yield return Reply.Response(CmdType.ResDressOrDownGeneralEquipment, res);
        }

        /// <summary>
        /// ReqGeneralEquipmentDecompose: the pieces named (none worn) go, pushed as deleted; each
        /// gives the rewards of its generalequipment row's DropId (dropshow row), as the client
        /// doesn't count them itself. Any piece that can't go refuses the whole request.
        /// </summary>
        private static IEnumerable<Reply> GeneralEquipmentDecompose(byte[] request, StandInServer.Session session)
        {
            var req = ReqGeneralEquipmentDecompose.Parser.ParseFrom(request);
            var state = session.State;
            var configs = CityTable("generalequipment", GeneralEquipment_ARRAY.Parser).Items;
            var pieces = req.EquipmentIds.Distinct().Select(id => state.Equipment.FirstOrDefault(e => e.Id == id)).ToList();
            if (pieces.Count == 0 || pieces.Any(p => p == null || p.State == GeneralEquipmentState.Dressing))
            {
                yield return Reply.Error(CmdType.ResGeneralEquipmentDecompose, pieces.Any(p => p == null) ? CmdWrapper.Types.ResultCode.GeneralEquipmentNotExist : CmdWrapper.Types.ResultCode.GeneralEquipmentStateError);
                yield break;
            }
            var pushes = new List<Reply>();
            var gone = new PushDelGeneralEquipmentInfo();
            foreach (var piece in pieces)
            {
                state.Equipment.Remove(piece);
                gone.EquipmentsIds.Add(piece.Id);
                ShopsGiveDrop(state, configs.FirstOrDefault(c => c.Id == piece.ConfigId)?.DropId ?? 0, 1, pushes);
            }
            yield return Reply.Push(CmdType.PushDelGeneralEquipmentInfo, gone);
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResGeneralEquipmentDecompose, null);
        }
    }
}
