// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (pre-login without
// encryption, login7, SQL batch, RPC, transaction manager requests, attention; MARS through SMP).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Reads the client's messages, hands SQL to the session and writes the token stream back.
    /// </summary>
    public class TdsVerbindung
    {
        private const byte PaketSqlBatch = 0x01;
        private const byte PaketRpc = 0x03;
        private const byte PaketAntwort = 0x04;
        private const byte PaketAttention = 0x06;
        private const byte PaketTransaktion = 0x0E;
        private const byte PaketLogin7 = 0x10;
        private const byte PaketPreLogin = 0x12;

        private readonly Stream mStream;
        private readonly DatenbankVerwaltung mDatenbanken;
        private int mPaketGrösse = 4096;
        private Sitzung mSitzung;
        /// <summary>MARS: on once the client wraps its packets in SMP (session multiplexing) after a login with MARS.</summary>
        private bool mSmp;
        /// <summary>The SMP session of the request being answered.</summary>
        private ushort mSmpSitzung;
        /// <summary>Per SMP session: DATA packets received [0] and sent [1].</summary>
        private readonly Dictionary<ushort, uint[]> mSmpZähler = new Dictionary<ushort, uint[]>();

        public TdsVerbindung(Stream pStream, DatenbankVerwaltung pDatenbanken)
        {
            mStream = pStream;
            mDatenbanken = pDatenbanken;
        }

        /// <summary>
        /// Serves the connection until the client closes it.
        /// </summary>
        public void Bediene()
        {
            try
            {
                while (true)
                {
                    byte lTyp, lStatus;
                    byte[] lNachricht = LeseNachricht(out lTyp, out lStatus);
                    if (lNachricht == null) return;

                    if ((lStatus & 0x08) != 0 || (lStatus & 0x10) != 0)
                    {
                        // RESETCONNECTION: the pooled connection is handed to a new user.
                        if (mSitzung != null) mSitzung.Zurücksetzen();
                    }

                    var lAntwort = new TokenSchreiber();
                    try
                    {
                        switch (lTyp)
                        {
                            case PaketPreLogin:
                                SendePreLogin();
                                continue;
                            case PaketLogin7:
                                BearbeiteLogin(lNachricht, lAntwort);
                                break;
                            case PaketSqlBatch:
                                BearbeiteBatch(lNachricht, lAntwort);
                                break;
                            case PaketRpc:
                                BearbeiteRpc(lNachricht, lAntwort);
                                break;
                            case PaketTransaktion:
                                BearbeiteTransaktion(lNachricht, lAntwort);
                                break;
                            case PaketAttention:
                                lAntwort.Done(TokenSchreiber.TokenDone, 0x0020, 0, 0);
                                break;
                            default:
                                lAntwort.Fehler(50000, 16, "Unsupported TDS message type " + lTyp);
                                lAntwort.Done(TokenSchreiber.TokenDone, 0x0002, 0, 0);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A request the stand-in cannot read still gets an answer the client understands.
                        Console.Error.WriteLine("request failed: " + ex);
                        lAntwort = new TokenSchreiber();
                        lAntwort.Fehler(50000, 16, "SQL Server stand-in: " + ex.Message);
                        lAntwort.Done(TokenSchreiber.TokenDone, 0x0002, 0, 0);
                        if (mSitzung == null) { Sende(PaketAntwort, lAntwort.Daten()); return; }
                    }
                    Sende(PaketAntwort, lAntwort.Daten());
                }
            }
            finally
            {
                if (mSitzung != null) mSitzung.Dispose();
            }
        }

        private byte[] LeseNachricht(out byte pTyp, out byte pStatus)
        {
            pTyp = 0;
            pStatus = 0;
            var lDaten = new MemoryStream();
            bool lErstes = true;
            while (true)
            {
                byte[] lKopf = LesePaket();
                if (lKopf == null) return null;
                int lLänge = (lKopf[2] << 8) | lKopf[3];
                byte[] lInhalt = LeseGenau(lLänge - 8);
                if (lInhalt == null) return null;
                if (lErstes)
                {
                    pTyp = lKopf[0];
                    pStatus = lKopf[1];
                    lErstes = false;
                }
                lDaten.Write(lInhalt, 0, lInhalt.Length);
                if ((lKopf[1] & 0x01) != 0) return lDaten.ToArray();
            }
        }

        /// <summary>
        /// Reads the 8-byte header of the next TDS packet. Under MARS each TDS packet comes in an SMP DATA
        /// packet (16-byte header: 0x53, flags, session, length, sequence number, window; little endian):
        /// SYN opens a session, FIN closes it, ACK only moves the client's window; each DATA packet is
        /// acknowledged with a window of four further packets.
        /// </summary>
        private byte[] LesePaket()
        {
            while (true)
            {
                byte[] lKopf = LeseGenau(8);
                if (lKopf == null || lKopf[0] != 0x53) return lKopf;
                mSmp = true;
                if (LeseGenau(8) == null) return null;
                ushort lSitzung = BitConverter.ToUInt16(lKopf, 2);
                uint[] lZähler;
                if (!mSmpZähler.TryGetValue(lSitzung, out lZähler)) mSmpZähler[lSitzung] = lZähler = new uint[2];
                if (lKopf[1] == 0x04) mSmpZähler.Remove(lSitzung);
                if (lKopf[1] != 0x08) continue;
                lZähler[0]++;
                mSmpSitzung = lSitzung;
                SendeSmp(0x02, lSitzung, 0);
                return LeseGenau(8);
            }
        }

        /// <summary>Writes an SMP header (ACK, or DATA before a TDS packet of pLänge bytes).</summary>
        private void SendeSmp(byte pArt, ushort pSitzung, int pLänge)
        {
            uint[] lZähler = mSmpZähler[pSitzung];
            var lKopf = new byte[16];
            lKopf[0] = 0x53;
            lKopf[1] = pArt;
            BitConverter.GetBytes(pSitzung).CopyTo(lKopf, 2);
            BitConverter.GetBytes(16 + pLänge).CopyTo(lKopf, 4);
            BitConverter.GetBytes(pArt == 0x08 ? lZähler[1]++ : lZähler[1]).CopyTo(lKopf, 8);
            BitConverter.GetBytes(lZähler[0] + 4).CopyTo(lKopf, 12);
            mStream.Write(lKopf, 0, 16);
        }

        private byte[] LeseGenau(int pAnzahl)
        {
            var lPuffer = new byte[pAnzahl];
            int lGelesen = 0;
            while (lGelesen < pAnzahl)
            {
                int n = mStream.Read(lPuffer, lGelesen, pAnzahl - lGelesen);
                if (n <= 0) return null;
                lGelesen += n;
            }
            return lPuffer;
        }

        private void Sende(byte pTyp, byte[] pDaten)
        {
            int lNutzlast = mPaketGrösse - 8;
            int lPosition = 0;
            byte lPaketNummer = 1;
            do
            {
                int lAnzahl = Math.Min(lNutzlast, pDaten.Length - lPosition);
                bool lLetztes = lPosition + lAnzahl >= pDaten.Length;
                var lPaket = new byte[lAnzahl + 8];
                lPaket[0] = pTyp;
                lPaket[1] = (byte)(lLetztes ? 0x01 : 0x00);
                lPaket[2] = (byte)((lAnzahl + 8) >> 8);
                lPaket[3] = (byte)((lAnzahl + 8) & 0xFF);
                lPaket[6] = lPaketNummer++;
                Buffer.BlockCopy(pDaten, lPosition, lPaket, 8, lAnzahl);
                if (mSmp) SendeSmp(0x08, mSmpSitzung, lPaket.Length);
                mStream.Write(lPaket, 0, lPaket.Length);
                lPosition += lAnzahl;
            } while (lPosition < pDaten.Length);
            mStream.Flush();
        }

        /// <summary>
        /// Answers the pre-login with version 11.0, ENCRYPT_NOT_SUP (the client goes on without TLS) and MARS available.
        /// </summary>
        private void SendePreLogin()
        {
            var lOptionen = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0x00, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),
                new KeyValuePair<byte, byte[]>(0x01, new byte[] { 0x02 }),
                new KeyValuePair<byte, byte[]>(0x02, new byte[] { 0x00 }),
                new KeyValuePair<byte, byte[]>(0x03, new byte[0]),
                new KeyValuePair<byte, byte[]>(0x04, new byte[] { 0x01 }),
            };
            var lDaten = new MemoryStream();
            int lOffset = lOptionen.Count * 5 + 1;
            foreach (var lOption in lOptionen)
            {
                lDaten.WriteByte(lOption.Key);
                lDaten.WriteByte((byte)(lOffset >> 8));
                lDaten.WriteByte((byte)lOffset);
                lDaten.WriteByte((byte)(lOption.Value.Length >> 8));
                lDaten.WriteByte((byte)lOption.Value.Length);
                lOffset += lOption.Value.Length;
            }
            lDaten.WriteByte(0xFF);
            foreach (var lOption in lOptionen) lDaten.Write(lOption.Value, 0, lOption.Value.Length);
            Sende(PaketAntwort, lDaten.ToArray());
        }

        private static string LeseLoginText(byte[] pDaten, int pFeld)
        {
            int lOffset = BitConverter.ToUInt16(pDaten, pFeld);
            int lLänge = BitConverter.ToUInt16(pDaten, pFeld + 2);
            if (lLänge == 0) return "";
            return Encoding.Unicode.GetString(pDaten, lOffset, lLänge * 2);
        }

        private void BearbeiteLogin(byte[] pDaten, TokenSchreiber pAntwort)
        {
            // Unlike SQL Server, which checks the user name and password and refuses a bad login
            // with error 18456, this stub never reads the credentials, so any login is accepted as
            // long as the database can be opened.
            int lGewünschtePaketGrösse = BitConverter.ToInt32(pDaten, 8);
            string lDatenbank = LeseLoginText(pDaten, 68);
            if (string.IsNullOrEmpty(lDatenbank)) lDatenbank = "master";

            try
            {
                mSitzung = new Sitzung(mDatenbanken, lDatenbank);
            }
            catch (Exception ex)
            {
                pAntwort.Fehler(4060, 11, "Cannot open database \"" + lDatenbank + "\" requested by the login. " + ex.Message);
                pAntwort.Done(TokenSchreiber.TokenDone, 0x0002, 0, 0);
                return;
            }

            int lAltePaketGrösse = mPaketGrösse;
            if (lGewünschtePaketGrösse >= 512 && lGewünschtePaketGrösse <= 32767) mPaketGrösse = lGewünschtePaketGrösse;

            pAntwort.EnvChange(1, lDatenbank, "master");
            pAntwort.EnvChangeBytes(7, TokenSchreiber.Kollation, new byte[0]);
            pAntwort.EnvChange(2, "us_english", "");
            pAntwort.LoginAck();
            pAntwort.EnvChange(4, mPaketGrösse.ToString(), lAltePaketGrösse.ToString());
            pAntwort.Done(TokenSchreiber.TokenDone, 0, 0, 0);
        }

        private static int ÜberspringeHeader(byte[] pDaten)
        {
            // ALL_HEADERS begins with its total length (including these four bytes).
            if (pDaten.Length < 4) return 0;
            int lLänge = BitConverter.ToInt32(pDaten, 0);
            return (lLänge >= 4 && lLänge <= pDaten.Length) ? lLänge : 0;
        }

        private void BearbeiteBatch(byte[] pDaten, TokenSchreiber pAntwort)
        {
            int lStart = ÜberspringeHeader(pDaten);
            string lSql = Encoding.Unicode.GetString(pDaten, lStart, pDaten.Length - lStart);
            mSitzung.FühreAus(lSql, new Dictionary<string, object>(), pAntwort, false);
        }

        private void BearbeiteRpc(byte[] pDaten, TokenSchreiber pAntwort)
        {
            var lLeser = new TdsLeser(pDaten, ÜberspringeHeader(pDaten));
            while (!lLeser.AmEnde)
            {
                string lProzedur;
                int lNamenLänge = lLeser.UInt16();
                if (lNamenLänge == 0xFFFF)
                {
                    int lId = lLeser.UInt16();
                    // SQL Server knows several procedures by ID, such as sp_prepare and
                    // sp_execute. This stub maps only ID 10 to sp_executesql, and any other ID
                    // becomes a "#" name that fails with error 2812.
                    lProzedur = lId == 10 ? "sp_executesql" : "#" + lId;
                }
                else
                {
                    lProzedur = lLeser.Text(lNamenLänge);
                }
                lLeser.UInt16(); // option flags

                var lParameter = new List<KeyValuePair<string, object>>();
                while (!lLeser.AmEnde && lLeser.Nächstes != 0x80 && lLeser.Nächstes != 0xFF)
                {
                    string lName = lLeser.Text(lLeser.Byte());
                    lLeser.Byte(); // status flags
                    object lWert = lLeser.ParameterWert();
                    lParameter.Add(new KeyValuePair<string, object>(lName, lWert));
                }
                if (!lLeser.AmEnde) lLeser.Byte();

                FühreRpcAus(lProzedur, lParameter, pAntwort);
            }
        }

        private void FühreRpcAus(string pProzedur, List<KeyValuePair<string, object>> pParameter, TokenSchreiber pAntwort)
        {
            string lName = pProzedur.ToLowerInvariant();
            if (lName.StartsWith("[")) lName = lName.Trim('[', ']');
            if (lName.StartsWith("dbo.") || lName.StartsWith("sys.")) lName = lName.Substring(4);

            if (lName == "sp_executesql")
            {
                string lSql = pParameter.Count > 0 ? Convert.ToString(pParameter[0].Value) : "";
                var lWerte = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // Index 1 holds the parameter declaration text, which SQL Server uses to type the
                // parameters. This stub skips it and binds the remaining values by their names
                // only.
                for (int i = 2; i < pParameter.Count; i++) lWerte[pParameter[i].Key] = pParameter[i].Value;
                mSitzung.FühreAus(lSql, lWerte, pAntwort, true);
            }
            else if (lName == "sp_reset_connection")
            {
                mSitzung.Zurücksetzen();
                pAntwort.ReturnStatus(0);
                pAntwort.Done(TokenSchreiber.TokenDoneProc, 0, 0, 0);
            }
            else
            {
                pAntwort.Fehler(2812, 16, "Could not find stored procedure '" + pProzedur + "'.");
                pAntwort.Done(TokenSchreiber.TokenDoneProc, 0x0002, 0, 0);
            }
        }

        /// <summary>
        /// Transaction manager request: begin (5), commit (7), rollback (8), save (9).
        /// </summary>
        private void BearbeiteTransaktion(byte[] pDaten, TokenSchreiber pAntwort)
        {
            var lLeser = new TdsLeser(pDaten, ÜberspringeHeader(pDaten));
            int lArt = lLeser.UInt16();
            try
            {
                switch (lArt)
                {
                    case 5:
                        // This byte is the requested isolation level, which SQL Server applies to
                        // the new transaction; this stub reads it and ignores it, and it does not
                        // read the transaction name that may follow.
                        lLeser.Byte();
                        pAntwort.EnvChangeBytes(8, mSitzung.BeginneTransaktion(), new byte[0]);
                        break;
                    case 7:
                    case 8:
                        {
                            string lSicherungspunkt = lLeser.AmEnde ? "" : lLeser.Text(lLeser.Byte());
                            bool lNeueBeginnen = !lLeser.AmEnde && lLeser.Byte() != 0;
                            byte[] lAlte = mSitzung.Transaktion;
                            if (lArt == 8 && lSicherungspunkt.Length > 0)
                            {
                                mSitzung.ZurückZuSicherungspunkt(lSicherungspunkt);
                                break;
                            }
                            if (lArt == 7) mSitzung.Bestätige(); else mSitzung.Verwerfe();
                            pAntwort.EnvChangeBytes((byte)(lArt == 7 ? 9 : 10), new byte[0], lAlte ?? new byte[8]);
                            if (lNeueBeginnen)
                            {
                                pAntwort.EnvChangeBytes(8, mSitzung.BeginneTransaktion(), new byte[0]);
                            }
                            break;
                        }
                    case 9:
                        mSitzung.SetzeSicherungspunkt(lLeser.Text(lLeser.Byte()));
                        break;
                    default:
                        // DTC requests and the like: nothing to do here.
                        break;
                }
                pAntwort.Done(TokenSchreiber.TokenDone, 0, 0, 0);
            }
            catch (Exception ex)
            {
                pAntwort.Fehler(3902, 16, ex.Message);
                pAntwort.Done(TokenSchreiber.TokenDone, 0x0002, 0, 0);
            }
        }
    }
}
