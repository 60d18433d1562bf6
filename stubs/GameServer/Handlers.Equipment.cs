// Part of the stand-in for the game server: the commander's equipment, worn in the slots of the equipmentgrid table and taken off again.
using System;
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
        /// plans: the first wears the steel helmet (1102) in slot 1, the second nothing; and six Scrap Iron.
        /// </summary>
        public static void EquipmentDefaults(PlayerState s)
        {
            foreach (var configId in new[] { 1101, 1102, 1103, 1201 })
            {
                s.Equipment.Add(new GeneralEquipmentInfo { Id = s.NextId(), ConfigId = configId });
            }
            s.EquipPlans.Add(new EquipmentDressDesign { IndexId = 1, EquipUids = { { 1, s.Equipment[1].Id } } });
            s.EquipPlans.Add(new EquipmentDressDesign { IndexId = 2 });
            // Six Scrap Iron (Gds item 24201), the material that three of make one Refined Iron (itemexchange 24202).
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 24201, Count = 6, GainTime = s.RegisterTime });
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

        #region The equipment forge

        /// <summary>A forge queue whose time is over ends: its piece is given, the queue idles (pushed with the reason Finish).</summary>
        private static void EquipmentForgeFinish(PlayerState state, CommonQueueInfo queue, List<Reply> pushes)
        {
            if (queue.State != CommonQueueState.Ing || queue.EndTime > state.Now())
            {
                return;
            }
            queue.State = CommonQueueState.IdleQueue;
            state.ForgeBases.Remove(queue.Id);
            ShopsGiveDrop(state, CityTable("itemexchange", ItemExchange_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == queue.LogicConfigId)?.DropId ?? 0, 1, pushes);
            pushes.Add(Reply.Push(CmdType.PushCommonQueueInfo, new PushCommonQueueInfo { Queue = queue.Clone(), Reason = CommonQueueStateChangeReason.Finish }));
        }

        /// <summary>
        /// ReqMaterialsCompound for equipment (itemexchange row): its materials and special item and the piece it
        /// upgrades (EquiplId) are taken; at once for the diamonds of its time (ExchangeGeneralEquipmentTime), else in
        /// the forge's one queue for CoolDown seconds less the forge building's speed effect, as the window counts them.
        /// </summary>
        private static IEnumerable<Reply> MaterialsCompound(byte[] request, StandInServer.Session session)
        {
            var req = ReqMaterialsCompound.Parser.ParseFrom(request);
            var state = session.State;
            if (req.Type == MaterialsCompoundType.MaterialCompound)
            {
                foreach (var reply in MaterialCompound(req, state))
                {
                    yield return reply;
                }
                yield break;
            }
            var pushes = new List<Reply>();
            state.ForgeQueues.ForEach(q => EquipmentForgeFinish(state, q, pushes));
            var exchange = CityTable("itemexchange", ItemExchange_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ConfigId);
            var piece = state.Equipment.FirstOrDefault(e => e.Id == req.EquipmentId);
            var needs = exchange == null ? new List<(int, int)>() : exchange.MaterialId.Select((id, i) => (id, At(exchange.MaterialNum, i, 0))).Append((exchange.ItemId, exchange.ItemNum)).Where(n => n.Item2 > 0).ToList();
            var cooldown = exchange == null ? 0 : (long)(exchange.CoolDown * 1000 / (CityBuildingEffect(state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.GeneralEquipmentForce), EffectType.EtGeneralEquipmentForgingSpeed) / 10000f + 1));
            var code = exchange == null || req.Type != MaterialsCompoundType.GeneralEquipmentCompound ? CmdWrapper.Types.ResultCode.MaterialExchangeNotExist
                : exchange.EquiplId != 0 && (piece == null || piece.ConfigId != exchange.EquiplId) ? CmdWrapper.Types.ResultCode.GeneralEquipmentNotExist
                : needs.Any(n => state.Items.Where(i => i.ItemId == n.Item1).Sum(i => i.Count) < n.Item2) ? CmdWrapper.Types.ResultCode.MaterialCompoundNotEnough
                : !req.IsImmediately && state.ForgeQueues.Any(q => q.State == CommonQueueState.Ing) ? CmdWrapper.Types.ResultCode.CommonQueueNotIdel
                : req.IsImmediately && !CityPayDiamonds(state, cooldown, ExchangeType.ExchangeGeneralEquipmentTime) ? CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough
                : CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResMaterialsCompound, code);
                yield break;
            }
            pushes.Add(ItemsPush(needs.Select(n => { var item = state.Items.First(i => i.ItemId == n.Item1 && i.Count >= n.Item2); item.Count -= n.Item2; return item; }).ToList()));
            if (exchange.EquiplId != 0)
            {
                state.Equipment.Remove(piece);
                pushes.Add(Reply.Push(CmdType.PushDelGeneralEquipmentInfo, new PushDelGeneralEquipmentInfo { EquipmentsIds = { piece.Id } }));
            }
            var now = state.Now();
            var queue = new CommonQueueInfo { Id = state.NextId(), LogicConfigId = exchange.Id, State = CommonQueueState.Ing, StartTime = now, EndTime = now + cooldown, TotalTime = (int)cooldown };
            if (req.IsImmediately)
            {
                pushes.Add(CityResourcePush(state));
                ShopsGiveDrop(state, exchange.DropId, 1, pushes);
            }
            else
            {
                state.ForgeQueues.Add(queue);
                if (piece != null && exchange.EquiplId != 0)
                {
                    state.ForgeBases[queue.Id] = piece;
                }
                pushes.Add(Reply.Push(CmdType.PushCommonQueueInfo, new PushCommonQueueInfo { Queue = queue.Clone(), Reason = CommonQueueStateChangeReason.Occupy }));
            }
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResMaterialsCompound, null);
        }

        /// <summary>
        /// ReqCommonQueueSpeedUp: a running forge queue's time is cut by speed-up items (config id; for equipment or
        /// all) or, with the currency, all of it for its diamonds; a queue whose time is over ends.
        /// </summary>
        private static IEnumerable<Reply> CommonQueueSpeedUp(byte[] request, StandInServer.Session session)
        {
            var req = ReqCommonQueueSpeedUp.Parser.ParseFrom(request);
            var state = session.State;
            var queue = state.ForgeQueues.FirstOrDefault(q => q.Id == req.QueueId && q.State == CommonQueueState.Ing);
            var pushes = new List<Reply>();
            var left = queue == null ? 0 : Math.Max(0, queue.EndTime - state.Now());
            var currency = req.IsUseCurrency == 1;
            var cut = queue == null ? 0 : currency ? (CityPayDiamonds(state, left, ExchangeType.ExchangeGeneralEquipmentTime) ? left : 0)
                : CitySpeedItem(state, state.Items.FirstOrDefault(i => i.ItemId == req.ItemId)?.Id ?? 0, req.Num, left, SpeedItemType.GeneralEquipment, pushes);
            if (cut <= 0)
            {
                yield return Reply.Error(CmdType.ResCommonQueueSpeedUp, queue == null ? CmdWrapper.Types.ResultCode.CommonQueueNotExist : currency ? CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough : CmdWrapper.Types.ResultCode.ItemNotEnough);
                yield break;
            }
            if (currency)
            {
                pushes.Add(CityResourcePush(state));
            }
            queue.EndTime = Math.Max(state.Now(), queue.EndTime - cut);
            queue.StartTime = queue.EndTime - queue.TotalTime;
            queue.PassTime = (int)(state.Now() - queue.StartTime);
            pushes.Add(Reply.Push(CmdType.PushCommonQueueInfo, new PushCommonQueueInfo { Queue = queue.Clone(), Reason = CommonQueueStateChangeReason.Speedup }));
            EquipmentForgeFinish(state, queue, pushes);
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResCommonQueueSpeedUp, null);
        }

        /// <summary>ReqCommonQueueCancle: a running forge queue stops; its materials, special item and piece come back.</summary>
        private static IEnumerable<Reply> CommonQueueCancle(byte[] request, StandInServer.Session session)
        {
            var req = ReqCommonQueueCancle.Parser.ParseFrom(request);
            var state = session.State;
            var pushes = new List<Reply>();
            state.ForgeQueues.ForEach(q => EquipmentForgeFinish(state, q, pushes));
            var queue = state.ForgeQueues.FirstOrDefault(q => q.Id == req.QueueId && q.State == CommonQueueState.Ing);
            var exchange = queue == null ? null : CityTable("itemexchange", ItemExchange_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == queue.LogicConfigId);
            if (exchange == null)
            {
                yield return Reply.Error(CmdType.ResCommonQueueCancle, CmdWrapper.Types.ResultCode.CommonQueueNotExist);
                yield break;
            }
            queue.State = CommonQueueState.IdleQueue;
            var items = exchange.MaterialId.Select((id, i) => ItemGive(state, id, At(exchange.MaterialNum, i, 0))).ToList();
            if (exchange.ItemNum > 0)
            {
                items.Add(ItemGive(state, exchange.ItemId, exchange.ItemNum));
            }
            pushes.Add(ItemsPush(items));
            if (state.ForgeBases.Remove(queue.Id, out var piece))
            {
                state.Equipment.Add(piece);
                pushes.Add(Reply.Push(CmdType.PushGeneralEquipmentInfo, new PushGeneralEquipmentInfo { Equipment = piece.Clone() }));
            }
            pushes.Add(Reply.Push(CmdType.PushCommonQueueInfo, new PushCommonQueueInfo { Queue = queue.Clone(), Reason = CommonQueueStateChangeReason.Cancle }));
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResCommonQueueCancle, null);
        }

        #endregion

        #region Materials

        /// <summary>
        /// ReqMaterialsCompound for a material: the itemexchange row (the lower material's Param2, as the window sends it)
        /// takes its materials and gives its drop at once, pushed.
        /// </summary>
        private static IEnumerable<Reply> MaterialCompound(ReqMaterialsCompound req, PlayerState state)
        {
            var exchange = CityTable("itemexchange", ItemExchange_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ConfigId);
            var needs = exchange == null ? new List<(int, int)>() : exchange.MaterialId.Select((id, i) => (id, At(exchange.MaterialNum, i, 0))).Where(n => n.Item2 > 0).ToList();
            if (needs.Count == 0 || needs.Any(n => state.Items.Where(i => i.ItemId == n.Item1).Sum(i => i.Count) < n.Item2))
            {
                yield return Reply.Error(CmdType.ResMaterialsCompound, needs.Count == 0 ? CmdWrapper.Types.ResultCode.MaterialExchangeNotExist : CmdWrapper.Types.ResultCode.MaterialCompoundNotEnough);
                yield break;
            }
            var pushes = new List<Reply> { ItemsPush(needs.Select(n => ItemGive(state, n.Item1, -n.Item2)).ToList()) };
            ShopsGiveDrop(state, exchange.DropId, 1, pushes);
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResMaterialsCompound, null);
        }

        /// <summary>
        /// ReqMaterialsDecompound: the material held (ItemNumber of it) breaks down into the one before it in its chain
        /// (Param10), as many of it as that one's exchange (its Param2) takes to make one; pushed.
        /// </summary>
        private static IEnumerable<Reply> MaterialsDecompound(byte[] request, StandInServer.Session session)
        {
            var req = ReqMaterialsDecompound.Parser.ParseFrom(request);
            var state = session.State;
            var chain = ItemConfig(req.ItemConfigId)?.Param10;
            var lower = chain == null || chain.IndexOf(req.ItemConfigId) < 1 ? null : ItemConfig(chain[chain.IndexOf(req.ItemConfigId) - 1]);
            var exchange = lower == null ? null : CityTable("itemexchange", ItemExchange_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == lower.Param2);
            var code = chain == null ? CmdWrapper.Types.ResultCode.MaterialConfigNotExist
                : exchange == null || exchange.MaterialNum.Count == 0 ? CmdWrapper.Types.ResultCode.MaterialDecompoundTypeError
                : req.ItemNumber <= 0 || state.Items.Where(i => i.ItemId == req.ItemConfigId).Sum(i => i.Count) < req.ItemNumber ? CmdWrapper.Types.ResultCode.ItemNotEnough
                : CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResMaterialsDecompound, code);
                yield break;
            }
            yield return ItemsPush(new[] { ItemGive(state, req.ItemConfigId, -req.ItemNumber), ItemGive(state, lower.Id, exchange.MaterialNum[0] * req.ItemNumber) });
            yield return Reply.Response(CmdType.ResMaterialsDecompound, null);
        }

        #endregion
    }
}
