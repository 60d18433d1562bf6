/*
 * Auto-scroll damping choices, with DEFAULT at 0 followed by SLOW_FADE_OUT and CUSTOM.
 */
namespace BitBenderGames {
	public enum AutoScrollDampMode {
		DEFAULT,
		SLOW_FADE_OUT,
		CUSTOM
	}
}
