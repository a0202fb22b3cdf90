namespace PhoenixDLL.Class
{
/// <summary>
/// Enumération utilisé pour stocker le nom des applications de la suite Phoenix
/// </summary>
public enum PhoenixSuite
{
	Cala,
	Pata,
	Poto,
	Paga,
	Traga,
	Dela,
	Pega,
	Stata,
	Phoenix,
	/// <summary>
	/// None stands for no application and must stay the last value.
	/// </summary>
	None
}
}
