/*
 * Lazily creates one plain, non-Unity instance of T on the first Instance read and calls its Init
 * once, right after construction.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public abstract class NoObjSingleton<T> where T : NoObjSingleton<T>, new()
	{
		protected static T InstanceField;

		public static T Instance
		{
			get
			{
				if ( InstanceField != null )
				{
					return InstanceField;
				}

				InstanceField = new T();
				InstanceField.Init();
				return InstanceField;
			}
		}

		protected NoObjSingleton()
		{
		}
		
		protected virtual void Init()
		{
		}
	}
}
