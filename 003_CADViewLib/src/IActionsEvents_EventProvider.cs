namespace CADViewLib {
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


	// Helper class containing Finalize method to ensure that
	// we release event cookie to our connection point
	internal sealed partial class IActionsEvents_EventProvider : IActionsEvents_Event, System.IDisposable 
	{
		// Connection point container instance
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		// Collection of event sinks
		private System.Collections.ArrayList m_aEventSinkHelpers;

		// Connection point instance
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		// Initializes instance members
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

			// Get connection point to send events
			System.Guid  IID_IActionsEvents = new Guid(0xE0FA37BD, 0x9967, 0x4A18, 0xB6, 0x45, 0x15, 0x1D, 0x03, 0x94, 0x45, 0xCE);

			// The connection point is looked up by the event interface ID. The sink list is
			// created only after this lookup succeeds.
			m_ConnectionPointContainer.FindConnectionPoint(ref  IID_IActionsEvents, out pCP);
            m_ConnectionPoint = pCP;

			// Create list of our sinks
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add event delegate
		public void add_Execute(IActionsEvents_ExecuteEventHandler eventDelegate)
		{
			try
			{
				Monitor.Enter(this);

				// Did we initialize our instance members?
				if (m_ConnectionPoint == null)
				{
					// Runs for the first subscriber of either event, and again after the last
					// Execute or Update handler was removed.
					Init();
				}

				// Get a sink
				IActionsEvents_SinkHelper pSink = new IActionsEvents_SinkHelper();

				// Advise our connection point about sink and keep its cookie
				 // Execute and Update sinks share one connection point and one list, and each sink
				 // gets its own cookie.
				 m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

				// Save delegate
				// The delegate is set after Advise. Until then, the sink leaves pHandled
				// unchanged.
				pSink.m_ExecuteDelegate = eventDelegate;				

				// Save sink reference in the list
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Remove event delegate
		public void remove_Execute(IActionsEvents_ExecuteEventHandler eventDelegate)
		{
			try
			{
				Monitor.Enter(this);
				if (m_aEventSinkHelpers  !=  null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for(int c = 0; c < nCount; c++)
					{
						// Find for any matching delegates in the list
						IActionsEvents_SinkHelper  pHelperObject = (IActionsEvents_SinkHelper )m_aEventSinkHelpers[c];

						// Sinks added for Update have no Execute delegate and are skipped here.
						if(pHelperObject.m_ExecuteDelegate  !=  null)
						{
							if(pHelperObject.m_ExecuteDelegate.Equals(eventDelegate))
							{
								// Only the first matching sink is removed. The loop stops right
								// after, so the count read before RemoveAt is never reused.
								m_aEventSinkHelpers.RemoveAt(c);
								m_ConnectionPoint.Unadvise(pHelperObject.m_dwCookie);

								// If only one item left it is our so this was last subscriber
								// so we can dump our collection of sinks and release connection point
								if(nCount  >  1)
								{
									break;
								}
								else
								{
									// The count includes sinks of both events, so the connection
									// point is released only when no Execute or Update handler
									// remains. The next add then calls Init again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;

									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Add event delegate
		public void add_Update(IActionsEvents_UpdateEventHandler eventDelegate)
		{
			try
			{
				Monitor.Enter(this);

				// Did we initialize our instance members?
				if (m_ConnectionPoint == null)
				{
					// Shares the lazy setup with add_Execute, so whichever event subscribes first
					// connects.
					Init();
				}

				// Get a sink
				IActionsEvents_SinkHelper pSink = new IActionsEvents_SinkHelper();

				// Advise our connection point about sink and keep its cookie
				 m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

				// Save delegate
				pSink.m_UpdateDelegate = eventDelegate;				

				// Save sink reference in the list
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Remove event delegate
		public void remove_Update(IActionsEvents_UpdateEventHandler eventDelegate)
		{
			try
			{
				Monitor.Enter(this);
				if (m_aEventSinkHelpers  !=  null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for(int c = 0; c < nCount; c++)
					{
						// Find for any matching delegates in the list
						IActionsEvents_SinkHelper  pHelperObject = (IActionsEvents_SinkHelper )m_aEventSinkHelpers[c];

						// Sinks added for Execute have no Update delegate and are skipped here.
						if(pHelperObject.m_UpdateDelegate  !=  null)
						{
							if(pHelperObject.m_UpdateDelegate.Equals(eventDelegate))
							{
								m_aEventSinkHelpers.RemoveAt(c);
								m_ConnectionPoint.Unadvise(pHelperObject.m_dwCookie);

								// If only one item left it is our so this was last subscriber
								// so we can dump our collection of sinks and release connection point
								if(nCount  >  1)
								{
									break;
								}
								else
								{
									// A count of one means no Execute or Update sink remains after
									// this removal.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;

									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Constructor
		public IActionsEvents_EventProvider(object pConnectionPointContainer)
		{
			// The cast throws at construction if the object is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pConnectionPointContainer;
		}
		#region IDisposable Support
		public void Dispose()
		{
			Finalize();
			// Keeps the finalizer from running a second time after Dispose.
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
