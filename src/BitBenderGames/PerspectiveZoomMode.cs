/*
 * Perspective zoom works either by field of view (0) or by translation (1).
 */
namespace BitBenderGames {
	public enum PerspectiveZoomMode {
		FIELD_OF_VIEW,
		TRANSLATION
	}
}
