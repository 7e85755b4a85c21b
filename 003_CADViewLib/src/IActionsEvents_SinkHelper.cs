/*
 * Receives Execute and Update callbacks as a COM event sink and forwards each to its stored
 * delegate; the provider sets only one of the two delegate fields per sink.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;


	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IActionsEvents_SinkHelper : IActionsEvents
    {
		// Cookie & Delegate
		public IActionsEvents_ExecuteEventHandler  m_ExecuteDelegate;
		/// <summary>
		/// Cookie from Advise; the provider's remove methods pass it to Unadvise to detach this
		/// sink.
		/// </summary>
		public int m_dwCookie;
		public IActionsEvents_UpdateEventHandler  m_UpdateDelegate;



		public void Execute(CADViewXAction actionObject, ref bool pHandled)
		{
			// Fire an event to the caller
			if (m_ExecuteDelegate != null)
			{
				m_ExecuteDelegate(actionObject, ref pHandled);
			}
		}

		public void Update(CADViewXAction actionObject, ref bool pHandled)
		{
			// Fire an event to the caller
			if (m_UpdateDelegate != null)
			{
				m_UpdateDelegate(actionObject, ref pHandled);
			}
		}

		// Constructor
		internal IActionsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ExecuteDelegate = null;
			m_UpdateDelegate = null;
		}
    }
}
