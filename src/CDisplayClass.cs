/*
 * Binds a COM class whose members are all extern, so each call is forwarded to the COM object,
 * with the DispId picking the member.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
namespace NorneTix
{
	[ComImport]
    [DefaultMember("Valid")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C5A961E5-DF19-4FED-9369-AF9456CCA341")]
	public class CDisplayClass : _CDisplay, CDisplay
	{
		/// <summary>
		/// get_Aspect and set_Aspect share one DispId as getter and setter of one dispatch
		/// property. They are plain methods because the setter takes its value by ref, which a C#
		/// property setter cannot do.
		/// </summary>
		[DispId(1745027080)]
		public extern virtual double get_Aspect();

		[DispId(1745027080)]
		public extern virtual void set_Aspect([In, Out] ref double p0);

		[DispId(1610809353)]
		public extern virtual int XToPixel([In] double x);

		[DispId(1610809354)]
		public extern virtual int YToPixel([In] double y);

		[DispId(1610809355)]
		public extern virtual double PixeltoX([In] int pix);

		[DispId(1610809356)]
		public virtual extern double PixeltoY([In] int pix);

		[DispId(1610809357)]
		public extern virtual bool SetDisplay([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double vpLeft, [In] double vpTop, [In] double vpWidth, [In] double vpHeight);

		[DispId(1610809359)]
		public extern virtual int CreateDisplay([In] int Width, [In] int Height);

		[DispId(1610809360)]
		public virtual extern bool ReleaseDisplay();
	}
}
