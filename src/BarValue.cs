/// <summary>
/// Range and current value that RewardBoxes puts on its progress bar.
/// </summary>
public class BarValue
{
    public float min;
    public float max;
    public float current;
}
