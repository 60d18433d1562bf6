/*
 * Wraps one EventManager behind the singleton and turns EventId values into the int ids that the
 * manager keys its handlers by, so callers deal only with the enum.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.GameFramework.Event;
using Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend.Events;

namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend
{
    /// <summary>
    /// The event manager on the frame loop: events fired during a frame reach their handlers in
    /// the next Update.
    /// </summary>
    public class EventComponent : Singleton<EventComponent>
    {
        /// <summary>
        /// Must stay an EventManager instance, because Update casts to that concrete type; any
        /// other IEventManager would throw InvalidCastException there.
        /// </summary>
        private readonly IEventManager _eventManager = new EventManager();

        public bool RegisterHandler(EventId id, EventHandler<GameEventArgs> handler)
        {
            return _eventManager.RegisterHandler((int) id, handler);
        }

        public bool UnregisterHandler(EventId id, EventHandler<GameEventArgs> handler)
        {
            return _eventManager.UnregisterHandler((int) id, handler);
        }

        public void Fire(object sender, GameEventArgs e)
        {
            _eventManager.Fire(sender, e);
        }

        /// <summary>
        /// Unity calls this once per frame, which gives the manager its per-frame turn.
        /// </summary>
        protected void Update()
        {
            ((EventManager) _eventManager).Update();
        }
    }
}
