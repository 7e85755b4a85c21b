/*
 * Declares, for each viewer coclass, the interface C# code uses as its type. Each one joins the
 * default interface with the .NET events interface for that object, so a single reference gives
 * both the methods and the events. Four of them, Dimension, ImageEnt, CADViewXImages and
 * sgToolButton, join no events interface and so offer no events. Whether an event added on one of
 * these types is wired through an event provider depends on the ComEventInterface attribute of the
 * events interface it joins.
 */
namespace CADViewLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interfaces callers use: each carries the Guid of the default interface, so a
    /// cast of a COM object asks for that interface, and CoClass lets "new" create the coclass.
    /// </summary>
    [ComImport, Guid("6E3FE03F-3512-4C4E-90F0-FC3A579E18FC"), CoClass(typeof(EntityClass))]
    public interface Entity : IEntity, IEntityEvents_Event
    {
    }

    /// <summary>
    /// Group, like Entity and the other drawing entities here, joins IEntityEvents_Event. Its
    /// OnDraw, OnBoxPointProc and OnIterate events therefore have the entity delegate types.
    /// </summary>
    [ComImport, Guid("D1A358A8-E81E-4CCA-99F2-6348ED1324A2"), CoClass(typeof(GroupClass))]
    public interface Group : IGroup, IEntityEvents_Event
    {
    }

    [ComImport, Guid("E5FD69A2-2C2E-4E65-91D3-AF93ACAC3028"), CoClass(typeof(CADImageClass))]
    public interface CADImage : ICADImage, ICADImageEvents_Event
    {
    }

    /// <summary>
    /// DXFImage joins ICADImageEvents_Event, not IDXFImageEvents_Event, so its events are the
    /// ICADImageEvents ones. DWGImage, CGMImage, HPGLImage and SVGImage below do the same.
    /// </summary>
    [ComImport, Guid("5F8D5BDE-0CB1-4AB9-BA18-E3DD83BC4E0D"), CoClass(typeof(DXFImageClass))]
    public interface DXFImage : IDXFImage, ICADImageEvents_Event
    {
    }

    [ComImport, Guid("86D56466-DD10-48A9-9D3F-D6C09FC4D5FC"), CoClass(typeof(DWGImageClass))]
    public interface DWGImage : IDWGImage, ICADImageEvents_Event
    {
    }

    [ComImport, Guid("55716C9B-6FA9-44C7-B850-44A418141A3F"), CoClass(typeof(CGMImageClass))]
    public interface CGMImage : ICGMImage, ICADImageEvents_Event
    {
    }

    [ComImport, Guid("E1C9F3D4-BF5D-4A10-AC91-F5B984871DB6"), CoClass(typeof(HPGLImageClass))]
    public interface HPGLImage : IHPGLImage, ICADImageEvents_Event
    {
    }

    [ComImport, Guid("EC3A6579-5C76-4173-B5C2-63C246A30E9B"), CoClass(typeof(SVGImageClass))]
    public interface SVGImage : ISVGImage, ICADImageEvents_Event
    {
    }

    [ComImport, Guid("8AF5C4A2-5C87-45AC-9D11-966BE95136AB"), CoClass(typeof(InsertClass))]
    public interface Insert : IInsert, IEntityEvents_Event
    {
    }

    [ComImport, Guid("B6E86566-0AD2-437F-BEA3-17093C6B0B77"), CoClass(typeof(BlockClass))]
    public interface Block : IBlock, IEntityEvents_Event
    {
    }

    [ComImport, Guid("C867C2DD-17A0-40DE-A853-CD06649238AF"), CoClass(typeof(LayoutClass))]
    public interface Layout : ILayout, IEntityEvents_Event
    {
    }

    [ComImport, Guid("764B4B7D-8D29-4063-8E8A-1DD85A79D59E"), CoClass(typeof(LayerClass))]
    public interface Layer : ILayer, IEntityEvents_Event
    {
    }

    /// <summary>
    /// Converter's events interface declares no events, so joining it adds no members. ToolBox
    /// below is in the same position.
    /// </summary>
    [ComImport, Guid("5C3D8ED9-ED50-4367-836B-25FE44A8A1F1"), CoClass(typeof(ConverterClass))]
    public interface Converter : IConverter, IConverterEvents_Event
    {
    }

    /// <summary>
    /// Its events are OnExecute and OnUpdate, taken from ICADViewXActionEvents_Event.
    /// </summary>
    [ComImport, Guid("43C1BDB0-2BB3-4E3F-B834-CA7D74FCA19D"), CoClass(typeof(CADViewXActionClass))]
    public interface CADViewXAction : ICADViewXAction, ICADViewXActionEvents_Event
    {
    }

    [ComImport, Guid("0A030DB7-0F3A-49B6-BB13-C8694983B43D"), CoClass(typeof(AttribClass))]
    public interface Attrib : IAttrib, IEntityEvents_Event
    {
    }

    [ComImport, Guid("289F7051-0BAA-491E-99D4-F4AB2B8BFA44"), CoClass(typeof(AttDefClass))]
    public interface AttDef : IAttDef, IEntityEvents_Event
    {
    }

    [ComImport, Guid("DF84E86D-56CA-4010-BCFD-12E385D9B40D"), CoClass(typeof(ArcClass))]
    public interface Arc : IArc, IEntityEvents_Event
    {
    }

    [ComImport, Guid("8D492A28-30D7-46A9-8DD1-5D53DC099C05"), CoClass(typeof(CircleClass))]
    public interface Circle : ICircle, IEntityEvents_Event
    {
    }

    /// <summary>
    /// Ellipse joins IEntityEvents_Event, not IEllipseEvents_Event, although both declare OnDraw,
    /// OnBoxPointProc and OnIterate.
    /// </summary>
    [ComImport, Guid("A0DF31DC-8CF5-42DF-85A2-074DD2F02E17"), CoClass(typeof(EllipseClass))]
    public interface Ellipse : IEllipse, IEntityEvents_Event
    {
    }

    /// <summary>
    /// Dimension joins no events interface, so code holding a Dimension sees only the IDimension
    /// members.
    /// </summary>
    [ComImport, Guid("20F91C51-533B-4422-94C9-748C5417AB0C"), CoClass(typeof(DimensionClass))]
    public interface Dimension : IDimension
    {
    }

    [ComImport, Guid("0319D0C1-83DF-43F0-B7B9-A65B59DAD19C"), CoClass(typeof(SolidClass))]
    public interface Solid : ISolid, IEntityEvents_Event
    {
    }

    [ComImport, Guid("2D90B065-97FD-405A-997A-747C800683A3"), CoClass(typeof(SplineClass))]
    public interface Spline : ISpline, IEntityEvents_Event
    {
    }

    [ComImport, Guid("8FE3240E-B706-44BF-AF0E-262F150ED569"), CoClass(typeof(TextClass))]
    public interface Text : IText, IEntityEvents_Event
    {
    }

    [ComImport, Guid("64966A76-18DE-4849-BF20-1AD70CB60E05"), CoClass(typeof(VertexClass))]
    public interface Vertex : IVertex, IEntityEvents_Event
    {
    }

    [ComImport, Guid("9B125218-B3D2-4EEE-8335-1EAA591631D7"), CoClass(typeof(PolylineClass))]
    public interface Polyline : IPolyline, IEntityEvents_Event
    {
    }

    [ComImport, Guid("8AB6F9DF-B8E7-428B-98F6-C25D08B0A5B8"), CoClass(typeof(ImageEntClass))]
    public interface ImageEnt : IImageEnt
    {
    }

    [ComImport, Guid("FE5230C9-C78E-42E0-94EB-07F9A0B4FB33"), CoClass(typeof(CADLineClass))]
    public interface CADLine : ICADLine, IEntityEvents_Event
    {
    }

    [ComImport, Guid("094AA6C9-E5D5-40DF-8D9B-8BC7ED7AA550"), CoClass(typeof(ToolBoxClass))]
    public interface ToolBox : IToolBox, IToolBoxEvents_Event
    {
    }

    [ComImport, Guid("FDD74CFA-A4BE-4CE0-B535-9FC6CEF08A25"), CoClass(typeof(ActionsClass))]
    public interface Actions : IActions, IActionsEvents_Event
    {
    }

    /// <summary>
    /// CADViewX joins ICADViewXEvents_Event. AxCADViewX does not go through this type: it casts its
    /// object to ICADViewX and advises its own sink on the connection point.
    /// </summary>
    [ComImport, Guid("5C7017D9-E9B2-435B-AB28-BD44C2332CF3"), CoClass(typeof(CADViewXClass))]
    public interface CADViewX : ICADViewX, ICADViewXEvents_Event
    {
    }

    [ComImport, Guid("63540775-8033-4658-893D-CF41E40E6C6B"), CoClass(typeof(CADViewXImagesClass))]
    public interface CADViewXImages : ICADViewXImages
    {
    }

    [ComImport, Guid("2E90D456-977E-4118-9F0C-6C048EF2B63A"), CoClass(typeof(CADEditorClass))]
    public interface CADEditor : ICADEditor, ICADEditorEvents_Event
    {
    }

    /// <summary>
    /// sgToolBars joins IsgToolBarsEvents_Event, which declares no events, so no event can be
    /// subscribed through it. sgToolBar's events interface below is empty as well.
    /// </summary>
    [ComImport, Guid("3EC48A4D-C5F3-43C1-BDA5-B9012414D8D1"), CoClass(typeof(sgToolBarsClass))]
    public interface sgToolBars : IsgToolBars, IsgToolBarsEvents_Event
    {
    }

    [ComImport, Guid("9C674C5E-8C70-49C4-BD99-153C5AA8DDB9"), CoClass(typeof(sgToolBarClass))]
    public interface sgToolBar : IsgToolBar, IsgToolBarEvents_Event
    {
    }

    [ComImport, Guid("6DAD37CB-F375-47E5-8D13-9F21CAE0FE55"), CoClass(typeof(sgToolButtonClass))]
    public interface sgToolButton : IsgToolButton
    {
    }
}
