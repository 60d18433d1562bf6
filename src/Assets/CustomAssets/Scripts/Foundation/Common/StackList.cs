using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// A list used as a stack: the last element is the top, and any element can still be removed.
    /// </summary>
    public class StackList<T> : List<T>
    {
        /// <summary>The top element; default (null) when the stack is empty, as the window manager's callers expect.</summary>
        public T Peek()
        {
            return Count > 0 ? this[Count - 1] : default(T);
        }

        /// <summary>Takes the bottom element out and returns it (the world map drains its queue of points this way).</summary>
        public T First()
        {
            var first = this[0];
            RemoveAt(0);
            return first;
        }

        public T Pop()
        {
            var top = this[Count - 1];
            RemoveAt(Count - 1);
            return top;
        }
    }
}
