/*
 * Receives calls through the __xpOption interface and passes each one straight to the delegate
 * field of the same name, so handlers can be attached simply by setting those public fields. The
 * ClassInterface and TypeLibType attributes affect only how the class is seen from COM. Every
 * argument is passed by reference from caller to handler, so a handler's changes reach the caller.
 * A method whose field is still null does nothing.
 */
using System.Runtime.InteropServices;
namespace CoolXPOption
{
    /// <summary>
    /// Class CoolXPOption.__xpOption_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xpOption_SinkHelper : __xpOption
    {
        /// <summary>
        /// Starts at 0, and no code in this class reads or changes it after that; being public, it
        /// can hold a value set from outside.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every delegate field is public and starts null, and assigning one replaces any handler
        /// already there. Each forwarding method uses ?. and returns without effect while its field
        /// is null.
        /// </summary>
        public __xpOption_ClickEventHandler m_ClickDelegate;

        public __xpOption_MouseUpEventHandler m_MouseUpDelegate;

        public __xpOption_MouseMoveEventHandler m_MouseMoveDelegate;

        public __xpOption_MouseDownEventHandler m_MouseDownDelegate;

        public __xpOption_ValueChangedEventHandler m_ValueChangedDelegate;

        public __xpOption_KeyDownEventHandler m_KeyDownDelegate;

        public __xpOption_KeyPressEventHandler m_KeyPressDelegate;

        public __xpOption_KeyUpEventHandler m_KeyUpDelegate;

        public __xpOption_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

        public __xpOption_OLEDragDropEventHandler m_OLEDragDropDelegate;

        public __xpOption_OLEDragOverEventHandler m_OLEDragOverDelegate;

        public __xpOption_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;

        public __xpOption_OLESetDataEventHandler m_OLESetDataDelegate;

        public __xpOption_OLEStartDragEventHandler m_OLEStartDragDelegate;

        /// <summary>
        /// Being internal, only code in this assembly can create a sink; the explicit zero and null
        /// values are the same as the field defaults.
        /// </summary>
        internal __xpOption_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_ValueChangedDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_OLECompleteDragDelegate = null;
            m_OLEDragDropDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEGiveFeedbackDelegate = null;
            m_OLESetDataDelegate = null;
            m_OLEStartDragDelegate = null;
        }

        public void Click()
        {
            m_ClickDelegate?.Invoke( );
        }

        /// <summary>
        /// Because each argument is ref, anything the handler writes goes back to the caller's
        /// variable; for example, a handler that sets X to 0 leaves the caller's X at 0 after
        /// MouseUp returns.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            m_MouseUpDelegate?.Invoke(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            m_MouseMoveDelegate?.Invoke(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            m_MouseDownDelegate?.Invoke(ref Button, ref Shift, ref X, ref Y);
        }

        public void ValueChanged()
        {
            m_ValueChangedDelegate?.Invoke( );
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            m_KeyDownDelegate?.Invoke(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// A handler can overwrite KeyAscii, and the caller sees the new value once this returns.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            m_KeyPressDelegate?.Invoke(ref KeyAscii);
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            m_KeyUpDelegate?.Invoke(ref KeyCode, ref Shift);
        }

        public void OLECompleteDrag(ref int Effect)
        {
            m_OLECompleteDragDelegate?.Invoke(ref Effect);
        }

        /// <summary>
        /// Data is passed by reference, so a handler can replace the object reference itself as
        /// well as change Effect and the other values.
        /// </summary>
        public void OLEDragDrop(
            ref VBRUN.DataObject Data,
            ref int Effect,
            ref short Button,
            ref short Shift,
            ref float X,
            ref float Y)
        {
            m_OLEDragDropDelegate?.Invoke(ref Data, ref Effect, ref Button, ref Shift, ref X, ref Y);
        }

        public void OLEDragOver(
            ref VBRUN.DataObject Data,
            ref int Effect,
            ref short Button,
            ref short Shift,
            ref float X,
            ref float Y,
            ref short State)
        {
            m_OLEDragOverDelegate?.Invoke(ref Data, ref Effect, ref Button, ref Shift, ref X, ref Y, ref State);
        }

        /// <summary>
        /// Changes a handler makes to Effect and DefaultCursors flow back to the caller.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors)
        {
            m_OLEGiveFeedbackDelegate?.Invoke(ref Effect, ref DefaultCursors);
        }

        public void OLESetData(ref VBRUN.DataObject Data, ref short DataFormat)
        {
            m_OLESetDataDelegate?.Invoke(ref Data, ref DataFormat);
        }

        /// <summary>
        /// AllowedEffects, like Data, can be rewritten by the handler before control returns to the
        /// caller.
        /// </summary>
        public void OLEStartDrag(ref VBRUN.DataObject Data, ref int AllowedEffects)
        {
            m_OLEStartDragDelegate?.Invoke(ref Data, ref AllowedEffects);
        }
    }
}
