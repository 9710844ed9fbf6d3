/*
 * Compresses byte arrays with deflate and inflates them back in chunks. Komprimiere writes the
 * whole input through a DeflaterOutputStream into a MemoryStream and returns its bytes.
 * Dekomprimiere collects trimmed chunks in a list while summing their sizes, then joins them into
 * one array of that total.
 */
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Cytanex.Kompression {
    public static class Kompression {
        public static byte[] Komprimiere(byte[] pUnkomprimierteBytes) {
            MemoryStream m;
            // Komprimieren
            m = new MemoryStream();
            DeflaterOutputStream zipStream = new DeflaterOutputStream(m);
            zipStream.Write(pUnkomprimierteBytes, 0, pUnkomprimierteBytes.Length);
            // Close finishes the deflate data; clearing IsStreamOwner keeps m open for the read
            // that follows.
            zipStream.IsStreamOwner = false;
            zipStream.Close();
            // Rückgabe
            m.Seek(0, SeekOrigin.Begin);
            return (m.ToArray());
        }
        public static byte[] Dekomprimiere(byte[] pKomprimierteDaten) {
            byte[] outBuf;
            int iRozmiarKroku = 4096;

            // Validierung
            if ((pKomprimierteDaten == null) || (pKomprimierteDaten.Length == 0)) return new byte[0];
            MemoryStream inStream;
            inStream = new MemoryStream(pKomprimierteDaten);
            InflaterInputStream iis = new InflaterInputStream(inStream);

            // 1. Dekomprimieren der Daten
            // 2. Puffergrösse bestimmen

            int iGesamtAnzahlBytes = 0;
            List<byte[]> aBuffer = new List<byte[]>();
            int iPufferGrösse = iRozmiarKroku;

            while (true) {
                outBuf = new byte[iPufferGrösse];
                // The count Read returns also sizes the next buffer, so after a 1000-byte read,
                // later reads ask for at most 1000 bytes.
                iPufferGrösse = iis.Read(outBuf, 0, iPufferGrösse);
                if (iPufferGrösse <= 0)
                    break;
                // Nicht belegten Teil des Puffers abschneiden
                if (outBuf.Length > iPufferGrösse) {
                    // Trimming a partly filled buffer makes each chunk's Length equal its byte
                    // count, which the joining loop relies on.
                    byte[] aBufferOriginal = new byte[iPufferGrösse];
                    System.Buffer.BlockCopy(outBuf, 0, aBufferOriginal, 0, iPufferGrösse);
                    aBuffer.Add(aBufferOriginal);
                } else {
                    aBuffer.Add(outBuf);
                }
                iGesamtAnzahlBytes += iPufferGrösse;
            }
            iis.IsStreamOwner = false;
            iis.Close();

            // Zusammenfügen der Bytearrays
            outBuf = new byte[iGesamtAnzahlBytes];
            // Chunks are copied in read order at a running offset.
            int iStartIndex = 0;
            foreach (byte[] chunk in aBuffer) {
                System.Buffer.BlockCopy(chunk, 0, outBuf, iStartIndex, chunk.Length);
                iStartIndex += chunk.Length;
            }
            return outBuf;
        }
    }
}
