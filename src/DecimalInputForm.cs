/// <summary>
/// Edits the default VAT amount (sistem.ppnnominal), starting from the current amount.
/// </summary>
public sealed class DecimalInputForm : SettingValueDialog
{
	public DecimalInputForm(double currentValue)
		: base(currentValue, "ppnnominal", "PPN Rp:", "PPN")
	{
	}
}
