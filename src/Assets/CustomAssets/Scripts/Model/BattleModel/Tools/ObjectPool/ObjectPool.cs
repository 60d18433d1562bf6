/*
 * Recycles instances of T through a stack: New pops a stored object when one exists or else
 * constructs one, and Store pushes an object back, with ResetFromPool called on both paths.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool
{
    public class ObjectPool<T> where T : class,IObjectPoolAble, new()
    {
        /// <summary>
        /// Holds stored objects, so the most recently stored object is handed out first.
        /// </summary>
        private readonly Stack<IObjectPoolAble> _objectStack = new Stack<IObjectPoolAble>();
        
        public ObjectPool()
        {
            
        }

        public T New()
        {
            if (_objectStack.Count > 0)
            {
                var obj = _objectStack.Pop();
                obj.ResetFromPool();
                return obj as T;
            }
            var o = new T();
            o.ResetFromPool();
            return o;
        }
        
        public void Store(IObjectPoolAble obj)
        {
            obj.ResetFromPool();
            _objectStack.Push(obj);
        }
    }
}
