namespace CoolXPOption
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's source (event) interface, a dispinterface: the control calls these methods on
    /// every sink advised on its connection point, and __xpOption_SinkHelper implements them. The
    /// GUID and the DispIds are not known from the type library; they are new and numbered in the
    /// order of the sink helper, so a real control could not find this sink by them.
    /// </summary>
    [Guid("FC366AF2-99A7-46EA-AC33-03BEA9CB9AFD")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1010)]
    public interface __xpOption
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Click();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void ValueChanged();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyPress([In, Out] ref short KeyAscii);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OLECompleteDrag([In, Out] ref int Effect);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OLEDragDrop([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OLEDragOver([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref short State);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void OLESetData([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref short DataFormat);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void OLEStartDrag([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int AllowedEffects);
    }

    [ComVisible(false)]
    public delegate void __xpOption_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __xpOption_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __xpOption_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __xpOption_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __xpOption_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// KeyAscii comes back to the control: a handler may change the key or set 0 to drop it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xpOption_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __xpOption_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __xpOption_OLECompleteDragEventHandler([In, Out] ref int Effect);

    [ComVisible(false)]
    public delegate void __xpOption_OLEDragDropEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __xpOption_OLEDragOverEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref short State);

    [ComVisible(false)]
    public delegate void __xpOption_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

    /// <summary>
    /// The control's events as .NET events. The runtime makes the event provider named here, with
    /// the control object, when the first handler of an event is attached to xpOptionClass.
    /// </summary>
    [ComEventInterface(typeof(__xpOption), typeof(__xpOption_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xpOption_Event
    {
        event __xpOption_ClickEventHandler Click;
        event __xpOption_MouseUpEventHandler MouseUp;
        event __xpOption_MouseMoveEventHandler MouseMove;
        event __xpOption_MouseDownEventHandler MouseDown;
        event __xpOption_ValueChangedEventHandler ValueChanged;
        event __xpOption_KeyDownEventHandler KeyDown;
        event __xpOption_KeyPressEventHandler KeyPress;
        event __xpOption_KeyUpEventHandler KeyUp;
        event __xpOption_OLECompleteDragEventHandler OLECompleteDrag;
        event __xpOption_OLEDragDropEventHandler OLEDragDrop;
        event __xpOption_OLEDragOverEventHandler OLEDragOver;
        event __xpOption_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        event __xpOption_OLESetDataEventHandler OLESetData;
        event __xpOption_OLEStartDragEventHandler OLEStartDrag;
    }

    /// <summary>
    /// Interface of the same type library behind xpOption's SpecialEvents property. Its members are
    /// not known and nothing calls them, so it declares none; the GUID is new.
    /// </summary>
    [Guid("F78B01F4-EE19-481F-84E5-C1E8F8EC6AC6")]
    [ComImport, TypeLibType((short) 0x10d0)]
    public interface SpEv
    {
    }
}
