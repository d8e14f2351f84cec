#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.Guid("8A673FE1-50F6-4662-A0D3-5F07784F7AAE")]
	public interface CDataSet : _CDataSet
	{
	}
}
