#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CSelectionsClass))]
	[System.Runtime.InteropServices.Guid("B4F6FE4B-91E3-4C25-9CC4-AEA8CFD198E5")]
	public interface CSelections : _CSelections
	{
	}
}
