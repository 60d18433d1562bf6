/*
 * Mailbox window model with no members beyond what WindowModelViewBase provides.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MailBox
{
    public class MailBoxModelView : WindowModelViewBase
    {
    }
}
