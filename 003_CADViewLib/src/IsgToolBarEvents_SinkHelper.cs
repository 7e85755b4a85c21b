/*
 * COM event sink that defines no callback methods and keeps only a connection-point cookie,
 * initialized to zero.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;


	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
    public sealed class IsgToolBarEvents_SinkHelper : IsgToolBarEvents
    {
		// Cookie
		public int m_dwCookie;



		// Constructor
		internal IsgToolBarEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
    }
}
