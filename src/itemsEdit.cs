/*
 * Each operation reads the whole article.txt in Latin2, changes it in memory and writes it back.
 * Lines starting with "$" are items; their PLU is the first tab field with leading zeros removed.
 * Other lines pass through untouched. Deletion, renaming and barcode changes all match items by
 * this normalised PLU.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZALVATIA
{
    /// <summary>
    /// Edytor bazy towarowej nie należy do tej wersji; zostają tylko składowe, których używają
    /// inne okna (dupWindow, additionalBarcodes, deptpluPicker). Działają na bazie w article.txt:
    /// linia "$PLU\tnazwa\t...", kod kreskowy w polu 4.
    /// </summary>
    public class itemsEdit : Okno
    {
        public static int dbSize = constants.dbSize(false);
        private const int POLE_NAZWA = 1;
        private const int POLE_KOD = 4;

        private static List<string> wczytaj()
        {
            // A missing file counts as an empty base; a later zapisz creates it.
            if (!File.Exists(constants.plikBazy))
                return new List<string>();
            return File.ReadAllLines(constants.plikBazy, constants.codePageLatin2).ToList();
        }

        private static void zapisz(List<string> linie)
        {
            File.WriteAllLines(constants.plikBazy, linie, constants.codePageLatin2);
        }

        private static string plu(string linia)
        {
            // For example, "$00012\tMILK" gives "12"; lines without "$" give null.
            return linia.StartsWith("$") ? linia.Substring(1).Split('\t')[0].Trim().TrimStart('0') : null;
        }

        /// <summary>
        /// Ustawia pole numer w liniach towarów o podanych numerach PLU.
        /// </summary>
        private static void zmienPole(IEnumerable<string> numery, int numer, string wartosc)
        {
            // Requested numbers are normalised the same way, so "0012" matches an item stored as
            // "$12".
            HashSet<string> szukane = new HashSet<string>(numery.Select(n => n.Trim().TrimStart('0')));
            List<string> linie = wczytaj();
            for (int i = 0; i < linie.Count; i++)
            {
                // Non-item lines map to "\0" and are skipped.
                if (!szukane.Contains(plu(linie[i]) ?? "\0"))
                    continue;
                string[] pola = linie[i].Split('\t');
                // Item lines with too few fields are left unchanged.
                if (pola.Length > numer)
                {
                    pola[numer] = wartosc;
                    linie[i] = string.Join("\t", pola);
                }
            }
            // The file is rewritten even when no line matched.
            zapisz(linie);
        }

        public void skasuj(List<string> lista)
        {
            HashSet<string> szukane = new HashSet<string>(lista.Select(n => n.Trim().TrimStart('0')));
            // Keeps every line whose PLU is not listed, including all non-item lines.
            zapisz(wczytaj().Where(l => !szukane.Contains(plu(l) ?? "\0")).ToList());
        }

        public void zmienKodKreskowy(List<string> lista, string kod)
        {
            zmienPole(lista, POLE_KOD, kod);
        }

        public bool towarIstnieje(string nazwa)
        {
            // Only the stored name is trimmed and upper-cased, so the caller must pass nazwa
            // already in that form.
            return wczytaj().Any(l => plu(l) != null && l.Split('\t')[POLE_NAZWA].Trim().ToUpper() == nazwa);
        }

        public void zmienNazwe(int numer, string nazwa)
        {
            // int.ToString has no leading zeros, so it already matches the normalised PLU.
            zmienPole(new string[] { numer.ToString() }, POLE_NAZWA, nazwa);
        }
    }
}
