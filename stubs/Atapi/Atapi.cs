// Stand-in for the telephony library atapi.dll (namespace JulMar.Atapi), which P5039 Telefon-Erfassung loads by
// reflection from the program folder; written from the plug-in's calls only. There is no phone device here: the
// manager offers one line named after the user (Environment.UserName), and a call is signalled from outside as a
// phone would, by text lines sent to 127.0.0.1 on the port of the environment variable ATAPI_PORT (default 5110):
//   "Inbound <number>" or "Outbound <number>"  the call is connected (CallStateChanged: Connected),
//   "Hangup"                                   the call ends (CallStateChanged: Disconnected).
// Events are raised on the listener's thread, once Monitor has been called on the line.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace JulMar.Atapi
{
    /// <summary>
    /// Status eines Anrufs.
    /// </summary>
    public enum CallState { Connected, Disconnected }

    /// <summary>
    /// Richtung eines Anrufs.
    /// </summary>
    public enum CallOrigin { Inbound, Outbound }

    /// <summary>
    /// Ein Anruf auf einer Line.
    /// </summary>
    public class TapiCall
    {
        public CallOrigin CallOrigin { get; internal set; }

        /// <summary>
        /// Die angerufene Nummer (ausgehender Anruf).
        /// </summary>
        public string CalledId { get; internal set; }

        /// <summary>
        /// Die Nummer des Anrufers (eingehender Anruf).
        /// </summary>
        public string CallerId { get; internal set; }
    }

    /// <summary>
    /// Argumente des Events <see cref="TapiLine.CallStateChanged"/>.
    /// </summary>
    public class CallStateEventArgs : EventArgs
    {
        public readonly CallState CallState;
        public readonly TapiCall Call;

        public CallStateEventArgs(CallState pCallState, TapiCall pCall)
        {
            CallState = pCallState;
            Call = pCall;
        }
    }

    /// <summary>
    /// Eine Telefon-Line.
    /// </summary>
    public class TapiLine
    {
        private bool mÜberwacht;
        private TapiCall mAnruf;

        internal TapiLine(string pName)
        {
            Name = pName;
        }

        public string Name { get; }

        public event EventHandler<CallStateEventArgs> CallStateChanged;

        /// <summary>
        /// Startet die Überwachung: ab jetzt meldet die Line ihre Anrufe.
        /// </summary>
        public void Monitor()
        {
            mÜberwacht = true;
        }

        internal void Verbinde(CallOrigin pRichtung, string pNummer)
        {
            mAnruf = new TapiCall
            {
                CallOrigin = pRichtung,
                CalledId = pRichtung == CallOrigin.Outbound ? pNummer : "",
                CallerId = pRichtung == CallOrigin.Inbound ? pNummer : ""
            };
            Melde(CallState.Connected, mAnruf);
        }

        internal void LegeAuf()
        {
            var lAnruf = mAnruf;
            mAnruf = null;
            if (lAnruf != null)
            {
                Melde(CallState.Disconnected, lAnruf);
            }
        }

        private void Melde(CallState pStatus, TapiCall pAnruf)
        {
            if (mÜberwacht)
            {
                CallStateChanged?.Invoke(this, new CallStateEventArgs(pStatus, pAnruf));
            }
        }
    }

    /// <summary>
    /// Verwaltet die Lines; nimmt die Anrufsignale auf dem lokalen Port entgegen.
    /// </summary>
    public class TapiManager
    {
        private readonly string mApplikationsName;
        private TcpListener mListener;
        private TapiLine[] mLines = new TapiLine[0];

        public TapiManager(string pApplikationsName)
        {
            mApplikationsName = pApplikationsName;
        }

        public TapiLine[] Lines
        {
            get { return mLines; }
        }

        /// <summary>
        /// Öffnet die Line des Benutzers und den Port für die Anrufsignale; FALSE, wenn der Port nicht geöffnet werden kann.
        /// </summary>
        public bool Initialize()
        {
            int lPort;
            if (!int.TryParse(Environment.GetEnvironmentVariable("ATAPI_PORT"), out lPort))
            {
                lPort = 5110;
            }
            try
            {
                mListener = new TcpListener(IPAddress.Loopback, lPort);
                mListener.Start();
            }
            catch (SocketException)
            {
                mListener = null;
                return false;
            }
            mLines = new[] { new TapiLine(Environment.UserName) };
            new Thread(Empfange) { IsBackground = true, Name = mApplikationsName }.Start();
            return true;
        }

        public void Shutdown()
        {
            mListener?.Stop();
            mListener = null;
        }

        private void Empfange()
        {
            var lListener = mListener;
            while (true)
            {
                TcpClient lVerbindung;
                try
                {
                    lVerbindung = lListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // Shutdown
                }
                using (lVerbindung)
                using (var lLeser = new StreamReader(lVerbindung.GetStream(), Encoding.UTF8))
                {
                    string lZeile;
                    while ((lZeile = LeseZeile(lLeser)) != null)
                    {
                        Verarbeite(lZeile.Trim());
                    }
                }
            }
        }

        private static string LeseZeile(StreamReader pLeser)
        {
            try
            {
                return pLeser.ReadLine();
            }
            catch (IOException)
            {
                return null;
            }
        }

        private void Verarbeite(string pZeile)
        {
            var lTeile = pZeile.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (lTeile.Length == 0)
            {
                return;
            }
            CallOrigin lRichtung;
            foreach (var lLine in mLines)
            {
                if (lTeile[0].Equals("Hangup", StringComparison.OrdinalIgnoreCase))
                {
                    lLine.LegeAuf();
                }
                else if (lTeile.Length == 2 && Enum.TryParse(lTeile[0], true, out lRichtung))
                {
                    lLine.Verbinde(lRichtung, lTeile[1].Trim());
                }
            }
        }
    }
}
