/// <summary>
/// Edits the maximum money discount (sistem.diskonuangmaks), starting from the current limit.
/// </summary>
public sealed class AmountDialog2 : SettingValueDialog
{
	public AmountDialog2(double currentValue)
		: base(currentValue, "diskonuangmaks", "Diskon Rp Max:", "Diskon")
	{
	}
}
