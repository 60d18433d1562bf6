namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    /// <summary>State of a commander commission task.</summary>
    public enum CommissionState
    {
        UnDo = 0,
        Doing = 1,
        Done = 2
    }
}
