/*
 * Chat opening modes numbered from 1, so a default value of 0 matches no member.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView
{
    public enum ChatOpenType
    {
        Empty = 1,
        WithTxt = 2,
        WithPic = 3
    }
}
