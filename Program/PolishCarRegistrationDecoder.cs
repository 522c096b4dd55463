/*
 * Turns a scanned registration code into text. The string is Base64-decoded, and its first four
 * bytes give the unpacked size. rozpakujNrv2e unpacks the rest into a buffer of exactly that size,
 * which is then read as UTF-16. Malformed input ends in an exception, not a partial result.
 */
using System;
using System.Text;

namespace dowody
{
    /// <summary>
    /// Odczyt kodu 2D (Aztec) z dowodu rejestracyjnego pojazdu wczytanego czytnikiem jako tekst:
    /// Base64, w nim 4 bajty długości danych i dane spakowane metodą NRV2E; po rozpakowaniu tekst
    /// UTF-16 z polami rozdzielonymi znakiem '|' (numer rejestracyjny, marka, model, VIN, ...).
    /// Błędny kod kończy się wyjątkiem.
    /// </summary>
    public class PolishCarRegistrationDecoder
    {
        public string decode(string kod)
        {
            byte[] dane = Convert.FromBase64String(kod.Trim());
            if (dane.Length < 5) throw new FormatException("Za krótki kod dowodu rejestracyjnego");
            // The size is read in the machine's byte order and must be 1 to 1048576 bytes; it
            // fixes the output buffer size.
            int dlugosc = BitConverter.ToInt32(dane, 0);
            if (dlugosc <= 0 || dlugosc > 1024 * 1024) throw new FormatException("Błędna długość danych dowodu rejestracyjnego");
            byte[] wynik = rozpakujNrv2e(dane, 4, dlugosc);
            // Encoding.Unicode reads UTF-16 little-endian, and NUL characters padding the end are
            // dropped.
            return Encoding.Unicode.GetString(wynik).TrimEnd('\0');
        }

        /// <summary>
        /// Rozpakowanie strumienia NRV2E (bity czytane od najstarszego w każdym bajcie) do bufora
        /// o długości dlugosc.
        /// </summary>
        private static byte[] rozpakujNrv2e(byte[] src, int ip, int dlugosc)
        {
            byte[] dst = new byte[dlugosc];
            int op = 0;
            int bufor = 0, bity = 0;
            uint ostatniOffset = 1;
            Func<uint> bit = () =>
            {
                // A new source byte is read only after all eight bits of the previous one are
                // used.
                if (bity == 0) { bufor = src[ip++]; bity = 8; }
                bity--;
                return (uint)((bufor >> bity) & 1);
            };
            unchecked
            {
                for (;;)
                {
                    while (bit() == 1) dst[op++] = src[ip++];
                    uint offset = 1;
                    for (;;)
                    {
                        // After bits 0 then 1 the offset is 2, which reuses ostatniOffset; after 1
                        // then 1 it is 3, and the offset comes from the next byte.
                        offset = offset * 2 + bit();
                        if (bit() == 1) break;
                        offset = (offset - 1) * 2 + bit();
                    }
                    uint dl;
                    if (offset == 2)
                    {
                        offset = ostatniOffset;
                        dl = bit();
                    }
                    else
                    {
                        offset = (offset - 3) * 256 + src[ip++];
                        if (offset == 0xffffffff) break;
                        // For example, prefix 3 and byte 7 give 7; its low bit 1 sets dl to 0, and
                        // 7 >> 1 plus 1 gives offset 4.
                        dl = (offset ^ 0xffffffff) & 1;
                        offset >>= 1;
                        ostatniOffset = ++offset;
                    }
                    if (dl != 0) dl = 1 + bit();
                    else if (bit() == 1) dl = 3 + bit();
                    else
                    {
                        dl++;
                        do dl = dl * 2 + bit(); while (bit() == 0);
                        dl += 3;
                    }
                    if (offset > 0x500) dl++;
                    int zrodlo = op - (int)offset;
                    if (zrodlo < 0) throw new FormatException("Błędne dane dowodu rejestracyjnego");
                    // dl + 1 bytes are copied one at a time, so a source overlapping the output
                    // repeats recent bytes.
                    dst[op++] = dst[zrodlo++];
                    do dst[op++] = dst[zrodlo++]; while (--dl > 0);
                }
            }
            if (op != dlugosc) throw new FormatException("Niepełne dane dowodu rejestracyjnego");
            return dst;
        }
    }
}
