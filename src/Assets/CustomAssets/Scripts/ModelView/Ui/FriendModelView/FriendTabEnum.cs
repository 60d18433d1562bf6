/*
 * Friend screen tabs, numbered from 0, so MyFriend is the default value.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.FriendModelView
{
    public enum FriendTabEnum
    {
        MyFriend,
        AddFriend,
        Blacklist
    }
}
