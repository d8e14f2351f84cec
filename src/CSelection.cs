#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CSelectionClass))]
	[System.Runtime.InteropServices.Guid("E40E3C49-A2A9-43EC-A8A4-7634263CAFF6")]
	public interface CSelection : _CSelection
	{
	}
}
