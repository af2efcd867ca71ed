/*
 * Supplies interface texts, either from the built-in strings resource or from a loaded language
 * file. wczytajJezyk decompresses a gzip file, splits it into NUL-separated records, checks the
 * first for an "Eureka" prefix, decodes four header records and turns the rest into a key-to-text
 * table. ustawTekst reads that table through klasaJezyka, so klasaJezyka must be assigned before
 * jezykPodstawowy is set to false.
 */
using System;
using System.IO.Compression;
using ZALVATIA;
using System.Collections;
namespace ZALVATIA
{
    public class Lang
    {
        /// <summary>
        /// dekoduj uses this together with xor to turn each decoded hex number back into a
        /// character.
        /// </summary>
        private const int minus=14;
        private const int xor=23;


        /// <summary>
        /// When true, ustawTekst ignores klasaJezyka and reads only the built-in strings.
        /// </summary>
        public static bool jezykPodstawowy = true;

        /// <summary>
        /// Separates records in the decompressed file: one header field or one key/text entry per
        /// record.
        /// </summary>
        private const char podzial = '\x00';
        /// <summary>
        /// Separates the hex chunks inside a record once dekoduj has restored the digits.
        /// </summary>
        private const char dzielnik = 'o';
        /// <summary>
        /// Splits a decoded entry into its key and its text.
        /// </summary>
        private const string podzialKluczOpis = "#@*";

        public static EurekaLangClass klasaJezyka;


        /// <summary>
        /// Returns the text for label and sets jestTlumaczenie as a side result, which is false
        /// only when a loaded language lacks the key. In that case the "???label???" placeholder
        /// reaches only the log, and the built-in string is returned instead.
        /// </summary>
        public static string ustawTekst(string label)
        {
            string tekst = "";
            jestTlumaczenie = true;
            if (jezykPodstawowy)
            {
                tekst = strings.getString(label);
            }
            else
            {

                string t;
                if (!klasaJezyka.texts.ContainsKey(label))
                {
                    t = "???" + label + "???";
                    jestTlumaczenie = false;
                }
                else
                    t = (string)klasaJezyka.texts[label];



                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(label + "\t|\t" + t);
                }
                tekst = t;

            }

            if (!jestTlumaczenie)
                return strings.getString(label);
            return tekst;
        }



        /// <summary>
        /// Encoded records store the digits as control characters \x01 to \x0A and use a literal
        /// '0' as the chunk separator. The '0' to 'o' replacement must run before \x01 becomes '0',
        /// or the restored zeros would be split as separators.
        /// </summary>
        private static string dekoduj(string n)
        {



            if (n[n.Length - 1] == '\x00')
                n = n.Remove(n.Length - 1, 1);

            string nn = n.Replace('0', 'o').Replace('\x01', '0').Replace('\x02', '1').Replace('\x03', '2').Replace('\x04', '3').Replace('\x05', '4').Replace('\x06', '5').Replace('\x07', '6').Replace('\x08', '7').Replace('\x09', '8').Replace('\x0A', '9');



            string pp = "";
            // The first empty chunk ends the record, so a trailing separator adds nothing.
            foreach (string p in nn.Split(dzielnik))
            {



                if (p == null || p == "")
                    break;
                // Subtraction binds tighter than XOR, so this is (hex value - minus) ^ xor.
                char c = (char)(Convert.ToInt32(p,16) - minus ^ xor);


                pp += c;
            }
            return pp;

        }


        /// <summary>
        /// Reads the gzip stream in 80 KB chunks until Read returns 0, decoding each chunk as
        /// ASCII.
        /// </summary>
        private static string dekompresuj(string plik)
        {

            string result = "";

            System.IO.FileStream stream = System.IO.File.OpenRead(plik);
            byte[] x_buffer = new byte[81920];

            using (GZipStream z = new GZipStream(stream, CompressionMode.Decompress, false))
            {
                int count;
                do
                {
                    count = z.Read(x_buffer, 0, x_buffer.Length);
                    result += System.Text.Encoding.ASCII.GetString(x_buffer, 0, count);
                }
                while (count > 0);



            }

            stream.Close();



            return result;
        }

        public static System.Reflection.MethodInfo metodaZTekstem;
        public static object instancjaKlasy;
        /// <summary>
        /// Returns null when the first record lacks the "Eureka" prefix. With tylkoJezyk set to
        /// true, it stops after the fifth record and returns only the header with an empty texts
        /// table.
        /// </summary>
        public static EurekaLangClass wczytajJezyk(string plik, bool tylkoJezyk)
        {
            EurekaLangClass e = new EurekaLangClass();

            e.texts = new Hashtable();

            string[] linie = dekompresuj(plik).Split(podzial);




            for (int i = 0; i < linie.Length; i++)
            {



                switch (i)
                {
                    case 0:
                        if (!(linie[i].StartsWith("Eureka")))
                            return null;
                        break;
                    case 1:
                        e.__programOwnerExportName = dekoduj(linie[i]);
                        break;
                    case 2:
                        e.language = dekoduj(linie[i]);
                        break;
                    case 3:
                        e.version = dekoduj(linie[i]);
                        break;
                    case 4:
                        e.kodKraju = dekoduj(linie[i]);
                        if (tylkoJezyk)
                            return e;
                        break;
                    default:
                        string zaszyfrowana = dekoduj(linie[i]);
                        int poz = zaszyfrowana.IndexOf(podzialKluczOpis);
                        // The condition poz >= 1 requires a non-empty key, and records without the
                        // separator are skipped. Hashtable.Add throws if a key repeats.
                        if (poz >= 1)
                        {
                            string k = zaszyfrowana.Substring(0, poz);
                            // Turns the escaped \n, \r and \" sequences from the file into the
                            // real characters.
                            string o = zaszyfrowana.Substring(poz+podzialKluczOpis.Length).Replace("\\n", "\n").Replace("\\r", "\r").Replace("\\\"", "\"");
                            e.texts.Add(k,o);
                        }
                        break;
                }

            }

            if (MainWnd.logowanie)
            {
                fileFunctions.loguj("Wczytano język " + e.language + "; dla wersji " + e.version + "; tekstów " + e.texts.Count);
            }

            return e;
        }

        /// <summary>
        /// Every call to ustawTekst sets this value.
        /// </summary>
        public static bool jestTlumaczenie;


    }
}
