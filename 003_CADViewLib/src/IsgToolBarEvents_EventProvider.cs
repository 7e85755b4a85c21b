namespace CADViewLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


	// Helper class containing Finalize method to ensure that
	// we release event cookie to our connection point
	internal sealed partial class IsgToolBarEvents_EventProvider : IsgToolBarEvents_Event, System.IDisposable 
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
			System.Guid  IID_IsgToolBarEvents = new Guid(0x1CFB146A, 0xC856, 0x4B0D, 0x9F, 0xD4, 0x86, 0xBB, 0x97, 0x46, 0x98, 0xFD);

			// The connection point is looked up by the event interface ID. The sink list is
			// created only after it is found.
			m_ConnectionPointContainer.FindConnectionPoint(ref  IID_IsgToolBarEvents, out pCP);
            m_ConnectionPoint = pCP;

			// Create list of our sinks
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		// Constructor
		public IsgToolBarEvents_EventProvider(object pConnectionPointContainer)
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
