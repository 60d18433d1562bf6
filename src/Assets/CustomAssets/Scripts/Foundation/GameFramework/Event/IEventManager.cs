/*
 * Declares an event manager contract keyed by integer id: handlers are checked, registered or
 * removed for each id, and events are raised through Fire or FireNow.
 */
using System;

namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Event
{
    public interface IEventManager
    {
        bool HasHandler(int id, EventHandler<GameEventArgs> handler);

        bool RegisterHandler(int id, EventHandler<GameEventArgs> handler);

        bool UnregisterHandler(int id, EventHandler<GameEventArgs> handler);

        void Fire(object sender, GameEventArgs e);

        void FireNow(object sender, GameEventArgs e);
    }
}
