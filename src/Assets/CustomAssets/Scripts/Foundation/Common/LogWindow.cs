/*
 * Captures messages reported through Application.logMessageReceived into a numbered history and
 * shows them in an on-screen debug window while Show is true. Each message becomes a Log keyed by
 * an ever-increasing counter, so gaps left by trimming or Reset simply read as missing keys, and
 * only the newest 500 keys are kept. OnGUI opens the window, and DebugLogWindow draws its header
 * buttons and the newest 100 matching entries, newest first.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class Log
	{
		public LogType T;
		public string  Msg;
		public string  Stack;

		/// <summary>
		/// Placeholders are {0} type, {1} message, {2} stack trace and {3} the colour name from
		/// Color; the colour and bold tags rely on Unity rich text.
		/// </summary>
		private const string _messageFormat = "\r\n <b><color={3}>Type: {0}</color></b> Msg: {1} \r\n stackTrace: \r\n ----{2}";

		/// <summary>
		/// Errors, exceptions and asserts map to red, warnings to yellow, and plain logs and any
		/// other type to white.
		/// </summary>
		private string Color
		{
			get
			{
				switch ( T )
				{
					case LogType.Error:
					case LogType.Exception:
					case LogType.Assert:
						return "red";
					case LogType.Warning:
						return "yellow";
					default:
						return "white";
				}
			}
		}

		public new string ToString()
		{
			// Messages longer than 1000 characters are cut to their first 1000 before formatting;
			// the stack trace is not cut.
			string newMsg = Msg.Length < 1000 ? Msg : Msg.Substring( 0, 1000 );
			return string.Format( _messageFormat, T, newMsg, Stack, Color );
		}
	}

	public class LogWindow : Singleton<LogWindow>
	{
		private const int _windowId = 1000;
		public  bool      Show;

		private Vector2                   scrollPos;
		/// <summary>
		/// Next key to assign; it only grows, including across Reset.
		/// </summary>
		private int                       _idx;
		private string                    text = string.Empty;
		private readonly Dictionary<int, Log> _logs    = new Dictionary<int, Log>();
		private          bool             _showAll = true;

		public void OnGUI()
		{
			if ( !Show )
			{
				return;
			}

			// Inset by one percent of screen width: a screen 1920 px wide gives border 19 and a
			// window 1882 px wide.
			int       border = Screen.width / 100;
			int       width  = Screen.width - border * 2;
			Rect rect   = new Rect( border, border, width, Screen.height - border * 2 );

			GUI.Window( _windowId, rect, DebugLogWindow, "Debug Window" );
		}

		private void DebugLogWindow( int id )
		{
			if ( id != _windowId )
			{
				return;
			}

			int       border = Screen.width / 100;
			int       width  = Screen.width - border * 2;

			GUIStyle buttonStyle = GUI.skin.button;
			buttonStyle.fontSize = 36;
			buttonStyle.fontStyle = FontStyle.BoldAndItalic;

			GUIStyle labelStyle = GUI.skin.label;
			labelStyle.fontSize = 24;
			labelStyle.fontStyle = FontStyle.Normal;

			GUILayout.BeginArea( new Rect( border, border, width, Screen.height - border * 2 ) );
			GUILayout.BeginHorizontal( GUILayout.Width( width ), GUILayout.Height( 100 ) );
			if ( GUILayout.Button( "Close", GUILayout.Width( 200 ), GUILayout.Height( 80 ) ) )
			{
				Show = !Show;
			}

			GUILayout.Space( 30 );
			if ( GUILayout.Button( "Reset", GUILayout.Width( 200 ), GUILayout.Height( 80 ) ) )
			{
				_logs.Clear();
			}

			GUILayout.Space( Screen.width - 800 );
			if ( GUILayout.Button( "All", GUILayout.Width( 100 ), GUILayout.Height( 80 ) ) )
			{
				_showAll = true;
			}

			if ( GUILayout.Button( "Error", GUILayout.Width( 100 ), GUILayout.Height( 80 ) ) )
			{
				// Error mode shows every type except plain LogType.Log, so warnings are included.
				_showAll = false;
			}

			GUILayout.EndHorizontal();
			int height = Screen.height - border * 2 - 100;

			GUIStyle scrollStyle  = GUI.skin.verticalScrollbar;
			GUIStyle thumbStyle   = GUI.skin.verticalScrollbarThumb;
			thumbStyle.fixedWidth = 80;
			scrollStyle.fixedWidth = 80;
			scrollStyle.stretchWidth = true;
			GUI.Label( new Rect( 0, 100, width, height ), string.Empty, "box" );

			scrollPos = GUILayout.BeginScrollView( scrollPos, GUILayout.MaxHeight( height ),
				GUILayout.ExpandHeight( false ), GUILayout.Width( width ) );
			// Walks keys downward from the newest; missing keys do not use up the 100-entry limit.
			int  idx = _idx, count = 100;
			while ( idx > 0 && count > 0 )
			{
				--idx;
				if ( !_logs.ContainsKey( idx ) )
				{
					continue;
				}

				if ( !_showAll )
				{
					if ( _logs[idx].T != LogType.Log )
					{
						string log = _logs[idx].ToString();
						GUILayout.Label( log, GUILayout.Width( width - 80 ), GUILayout.ExpandHeight( true ) );
						--count;
					}
				}
				else
				{
					string log = _logs[idx].ToString();
					GUILayout.Label( log, GUILayout.Width( width - 80 ), GUILayout.ExpandHeight( true ) );
					--count;
				}
			}

			GUILayout.EndScrollView();

			GUILayout.EndArea();
		}

		private void Awake()
		{
			Application.logMessageReceived += ApplicationOnLogMessageReceived;
		}

		private void OnDestroy()
		{
			Application.logMessageReceived -= ApplicationOnLogMessageReceived;
		}

		private void ApplicationOnLogMessageReceived( string condition, string stackTrace, LogType type )
		{
			_logs[_idx++] = new Log() { T = type, Msg = condition, Stack = stackTrace };
			// Trims only once more than 500 entries exist. For example, the 501st message makes
			// _idx 501, so key 0 (below 501 - 500) is removed.
			if ( _logs.Count <= 500 )
			{
				return;
			}

			// Keys are copied first because removing from a Dictionary while enumerating it
			// throws.
			List<int> keys = _logs.Keys.ToList();
			foreach ( int key in keys )
			{
				if ( key < _idx - 500 )
				{
					_logs.Remove( key );
				}
			}
		}
	}
}
