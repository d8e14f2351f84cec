#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CLegendsClass))]
	[System.Runtime.InteropServices.Guid("6BF5D298-AE92-4061-82F2-00FC289DDDEC")]
	public interface CLegends : _CLegends
	{
	}
}
