using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace NorneTix
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __CImport_SinkHelper : __CImport
	{
		public __CImport_ImportStatusEventHandler m_ImportStatusDelegate;

		public __CImport_ImportErrorEventHandler m_ImportErrorDelegate;

		public int m_dwCookie;

		public void ImportStatus(ref string a, ref short b, ref bool c)
		{
			if (m_ImportStatusDelegate != null)
			{
				m_ImportStatusDelegate(ref a, ref b, ref c);
			}
		}

		public void ImportError(ref string a, ref string b, ref VBA.VbMsgBoxResult c)
		{
			if (m_ImportErrorDelegate != null)
			{
				m_ImportErrorDelegate(ref a, ref b, ref c);
			}
		}

		internal __CImport_SinkHelper()
		{
			m_dwCookie = 0;
			m_ImportStatusDelegate = null;
			m_ImportErrorDelegate = null;
		}
	}
}
