/*
 * Reads the time stamps out of an Outlook message saved as a .msg file, which is an OLE compound
 * file. Each public constructor turns its input into one byte array. Verbunddokument parses the
 * compound file's header, FAT, mini FAT, directory and mini stream from that array, and LiesStream
 * fetches the top-level property stream by name. LiesEigenschaften keeps only the time-typed
 * properties in mEigenschaften, and ReceivedOrSentTime returns the first of four time properties
 * that is present. All parsing happens in the constructor, so a file without the compound file
 * header or without the property stream fails there with a FormatException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.OutlookStorage
{
    /// <summary>
    /// Liest eine als Datei gespeicherte Outlook-Nachricht (.msg, ein OLE-Verbunddokument, MS-CFB)
    /// und liefert die Eigenschaften, welche die Leistungserfassung braucht.
    /// </summary>
    public class Message : IDisposable
    {
        /// <summary>
        /// Name of the stream under the root that holds the message's fixed-size property entries.
        /// </summary>
        private const string PropertyStreamName = "__properties_version1.0";
        /// <summary>
        /// Property type of 64-bit FILETIME values; entries of any other type are ignored.
        /// </summary>
        private const ushort PT_SYSTIME = 0x0040;
        private const ushort PR_MESSAGE_DELIVERY_TIME = 0x0E06;
        private const ushort PR_CLIENT_SUBMIT_TIME = 0x0039;
        private const ushort PR_CREATION_TIME = 0x3007;
        private const ushort PR_LAST_MODIFICATION_TIME = 0x3008;
        /// <summary>
        /// Chain terminator in the FAT; the loops treat every value from ENDOFCHAIN - 1 upward as a
        /// marker, not as a sector number.
        /// </summary>
        private const uint ENDOFCHAIN = 0xFFFFFFFE;

        /// <summary>
        /// Maps a property ID to the eight raw value bytes of a time property; a later entry with
        /// the same ID overwrites an earlier one.
        /// </summary>
        private readonly Dictionary<ushort, byte[]> mEigenschaften = new Dictionary<ushort, byte[]>();

        public Message(string pDateiname)
            : this(File.ReadAllBytes(pDateiname))
        {
        }

        /// <summary>
        /// Reads from the stream's current position to its end; the stream is not closed here.
        /// </summary>
        public Message(Stream pStream)
            : this(LiesAlles(pStream))
        {
        }

        private Message(byte[] pDaten)
        {
            LiesEigenschaften(new Verbunddokument(pDaten).LiesStream(PropertyStreamName));
        }

        /// <summary>
        /// Zeitpunkt des Empfangs, bei einer gesendeten Nachricht des Versands; bei einem Entwurf
        /// der Erstellung oder letzten Änderung (Ortszeit).
        /// </summary>
        public DateTime ReceivedOrSentTime
        {
            get
            {
                // The array order sets the priority: delivery time wins over submit time, then
                // creation time, then last modification.
                foreach (ushort lEigenschaft in new[] { PR_MESSAGE_DELIVERY_TIME, PR_CLIENT_SUBMIT_TIME, PR_CREATION_TIME, PR_LAST_MODIFICATION_TIME })
                {
                    byte[] lWert;
                    if (mEigenschaften.TryGetValue(lEigenschaft, out lWert))
                        return DateTime.FromFileTime(BitConverter.ToInt64(lWert, 0));
                }
                throw new FormatException("Die Outlook-Nachricht enthält keine Zeitangabe.");
            }
        }

        public void Dispose()
        {
        }

        private static byte[] LiesAlles(Stream pStream)
        {
            using (MemoryStream lKopie = new MemoryStream())
            {
                pStream.CopyTo(lKopie);
                return lKopie.ToArray();
            }
        }

        /// <summary>
        /// Der Eigenschaften-Stream der Nachricht: 32 Bytes Kopf, dann je Eigenschaft 16 Bytes
        /// (Typ, ID, Flags, Wert); nur Zeitangaben (PT_SYSTIME) werden gemerkt.
        /// </summary>
        private void LiesEigenschaften(byte[] pStream)
        {
            // Starts after the 32-byte header and skips a trailing partial entry: a 72-byte stream
            // yields entries at 32 and 48, and the last 8 bytes at 64 are left unread.
            for (int i = 32; i + 16 <= pStream.Length; i += 16)
            {
                ushort lTyp = BitConverter.ToUInt16(pStream, i);
                ushort lID = BitConverter.ToUInt16(pStream, i + 2);
                if (lTyp == PT_SYSTIME)
                {
                    byte[] lWert = new byte[8];
                    // The value field begins 8 bytes into the entry, after the type, the ID and
                    // four flag bytes.
                    Array.Copy(pStream, i + 8, lWert, 0, 8);
                    mEigenschaften[lID] = lWert;
                }
            }
        }

        /// <summary>
        /// Liest Streams der obersten Ebene aus einem OLE-Verbunddokument.
        /// </summary>
        private class Verbunddokument
        {
            private readonly byte[] mDaten;
            private readonly int mSektorGrösse;
            private readonly int mMiniSektorGrösse;
            private readonly uint mMiniStreamGrenze;
            private readonly List<uint> mFAT = new List<uint>();
            private readonly List<uint> mMiniFAT = new List<uint>();
            private readonly byte[] mVerzeichnis;
            private readonly byte[] mMiniStream;

            public Verbunddokument(byte[] pDaten)
            {
                mDaten = pDaten;
                // The data needs at least the 512-byte header and the eight-byte compound file
                // signature at its start.
                if (pDaten.Length < 512 || BitConverter.ToUInt64(pDaten, 0) != 0xE11AB1A1E011CFD0)
                    throw new FormatException("Die Datei ist keine Outlook-Nachricht (kein OLE-Verbunddokument).");

                // The header stores sizes as powers of two: a shift of 9 gives 512-byte sectors,
                // and a mini shift of 6 gives 64-byte mini sectors.
                mSektorGrösse = 1 << BitConverter.ToUInt16(pDaten, 0x1E);
                mMiniSektorGrösse = 1 << BitConverter.ToUInt16(pDaten, 0x20);
                // Streams smaller than this cutoff are stored in the mini stream, see LiesStream.
                mMiniStreamGrenze = BitConverter.ToUInt32(pDaten, 0x38);

                // DIFAT: 109 Einträge im Kopf, danach in einer Kette von DIFAT-Sektoren.
                List<uint> lFATSektoren = new List<uint>();
                for (int i = 0; i < 109; i++)
                    lFATSektoren.Add(BitConverter.ToUInt32(pDaten, 0x4C + 4 * i));
                uint lDIFATSektor = BitConverter.ToUInt32(pDaten, 0x44);
                // Reads at most the header's count of DIFAT sectors and stops at a chain marker.
                // Each DIFAT sector holds sector size / 4 - 1 FAT sector numbers, which is 127 for
                // 512-byte sectors, and keeps the next DIFAT sector in its last four bytes.
                for (int n = 0; n < BitConverter.ToInt32(pDaten, 0x48) && lDIFATSektor < ENDOFCHAIN; n++)
                {
                    int lOffset = SektorOffset(lDIFATSektor);
                    for (int i = 0; i < mSektorGrösse / 4 - 1; i++)
                        lFATSektoren.Add(BitConverter.ToUInt32(pDaten, lOffset + 4 * i));
                    lDIFATSektor = BitConverter.ToUInt32(pDaten, lOffset + mSektorGrösse - 4);
                }
                foreach (uint lSektor in lFATSektoren)
                {
                    // Unused DIFAT slots carry marker values and are skipped.
                    if (lSektor >= ENDOFCHAIN - 1) continue;
                    int lOffset = SektorOffset(lSektor);
                    for (int i = 0; i < mSektorGrösse / 4; i++)
                        mFAT.Add(BitConverter.ToUInt32(pDaten, lOffset + 4 * i));
                }

                // long.MaxValue as the size makes LiesKette read the whole chain up to its end
                // marker.
                mVerzeichnis = LiesKette(BitConverter.ToUInt32(pDaten, 0x30), long.MaxValue);
                byte[] lMiniFAT = LiesKette(BitConverter.ToUInt32(pDaten, 0x3C), long.MaxValue);
                for (int i = 0; i + 4 <= lMiniFAT.Length; i += 4)
                    mMiniFAT.Add(BitConverter.ToUInt32(lMiniFAT, i));
                // Der Stamm-Eintrag (0) hält den Mini-Stream.
                mMiniStream = LiesKette(BitConverter.ToUInt32(mVerzeichnis, 116), BitConverter.ToInt64(mVerzeichnis, 120));
            }

            /// <summary>
            /// Liest den Stream mit dem Namen unter dem Stamm; wirft FormatException, wenn er fehlt.
            /// </summary>
            public byte[] LiesStream(string pName)
            {
                Stack<uint> lOffen = new Stack<uint>();
                // Begins at the root entry's child link at offset 76 and walks only the sibling
                // tree through the left and right links, so streams inside storages are never
                // reached.
                lOffen.Push(BitConverter.ToUInt32(mVerzeichnis, 76));
                while (lOffen.Count > 0)
                {
                    uint lEintrag = lOffen.Pop();
                    // Skips empty links, which carry marker values, and entries that would lie
                    // past the end of the directory.
                    if (lEintrag >= ENDOFCHAIN - 1 || (lEintrag + 1) * 128 > mVerzeichnis.Length) continue;
                    int lOffset = (int)lEintrag * 128;
                    // The stored name length is in bytes and counts the two-byte terminator; the
                    // cap of 64 keeps the name inside its field.
                    int lNamenLänge = Math.Max(0, BitConverter.ToUInt16(mVerzeichnis, lOffset + 64) - 2);
                    string lName = Encoding.Unicode.GetString(mVerzeichnis, lOffset, Math.Min(lNamenLänge, 64));
                    // Type 2 marks a stream entry; the name comparison is exact, including case.
                    if (mVerzeichnis[lOffset + 66] == 2 && lName == pName)
                    {
                        uint lStart = BitConverter.ToUInt32(mVerzeichnis, lOffset + 116);
                        long lGrösse = BitConverter.ToInt64(mVerzeichnis, lOffset + 120);
                        // For example, with a 4096-byte cutoff a 300-byte stream is read in mini
                        // sectors from the mini stream, and a 5000-byte stream is read in full
                        // sectors.
                        return lGrösse < mMiniStreamGrenze ? LiesMiniKette(lStart, lGrösse) : LiesKette(lStart, lGrösse);
                    }
                    lOffen.Push(BitConverter.ToUInt32(mVerzeichnis, lOffset + 68));
                    lOffen.Push(BitConverter.ToUInt32(mVerzeichnis, lOffset + 72));
                }
                throw new FormatException("Die Outlook-Nachricht enthält keinen Stream '" + pName + "'.");
            }

            private int SektorOffset(uint pSektor)
            {
                // The header takes up the first sector-sized block, so sector 0 begins one sector
                // in: with 512-byte sectors, sector 3 starts at 4 × 512 = 2048.
                return (int)((pSektor + 1) * mSektorGrösse);
            }

            private byte[] LiesKette(uint pStart, long pGrösse)
            {
                using (MemoryStream lErgebnis = new MemoryStream())
                {
                    // Stops at a chain marker, once pGrösse bytes are gathered, or at a sector
                    // number outside the FAT; the last write is cut to the bytes that remain, so
                    // 1000 bytes in 512-byte sectors are read as 512 + 488.
                    for (uint lSektor = pStart; lSektor < ENDOFCHAIN - 1 && lErgebnis.Length < pGrösse && lSektor < mFAT.Count; lSektor = mFAT[(int)lSektor])
                        lErgebnis.Write(mDaten, SektorOffset(lSektor), (int)Math.Min(mSektorGrösse, pGrösse - lErgebnis.Length));
                    return lErgebnis.ToArray();
                }
            }

            private byte[] LiesMiniKette(uint pStart, long pGrösse)
            {
                using (MemoryStream lErgebnis = new MemoryStream())
                {
                    for (uint lSektor = pStart; lSektor < ENDOFCHAIN - 1 && lErgebnis.Length < pGrösse && lSektor < mMiniFAT.Count; lSektor = mMiniFAT[(int)lSektor])
                        lErgebnis.Write(mMiniStream, (int)lSektor * mMiniSektorGrösse, (int)Math.Min(mMiniSektorGrösse, pGrösse - lErgebnis.Length));
                    return lErgebnis.ToArray();
                }
            }
        }
    }
}
