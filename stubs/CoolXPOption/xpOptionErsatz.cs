// Stand-in for the option-button ActiveX control "xpOption" (a COM server; there is no COM on
// Linux). It does the control's part towards CoolXPOption.dll: it offers the __xpOption connection
// point (IConnectionPointContainer/IConnectionPoint), keeps the sinks advised on it and calls them
// when Value changes (ValueChanged, then Click when it becomes true) or a key is pressed (KeyPress,
// taking back the key the handlers leave). Compiled into the example and the tests.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CoolXPOption.Ersatz
{
    public class xpOptionErsatz : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private readonly Dictionary<int, __xpOption> senken = new Dictionary<int, __xpOption>();
        private int letzterCookie;
        private bool wert;

        public int AnzahlSenken => senken.Count;

        public bool Value
        {
            get => wert;
            set
            {
                if (wert == value)
                    return;
                wert = value;
                foreach (__xpOption s in new List<__xpOption>(senken.Values))
                    s.ValueChanged();
                if (value)
                    foreach (__xpOption s in new List<__xpOption>(senken.Values))
                        s.Click();
            }
        }

        /// <summary>Sends a key to the control; returns the key after the handlers (0 = dropped).</summary>
        public short Taste(short keyAscii)
        {
            foreach (__xpOption s in new List<__xpOption>(senken.Values))
                s.KeyPress(ref keyAscii);
            return keyAscii;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__xpOption).GUID)
                throw new COMException("Kein Verbindungspunkt für " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(__xpOption).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++letzterCookie;
            senken.Add(pdwCookie, (__xpOption) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!senken.Remove(dwCookie))
                throw new COMException("Keine Verbindung " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
