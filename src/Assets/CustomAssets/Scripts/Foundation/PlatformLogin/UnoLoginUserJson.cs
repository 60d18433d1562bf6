/*
 * Email and password body that UnoLogin.Login posts as JSON.
 */
namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    // Login with email and password

    public class UnoLoginUserJson
    {
        public string email;
        public string password;
    }
}
