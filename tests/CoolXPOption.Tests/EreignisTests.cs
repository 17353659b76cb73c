/*
 * Checks the event plumbing of the xpOption control. `__xpOption_SinkHelper` should call only the
 * delegates that are set and hand changed ref arguments back to the caller.
 * `__xpOption_EventProvider` should connect one sink to the control when the first handler is
 * added and disconnect it when the last one is removed. The control side is observed through
 * `xpOptionErsatz`, whose `AnzahlSenken` counts connected sinks.
 */
using CoolXPOption.Ersatz;
using Xunit;

namespace CoolXPOption.Tests
{
    public class EreignisTests
    {
        /// <summary>
        /// This is an empty implementation of the interface, so tests can pass distinct objects and
        /// check them by identity with `Assert.Same`.
        /// </summary>
        private class Daten : VBRUN.DataObject { }

        [Fact]
        public void SinkHelper_OhneArgumente_RuftHandlerNurWennAngehaengt()
        {
            var senke = new __xpOption_SinkHelper();
            int klicks = 0;
            senke.m_ClickDelegate = () => klicks++;
            senke.Click();
            // No `ValueChanged` delegate is set, so this call must do nothing and leave `klicks`
            // at the 1 from `Click`.
            senke.ValueChanged();
            Assert.Equal(1, klicks);
        }

        [Fact]
        public void SinkHelper_Maus_GibtGeaenderteWerteZurueck()
        {
            var senke = new __xpOption_SinkHelper();
            senke.m_MouseDownDelegate = (ref short b, ref short s, ref float x, ref float y) => { b = 2; x += 1; y *= 2; };
            short knopf = 1, umschalt = 0; float x0 = 10, y0 = 20;
            senke.MouseDown(ref knopf, ref umschalt, ref x0, ref y0);
            // Traced through the delegate: button 1 becomes 2, shift stays 0, x goes from 10 to 11
            // and y from 20 to 40, all seen by the caller.
            Assert.Equal((2, 0, 11f, 40f), (knopf, umschalt, x0, y0));
        }

        [Fact]
        public void SinkHelper_Taste_GibtGeaenderteTasteZurueck()
        {
            var senke = new __xpOption_SinkHelper();
            senke.m_KeyPressDelegate = (ref short k) => k = 0;
            short taste = 97;
            senke.KeyPress(ref taste);
            Assert.Equal(0, taste);
        }

        [Fact]
        public void SinkHelper_OLE_GibtErsetztesDatenobjektZurueck()
        {
            var senke = new __xpOption_SinkHelper();
            var neu = new Daten();
            senke.m_OLEStartDragDelegate = (ref VBRUN.DataObject d, ref int e) => { d = neu; e = 1; };
            VBRUN.DataObject daten = new Daten();
            int effekte = 3;
            // The delegate swaps in another data object and sets the effect to 1; both
            // replacements must reach the caller's variables.
            senke.OLEStartDrag(ref daten, ref effekte);
            Assert.Same(neu, daten);
            Assert.Equal(1, effekte);
        }

        [Fact]
        public void EventProvider_VerbindetEinmal_TrenntBeimLetztenHandler()
        {
            var steuerelement = new xpOptionErsatz();
            __xpOption_Event ereignisse = new __xpOption_EventProvider(steuerelement);
            int klicks = 0;
            __xpOption_ClickEventHandler klick = () => klicks++;
            __xpOption_KeyPressEventHandler taste = (ref short k) => k = 65;
            ereignisse.Click += klick;
            ereignisse.KeyPress += taste;
            // Two handlers of different events share one connection, so exactly one sink is
            // counted.
            Assert.Equal(1, steuerelement.AnzahlSenken);
            // The final assert expects `klicks` to be 1, so this change has to reach the `Click`
            // handler while it is attached.
            steuerelement.Value = true;
            ereignisse.Click -= klick;
            // `KeyPress` is still attached after `Click` is removed, so the connection stays.
            // `Taste(97)` comes back as the 65 the handler writes.
            Assert.Equal(65, steuerelement.Taste(97));
            ereignisse.KeyPress -= taste;
            // Removing a handler that is already gone must neither throw nor drive the sink count
            // below zero.
            ereignisse.KeyPress -= taste;
            Assert.Equal(0, steuerelement.AnzahlSenken);
            Assert.Equal(1, klicks);
        }
    }
}
