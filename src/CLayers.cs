#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CLayersClass))]
	[System.Runtime.InteropServices.Guid("E01C5539-66DC-42AE-92FA-C5026CADDD1C")]
	public interface CLayers : _CLayers
	{
	}
}
