namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    /// <summary>How a task description is formatted from its phrase and values.</summary>
    public enum TaskDescType
    {
        Phrase = 1,
        Value = 2,
        PhraseAndValue = 3,
        IsFormateDescValue2 = 4
    }
}
