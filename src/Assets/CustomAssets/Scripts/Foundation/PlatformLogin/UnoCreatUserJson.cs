/*
 * Request body for account creation. UnoLogin's registration coroutine takes the instance held in
 * PlatformLoginController.UnoRegisteredParams, turns it into JSON with JsonUtility.ToJson and
 * posts it as UTF-8 bytes.
 */
namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    /// <summary>
    /// JsonUtility writes each public field under its own name as a JSON key, so renaming a field
    /// changes the request body the server receives. isChild always goes out as true or false,
    /// because a bool has no unset state. When a response contains a unoID, UnoLogin sets the
    /// controller's reference back to null, so a fresh instance must be assigned before the next
    /// registration.
    /// </summary>
    public class UnoCreatUserJson
    {
        /// <summary>
        /// Optional. <para />Used to determine if the account should be created with
        /// parental controls enabled or disabled by default,can update in dashboard.<para />
        /// * ZEROTOLERANCE - childAccount is true <para />
        /// * ADOLESCENT - childAccount is false <para />
        /// * ADULT - childAccount is false <para />
        /// * RECREATIONAL - childAccount is false <para />
        /// * UNSPECIFIED - childAccount is false
        /// </summary>
        public string accountType;

        /// <summary>
        /// Optional. <para />Used as the unique user name, will be automatically generate by email.
        /// </summary>
        public string userName;
        /// <summary>
        /// Optional. <para />ISO 3166 two-letter Country Code. <para />
        /// ex: China=CN, GB = United Kingdom.etc.
        /// </summary>
        public string country;
        /// <summary>
        /// Optional. <para />Date of birth, format: YYYY-MM-DD
        /// </summary>
        public string dateOfBirth;
        /// <summary>
        /// Optional.<para />Email of the user account.
        /// </summary>
        public string email;
        /// <summary>
        /// Optional. <para />First name of the user.
        ///</summary>
        public string firstName;
        /// <summary>
        /// Optional. <para />Last name of the user.
        /// </summary>
        public string lastName;
        /// <summary>
        /// Required. <para />The user's password.  Password must be of
        /// length between 6 and 20 and not contain the email
        /// </summary>
        public string password;
        /// <summary>
        /// Optional. <para />Address1 part of the user's home address.
        /// </summary>
        public string address1;
        /// <summary>
        /// Optional. <para />Address2 part of the user's home address.
        /// </summary>
        public string address2;
        /// <summary>
        /// Optional. <para />City part of the user's home address.
        ///</summary>
        public string city;
        /// <summary>
        /// Optional. <para />State part of the user's home address.
        /// </summary>
        public string state;
        /// <summary>
        /// Optional. <para />Zip part of the user's home address.
        /// </summary>
        public string zip;
        /// <summary>
        /// Optional. <para />* MALE <para />
        /// * FEMALE <para />
        /// * UNSPECIFIED
        /// </summary>
        public string gender;
        /// <summary>
        /// Optional.<para />User's mobile telephone number. <para />
        /// #+[country_code][number]<para />
        /// User must complete phone number verification to set this value.
        /// </summary>
        public string mobile;
        /// <summary>
        /// Optional. <para />Parental controls are based on age determined
        /// by UNO. Parental controls may not be overriden unless they
        /// are deactivated via the “SetIsChild” method.
        /// </summary>
        public bool isChild;
    }
}
