/*
 * COM event sink storing only a connection-point cookie, which is zero until set; it defines no
 * callback methods.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;


	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
    public sealed class IConverterEvents_SinkHelper : IConverterEvents
    {
		// Cookie
		public int m_dwCookie;



		// Constructor
		internal IConverterEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
    }
}
