/*
 * Static holder whose description property returns an empty string.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public static class RunEnvironmentDescription
	{
		public static string RunEnvironmentDescriptionString => string.Empty;
	}
}
