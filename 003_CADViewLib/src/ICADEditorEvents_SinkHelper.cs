namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;


    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICADEditorEvents_SinkHelper : ICADEditorEvents
    {
		// Cookie & Delegate
		public ICADEditorEvents_EditorEventEventHandler  m_EditorEventDelegate;
		public int m_dwCookie;

		/// <summary>
		/// The editor calls this after each of its actions. Notices are dropped while no delegate
		/// is set.
		/// </summary>
		public void EditorEvent(TxCADEditorEventID ID, CADImage AImage, Entity AEntities)
		{
			// Fire an event to the caller
			if (m_EditorEventDelegate != null)
			{
				m_EditorEventDelegate(ID, AImage, AEntities);
			}
		}

		// Constructor
		internal ICADEditorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_EditorEventDelegate = null;
		}
    }
}
