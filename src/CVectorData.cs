#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CVectorDataClass))]
	[System.Runtime.InteropServices.Guid("6E04548A-BC38-432E-8B92-D9359E016E36")]
	public interface CVectorData : _CVectorData
	{
	}
}
