/*
 * Holds an integer minimum and maximum, both starting at zero, through paired getter and setter
 * methods, and reports its outcome kind to the ResultProvider base as IntRange.
 */
using System.Windows.Forms;



internal sealed class IntRangeSettings : ResultProvider
{
    private int minValue;

    private int maxValue;

    public IntRangeSettings()
    {
        minValue = 0;
        maxValue = 0;
    }

    public int MinimumValue()
    {
        return minValue;
    }

    public void MinimumValue(int value)
    {
        minValue = value;
    }

    public int MaximumValue()
    {
        return maxValue;
    }

    public void MaximumValue(int value)
    {
        maxValue = value;
    }

    public override ValueKind2 CreateOutcome()
    {
        return ValueKind2.IntRange;
    }
}
