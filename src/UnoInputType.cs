/// <summary>
/// The kind of field an UnoInputCell shows and validates on the account registration and login
/// windows.
/// </summary>
public enum UnoInputType
{
    EmailAddress,
    Password,
    PasswordRepeat,
    FirstName,
    LastName,
    Date,
    Location,
    CommunityName,
}
