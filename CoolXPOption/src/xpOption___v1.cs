/*
 * Declares the managed view of a native COM object's interface for an option-button-style control,
 * so .NET code can read and write its caption, colors, font, pictures, grouping and state and call
 * a few methods. No member has a managed body: the runtime forwards each call through COM interop
 * to the native object. Strings cross as BSTRs, fonts and pictures as interface pointers, and
 * colors as 32-bit unsigned values. Every property pairs a getter and a setter that share one
 * dispatch ID, except hwnd, which has only a getter.
 */
namespace CoolXPOption
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the Guid tell the runtime that this is an existing COM interface with that
    /// IID, so casting a runtime-callable wrapper to it makes a QueryInterface for that IID; a
    /// different Guid would ask the object for a different interface. With no InterfaceType
    /// attribute the runtime treats the interface as dual, so early-bound calls go through vtable
    /// slots in declaration order. Inserting, removing or reordering members, including swapping a
    /// getter and its setter, shifts every later slot. FHidden marks the type as hidden in
    /// type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("B07EA417-83B2-4AE2-847A-B45EB34A010D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface xpOption___v1
    {
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that containers use to find a control's
        /// About command. The void return means no result comes back, and because PreserveSig is
        /// not set, a failure HRESULT from the native side is raised as an exception by the interop
        /// layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void About();
        
        /// <summary>
        /// cAlign is passed by value as its underlying integer. The getter and setter repeat the
        /// property's DispId so that late-bound IDispatch callers and early-bound vtable calls
        /// reach the same property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        CoolXPOption.cAlign Alignment
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            get;
            // InAttribute marks the value as flowing only into the native object; nothing is
            // copied back after the call.
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComAliasName records that this uint is OLE_COLOR in the type library, so the value is an
        /// OLE 32-bit color rather than a System.Drawing.Color. Managed callers need a conversion
        /// such as ColorTranslator.ToOle, whose int result must be cast to uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// ForeColorOver and ForeColorDown follow the same OLE_COLOR contract as ForeColor, but
        /// each is a separate property with its own DispId and its own pair of vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColorOver
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColorDown
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The font crosses the boundary as a COM interface pointer to stdole.StdFont. The getter
        /// wraps whatever pointer the native getter returns in a runtime-callable wrapper. Passing
        /// null to the setter sends a null pointer, and the native object decides how to handle it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        stdole.StdFont Font
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// In COM interop interfaces a bool is marshaled by default as VARIANT_BOOL, so the native
        /// side sees -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        bool Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Caption is marshaled as a BSTR in both directions. For the setter the interop layer
        /// allocates the BSTR; for the getter it copies the returned BSTR into a managed string and
        /// then frees it. A null managed string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        string Caption
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// BackColor uses the same OLE_COLOR alias and uint representation as the foreground
        /// colors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Enabled, like the other bool properties here, uses VARIANT_BOOL marshaling with an
        /// in-only setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        bool Enabled
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CoolToolTip uses the same BSTR marshaling as Caption, with the same null behavior.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string CoolToolTip
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// SpecialEvents carries a COM interface pointer of type SpEv rather than a value. The
        /// getter hands back a runtime-callable wrapper, and the setter passes the argument's
        /// interface pointer, so any managed object assigned here must be exposable to COM as SpEv.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        CoolXPOption.SpEv SpecialEvents
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// OptionGroup is a 32-bit signed int passed by value. This declaration puts no range on
        /// it, so any limits come from the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int OptionGroup
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// WordWrap, hwnd and the later members carry DispIds that break the descending run above.
        /// Vtable position comes from declaration order, not from the DispId value, so the members
        /// must not be sorted by ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        bool WordWrap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// hwnd has only a getter, so it takes a single vtable slot and cannot be assigned from
        /// managed code. It returns a 32-bit int, so a caller that needs an IntPtr must build one
        /// from it explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        int hwnd
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            get;
        }
        
        /// <summary>
        /// RegisterAsXPOption takes its argument as an in-only BSTR and returns an int whose
        /// meaning the native object defines; this declaration does not constrain it. With
        /// PreserveSig off, a failure HRESULT surfaces as an exception rather than as the return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        int RegisterAsXPOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string SecString);
        
        /// <summary>
        /// JustOptionButton, ShowFocusRect and AllowUnValue are bool properties with VARIANT_BOOL
        /// marshaling and in-only setters, each in its own pair of vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        bool JustOptionButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        bool ShowFocusRect
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        bool AllowUnValue
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Style takes the enum cOptionStyle, passed by value as its underlying integer. C# allows
        /// casting any integer to an enum, so a value outside the defined members is not stopped on
        /// the managed side and reaches the native object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        CoolXPOption.cOptionStyle Style
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PictureAlign uses cAlignment, a different type from Alignment's cAlign, so a value of
        /// one cannot be assigned to the other without an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        CoolXPOption.cAlignment PictureAlign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Picture and the three properties after it, PictureDown, PictureDis and PictureOver, each
        /// exchange an stdole.StdPicture as a COM interface pointer, with the same wrapper and null
        /// behavior as Font.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        stdole.StdPicture Picture
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        stdole.StdPicture PictureDown
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        stdole.StdPicture PictureDis
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        stdole.StdPicture PictureOver
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
            [param:System.Runtime.InteropServices.InAttribute()]
            [param:System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// PictureShow is a VARIANT_BOOL flag with an in-only setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        bool PictureShow
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PictureTop, PictureLeft, PictureWidth and PictureHeight are single-precision floats
        /// passed by value. The interface does not state their units, and no range checks happen on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        float PictureTop
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        float PictureLeft
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        float PictureWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        float PictureHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PictureInFront and RealPicSize are further VARIANT_BOOL flags. They are the last
        /// properties in the vtable, so they must stay ahead of GetIndexOfOGControl to keep the
        /// slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool PictureInFront
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        bool RealPicSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            [param:System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// GetIndexOfOGControl returns a 16-bit short, so a caller storing it in an int gets a
        /// sign-extended value. As with the other methods, a failing HRESULT becomes an exception
        /// instead of a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809399)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        short GetIndexOfOGControl();
        
        /// <summary>
        /// GetNameOfOGControl returns a BSTR, which the marshaler copies into a managed string and
        /// then frees; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809400)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        string GetNameOfOGControl();
    }
}
