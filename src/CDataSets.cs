#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(CDataSetsClass))]
	[System.Runtime.InteropServices.Guid("CB445733-6669-498E-9AB0-BCAFDF9087D9")]
	public interface CDataSets : _CDataSets
	{
	}
}
