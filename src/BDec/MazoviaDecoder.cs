/*
 * Decodes bytes to chars one for one through a 256-entry lookup table. Bytes 0–127 map to the char
 * with the same code. Bytes 128–255 map to the entry of MazoviaAsUnicode.Content at the byte minus
 * 128.
 */
using System;
using System.Text;

namespace BDec
{
    public sealed class MazoviaDecoder : Decoder
    {
        private Char[] Translator = new Char[256];

        internal MazoviaDecoder()
        {
            for (byte a = 0; a < 128; a++)
            {
                Char x = (Char)a;
                Translator[a] = x;
            }
            // For example, byte 0x80 fills Translator[128] from Content[0].
            for (byte a = 0; a < 128; a++)
            {
                Char x = (Char)MazoviaAsUnicode.Content[a];
                Translator[(int)(a + 128)] = x;
            }
        }

        /// <summary>
        /// Each byte gives exactly one char, so the result is count and the bytes are not read.
        /// </summary>
        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {

            for (int aa = 0; aa < byteCount; aa++)
            {
                chars[charIndex + aa] = this.Translator[(int)bytes[byteIndex + aa]];
            }

            // This equals the number of chars written, starting at charIndex.
            return byteCount;
        }
    }
}
