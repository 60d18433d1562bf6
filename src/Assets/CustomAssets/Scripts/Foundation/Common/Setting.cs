/*
 * Exposes log-category switches stored in PlayerPrefs as 1 (on) or -1 (off). LogSetting is built
 * once from the stored values. PlayerPrefs.GetInt returns 0 for a missing key, which counts as on,
 * and the initializer's setters write the values straight back.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class Setting
	{
		public Setting( )
		{
		}
		public static readonly Log           LogSetting           = new Log
		{
			LogDefault        = PlayerPrefs.GetInt( "LogSetting.Log" ) >= 0,
			LogError          = PlayerPrefs.GetInt( "LogSetting.LogError" ) >= 0,
			LogWarning        = PlayerPrefs.GetInt( "LogSetting.LogWarning" ) >= 0
		};

		/// <summary>
		/// This nested Log shadows the Common.Log record type inside Setting.
		/// </summary>
		public class Log
		{
			private int _logDefault;
			private int _logError;
			private int _logWarning;

			public bool LogDefault
			{
				get { return _logDefault >= 0; }
				set
				{
					_logDefault = value ? 1 : -1;
					PlayerPrefs.SetInt( "LogSetting.Log", value ? 1 : -1 );
				}
			}

			public bool LogWarning
			{
				get { return _logWarning >= 0; }
				set
				{
					_logWarning = value ? 1 : -1;
					PlayerPrefs.SetInt( "LogSetting.LogWarning", value ? 1 : -1 );
				}
			}

			public bool LogError
			{
				get { return _logError >= 0; }
				set
				{
					_logError = value ? 1 : -1;
					PlayerPrefs.SetInt( "LogSetting.LogError", value ? 1 : -1 );
				}
			}
		}
	}
}
