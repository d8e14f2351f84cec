#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CImportClass))]
	[System.Runtime.InteropServices.Guid("B2324712-A383-40FC-949C-05388DC58E30")]
	public interface CImport : _CImport
	{
	}
}
