using System.Collections.Generic;
namespace LorriLia.BusinessLayer.Import
{
	/// <summary>
	/// Validates one CSV row given as a map of cell values.
	/// </summary>
	public interface ICsvRowValidator
	{
		// Verify each cell's value in a given row.
		RowValidationResult Validate(Dictionary<string, string> values);
	}
}
