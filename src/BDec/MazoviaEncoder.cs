using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

//Método de la codificación para dar salida a MAZOVIA
  namespace BDec
  {
    

    /// <summary>
    /// Maps Unicode to Mazovia bytes one-for-one: 0-127 unchanged, and the 128 table entries to
    /// bytes 128-255.
    /// </summary>
    public sealed class MazoviaEncoder : Encoder
    {
        //Establecer un diccionario de la traducción
        private Dictionary<Char, Byte> Translator = new Dictionary<Char, Byte>();

        /// <summary>
        /// The same character appearing twice, across both loops or inside the table, makes
        /// Dictionary.Add throw when the encoder is built.
        /// </summary>
        internal MazoviaEncoder()
        {
            //Para asciis estándar se usan los signos básicos
            //solo mostrar bytes (0 a 127)
            for (Byte a = 0; a < 128; a++)
            {
                Char x = (Char)(a);
                Translator.Add(x, a);
            }

            //La tabla codificación ASCII
            for (Byte a = 0; a < 128; a++)
            {
                //determinar carácter unicode (256: 128 + 128)
                Char x = (Char)(MazoviaAsUnicode.Content[a]);
                //La tabla codificación ASCII
                //(0-127 establecido para que el código del símbolo correcto sea mediante unicode)
                Translator.Add(x, (Byte)(a + 128));
            }
        }

        //Recibir y dar la longitud de la cadena
        public override int GetByteCount(Char[] chars, int index, int count, bool flush)
        {
            //El tamaño de la salida es igual al tamaño de la entrada
            return count;
        }

        //Codificación directa
        public override int GetBytes(Char[] chars, int charIndex, int charCount, Byte[] bytes, int byteIndex, bool flush)
        {
            //Locales
            Byte i;

            //Ciclo para cada carácter
            for (int aa = 0; aa < charCount; aa++)
            {
                // A character with no mapping is written as '?' (0x3F), so the output length
                // always equals the input length.
                if (Translator.TryGetValue(chars[charIndex + aa], out i) == false)
                {
                    //Entonces cambia ? ID
                    i = 0x3F;
                }

                //Hay conversiones
                bytes[byteIndex + aa] = i;
            }

            //salida de tamaño
            return charCount;
        }
    }

    /// <summary>
    /// Unicode code points for Mazovia bytes 128-255, in byte order; it must contain exactly 128
    /// entries.
    /// </summary>
    internal static class MazoviaAsUnicode
    {
        //Codificación directa para Mazowia
        public static readonly Int16[] Content = "199, 252, 233, 226, 228, 224, 261, 231, 234, 235, 232, 239, 238, 263, 196, 260, 280, 281, 322, 244, 246, 262, 251, 249, 346, 214, 220, 162, 321, 165, 347, 402, 377, 379, 243, 211, 324, 323, 378, 380, 191, 8976, 172, 189, 188, 161, 171, 187, 9617, 9618, 9619, 9474, 9508, 9569, 9570, 9558, 9557, 9571, 9553, 9559, 9565, 9564, 9563, 9488, 9492, 9524, 9516, 9500, 9472, 9532, 9566, 9567, 9562, 9556, 9577, 9574, 9568, 9552, 9580, 9575, 9576, 9572, 9573, 9561, 9560, 9554, 9555, 9579, 9578, 9496, 9484, 9608, 9604, 9612, 9616, 9600, 945, 223, 915, 960, 931, 963, 181, 964, 934, 920, 937, 948, 8734, 966, 949, 8745, 8801, 177, 8805, 8804, 8992, 8993, 247, 8776, 176, 8729, 183, 8730, 8319, 178, 9632, 160".Split(',').Select(x => Int16.Parse(x)).ToArray<Int16>();
    }
  }
