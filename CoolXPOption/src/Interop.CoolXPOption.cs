/*
 * Declares a managed binding for an option-button ActiveX control, so .NET code can drive an
 * existing COM object through one interface. The interface has no managed implementation. The
 * runtime supplies it, and each member forwards to the native control. Properties pair a getter
 * and a setter that share one DISPID, while read-only members get a single slot. Values crossing
 * the boundary are converted by the interop marshaler: strings as BSTRs, fonts and pictures as
 * interface pointers, and colors as raw 32-bit OLE_COLOR values.
 */
namespace CoolXPOption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// COM view of the option button control. The GUID must equal the interface ID in the control's
    /// type library. TypeLibTypeFlags.FHidden marks the interface hidden. With no InterfaceType attribute
    /// it is treated as dual, so calls go through vtable slots taken from declaration order.
    /// Reordering, adding or removing members here shifts every later slot and calls the wrong
    /// native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("8EFB807F-829B-4ED3-A5DD-5A7F34E8122F")]
    public interface xpOption___v2
    {
        /// <summary>
        /// InternalCall together with ComImport tells the runtime there is no managed body, so the
        /// call is routed to the COM object. DispId -552 is the standard OLE about-box DISPID, so
        /// containers that look up the about box by that ID reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void About();
        
        /// <summary>
        /// cAlign crosses as its underlying integer, so its members must keep the same numeric
        /// values as the type library's enumeration or the control receives a different alignment
        /// than the one named.
        /// </summary>
        [DispId(0x6803000b)]
        cAlign Alignment
        {
            // Getter and setter carry the same DISPID as the property, and IDispatch tells them
            // apart only by invoke kind (property get versus property put).
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
            [param: In]
            set; }
        
        /// <summary>
        /// ComAliasName only records the type library's OLE_COLOR alias, and nothing converts the
        /// uint. An OLE_COLOR packs red in the low byte, then green, then blue. Pure red is
        /// 0x000000FF and pure blue is 0x00FF0000. A value with the high bit 0x80000000 set names a
        /// system color instead.
        /// </summary>
        [DispId(0x6803000a), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set; }
        
        /// <summary>
        /// Uses the same raw OLE_COLOR encoding as ForeColor. A System.Drawing.Color must be
        /// converted, for example with ColorTranslator.ToOle, rather than cast from its ToArgb
        /// value, whose byte order differs.
        /// </summary>
        [DispId(0x68030009), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColorOver
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set; }
        
        [DispId(0x68030008), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColorDown
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set; }
        
        /// <summary>
        /// The font crosses as a COM interface pointer wrapped in a runtime-callable wrapper rather
        /// than as marshaled field data.
        /// </summary>
        [DispId(0x68030007)]
        StdFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        /// <summary>
        /// In a COM interface, bool marshals as VARIANT_BOOL by default, so true arrives natively
        /// as -1 and false as 0. The same holds for every bool property below.
        /// </summary>
        [DispId(0x68030006)]
        bool Value
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
            [param: In]
            set; }
        
        /// <summary>
        /// On set, the marshaler allocates a BSTR for the call and frees it afterward. On get, it
        /// turns the returned BSTR into a managed string and frees the native one.
        /// </summary>
        [DispId(0x68030005)]
        string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        
        [DispId(0x68030004), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set; }
        
        [DispId(0x68030003)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
            [param: In]
            set; }
        
        [DispId(0x68030002)]
        string CoolToolTip
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        
        /// <summary>
        /// SpEv crosses as an interface pointer like Font, so the assigned object must be
        /// COM-visible and expose the interface the type library expects.
        /// </summary>
        [DispId(0x68030001)]
        SpEv SpecialEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        /// <summary>
        /// The 32-bit int must match the type library's parameter size. A different type would
        /// break the vtable call's argument layout even though late-bound callers would still see
        /// the same DISPID.
        /// </summary>
        [DispId(0x68030000)]
        int OptionGroup
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
            [param: In]
            set; }
        
        [DispId(0x6803000c)]
        bool WordWrap
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
            [param: In]
            set; }
        
        /// <summary>
        /// Declares only a getter, so it occupies one vtable slot rather than two. Adding a setter
        /// here would shift every later member.
        /// </summary>
        [DispId(0x6803000d)]
        int hwnd
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
            get; }
        
        /// <summary>
        /// Declared as a method rather than a property. The argument goes in as a BSTR, and the int
        /// result is whatever the control returns, which this declaration does not interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        int RegisterAsXPOption([In, MarshalAs(UnmanagedType.BStr)] string SecString);
        
        [DispId(0x6803001d)]
        bool JustOptionButton
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001d)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001d)]
            [param: In]
            set; }
        
        [DispId(0x6803001c)]
        bool ShowFocusRect
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
            [param: In]
            set; }
        
        [DispId(0x6803001b)]
        bool AllowUnValue
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001b)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001b)]
            [param: In]
            set; }
        
        [DispId(0x6803001a)]
        cOptionStyle Style
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
            [param: In]
            set; }
        
        [DispId(0x68030019)]
        cAlignment PictureAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
            [param: In]
            set; }
        
        /// <summary>
        /// Each picture property passes a StdPicture interface pointer. These four slots must stay
        /// in this order, between PictureAlign and PictureShow, to keep their vtable positions.
        /// </summary>
        [DispId(0x68030018)]
        StdPicture Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        [DispId(0x68030017)]
        StdPicture PictureDown
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        [DispId(0x68030016)]
        StdPicture PictureDis
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        [DispId(0x68030015)]
        StdPicture PictureOver
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        
        [DispId(0x68030014)]
        bool PictureShow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
            [param: In]
            set; }
        
        /// <summary>
        /// The four geometry values are single-precision floats to match the type library. The
        /// interface applies no units or range checks, so any float reaches the control as given.
        /// </summary>
        [DispId(0x68030013)]
        float PictureTop
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
            [param: In]
            set; }
        
        [DispId(0x68030012)]
        float PictureLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
            [param: In]
            set; }
        
        [DispId(0x68030011)]
        float PictureWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
            [param: In]
            set; }
        
        [DispId(0x68030010)]
        float PictureHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
            [param: In]
            set; }
        
        [DispId(0x6803000f)]
        bool PictureInFront
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)]
            [param: In]
            set; }
        
        [DispId(0x6803000e)]
        bool RealPicSize
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
            get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
            [param: In]
            set; }
        
        /// <summary>
        /// Returns a 16-bit short, so callers that widen it to int keep the value unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037)]
        short GetIndexOfOGControl();
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and releases it, so callers
        /// hold only the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNameOfOGControl();
    }
}
