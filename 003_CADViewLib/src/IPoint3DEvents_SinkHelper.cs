/*
 * COM event sink that passes each Changed callback on to the delegate the provider stored, and
 * does nothing while that delegate is null.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;


    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPoint3DEvents_SinkHelper : IPoint3DEvents
    {
		// Cookie & Delegate
		public IPoint3DEvents_ChangedEventHandler  m_ChangedDelegate;
		/// <summary>
		/// Cookie from Advise, which remove_Changed passes to Unadvise.
		/// </summary>
		public int m_dwCookie;



		public void Changed()
		{
			// Fire an event to the caller
			if (m_ChangedDelegate != null)
			{
				m_ChangedDelegate();
			}
		}

		// Constructor
		internal IPoint3DEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ChangedDelegate = null;
		}
    }
}
