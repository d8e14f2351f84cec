#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CDisplayClass))]
	[System.Runtime.InteropServices.Guid("4097DA37-A0AE-48F4-8EC5-817AB7A00B45")]
	public interface CDisplay : _CDisplay
	{
	}
}
