/*
 * Derives from ModelViewBase rather than WindowModelViewBase, and adds no members.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class DialogueModelView : ModelViewBase
    {
    }
}
