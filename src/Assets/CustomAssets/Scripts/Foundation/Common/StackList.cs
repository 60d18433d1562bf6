using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// A list used as a stack: the last element is the top, and any element can still be removed.
    /// </summary>
    public class StackList<T> : List<T>
    {
        public T Peek()
        {
            return this[Count - 1];
        }

        public T Pop()
        {
            var top = this[Count - 1];
            RemoveAt(Count - 1);
            return top;
        }
    }
}
