namespace CADViewLib {
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


	// Helper class containing Finalize method to ensure that
	// we release event cookie to our connection point
	internal sealed partial class IPoint3DEvents_EventProvider : IPoint3DEvents_Event, System.IDisposable 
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
			System.Guid  IID_IPoint3DEvents = new Guid(0x6BF3E507, 0xF41E, 0x4A84, 0xAA, 0x13, 0x16, 0xAE, 0xA5, 0xE3, 0xE1, 0xF9);

			// The connection point is looked up by the event interface ID. The sink list is
			// created only after this lookup succeeds.
			m_ConnectionPointContainer.FindConnectionPoint(ref  IID_IPoint3DEvents, out pCP);
            m_ConnectionPoint = pCP;

			// Create list of our sinks
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add event delegate
		public void add_Changed(IPoint3DEvents_ChangedEventHandler eventDelegate)
		{
			try
			{
				Monitor.Enter(this);

				// Did we initialize our instance members?
				if (m_ConnectionPoint == null)
				{
					// Runs for the first subscriber, and again for the first one after the last
					// subscriber was removed.
					Init();
				}

				// Get a sink
				IPoint3DEvents_SinkHelper pSink = new IPoint3DEvents_SinkHelper();

				// Advise our connection point about sink and keep its cookie
				 // Each handler gets its own sink and cookie, so a delegate added twice must be
				 // removed twice.
				 m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

				// Save delegate
				// The delegate is set after Advise. Until then, the sink ignores Changed calls.
				pSink.m_ChangedDelegate = eventDelegate;				

				// Save sink reference in the list
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Remove event delegate
		public void remove_Changed(IPoint3DEvents_ChangedEventHandler eventDelegate)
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
						IPoint3DEvents_SinkHelper  pHelperObject = (IPoint3DEvents_SinkHelper )m_aEventSinkHelpers[c];

						if(pHelperObject.m_ChangedDelegate  !=  null)
						{
							if(pHelperObject.m_ChangedDelegate.Equals(eventDelegate))
							{
								// Only the first matching sink is removed. The loop stops right
								// after, so the stale count is never reused.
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
									// A count of one means the removed sink was the only one. The
									// connection point is released and the list cleared, so the
									// next add calls Init again.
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
		public IPoint3DEvents_EventProvider(object pConnectionPointContainer)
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
