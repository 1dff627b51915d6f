/// <summary>
/// Edits the default VAT percentage (sistem.ppnpersen), starting from the current rate.
/// </summary>
public sealed class DecimalEditForm : SettingValueDialog
{
	public DecimalEditForm(double currentValue)
		: base(currentValue, "ppnpersen", "PPN %:", "PPN")
	{
	}
}
