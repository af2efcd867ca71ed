/*
 * Holds shared static state and helpers: text encodings, data file names, interface colours, a
 * table of numeric error codes with built-in Polish texts, and parsing and validation utilities.
 * Error reporting runs through comm. getErrorCode takes a code (comm.errorCode by default) and
 * looks it up in errCodes. For codes 235 and 236 it also reads the report file, where
 * getReportErrorCode calls getError, which parses comm's error description and stores the numeric
 * part in the shared field exErrorCode. When that value is 104, getExReportErrorCode adds an item
 * number and text from the report. Several static fields are built from fields declared above
 * them, so declaration order matters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Security.Cryptography;

namespace ZALVATIA
{
    public static class constants
    {

        public static Encoding codePageMazovia = new Mazovia();
        public static Encoding codePageWindows = Encoding.GetEncoding(1250);
        public static Encoding codePageLatin2 = Encoding.GetEncoding(852);



        public static string naglowekDomyslny = "#1\r\n#\r\n#\r\n";
        /// <summary>
        /// Static field initializers run in declaration order, so this copies the default only
        /// because naglowekDomyslny is declared above it; moved above, it would start as null.
        /// Strings are immutable, so later assigning a new header here leaves naglowekDomyslny
        /// unchanged.
        /// </summary>
        public static string naglowekPolaczenia = naglowekDomyslny;


        public const string aktualnaWersjaProgramuK10 = "A";
        public const string aktualnaWersjaProgramuMini = "A";
        public const string aktualnaWersjaProgramuMiniInt = "A";
        public const string aktualnaWersjaProgramuJota = "A";
        public const string aktualnaWersjaProgramuJotaInt = "A";

        public static int numOfDesktops = 5;

        public const int ART_MAX_LENGTH_K10 = 40;

        /// <summary>
        /// Returns 20000 unless the program is connected to the register and askECR is true. In
        /// that case comm.odczytDanychOBazie receives maxlog by reference and may replace it. The
        /// three p values are passed only to satisfy the call and are then discarded.
        /// </summary>
        public static int dbSize(bool askECR)
        {
            int maxlog = 20000;
            int p1 = 0, p2 = 0, p3 = 0;
            // The non-short-circuit & evaluates both operands. Both are plain bool values, so the
            // result matches &&.
            if (MainWnd.polaczonyZKasa & askECR) comm.odczytDanychOBazie(ref maxlog, ref p1, ref p2, ref p3);
            return maxlog;
        }

        public static Color mForeColor = Color.Yellow;
        public static Color mBackColor = Color.Black;
        public static Color dBackColor = Color.FromArgb(36, 50, 51);
        public static Color menuForeColor = Color.Red;




        /// <summary>
        /// Pens.Red and Brushes.Yellow are shared objects owned by System.Drawing, so holders of
        /// menuPen or brushMenu must not dispose them.
        /// </summary>
        public static Pen menuPen = Pens.Red;
        public static Brush brushMenu = Brushes.Yellow;



        /// <summary>
        /// These are bare relative names, so opening them, for example with StreamReader as
        /// getReportErrorCode does with plikRaportu, resolves them against the process's current
        /// working directory.
        /// </summary>
        public static string plikOpcji = "layo.ini";
        public static string plikOpcjiProgramu = "opti.ini";
        public static string plikOpcjiDrukowania = "print.ini";
        public static string plikOpcjiOdczytu = "read.ini";
        public static string plikPrzegladu = "service.ini";
        public static string plikRaportu = "raport.txt";
        public static string plikBazy = "article.txt";
        public static string plikKlawiszy = "key.txt";
        public static string plikPlatnosci = "payments.txt";
        public static string plikWalut = "currency.txt";
        public static string plikGrup = "dept.txt";
        public static string plikKasjerow = "cashier.txt";
        public static string plikRodzajow = "cashtypes.txt";
        public static string plikDodatkow = "addons.txt";
        public static string plikUstawien = "settings.txt";
        public static string plikBuforow = "buffer.txt";
        public static string plikLicznikow = "counters.txt";
        public static string plikZwrotow = "returns.txt";
        public static string plikDodatkowychKodow = "barkod.txt";
        public static string plikKartRabatowych = "cards.txt";
        public static string plikNaglowka = "header.txt";
        public static string plikStawek = "taxes.txt";
        public static string plikJednostek = "units.txt";
        /// <summary>
        /// Code page of the header and units files, the one of the register's own files.
        /// </summary>
        public static Encoding codePage = codePageLatin2;

        /// <summary>
        /// Six entries keyed 0 to 5, in the same order as the six file names in nazwy. Key n pairs
        /// with nazwy[n] by position; for example, key 1 pairs with nazwy[1], which is plikWalut.
        /// </summary>
        public static Dictionary<Int32, String> pola = new Dictionary<Int32, String>()
        {
            {0,"Baza towarowa"},
            {1,"Waluty"},
            {2,"Kasjerzy"},
            {3,"Rodzaje kasjerów"},
            {4,"Ustawienia"},
            {5,"Dodatki paragonu"},
        };
        /// <summary>
        /// Built from the plik fields when the type is initialized. This works only because those
        /// fields are declared above; declared below, they would still be null here.
        /// </summary>
        public static string[] nazwy =
        {
            plikBazy,
            plikWalut,
            plikKasjerow,
            plikRodzajow,
            plikUstawien,
            plikDodatkow,
        };


        /// <summary>
        /// A value type, so assigning or passing an ustawienia copies every flag. Any flag left
        /// unset stays false, and nieprzezroczystosc stays 0. The Serializable attribute lets
        /// binary serializers write the whole struct.
        /// </summary>
        [Serializable]
        public struct ustawienia
        {
            public bool potwierdzajZamkniecie;
            public bool zamykajOkna;
            public bool zamykaPoZapisieDoKasy;
            public bool usuwajPustePozycje;
            public bool potwierdzajOdczytZKasy;
            public bool potwierdzajZapis;
            public bool informujOBledach;
            public bool laczAutomatycznie;
            public bool usunPlikiTymczasowe;
            public bool automatycznieWyszukujPorty;
            public float nieprzezroczystosc;
            public bool aktualizujAutomatycznie;
            public bool automatycznyOdczyt;
        }

        /// <summary>
        /// Scans the fields in order and returns the rest of the first non-empty field whose first
        /// character equals typPola. Empty strings are skipped. If nothing matches, it returns
        /// null. Example: {"", "A12", "B3", "B9"} with 'B' gives "3".
        /// </summary>
        public static string poleDanych(string[] dane, char typPola)
        {
            foreach (string pole in dane)
            {
                if (pole.Length > 0 && pole[0] == typPola) return pole.Substring(1);
            }
            return null;
        }

        /// <summary>
        /// Returns null when comm.typUrzadzenia equals one of the three listed device types. For
        /// any other value it returns the localized text for the key connectDialogWrongDevice, so a
        /// non-null result is the message itself.
        /// </summary>
        public static string typUrzadzenia()
        {
            if (comm.typUrzadzenia == comm.typK10Wegry || comm.typUrzadzenia == comm.typMiniWegry || comm.typUrzadzenia == comm.typJotaWegry)
                return null;
            return Lang.ustawTekst("connectDialogWrongDevice");
        }

        /// <summary>
        /// Shared between calls. getError writes the number it parses here, and getErrorCode(int)
        /// reads it to decide whether to append the extended item report for code 104.
        /// </summary>
        public static int exErrorCode = 0;

        /// <summary>
        /// These are negative so they cannot collide with the positive codes in errCodes. errCodes
        /// uses them as keys, so they must stay declared above it. Declared below, both would still
        /// be 0 when the dictionary is built, and the duplicate key would make the initializer
        /// throw.
        /// </summary>
        public static int errInactivePayment = -10;
        public static int errFileMissing = -2;
        /// <summary>
        /// A collection initializer calls Add for each pair, so any duplicate key throws and stops
        /// the type from initializing. 235 and 236 are written in decimal; they equal 0xEB and
        /// 0xEC. setErrorsAndFilenames later replaces every text here with a Lang lookup keyed by
        /// the number.
        /// </summary>
        public static Dictionary<Int32, String> errCodes = new Dictionary<Int32, String>()
        {
            {errInactivePayment,"Nie można ustawić nieużywanej płatności jako domyślnej"},
            {errFileMissing,"Brak pliku danych"},
            {0x01,"Brak nazwy pliku wejściowego" },
            {0x02,"Zastrzeżona nazwa pliku wejściowego" },
            {0x03,"Brak nazwy pliku wyjściowego" },
            {0x04,"Zastrzeżona nazwa pliku wyjściowego" },
            {0x05,"Jednakowe nazwy plików wejściowego i wyjściowego" },
            {0x06,"Nie można otworzyć pliku wejściowego" },
            {0x07,"Nie można otworzyć pliku konfiguracji" },
            {0x08,"Nie można otworzyć pliku wyjściowego" },
            {0x09,"Nie można otworzyć pliku raportu" },
            {0x0A,"Niekompletne dane w pliku wejściowym" },
            {0x0B,"Niepoprawny format pliku wejściowego" },
            {0x0C,"Niepoprawne dane w pliku wejściowym" },
            {0x0D,"Niekompletne dane w pliku konfiguracji" },
            {0x0E,"Brak skojarzenia w pliku konfiguracji" },
            {0x0F,"Niepoprawne dane w pliku konfiguracji" },
            {0x10,"Niepoprawny format pliku konfiguracji" },
            {0x11,"Nie można pisać do pliku wyjściowego" },
            {0x12,"Nie można pisać do pliku raportu" },
            {0x13,"Numer kasy poza zakresem" },
            {0x14,"Timeout nadawania" },
            {0x15,"Timeout odbierania" },
            {0x16,"Pod podanym skojarzeniem kasa o innym numerze" },
            {0x17,"Niepoprawna odpowiedź z kasy" },
            {0x18,"Kasa odpowiedziała NAK na sekwencję sterujacą" },
            {0x19,"Rozkaz niedostępny w tej wersji programu kasy" },
            {0x1A,"Nie włączona opcja \"Serwis z PC\"" },
            {0x1B,"Nie można otworzyć pliku konfiguracji modemu" },
            {0x1C,"Niepoprawny format pliku konfiguracji modemu" },
            {0x1D,"Ciągle zestawione połączenie między modemami" },
            {0x1E,"Brak połączenia między modemami" },
            {0x1F,"Timeout obsługi sekwencji AT" },
            {0x20,"Timeout nadawania do modemu/Elpack" },
            {0x21,"Timeout odbierania z modemu/Elpack" },
            {0x22,"Błąd sumy CRC w ramce z modemu kasowego/Elpack" },
            {0x23,"Błąd sumy CRC w ramce do modemu kasowego/Elpack" },
            {0x24,"Błąd rozkazu dla modemu kasowego/Elpack" },
            {0x25,"Błąd ochrony pamięci konfiguracji modemu kasowego/Elpack" },
            {0x26,"Błąd w pamieci konfiguracji modemu kasowego/Elpack" },
            {0x27,"Brak autoryzacji dla modemu kasowego/Elpack" },
            {0x28,"Niezdefiniowany timeout nadawania w modemie kasowym/Elpack" },
            {0x29,"Niezdefiniowany timeout odbierania w modemie kasowym/Elpack" },
            {0x2A,"Błąd parzystości miedzy kasą i modemem kasowym/Elpack" },
            {0x2B,"Modem kasowy/Elpack zglosił błąd spoza dopuszczalnego zakresu" },
            {0x2C,"Nie można odblokować transmisji w Windows" },
            {0x2D,"Kontroler modemu/Elpack nie obsługuje poprawnie drugiej odpowiedzi" },
            {0x2E,"Niezgodna suma XOR/CRC16" },
            {0x2F,"Awaria drukarki" },
            {0x30,"Brak papieru" },
            {0x31,"Nadpisanie bajtu odebranego przez komputer (overrun)" },
            {0x32,"Błąd parzystości bajtu odebranego przez komputer (parity error)" },
            {0x33,"Błąd ramki bajtu odebranego przez komputer (framing error)" },
            {0x34,"Nie można przełączyć kanału multipleksera"},
            {0x35,"Dane nie mieszczą się w pojedynczej ramce"},
            {0x36,"Błąd serwera kasowego - strona serwera"},
            {0x37,"Błąd serwera kasowego - strona klienta"},
            {0x38,"Zakończono działanie na żądanie serwera kasowego"},
            {0x39,"Nie można wykonać funkcji specjalnej dla kasy Teta"},
            {0x3A, "Uszkodzony obszar pamięci fiskalnej przeznaczony na rekordy fiskalne" },

            {0x3B,"Nie można otworzyć pliku buforującego typy kas" },
            {0x3C,"Niepoprawny format pliku buforujacego typy kas" },
            {0x3D,"Niemożliwy zapis do pliku buforujacego typy kas" },
            {0x3E,"Nie można otworzyć portu szeregowego"},

            {0x3F,"Timeout nadawania dla operacji TCP/IP"},
            {0x40,"Timeout odbierania dla operacji TCP/IP"},
            {0x41,"Inny błąd dla operacji TCP/IP"},
            {0x42,"Odpowiedź o zmiennej długosci niezgodna z deklaracja"},

            {0x43,"Niepoprawna nazwa hosta lub niedostępny serwer DNS"},
            {0x44,"Błąd rozkazu interfejsu sieciowego"},

            {0x45,"Operacja niemożliwa w trybie szkoleniowym (wymagany tryb fiskalny)"},
            {0x46,"Niepoprawny zakres raportów"},
            {0x47,"Brak raportów w podanym zakresie"},
            {0x48,"Operacja niemożliwa dla niezakończonego miesiąca"},
            {0x49,"Operacja niemożliwa w trybie ZAPIS/ODCZYT (wymagany tryb TYLKO ODCZYT)"},
            {0x4A,"Operacja niemożliwa ponieważ inny wydruk jest w toku"},
            {0x4B,"Operacja niemożliwa ponieważ zwora serwisowa jest w pozycji serwisowej"},
            {0x4C,"Podano niewłasciwą datę lub hasło"},
            {0x4D,"Inny błąd dla raportów okresowych"},

            {0x65,"Niemożliwe do wykonania ponieważ pamięć CMOS została skasowana"},

            {0x66,"Błąd w nazwie towaru"},
            {0x67,"Błąd w stawce podatkowej towaru"},
            {0x68,"Brak miejsca na opakowanie (max. 64 opakowań)"},
            {0x69,"Błędny numer towaru"},
            {0x6B,"Brak miejsca w buforze na towary wiązane (max. 256 wiązań)"},
            {0x6C,"Za duży kod kreskowy"},
            {0x6D,"Za duża cena"},
            {0x6E,"Numer grupy towarowej poza dozwolonym zakresem"},
            {0x6F,"Numer jednostki poza dozwolonym zakresem"},
            {0x70,"Błędna ilość miejsc po przecinku"},
            {0x71,"Błąd w informacji o blokadzie towaru (nie 0 lub 1)"},
            {0x72,"błąd w informacji o opakowaniu (nie 0 lub 1)"},
            {0x73,"Numer płatnosci poza dozwolonym zakresem"},
            {0x74,"Numer pozycji karty rabatowej poza zakresem"},
            {0x75,"Brak miejsca na kartę rabatowa"},
            {0x76,"Dane karty na pozycji są inne niż podane"},

            {0xC8,"Pod podanym numerem towaru jest nowa nazwa lub stawka"},
            {0xC9,"Niemożliwe do wykonania ponieważ nie wszystkie dane zostały przeczytane"},
            {0xCA,"Pod podanym numerem towaru brak danych"},
            {0xCB,"Numer kasjera poza dozwolonym zakresem"},
            {0xCC,"Pod podanym numerem kasjera brak danych"},
            {0xCD,"Kasjer do skasowania ma otwartą zmiane"},
            {0xCE,"W ciągu który ma być znakami tekstu jest kod mniejszy od 20H"},
            {0xCF,"Rabat albo narzut zbyt duzy"},
            {0xD0,"Parametr N poza dozwolonym zakresem"},
            {0xD1,"Towar do skasowania lub zastąpienia ma niezerową sprzedaż lub zwroty jeżeli jest opakowaniem"},
            {0xD2,"Liczba wierszy do wysunięcia poza dozwolonym zakresem"},
            {0xD3,"Brak miejsca na barkod"},
            {0xD4,"Kasjer pracuje"},
            {0xD5,"Otwarty paragon"},
            {0xD7,"Numer pojemnika poza dozwolonym zakresem"},
            {0xD9,"Waga pojemnika poza dozwolonym zakresem"},

            {0xDC,"W nazwie towaru wystepują same spacje lub znaki nieważne"},
            {0xDD,"Numer PLU zajęty przez inny towar"},
            {0xDE,"Wprowadzana nazwa istnieje juz w bazie"},
            {0xDF,"Niezerowy licznik paragonów"},
            {0xE0,"Towar oznaczony jako nowo zdefiniowany"},
            {0xE1,"Towar oznaczony jako skasowany"},

            {0xE2,"Towar ma już raz zmieniona stawkę"},
            {0xE3,"Zwora serwisowa w pozycji normalnej"},
            {0xE4,"Klawisz nie może być definiowany i odczytywany"},
            {0xE5,"Brak miejsca na kwoty dla płatnosci z klawisza"},
            {0xE6,"Wartość wprowadzanej kwoty ograniczenia jest większa niż maksymalna dopuszczalna"},
            {0xE7,"Doba jest otwarta"},
            {0xE8,"Towar do zmiany lub skasowania jest użyty w bieżącym paragonie"},


            {0xEA, "Błąd rozszerzony" },

            {235, "Błędna ramka STX"},
            {236, "Błąd operacji"},

            {0xEF,"Operacja niedostępna w protokole ElzabSTX"},
            {0xF0,"Wymagany protokół ElzabSTX"},
            {0xF3,"Wprowadzany kod kreskowy istnieje już w bazie"}

        };


        /// <summary>
        /// Asks comm for its current error description and splits it into a leading number and the
        /// text inside the first pair of parentheses. Example: "104(Bad name)" stores 104 in
        /// exErrorCode and returns "Bad name".
        /// </summary>
        public static string getError()
        {
            string opis = comm.opisBledu("");
            int start = opis.IndexOf('(');
            int end = opis.IndexOf(')');
            // Without both parentheses, nothing is parsed and exErrorCode keeps its previous
            // value. The raw description is returned, or the localized unknown-error text when the
            // description is empty.
            if (start < 0 || end < 0)
            {
                if (!String.IsNullOrEmpty(opis)) return opis;
                return Lang.ustawTekst("errorUnknown");
            }
            try
            {
                // Int32.Parse accepts surrounding white space, so "104 (x)" still parses to 104.
                exErrorCode = Int32.Parse(opis.Substring(0, start));
            }
            catch
            {
                // Fallback when the prefix is not a plain number. The value is set to -1, then the
                // first space-separated token that parses as an integer wins. Example: "E 104 (x)"
                // fails the direct parse, then the tokens "E", "104", "(x)" give 104. If no token
                // parses, exErrorCode stays -1.
                exErrorCode = -1;
                foreach (string s in opis.Split(' '))
                {
                    Int32 exCode = 0;
                    if (Int32.TryParse(s, out exCode))
                    {
                        exErrorCode = exCode;
                        break;
                    }
                }
            }
            return opis.Substring(start + 1, end - start - 1);
        }

        static public string getReportErrorCode()
        {
            string ret = "";
            // Reads the report file with the Latin2 encoding. A missing file makes the
            // StreamReader constructor throw.
            using (StreamReader p = new StreamReader(plikRaportu, codePageLatin2))
            {
                // Splitting on '\n' alone leaves any '\r' at line ends. The StartsWith checks
                // below only look at the line start, so they are unaffected.
                string[] raport = p.ReadToEnd().Split('\n');
                foreach (string line in raport)
                {
                    // The matching line's own text is not used. Each match calls getError again,
                    // which queries comm, so ret ends up holding the result for the last matching
                    // line.
                    if (line.StartsWith("#235") || line.StartsWith("#236"))
                    {
                        ret = getError().Trim();
                        // A two-character answer beginning with S is treated as a key and replaced
                        // by its localized text. For example, "S5" is looked up as "errorS5".
                        if (ret.Length == 2 && ret.StartsWith("S")) { ret = Lang.ustawTekst("error" + ret); }
                        // Adds the errorFromECR prefix only when it is not already present, so the
                        // prefix appears once however many lines matched.
                        if (!ret.Contains(Lang.ustawTekst("errorFromECR")))
                        {
                            ret = Lang.ustawTekst("errorFromECR") + ret;
                        }
                    }

                }
            }
            // When no line matched, getError never ran, and the generic text for key error236 is
            // returned.
            if (ret == "") ret = Lang.ustawTekst("error236");

            return ret;
        }
        /// <summary>
        /// Returns an empty string when the report has fewer than seven lines starting with '$'.
        /// </summary>
        static public string getExReportErrorCode()
        {
            string ret = "";
            using (StreamReader p = new StreamReader(plikRaportu))
            {
                string[] raport = p.ReadToEnd().Split('\n');
                int k = 0;
                foreach (string line in raport)
                {
                    if (line.StartsWith("$"))
                    {
                        // Only the seventh '$' line is used, and the loop stops there.
                        if (++k == 7)
                        {
                            // Takes the text after the last '$', splits it on tabs and uses the
                            // first two fields. Example: "$$12\tMILK\r" gives "PLU 12: MILK", with
                            // Trim removing the trailing '\r'.
                            string[] czesci = line.Split('$');
                            string[] polaBledu = czesci[czesci.Length - 1].Split('\t');
                            ret = "PLU " + polaBledu[0] + ": " + polaBledu[1].Trim();

                            break;
                        }
                    }

                }
            }
            return ret;
        }

        static public string getErrorCode()
        {
            return getErrorCode(comm.errorCode);
        }
        /// <summary>
        /// Code 0 returns the success text at once. Codes 235 and 236 may get a more specific text
        /// from the report file or from comm. Any other code uses the errCodes text.
        /// </summary>
        static public string getErrorCode(int err)
        {
            if (err == 0x00) return Lang.ustawTekst("operationFinishedSuccessfully");
            string err1;
            if (err == 235 || err == 236)
            {
                List<string> przedLast = fileFunctions.pobierzWszystkie(plikRaportu);
                List<string> wszystkieZhashami = fileFunctions.pobierzWszystkieHashe(plikRaportu);
                try
                {
                    // Keeps only the digits of the last entry returned by
                    // fileFunctions.pobierzWszystkie and parses them. Example: "#2003" becomes
                    // 2003. An empty list, no digits or an overflowing number throws, and the
                    // catch below handles it.
                    int kod = Int32.Parse(Regex.Replace(
                        przedLast[przedLast.Count - 1], "[^0-9]", ""));
                    // The range is 2001 to 2007 inclusive, because the lower bound is exclusive
                    // and the upper bound inclusive.
                    if (kod > 2000 && kod <= 2007)
                    {
                        string tempErr = "";
                        // The repository description is returned only when
                        // comm.opisBleduRepozytorium reports success. Otherwise control falls
                        // through to the table lookup below.
                        if (comm.opisBleduRepozytorium(ref tempErr))
                        {
                            if (tempErr.Equals(""))
                            {
                                // With an empty description, the second entry from
                                // pobierzWszystkieHashe is used. The text between its parentheses
                                // is taken only when '(' is past position 0 and ')' is found.
                                // Otherwise the whole entry is returned.
                                tempErr = wszystkieZhashami[1];
                                int v3 = tempErr.IndexOf('(');
                                int v4 = tempErr.IndexOf(')');
                                if (v3 > 0 && v4 > 0)
                                {
                                    tempErr = tempErr.Substring(v3 + 1, v4 - v3 - 1);

                                }
                            }
                            return tempErr;
                        }
                    }

                }
                catch (Exception e1)
                {
                    // The exception is only logged, and only when MainWnd.logowanie is set. The
                    // method then continues with the table lookup.
                    if (MainWnd.logowanie)
                        fileFunctions.loguj(e1.ToString());
                }
            }

            string err2 = "";
            string err3;
            // An unknown code ends here with the localized prefix followed by the number. For
            // example, 999 gives that text plus "999".
            if (errCodes.ContainsKey(err)) { err1 = errCodes[err]; }
            else return Lang.ustawTekst("errorUnknownOccured") + err.ToString();

            if (err == 235 || err == 236)
            {
                err2 = getReportErrorCode();
            }
            // For these errors getReportErrorCode above has just set exErrorCode.
            if ((err == 235 || err == 236) && exErrorCode == 104)
            {
                err2 = Lang.ustawTekst("errorName104") + getExReportErrorCode();
            }
            // err2 stays empty for every code except 235 and 236, so those other codes always
            // return the errCodes text.
            err3 = err2;
            if (String.IsNullOrEmpty(err3))
            {
                err3 = err1;
            }
            return err3;
        }


        /// <summary>
        /// Changes only the values; every key stays. Example: key 0x3E is looked up as "error62"
        /// and key -10 as "error-10". Until this runs, the built-in texts above are used.
        /// </summary>
        public static void setErrorsAndFilenames()
        {
            // The keys are copied to an array first, so the loop assigns values without
            // enumerating the dictionary it is changing.
            int[] keys = new int[errCodes.Keys.Count];
            errCodes.Keys.CopyTo(keys, 0);
            foreach (Int32 x in keys)
            {
                errCodes[x] = Lang.ustawTekst("error" + x);
            }
        }
        /// <summary>
        /// Rewrites either '.' or ',' to the current culture's decimal separator before parsing
        /// with that culture. Example: with ',' as separator, "12.50" becomes "12,50" and parses to
        /// 12.5. Convert.ToChar requires the separator to be exactly one character.
        /// </summary>
        public static double parseDouble(String x)
        {
            char sep = ',';
            sep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (sep == '.') x = x.Replace(',', '.');
            else if ((sep == ',')) x = x.Replace('.', ',');
            return Double.Parse(x);
        }

        /// <summary>
        /// Same separator handling as parseDouble, but the result is a decimal, so a value like
        /// "0.10" is held exactly.
        /// </summary>
        public static decimal parseDecimal(String x)
        {
            char sep = ',';
            sep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (sep == '.') x = x.Replace(',', '.');
            else if ((sep == ',')) x = x.Replace('.', ',');
            return Decimal.Parse(x);
        }



        /// <summary>
        /// Parses like parseDouble, rounds to two decimals through the "0.00" format, and always
        /// writes ',' as the separator. Example: "3.456" gives "3,46".
        /// </summary>
        public static String parseDoubleSpecial2(String x)
        {
            double y = parseDouble(x);
            return String.Format("{0:0.00}", y).Replace('.', ',');
        }
        /// <summary>
        /// Reduces the value to its last two digits and pads it to two characters. Example: 2024
        /// gives "24", and 7 gives "07". Exactly 100 is not above 100, so it comes back as "100".
        /// </summary>
        public static String correctData(int v)
        {
            if (v > 100)
                return correctData(v % 100);
            return v.ToString().PadLeft(2, '0');
        }



        /// <summary>
        /// Removes every non-digit first, so "123-456-32-18" is checked as "1234563218".
        /// </summary>
        public static bool isNIPok(string dane)
        {
            string nip = Regex.Replace(dane, "[^0-9]", "");
            if (nip.Length != 10) return false;

            long lnip = 0;
            try
            {
                lnip = Int64.Parse(nip);
            }
            catch
            {
                return false;
            }

            // Weights apply to the first nine digits. For 1234563218 the products sum to 118, and
            // 118 % 11 is 8, which equals the tenth digit, so the check passes.
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = 0;
            for (int i = 0; i < 9; i++)
            {
                suma += Int32.Parse(nip.Substring(i, 1)) * wagi[i];
            }

            // The check digit must equal the sum modulo 11. A remainder of 10 can never match a
            // single digit, so such numbers are always rejected.
            return suma % 11 == Int32.Parse(nip.Substring(9, 1));
        }


    }
}
