#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	// No file gives the GUID of CLegend or of an interface behind it; this one was generated for it.
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("FA71C0E7-F944-4FAD-8F09-C967F3377E62")]
	public interface CLegend
	{
	}
}
