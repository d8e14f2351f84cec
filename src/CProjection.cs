#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CProjectionClass))]
	[System.Runtime.InteropServices.Guid("116A8F0F-743F-4EEB-AFE0-4A17D44A4242")]
	public interface CProjection : _CProjection
	{
	}
}
