/*
 * Receives ImportStatus and ImportError calls from a COM import object's connection point and
 * forwards each, with its ref arguments, to the delegate in the matching field. A call does
 * nothing when that field is null.
 */
using System.Runtime.InteropServices;
namespace NorneTix
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __CImport_SinkHelper : __CImport
	{
		public __CImport_ImportStatusEventHandler m_ImportStatusDelegate;

		public __CImport_ImportErrorEventHandler m_ImportErrorDelegate;

		/// <summary>
		/// Cookie from the connection point's Advise, handed back to Unadvise to drop this sink;
		/// zero until advised.
		/// </summary>
		public int m_dwCookie;

		public void ImportStatus(ref string msgOperation, ref short percComplete, ref bool Cancel)
		{
			if (m_ImportStatusDelegate != null)
			{
				m_ImportStatusDelegate(ref msgOperation, ref percComplete, ref Cancel);
			}
		}

		public void ImportError(ref string msgOperation, ref string msgError, ref VBA.VbMsgBoxResult usrAction)
		{
			if (m_ImportErrorDelegate != null)
			{
				m_ImportErrorDelegate(ref msgOperation, ref msgError, ref usrAction);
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
