/*
 * Declares a COM interface hidden in the type library, whose members are each tagged with a DispId
 * so a cast to it reaches the COM object member by member. Valid at DispId 0 is the default
 * member, matching DefaultMember.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
namespace NorneTix
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[DefaultMember("Valid")]
	[Guid("D38CCB91-899D-4507-89D9-BF21A06ECB23")]
	public interface CDisplay___v0
	{
		/// <summary>
		/// Aspect is a method pair rather than a property so the setter can take its value by ref;
		/// both halves use one DispId.
		/// </summary>
		[DispId(1745027080)]
		double get_Aspect();

		[DispId(1745027080)]
		void set_Aspect([In, Out] ref double p0);

		[DispId(0)]
		bool Valid
		{
			[DispId(0)]
			get;
		}

		[DispId(1745027079)]
		double YperPixel
		{
			[DispId(1745027079)]
			get;
		}

		[DispId(1745027078)]
		double XperPixel
		{
			[DispId(1745027078)]
			get;
		}

		[DispId(1610809353)]
		int XToPixel([In] double x);

		[DispId(1610809354)]
		int YToPixel([In] double y);

		[DispId(1610809355)]
		double PixeltoX([In] int pix);

		[DispId(1610809356)]
		double PixeltoY([In] int pix);

		[DispId(1745027077)]
		bool IgnoreAspect
		{
			[DispId(1745027077)]
			get;
			[param: In]
			[DispId(1745027077)]
			set;
		}

		/// <summary>
		/// Window, ZoomExtent and Frame pass COM interface pointers both ways; In on the setter
		/// means the value is only sent, never copied back.
		/// </summary>
		[DispId(1745027076)]
		DraberioMapLibrary3.CFrame Window
		{
			[DispId(1745027076)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027076)]
			set;
		}

		[DispId(1745027075)]
		DraberioMapLibrary3.CExtent ZoomExtent
		{
			[DispId(1745027075)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027075)]
			set;
		}

		[DispId(1745027074)]
		DraberioMapLibrary3.CFrame Frame
		{
			[DispId(1745027074)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027074)]
			set;
		}

		[DispId(1745027073)]
		int hDC
		{
			[DispId(1745027073)]
			get;
			[param: In]
			[DispId(1745027073)]
			set;
		}

		[DispId(1745027072)]
		int hDcNonPersistent
		{
			[DispId(1745027072)]
			get;
			[param: In]
			[DispId(1745027072)]
			set;
		}

		[DispId(1610809357)]
		bool SetDisplay([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double vpLeft, [In] double vpTop, [In] double vpWidth, [In] double vpHeight);

		/// <summary>
		/// hBitmap has only a getter, so it can be read but not assigned through this interface.
		/// </summary>
		[DispId(1745027086)]
		int hBitmap
		{
			[DispId(1745027086)]
			get;
		}

		[DispId(1610809359)]
		int CreateDisplay([In] int Width, [In] int Height);

		[DispId(1610809360)]
		bool ReleaseDisplay();
	}
}
