namespace CADViewLib {
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


	// Helper class containing Finalize method to ensure that
	// we release event cookie to our connection point
	internal sealed partial class ICADEditorEvents_EventProvider : ICADEditorEvents_Event, System.IDisposable 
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
			System.Guid  IID_ICADEditorEvents = new Guid(0x85A5F132, 0xE751, 0x491F, 0xAF, 0x16, 0xE7, 0xB2, 0xA5, 0x0D, 0xD1, 0x0D);

			// The connection point is looked up by the event interface ID. The sink list is
			// created only after this lookup succeeds.
			m_ConnectionPointContainer.FindConnectionPoint(ref  IID_ICADEditorEvents, out pCP);
            m_ConnectionPoint = pCP;

			// Create list of our sinks
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Add event delegate
		public void add_EditorEvent(ICADEditorEvents_EditorEventEventHandler eventDelegate)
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
				ICADEditorEvents_SinkHelper pSink = new ICADEditorEvents_SinkHelper();

				// Advise our connection point about sink and keep its cookie
				 // Each handler gets its own sink and cookie, so adding the same delegate twice
				 // advises twice and needs two removals.
				 m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

				// Save delegate
				// The delegate is set after Advise. Until then, the sink's null check drops any
				// event that arrives.
				pSink.m_EditorEventDelegate = eventDelegate;				

				// Save sink reference in the list
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Remove event delegate
		public void remove_EditorEvent(ICADEditorEvents_EditorEventEventHandler eventDelegate)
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
						ICADEditorEvents_SinkHelper  pHelperObject = (ICADEditorEvents_SinkHelper )m_aEventSinkHelpers[c];

						if(pHelperObject.m_EditorEventDelegate  !=  null)
						{
							if(pHelperObject.m_EditorEventDelegate.Equals(eventDelegate))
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
		public ICADEditorEvents_EventProvider(object pConnectionPointContainer)
		{
			// The cast throws here if the object is not a connection point container.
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
