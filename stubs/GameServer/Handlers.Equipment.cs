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
        /// <summary>
        /// A new player's equipment, none worn (Gds generalequipment 1101-1103 helmets, 1201 a uniform), and two
        /// plans: the first wears the steel helmet (1102) in slot 1, the second nothing.
        /// </summary>
        public static void EquipmentDefaults(PlayerState s)
        {
            foreach (var configId in new[] { 1101, 1102, 1103, 1201 })
            {
                s.Equipment.Add(new GeneralEquipmentInfo { Id = s.NextId(), ConfigId = configId });
            }
            s.EquipPlans.Add(new EquipmentDressDesign { IndexId = 1, EquipUids = { { 1, s.Equipment[1].Id } } });
            s.EquipPlans.Add(new EquipmentDressDesign { IndexId = 2 });
        }

        /// <summary>Whether PIECE may be worn in slot GRIDINDEX: a slot of its type that the equipment building's level has opened, at the commander's level.</summary>
        private static CmdWrapper.Types.ResultCode EquipmentDressCode(PlayerState state, GeneralEquipmentInfo piece, int gridIndex)
        {
            var config = piece == null ? null : CityTable("generalequipment", GeneralEquipment_ARRAY.Parser).Items.FirstOrDefault(c => c.Id == piece.ConfigId);
            var grid = CityTable("equipmentgrid", EquipmentGrid_ARRAY.Parser).Items.FirstOrDefault(g => g.Id == gridIndex);
            var opened = state.Buildings.Where(b => b.TypeId == (int)BuildingType.GeneralEquipmentForce).Select(b => b.Level).DefaultIfEmpty(0).Max();
            return config == null ? CmdWrapper.Types.ResultCode.ItemNotExist
                : grid == null || grid.TypeId != config.TypeId || grid.Unlock > opened ? CmdWrapper.Types.ResultCode.WarningIllegalParam
                : config.EquipLevel > state.Level ? CmdWrapper.Types.ResultCode.LevelNotEnough
                : CmdWrapper.Types.ResultCode.Success;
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
            var configs = CityTable("generalequipment", GeneralEquipment_ARRAY.Parser).Items;
            foreach (var op in req.OpEquipments)
            {
                var piece = state.Equipment.FirstOrDefault(e => e.Id == op.EquipmentId);
                var code = op.OpType != GeneralEquipmentOperateType.Down ? EquipmentDressCode(state, piece, op.GridIndex)
                    : piece == null || configs.All(c => c.Id != piece.ConfigId) ? CmdWrapper.Types.ResultCode.ItemNotExist
                    : piece.State == GeneralEquipmentState.Dressing ? CmdWrapper.Types.ResultCode.Success : CmdWrapper.Types.ResultCode.WarningIllegalParam;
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

        /// <summary>
        /// ReqSaveEquipDressDesign: the plan of its index takes the name and the pieces by slot sent, each a piece
        /// the player holds that may be worn there; answers with the plan.
        /// </summary>
        private static IEnumerable<Reply> SaveEquipDressDesign(byte[] request, StandInServer.Session session)
        {
            var design = ReqSaveEquipDressDesign.Parser.ParseFrom(request).EquipmentDressDesign;
            var state = session.State;
            var plan = design == null ? null : state.EquipPlans.FirstOrDefault(p => p.IndexId == design.IndexId);
            var code = plan == null ? CmdWrapper.Types.ResultCode.WarningIllegalParam
                : design.EquipUids.Select(e => EquipmentDressCode(state, state.Equipment.FirstOrDefault(p => p.Id == e.Value), e.Key)).FirstOrDefault(c => c != CmdWrapper.Types.ResultCode.Success);
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResSaveEquipDressDesign, code);
                yield break;
            }
            state.EquipPlans[state.EquipPlans.IndexOf(plan)] = design;
            yield return Reply.Response(CmdType.ResSaveEquipDressDesign, new ResSaveEquipDressDesign { EquipmentDressDesign = design.Clone() });
        }

        /// <summary>
        /// ReqUseEquipDressDesign: the pieces worn come off and the plan's pieces go on in their slots (each must
        /// still be one that may be worn there); answers with all the pieces, as the client resets its worn
        /// pieces before it takes them.
        /// </summary>
        private static IEnumerable<Reply> UseEquipDressDesign(byte[] request, StandInServer.Session session)
        {
            var req = ReqUseEquipDressDesign.Parser.ParseFrom(request);
            var state = session.State;
            var plan = state.EquipPlans.FirstOrDefault(p => p.IndexId == req.IndexId);
            var code = plan == null ? CmdWrapper.Types.ResultCode.WarningIllegalParam
                : plan.EquipUids.Select(e => EquipmentDressCode(state, state.Equipment.FirstOrDefault(p => p.Id == e.Value), e.Key)).FirstOrDefault(c => c != CmdWrapper.Types.ResultCode.Success);
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResUseEquipDressDesign, code);
                yield break;
            }
            foreach (var piece in state.Equipment)
            {
                var worn = plan.EquipUids.FirstOrDefault(e => e.Value == piece.Id);
                piece.State = worn.Value == piece.Id ? GeneralEquipmentState.Dressing : GeneralEquipmentState.Idle;
                piece.GridIndex = worn.Value == piece.Id ? worn.Key : 0;
            }
            var res = new ResUseEquipDressDesign();
            res.Equipments.AddRange(state.Equipment.Select(e => e.Clone()));
            yield return Reply.Response(CmdType.ResUseEquipDressDesign, res);
        }
    }
}
