/*
 * Snap angle choices, with Straight_0_Degrees at 0 as the default and Diagonal_45_Degrees at 1.
 */
namespace BitBenderGames {
	
	public enum SnapAngle {
		Straight_0_Degrees,
		Diagonal_45_Degrees
	}
}
