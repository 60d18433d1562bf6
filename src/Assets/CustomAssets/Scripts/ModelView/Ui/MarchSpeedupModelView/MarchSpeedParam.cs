/*
 * Parameter bundle for opening the march speed-up window. It carries the view type, speed item
 * type, march, total and current times, sender, and a callback taking a resource type, a long and
 * an int.
 */
using System;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView
{
    public class MarchSpeedParam
    {
        public MarchViewType ViewType;
        public SpeedItemType Speedtype;
        public MarchInfo March;
        public int TotalTime;
        public int CurrentTime;
        public SpeedUpSender Sender;
        public Action<ResourceType, long, int> CommisionSendMsg;
        /// <summary>
        /// *授权弹框使用
        /// </summary>
        public ItemBehavior UseItemBehavior = ItemBehavior.SpeedItem;
    }
}
