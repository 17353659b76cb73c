/*
 * The runtime creates this event provider from the control object and uses it to add and remove
 * the control's event handlers. The constructor finds the control's connection point once. Every
 * add and remove accessor then goes through Aendern, which changes the matching delegate field of
 * one shared sink helper. A running count of handlers over all fourteen events decides when that
 * sink is advised and unadvised. The cookie from Advise is kept on the sink helper so that
 * Unadvise can later name the same connection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CoolXPOption
{
    /// <summary>
    /// Connects the .NET events of __xpOption_Event to the control: the runtime creates it with the
    /// control object (named by ComEventInterface on __xpOption_Event). All handlers live in one
    /// __xpOption_SinkHelper, advised on the control's __xpOption connection point when the first
    /// handler is attached and unadvised when the last one is removed.
    /// </summary>
    internal sealed class __xpOption_EventProvider : __xpOption_Event
    {
        /// <summary>
        /// Set once in the constructor; every Advise and Unadvise in Aendern goes through it.
        /// </summary>
        private readonly IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The one sink for all events; its delegate fields are passed by ref to Aendern, so adding
        /// a handler to any event lands in this object.
        /// </summary>
        private readonly __xpOption_SinkHelper m_SinkHelper = new __xpOption_SinkHelper();

        /// <summary>
        /// Number of handlers attached over all events; the sink is advised while it is above zero.
        /// </summary>
        private int m_AnzahlHandler;

        /// <summary>
        /// The cast throws if the object given is not a connection point container.
        /// </summary>
        public __xpOption_EventProvider(object startingEventSource)
        {
            // FindConnectionPoint takes the IID by ref, so the GUID from __xpOption's Guid
            // attribute is copied into a local first.
            Guid iid = typeof(__xpOption).GUID;
            ((IConnectionPointContainer) startingEventSource).FindConnectionPoint(ref iid, out m_ConnectionPoint);
        }

        /// <summary>
        /// Adds or removes one handler of a sink helper field. A null handler, or removing one
        /// that is not attached, changes nothing.
        /// </summary>
        private void Aendern<T>(ref T feld, T handler, bool hinzu) where T : Delegate
        {
            // The lock keeps the field change, the count and the Advise or Unadvise together, so
            // two threads cannot both see a count of 1 and advise twice.
            lock (this)
            {
                T neu = (T) (hinzu ? Delegate.Combine(feld, handler) : Delegate.Remove(feld, handler));
                // Combine with a null handler, or Remove of a handler that is not in the list,
                // leaves the field as it was; the count must not move then.
                if (neu == feld)
                    return;
                feld = neu;
                // Attaching the same handler twice counts twice, because each Combine gives a
                // longer list.
                m_AnzahlHandler += hinzu ? 1 : -1;
                // Example: attach Click (count 1, advise), then KeyPress (2), remove Click (1),
                // remove KeyPress (0, unadvise). The else branch is only reached on removal, since
                // adding always leaves the count at 1 or more.
                if (hinzu && m_AnzahlHandler == 1)
                    m_ConnectionPoint.Advise(m_SinkHelper, out m_SinkHelper.m_dwCookie);
                else if (m_AnzahlHandler == 0)
                {
                    m_ConnectionPoint.Unadvise(m_SinkHelper.m_dwCookie);
                    // Zero marks that no connection is open; the next first handler gets a new
                    // cookie from Advise.
                    m_SinkHelper.m_dwCookie = 0;
                }
            }
        }

        /// <summary>
        /// Each event only routes its handler to its own sink helper field; the shared count covers
        /// all of them.
        /// </summary>
        public event __xpOption_ClickEventHandler Click
        { add { Aendern(ref m_SinkHelper.m_ClickDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_ClickDelegate, value, false); } }

        public event __xpOption_MouseUpEventHandler MouseUp
        { add { Aendern(ref m_SinkHelper.m_MouseUpDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_MouseUpDelegate, value, false); } }

        public event __xpOption_MouseMoveEventHandler MouseMove
        { add { Aendern(ref m_SinkHelper.m_MouseMoveDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_MouseMoveDelegate, value, false); } }

        public event __xpOption_MouseDownEventHandler MouseDown
        { add { Aendern(ref m_SinkHelper.m_MouseDownDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_MouseDownDelegate, value, false); } }

        public event __xpOption_ValueChangedEventHandler ValueChanged
        { add { Aendern(ref m_SinkHelper.m_ValueChangedDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_ValueChangedDelegate, value, false); } }

        public event __xpOption_KeyDownEventHandler KeyDown
        { add { Aendern(ref m_SinkHelper.m_KeyDownDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_KeyDownDelegate, value, false); } }

        public event __xpOption_KeyPressEventHandler KeyPress
        { add { Aendern(ref m_SinkHelper.m_KeyPressDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_KeyPressDelegate, value, false); } }

        public event __xpOption_KeyUpEventHandler KeyUp
        { add { Aendern(ref m_SinkHelper.m_KeyUpDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_KeyUpDelegate, value, false); } }

        public event __xpOption_OLECompleteDragEventHandler OLECompleteDrag
        { add { Aendern(ref m_SinkHelper.m_OLECompleteDragDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLECompleteDragDelegate, value, false); } }

        public event __xpOption_OLEDragDropEventHandler OLEDragDrop
        { add { Aendern(ref m_SinkHelper.m_OLEDragDropDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLEDragDropDelegate, value, false); } }

        public event __xpOption_OLEDragOverEventHandler OLEDragOver
        { add { Aendern(ref m_SinkHelper.m_OLEDragOverDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLEDragOverDelegate, value, false); } }

        public event __xpOption_OLEGiveFeedbackEventHandler OLEGiveFeedback
        { add { Aendern(ref m_SinkHelper.m_OLEGiveFeedbackDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLEGiveFeedbackDelegate, value, false); } }

        public event __xpOption_OLESetDataEventHandler OLESetData
        { add { Aendern(ref m_SinkHelper.m_OLESetDataDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLESetDataDelegate, value, false); } }

        public event __xpOption_OLEStartDragEventHandler OLEStartDrag
        { add { Aendern(ref m_SinkHelper.m_OLEStartDragDelegate, value, true); } remove { Aendern(ref m_SinkHelper.m_OLEStartDragDelegate, value, false); } }
    }
}
