/*
 * Declares the .NET side of an ActiveX option-button control so managed code can call it through
 * COM. Every method and accessor is extern with InternalCall, so no C# body runs: the runtime
 * forwards each call to the COM object, matching members by DispId. _xpOption exposes only four
 * methods. The properties sit on the hidden xpOption___v0 interface, which repeats those four
 * methods under the same DispIds. Events raised by the control reach managed handlers through the
 * event members of xpOptionClass, using the delegates declared first. The enums cross the boundary
 * as plain integers, so their numeric values must stay exactly as declared.
 */
namespace CoolXPOption
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Both parameters are ref with In and Out, so a handler may replace the data object or the
    /// format, and the new values are marshaled back to the control. ComVisible(false) keeps these
    /// delegates out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xpOption_OLESetDataEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref short DataFormat);

    /// <summary>
    /// AllowedEffects is passed by reference, so a value the handler writes is returned to the
    /// control when the handler finishes.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xpOption_OLEStartDragEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int AllowedEffects);

    /// <summary>
    /// Takes no arguments, so any state a handler needs must be read back from the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xpOption_ValueChangedEventHandler();

    /// <summary>
    /// ComImport binds this declaration to the registered interface with this Guid. xpOption below
    /// reuses the same Guid, so both names refer to one COM interface.
    /// </summary>
    [Guid("C5DFF3CD-9BC8-4FDC-8677-CA2C50196A77")]
    [ComImport, TypeLibType((short) 0x10d0)]
    public interface _xpOption
    {
        #region Methods (4)

        // Public Methods (4) 

        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void About();
        /// <summary>
        /// The string is marshaled as a BSTR. The int result is whatever the control returns.
        /// </summary>
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
        int RegisterAsXPOption([MarshalAs(UnmanagedType.BStr), In] string SecString);

        /// <summary>
        /// Returns a 16-bit short, so callers widening it to int get the same value.
        /// </summary>
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        short GetIndexOfOGControl();

        /// <summary>
        /// The BSTR result is converted to a managed string, and the control's copy is freed by the
        /// marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        string GetNameOfOGControl();
        #endregion

    }

    /// <summary>
    /// Declaration order differs from numeric order, and only the number crosses COM. For example,
    /// styleClassic is sent as 4 even though it is listed second.
    /// </summary>
    [Guid("3C740949-50FB-40AA-8886-38487C3A1BDF")]
    public enum cActiveXPTheme
    {
        styleBlue = 1,
        styleClassic = 4,
        styleOlive = 3,
        styleSilver = 2,
    }

    /// <summary>
    /// Two values only, 0 and 1, sent to the control as an integer when Alignment is set.
    /// </summary>
    [Guid("B9BA83A8-7BCF-4110-9528-B8101B87A506")]
    public enum cAlign
    {
        cLinks = 0,
        cRechts = 1,
    }

    /// <summary>
    /// The nine paired names take 0 through 8: cLinks_Oben 0, cMitte_Oben 1, cRechts_Oben 2, then
    /// cLinks_Mitte 3, up to cRechts_Unten 8. cBenutzerdefiniert is 0x63, which is 99, well outside
    /// that run.
    /// </summary>
    [Guid("AC436CD6-9510-42ED-BE17-D4504B1B8AC4")]
    public enum cAlignment
    {
        cBenutzerdefiniert = 0x63,
        cLinks_Mitte = 3,
        cLinks_Oben = 0,
        cLinks_Unten = 6,
        cMitte_Mitte = 4,
        cMitte_Oben = 1,
        cMitte_Unten = 7,
        cRechts_Mitte = 5,
        cRechts_Oben = 2,
        cRechts_Unten = 8,
    }

    /// <summary>
    /// mouseNone is 0, so a zero value maps to it rather than to any button.
    /// </summary>
    [Guid("70EC386B-FBC3-4A5B-B772-36E1487037C2")]
    public enum cMouseButton
    {
        mouseLeft = 1,
        mouseMiddle = 3,
        mouseNone = 0,
        mouseRight = 2,
    }

    /// <summary>
    /// cStandard is 0, so it is the value an uninitialised integer maps to.
    /// </summary>
    [Guid("DE258F0E-AD50-4CA0-8800-3CD9C3342319")]
    public enum cOptionStyle
    {
        cGrafisch = 1,
        cStandard = 0,
    }

    /// <summary>
    /// Adds no members to _xpOption. The CoClass attribute lets C# write new xpOption(), which
    /// creates an xpOptionClass, so callers can code against the interface alone.
    /// </summary>
    [Guid("C5DFF3CD-9BC8-4FDC-8677-CA2C50196A77")]
    [ComImport, CoClass(typeof(xpOptionClass)), TypeLibType((short) 0x1141)]
    public interface xpOption : _xpOption
    {
    }

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so only the
    /// listed interfaces are exposed. The ComSourceInterfaces string names the event interface and
    /// ends in two null characters, as that attribute's string form requires.
    /// </summary>
    [Guid("B28B5F90-7659-44F9-AC2B-B212093541F9")]
    [ComImport, ComSourceInterfaces("CoolXPOption.__xpOption\0\0"), TypeLibType(TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class xpOptionClass : _xpOption, xpOption, __xpOption_Event
    {
        #region Methods (4)

        // Public Methods (4) 

        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void About();
        /// <summary>
        /// Each DispId here matches the one on _xpOption, so a call made through the class or the
        /// interface reaches the same COM member.
        /// </summary>
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RegisterAsXPOption([MarshalAs(UnmanagedType.BStr), In] string SecString);

        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetIndexOfOGControl();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        public virtual extern string GetNameOfOGControl();
        #endregion

        // The control's events (__xpOption_Event); the runtime routes them through __xpOption_EventProvider.
        public virtual extern event __xpOption_ClickEventHandler Click;
        public virtual extern event __xpOption_MouseUpEventHandler MouseUp;
        public virtual extern event __xpOption_MouseMoveEventHandler MouseMove;
        public virtual extern event __xpOption_MouseDownEventHandler MouseDown;
        /// <summary>
        /// Uses the parameterless delegate above, so subscribers receive no event data.
        /// </summary>
        public virtual extern event __xpOption_ValueChangedEventHandler ValueChanged;
        public virtual extern event __xpOption_KeyDownEventHandler KeyDown;
        public virtual extern event __xpOption_KeyPressEventHandler KeyPress;
        public virtual extern event __xpOption_KeyUpEventHandler KeyUp;
        public virtual extern event __xpOption_OLECompleteDragEventHandler OLECompleteDrag;
        public virtual extern event __xpOption_OLEDragDropEventHandler OLEDragDrop;
        public virtual extern event __xpOption_OLEDragOverEventHandler OLEDragOver;
        public virtual extern event __xpOption_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        /// <summary>
        /// These two events use the by-reference delegates above, so values a handler changes flow
        /// back to the control.
        /// </summary>
        public virtual extern event __xpOption_OLESetDataEventHandler OLESetData;
        public virtual extern event __xpOption_OLEStartDragEventHandler OLEStartDrag;
    }

    /// <summary>
    /// TypeLibTypeFlags.FHidden marks the interface as hidden from type browsers. It is where every
    /// property is reachable. Each getter and setter repeats its property's DispId, so both
    /// accessors dispatch to that one member.
    /// </summary>
    [Guid("1FD36949-B05E-4C9D-A641-B2665BBAFDA0")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface xpOption___v0
    {
        #region Members (34)

        // Public Members (34) 

        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void About();
        /// <summary>
        /// The cAlign value crosses as an integer, so only 0 and 1 are declared.
        /// </summary>
        [DispId(0x6803000b)]
        cAlign Alignment { [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The OLE_COLOR alias tells tools the uint is a 32-bit OLE colour. The bits pass through
        /// without conversion.
        /// </summary>
        [DispId(0x6803000a), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get;[DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(0x68030009), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColorOver { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get;[DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(0x68030008), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColorDown { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get;[DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// The font is marshaled as an interface pointer, so reading and writing exchange COM
        /// object references.
        /// </summary>
        [DispId(0x68030007)]
        stdole.StdFont Font { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// In COM interop, bool is marshaled by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x68030006)]
        bool Value { [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68030005)]
        string Caption { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;[DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030004), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get;[DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(0x68030003)]
        bool Enabled { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68030002)]
        string CoolToolTip { [DispId(0x68030002)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Marshaled as an interface pointer, like Font and the picture properties.
        /// </summary>
        [DispId(0x68030001)]
        SpEv SpecialEvents { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A 32-bit integer with no range enforced on the managed side.
        /// </summary>
        [DispId(0x68030000)]
        int OptionGroup { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000c)]
        bool WordWrap { [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Has no setter, so code that assigns to hwnd does not compile.
        /// </summary>
        [DispId(0x6803000d)]
        int hwnd { [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Same DispId as the declaration on _xpOption, so either interface reaches the same COM
        /// member.
        /// </summary>
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
        int RegisterAsXPOption([MarshalAs(UnmanagedType.BStr), In] string SecString);
        [DispId(0x6803001d)]
        bool JustOptionButton { [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803001c)]
        bool ShowFocusRect { [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803001b)]
        bool AllowUnValue { [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Takes cOptionStyle, so only 0 and 1 are declared.
        /// </summary>
        [DispId(0x6803001a)]
        cOptionStyle Style { [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Takes cAlignment, so the values 0 through 8 and 0x63 are the ones declared.
        /// </summary>
        [DispId(0x68030019)]
        cAlignment PictureAlign { [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Picture, PictureDown, PictureDis and PictureOver each have their own DispId, so setting
        /// one does not touch the others on the managed side.
        /// </summary>
        [DispId(0x68030018)]
        stdole.StdPicture Picture { [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030017)]
        stdole.StdPicture PictureDown { [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030016)]
        stdole.StdPicture PictureDis { [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030015)]
        stdole.StdPicture PictureOver { [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;[DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030014)]
        bool PictureShow { [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// PictureTop, PictureLeft, PictureWidth and PictureHeight are single-precision floats, so
        /// integer values are converted on assignment.
        /// </summary>
        [DispId(0x68030013)]
        float PictureTop { [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68030012)]
        float PictureLeft { [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68030011)]
        float PictureWidth { [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68030010)]
        float PictureHeight { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000f)]
        bool PictureInFront { [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000e)]
        bool RealPicSize { [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Matches the DispId on _xpOption, as the other repeated methods do.
        /// </summary>
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        short GetIndexOfOGControl();
        /// <summary>
        /// Marshaled as in _xpOption. The attribute order differs but has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60030038)]
        string GetNameOfOGControl();
        #endregion
    }    
}
