/*
 * Delegate matching the EditorEvent dispinterface method, with ComVisible(false) keeping it out of
 * COM.
 */
namespace CADViewLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICADEditorEvents_EditorEventEventHandler([In] TxCADEditorEventID ID, [In, MarshalAs(UnmanagedType.Interface)] CADImage AImage, [In, MarshalAs(UnmanagedType.Interface)] Entity AEntities);
}
