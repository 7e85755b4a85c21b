namespace CADViewLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


	// Helper class containing Finalize method to ensure that
	// we release event cookie to our connection point
	internal sealed partial class IConverterEvents_EventProvider : IConverterEvents_Event, System.IDisposable 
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
			System.Guid  IID_IConverterEvents = new Guid(0xA9DB5603, 0x9459, 0x4140, 0x83, 0xD5, 0xE1, 0x63, 0xEF, 0x38, 0x7D, 0x93);

			// The connection point is looked up by the event interface ID. The sink list is
			// created only after it is found.
			m_ConnectionPointContainer.FindConnectionPoint(ref  IID_IConverterEvents, out pCP);
            m_ConnectionPoint = pCP;

			// Create list of our sinks
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		// Constructor
		public IConverterEvents_EventProvider(object pConnectionPointContainer)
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
