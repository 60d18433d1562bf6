using System;

namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Event
{
    /// <summary>
    /// Base of the events sent through an IEventManager; Id picks the handlers that receive it.
    /// </summary>
    public abstract class GameEventArgs : EventArgs
    {
        public abstract int Id { get; }
    }
}
