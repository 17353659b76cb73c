/*
 * Creates the event provider for __xpOption_Event by reflection, as the runtime does, and gives it
 * the control object. It then attaches handlers for ValueChanged, Click and KeyPress, sets Value
 * and passes the key 'a' to the control, printing each event that arrives.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CoolXPOption.Ersatz;

namespace CoolXPOption.Beispiel
{
    /// <summary>
    /// Does the host's part with the stand-in control: makes the event provider the way the runtime
    /// does for xpOptionClass, attaches handlers, sets Value and sends a key.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            xpOptionErsatz steuerelement = new xpOptionErsatz();
            // The event interface carries a ComEventInterfaceAttribute, so index 0 exists, and its
            // EventProvider names the provider type to build.
            ComEventInterfaceAttribute attribut = (ComEventInterfaceAttribute) typeof(__xpOption_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            // NonPublic is among the flags, so the constructor is found even when it is not
            // public; the control object is its single argument.
            __xpOption_Event ereignisse = (__xpOption_Event) Activator.CreateInstance(attribut.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { steuerelement }, null);

            ereignisse.ValueChanged += () => Console.WriteLine("ValueChanged: Value = " + steuerelement.Value);
            ereignisse.Click += () => Console.WriteLine("Click");
            ereignisse.KeyPress += (ref short KeyAscii) =>
            {
                Console.WriteLine("KeyPress: KeyAscii = " + KeyAscii + " ('" + (char) KeyAscii + "'), wird Großbuchstabe");
                // The key goes back through ref, so 'a' (97) becomes 'A' (65) for the control.
                KeyAscii = (short) char.ToUpper((char) KeyAscii);
            };
            Console.WriteLine("Senken am Steuerelement: " + steuerelement.AnzahlSenken);

            steuerelement.Value = true;
            short taste = steuerelement.Taste((short) 'a');
            Console.WriteLine("Das Steuerelement erhält die Taste " + taste + " ('" + (char) taste + "')");
        }
    }
}
