/*
 * Adapts the single-byte Mazovia code page to the .NET Encoding API. Every counting or converting
 * call builds a fresh encoder or decoder and hands the work to it, so no state is kept between
 * calls.
 */
using System.Text;
using BDec;

namespace ZALVATIA
{
    /// <summary>
    /// Kodowanie Mazovia: bajty 0-127 bez zmian, 128-255 według tablicy MazoviaAsUnicode,
    /// przez BDec.MazoviaEncoder i MazoviaDecoder.
    /// </summary>
    public class Mazovia : Encoding
    {
        public override int GetByteCount(char[] chars, int index, int count)
        {
            // Flush is true, so each call is treated as complete input and nothing is held back
            // for a later call.
            return GetEncoder().GetByteCount(chars, index, count, true);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return GetEncoder().GetBytes(chars, charIndex, charCount, bytes, byteIndex, true);
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return GetDecoder().GetCharCount(bytes, index, count);
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            return GetDecoder().GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        public override int GetMaxByteCount(int charCount)
        {
            // Both maximums return their input unchanged, matching one byte per character: 10
            // chars need at most 10 bytes, and 10 bytes give at most 10 chars.
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }

        public override Encoder GetEncoder()
        {
            return new MazoviaEncoder();
        }

        public override Decoder GetDecoder()
        {
            return new MazoviaDecoder();
        }
    }
}
