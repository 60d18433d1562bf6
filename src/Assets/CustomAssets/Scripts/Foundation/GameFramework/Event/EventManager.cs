/*
 * Routes game events to handlers registered under an integer id, the id each event carries in
 * GameEventArgs.Id. Handlers are kept per id in registration order, and each handler appears at
 * most once per id. Fire only queues the sender and arguments under a lock. Update later drains
 * that queue on the calling thread and passes each entry to FireNow. FireNow looks up the handlers
 * by the event's own Id and calls them in order. Registration itself takes no lock, so it belongs
 * on the thread that calls Update.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Event
{
    /// <summary>
    /// Handlers by event id. Fire queues an event until the next Update, so it may be called from
    /// any thread; FireNow calls the handlers at once.
    /// </summary>
    public class EventManager : IEventManager
    {
        /// <summary>
        /// Each id maps to its handlers in the order they were registered. An id's list is created
        /// on its first registration and is never removed, even when it becomes empty.
        /// </summary>
        private readonly Dictionary<int, List<EventHandler<GameEventArgs>>> _handlers = new Dictionary<int, List<EventHandler<GameEventArgs>>>();
        /// <summary>
        /// Holds the sender and argument pairs that are waiting for the next Update. Fire and
        /// Update touch it only while holding its lock.
        /// </summary>
        private readonly Queue<KeyValuePair<object, GameEventArgs>> _events = new Queue<KeyValuePair<object, GameEventArgs>>();

        public bool HasHandler(int id, EventHandler<GameEventArgs> handler)
        {
            List<EventHandler<GameEventArgs>> handlers;
            return _handlers.TryGetValue(id, out handlers) && handlers.Contains(handler);
        }

        public bool RegisterHandler(int id, EventHandler<GameEventArgs> handler)
        {
            // Returns false, and changes nothing, for a null handler or for one already registered
            // under this id.
            if (handler == null || HasHandler(id, handler))
            {
                return false;
            }
            List<EventHandler<GameEventArgs>> handlers;
            if (!_handlers.TryGetValue(id, out handlers))
            {
                handlers = new List<EventHandler<GameEventArgs>>();
                _handlers.Add(id, handlers);
            }
            handlers.Add(handler);
            return true;
        }

        public bool UnregisterHandler(int id, EventHandler<GameEventArgs> handler)
        {
            List<EventHandler<GameEventArgs>> handlers;
            // Returns false when the id has no list or the handler is not in it.
            return _handlers.TryGetValue(id, out handlers) && handlers.Remove(handler);
        }

        public void Fire(object sender, GameEventArgs e)
        {
            lock (_events)
            {
                _events.Enqueue(new KeyValuePair<object, GameEventArgs>(sender, e));
            }
        }

        public void FireNow(object sender, GameEventArgs e)
        {
            List<EventHandler<GameEventArgs>> handlers;
            // An event whose Id has never had a handler is dropped without any notice.
            if (!_handlers.TryGetValue(e.Id, out handlers))
            {
                return;
            }
            // The handlers are copied before the loop, so a handler may register or unregister
            // others while it runs. Such changes apply from the next event onward.
            foreach (var handler in handlers.ToArray())
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Hands the queued events to their handlers.
        /// </summary>
        public void Update()
        {
            // Keeps going until the queue is empty. An event that a handler Fires during this loop
            // is therefore delivered in the same Update.
            while (true)
            {
                KeyValuePair<object, GameEventArgs> next;
                // The lock is held only while dequeuing. Handlers run outside it, so other threads
                // can keep calling Fire meanwhile.
                lock (_events)
                {
                    if (_events.Count == 0)
                    {
                        return;
                    }
                    next = _events.Dequeue();
                }
                FireNow(next.Key, next.Value);
            }
        }
    }
}
