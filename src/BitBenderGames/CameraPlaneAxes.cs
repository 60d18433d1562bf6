namespace BitBenderGames {
	
	/// <summary>
	/// XY_2D_SIDESCROLL is 0, so an unset field selects the side-scroll plane.
	/// </summary>
	public enum CameraPlaneAxes {
		XY_2D_SIDESCROLL, // 2D side scrollers, etc
		XZ_TOP_DOWN // 3D games, looking straight down on the XZ plane
	}
}
