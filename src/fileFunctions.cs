/*
 * Reads and writes the program's plain-text work files through static helpers. Readers load a
 * whole file with the codePageLatin2 encoding from constants, log the content when
 * MainWnd.logowanie is set, split it on '\n' and pick lines that start with '$' (data) or '#'
 * (header). Writers build a tab-separated connection configuration line from connection settings
 * and keep the text in konfigStr, so zapiszKonfig() and zapiszKonfig(int) can later rewrite single
 * fields of it. They also write the modem and service configuration files. skasujPlik and
 * zmienNazwe rotate an existing file to a ".bak" copy before it is replaced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZALVATIA
{
    class fileFunctions
    {
        /// <summary>
        /// Last configuration text saved by zapiszKonfig(string), tab-separated with "$"+number
        /// first; it stays empty until a save, and then zapiszKonfig(int) fails on the missing
        /// fields and returns false.
        /// </summary>
        public static string konfigStr = "";
        /// <summary>
        /// Two-line description, split by "\n", that stworzKonfig sets for every connection type it
        /// accepts.
        /// </summary>
        public static string opisPolaczenia = "";
        /// <summary>
        /// Used as the first configuration field and in the header lines written by tylkoNaglowek
        /// and zapiszKonfig(int).
        /// </summary>
        public static string numerKasy = "1";
        /// <summary>
        /// Relative name, so the log lands in the process's current working directory.
        /// </summary>
        public static string logFileName = "log.txt";
        public const string konfig = "konfig.txt";
        public const string raport = "raport.txt";
        public const string konfigModem = "modkonf.txt"; // konfiguracja modemu
        public const string konfigSerwis = "serwkonf.txt"; // konfiguracja numeru dla komunikatu serwisowego

        private static Random random = new Random();

        /// <summary>
        /// Read once when the class loads; GetTempPath returns a path ending in a directory
        /// separator, so plikTymczasowy can append a file name directly.
        /// </summary>
        private static string sciezkaTmp = System.IO.Path.GetTempPath();
        /// <summary>
        /// Builds a name from a random number 0-9999, the current tick count, a dot and a random
        /// number 0-999. Nothing is created or checked for collisions here; the caller creates the
        /// file and owns it.
        /// </summary>
        public static string plikTymczasowy()
        {
            return sciezkaTmp + fileFunctions.random.Next(10000).ToString() + DateTime.Now.Ticks.ToString() + "." + fileFunctions.random.Next(1000).ToString();
        }

        public static void loguj(string s)
        {
            try
            {
                // Writes a timestamp line, then the message, then CRLF. Any exception is
                // swallowed, so a failed log write never reaches the caller.
                File.AppendAllText(logFileName, DateTime.Now.ToString() + ":\r\n" + s + "\r\n", Encoding.Default);
            }
            catch
            {
            }
        }
        public static string tylkoNaglowek()
        {
            return fileFunctions.tylkoNaglowek(fileFunctions.numerKasy);

        }
        /// <summary>
        /// Writes "#"+numer, CRLF, "#", CRLF, "#" with no final newline into a new temp file and
        /// returns its path. For numer "3" the content is "#3\r\n#\r\n#".
        /// </summary>
        public static string tylkoNaglowek(string numer)
        {
            string nTmp = plikTymczasowy();
            using (StreamWriter sw = new StreamWriter(nTmp, false, constants.codePageLatin2))
            {
                sw.Write("#" + numer + "\r\n#\r\n#");
                sw.Close();
            }
            return nTmp;
        }
        /// <summary>
        /// Each name in constants.nazwy goes through skasujPlik. With backup true every existing
        /// file becomes its ".bak", replacing the older one. With false the files are deleted and
        /// then their ".bak" copies too.
        /// </summary>
        public static void delAll(bool backup=true, bool kasujRaport = false)
        {
            foreach (string s in constants.nazwy)
            {
                fileFunctions.skasujPlik(s, backup);
            }
            if (backup == false)
            {
                foreach (string s in constants.nazwy)
                {
                    fileFunctions.skasujPlik(s+".bak", false);
                }                
            }
        }
        /// <summary>
        /// A missing file counts as success and returns true. Errors are logged and return false
        /// instead of throwing.
        /// </summary>
        public static bool skasujPlik(string nTmp, bool backup)
        {
            try
            {
                if (File.Exists(nTmp))
                {
                    // Setting attributes to Archive alone clears read-only, which would otherwise
                    // make Move or Delete fail.
                    File.SetAttributes(nTmp, FileAttributes.Archive);
                    if (backup)
                    {
                        // The old backup is deleted first because File.Move throws when the
                        // destination already exists.
                        skasujPlik(nTmp + ".bak", false );
                        File.Move(nTmp, nTmp + ".bak");
                    }
                    else
                    {
                        File.Delete(nTmp);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Returns the first line beginning with '$', without the '$' and any CR: "$12\r" gives
        /// "12". It returns null when there is none. Lines are not trimmed, so leading spaces
        /// prevent a match, and open or read errors propagate to the caller.
        /// </summary>
        public static string pobierzNr(string plik)
        {
            using (StreamReader r = new StreamReader(plik, constants.codePageLatin2))
            {
                string bufor = r.ReadToEnd();
                r.Close();
                if (MainWnd.logowanie) loguj(bufor);
                foreach (string l in bufor.Split('\n'))
                {
                    if (l.StartsWith("$"))
                    {
                        return l.Substring(1).Replace("\r", "").Replace("\n", "");
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Each line is trimmed before the test, so "  $5 \r" matches and returns "5". A null
        /// encoding falls back to codePageLatin2.
        /// </summary>
        public static string pobierzWartosc1(string plik, Encoding stronaKodowa)
        {
            if (stronaKodowa == null) stronaKodowa = constants.codePageLatin2;
            using (StreamReader r = new StreamReader(plik, stronaKodowa))
            {
                string bufor = r.ReadToEnd();
                r.Close();
                if (MainWnd.logowanie) loguj(bufor);
                foreach (string nl in bufor.Split('\n'))
                {
                    string l = nl.Trim();
                    if (l.StartsWith("$"))
                    {
                        return l.Substring(1);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Takes the first '$' line in which znak occurs after position 0 and returns the first tab
        /// field that starts with znak, without that character and with trailing whitespace
        /// removed. For "$A12\tB7\r" and 'B' it returns "7". If that line has no such field the
        /// result is "", and later lines are not searched. Read errors give null.
        /// </summary>
        public static string pobierzWartoscKodu(string plik, char znak)
        {
            try
            {
                using (StreamReader r = new StreamReader(plik, constants.codePageLatin2))
                {
                    string bufor = r.ReadToEnd();
                    r.Close();
                    if (MainWnd.logowanie) loguj(bufor);
                    foreach (string nl in bufor.Split(new char[] { '\n' }))
                    {
                        string l = nl;
                        if (l.StartsWith("$") && (l.IndexOf(znak)>0))
                        {
                            foreach (string t in l.Split(new char[] { '\t' }))
                            {
                                if (t.StartsWith(znak.ToString()))
                                {
                                    return t.Substring(1).TrimEnd();
                                }
                            }
                            return "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie)
                {
                    loguj(e.ToString());
                }
            }
            return null;
        }
        public static string pobierzWartoscH(string plik)
        {
            try
            {
                using (StreamReader r = new StreamReader(plik, constants.codePageLatin2))
                {
                    string bufor = r.ReadToEnd();
                    r.Close();
                    if (MainWnd.logowanie) loguj(bufor);
                    // Collects the text after the first 'H' of every '$' line and concatenates it
                    // across lines. "$H4142" and "$H43" give "414243".
                    string[] wszystkieLinie=bufor.Split('\n');
                    string cBufor="";
                    foreach(string l in wszystkieLinie)
                        if (l.StartsWith("$") && (l.IndexOf('H') > 0))
                        {
                            cBufor += l.Substring(l.IndexOf('H') + 1).Trim();
                        }
                    // Each pair of hex digits becomes one byte, so "414243" yields 0x41, 0x42,
                    // 0x43. An odd digit count makes the last Substring throw, and the method then
                    // returns null.
                    byte[] dBufor=new byte[cBufor.Length / 2];
                    for (int i = 0; i < cBufor.Length; i += 2)
                    {
                        string ss = cBufor.Substring(i, 2);
                        dBufor[i / 2] = Convert.ToByte(ss, 16);
                    }
                    return constants.codePageLatin2.GetString(dBufor);
                }
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie)
                {
                    loguj(e.ToString());
                }
                return null;
            }
        }
        /// <summary>
        /// Returns every '$' line in file order, without the '$' and CR. The list is empty when
        /// none match. Lines are not trimmed before the test.
        /// </summary>
        public static List<string> pobierzWszystkie(string plik)
        {
            Encoding stronaKodowa =  constants.codePageLatin2;
            List<string> l1 = new List<string>();
            using (StreamReader r = new StreamReader(plik, stronaKodowa))
            {
                string bufor = r.ReadToEnd();
                r.Close();
                if (MainWnd.logowanie) loguj(bufor);
                foreach (string nl in bufor.Split('\n'))
                {
                    if (nl.StartsWith("$"))
                    {
                        l1.Add(nl.Substring(1).Replace("\r",""));
                    }
                }
            }
            return l1;
        }
        /// <summary>
        /// Returns every '#' line, trimmed and without the '#'. The header from tylkoNaglowek with
        /// numer "3" yields "3", "", "".
        /// </summary>
        public static List<string> pobierzWszystkieHashe(string plik)
        {
            Encoding stronaKodowa = constants.codePageLatin2;
            List<string> l1 = new List<string>();
            using (StreamReader r = new StreamReader(plik, stronaKodowa))
            {
                string bufor = r.ReadToEnd();
                r.Close();
                if (MainWnd.logowanie) loguj(bufor);
                foreach (string nl in bufor.Split('\n'))
                {
                    if (nl.StartsWith("#"))
                    {
                        l1.Add(nl.Substring(1).Trim());
                    }
                }
            }
            return l1;
        }
        /// <summary>
        /// Replaces only the first tab field of konfigStr with "$"+numerKasy and appends CRLF;
        /// konfigStr itself is not updated. For "$1\tCOM3:9600:STX0:1:N\t5" and numerKasy "2", the
        /// file gets "$2\tCOM3:9600:STX0:1:N\t5\r\n".
        /// </summary>
        public static bool zapiszKonfig()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(fileFunctions.konfig, false, constants.codePageLatin2))
                {
                    string[] t = fileFunctions.konfigStr.Split('\t');
                    t[0] = "$" + fileFunctions.numerKasy;
                    sw.Write(string.Join("\t", t) + "\r\n");
                    sw.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Rewrites the timeout inside konfigStr and saves it, storing the new line in konfigStr.
        /// It also resets constants.naglowekPolaczenia to the three-line header that
        /// stworzPustyPlikBazy writes.
        /// </summary>
        public static bool zapiszKonfig(int timeout)
        {
            try
            {
                if (MainWnd.logowanie) loguj("id=" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
                using (StreamWriter sw = new StreamWriter(fileFunctions.konfig, false, constants.codePageLatin2))
                {
                    string[] t = fileFunctions.konfigStr.Split('\t');
                    // The LAN line built by stworzKonfig holds the timeout in the sixth colon part
                    // of its fifth tab field. The serial lines hold it in the third tab field. If
                    // the flag and the stored line disagree, an index throws and the method
                    // returns false.
                    if (connectDialog.polaczenieLAN)
                    {
                        string[] t1 = t[4].Split(':');
                        t1[5] = timeout.ToString();
                        t[4] = string.Join(":", t1);
                    }
                    else
                    {
                        t[2] = timeout.ToString();
                    }
                    sw.Write(fileFunctions.konfigStr = string.Join("\t", t) + "\r\n");
                    sw.Close();
                    if (MainWnd.logowanie) loguj("konfig::"+fileFunctions.konfigStr);
                    constants.naglowekPolaczenia = "#" + fileFunctions.numerKasy + "\r\n" + "#\r\n" + "#\r\n";
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// konfigStr is assigned before the write, so it holds dane even when the write then fails.
        /// The file is overwritten, not appended.
        /// </summary>
        public static bool zapiszKonfig(string dane)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(fileFunctions.konfig, false, constants.codePageLatin2))
                {
                    fileFunctions.konfigStr = dane;
                    sw.Write(dane);
                    sw.Close();
                    if (MainWnd.logowanie) loguj(dane);
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Maps the connection settings onto one configuration line and fills opisPolaczenia.
        /// Anything up to and including '/' is cut from the port, so "x/COM3" becomes "COM3".
        /// parzystosc 1 gives E, 2 gives O and any other value N. zakladka 0 is direct, 1 the
        /// multiplexer and 2 LAN; any other value returns false without writing.
        /// </summary>
        public static bool stworzKonfig(connOptions.dane danePolaczenia, string numerKasy, int ustawTimeout=5)
        {
            string port=danePolaczenia.port;
            if (port.Contains("/"))
                port= port.Substring(port.IndexOf('/') + 1);
            int timeout=ustawTimeout;
            string paritet;
            switch (danePolaczenia.parzystosc)
            {
                case 1:
                    paritet = "E";
                    break;
                case 2:
                    paritet = "O";
                    break;
                default:
                    paritet = "N";
                    break;
            }
            switch (danePolaczenia.zakladka)
            {
                case 0:
                    // USB and BT ports are described by the unmodified port string, with no serial
                    // line parameters.
                    if (danePolaczenia.port.StartsWith("USB") || danePolaczenia.port.StartsWith("BT"))
                    {
                        opisPolaczenia = Lang.ustawTekst("connectDialogTabDirectText") + "\n" + danePolaczenia.port;
                    }
                    else
                    {
                        opisPolaczenia = Lang.ustawTekst("connectDialogTabDirectText") + "\n" + port + " " + danePolaczenia.predkosc + ",8," + paritet + ",1";
                    }
                    // For number "1", port "COM3", speed "9600", timeout 5 and parity N, the file
                    // gets "$1\tCOM3:9600:STX0:1:N\t5\r\n".
                    return zapiszKonfig(numerKasy, port, danePolaczenia.predkosc, timeout, paritet);
                case 1:
                    // Only typMultiplexera 4 selects "STX1"; every other value selects "STX4".
                    string typMux = danePolaczenia.typMultiplexera == 4 ? "STX1" : "STX4";
                    opisPolaczenia = Lang.ustawTekst("connectDialogTabMUXText") + "\n" + "MUX" + danePolaczenia.typMultiplexera + ":" + danePolaczenia.kanal + " " + port + " " + danePolaczenia.predkosc + ",8," + paritet + ",1";
                    return zapiszKonfig(numerKasy, port, typMux, danePolaczenia.kanal.ToString(), danePolaczenia.predkosc, paritet, timeout);
                case 2:
                    opisPolaczenia = Lang.ustawTekst("connectDialogTabLANText") + "\n" + danePolaczenia.IP + ":" + danePolaczenia.portLan;
                    // This line has no trailing CRLF. The timeout appears twice in it, and
                    // zapiszKonfig(int) updates only the colon-separated copy when the LAN flag is
                    // set.
                    return zapiszKonfig("$" + numerKasy + "\tCOM7:19200:STX6:1" + "\t" + timeout + "\tEureka" + "\tEureka:1002:" + danePolaczenia.IP + ":" + danePolaczenia.portLan + ":" + "ELZABMOD:" + timeout + ":3");
                default: return false;
            }
        }
        /// <summary>
        /// Is told apart from the private four-argument overload only by the extra parity string.
        /// </summary>
        public static bool zapiszKonfig(string numerKasy, string numerPortu, string predkosc, int timeout, string parzystosc)
        {
            return zapiszKonfig("$" + numerKasy + "\t" + numerPortu + ":" + predkosc + ":STX0:1:" + parzystosc +"\t" + timeout + "\r\n");
        }
        private static bool zapiszKonfig(string numerKasy, string numerPortu, string predkosc, int timeout)
        {
            return zapiszKonfig("$" + numerKasy + "\t" + numerPortu + ":" + predkosc + ":STX0:1"+  "\t" + timeout + "\r\n");
        }
        private static bool zapiszKonfig(string numerKasy, string numerPortu, string typMul, string kanal, string predkosc, string parzystosc, int timeout)
        {
            return zapiszKonfig("$" + numerKasy + "\t" + numerPortu + ":" + predkosc + ":" + typMul + ":" + kanal + ":" + parzystosc + "\t" + timeout + "\r\n");
        }
        /// <summary>
        /// tonowe puts "T" or "P" directly in front of the phone number.
        /// </summary>
        private static bool zapiszKonfig(string numerKasy, string numerPortu, string kanal, bool tonowe, string numer, string haslo, decimal tAT, decimal tModem, decimal ilRetr, int timeout)
        {
            return zapiszKonfig("$" + numerKasy + "\t" + numerPortu + ":115200:STX2:" + kanal + "\t" + timeout + "\tElzab\t" + (tonowe ? "T" : "P") + numer + ":" + haslo + ":" + tAT + ":" + tModem + ":" + ilRetr + "\r\n");
        }
        /// <summary>
        /// The line ends without CRLF.
        /// </summary>
        private static bool zapiszKonfig(string numerKasy, decimal kanal, string adIP, string haslo, decimal tMul, decimal ilRetr, int timeout)
        {
            return zapiszKonfig("$" + numerKasy + "\tCOM1:115200:STX5:"+kanal+"\t" + timeout + "\tElzab\tAnyString:3001:" + adIP + ":1001:" + haslo + ":" + tMul + ":" + ilRetr);
        }
        /// <summary>
        /// typ 0 replaces dane with a fixed command list, and typ 1 builds a list with dane
        /// inserted into the +CPIN line. Any other typ writes dane unchanged. The file is
        /// overwritten and mixes ';' comment lines with '$' command lines.
        /// </summary>
        public static bool zapiszModemKonfig(int typ, string dane)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(fileFunctions.konfigModem, false, constants.codePageLatin2))
                {
                    if (typ == 0)
                    {
                        dane = ";plik konfiguracji dla modemu Prolink/ActionTec/GVC400\r\n" +
                                ";load factory default configuration\r\n" +
                                "$AT&F0\r\n" +
                                ";set country code = Poland\r\n" +
                                "$AT+GCI=8A\r\n" +
                                ";set no auto answer\r\n" +
                                "$ATS0=0\r\n" +
                                ";set escape character guard time\r\n" +
                                "$ATS12=0\r\n" +
                                ";set volume speaker level\r\n" +
                                "$ATL1\r\n" +
                                ";set automatic rate negotiation\r\n" +
                                "$ATN1\r\n" +
                                ";set speaker on until carrier detected\r\n" +
                                "$ATM1\r\n" +
                                ";result message all responses + dial tone + busy signal detection\r\n" +
                                "$ATX4\r\n" +
                                ";set V.42 data link\r\n" +
                                "$AT&Q5\r\n" +
                                ";force CTS on\r\n" +
                                "$AT&R1\r\n" +
                                ";set DSR always on\r\n" +
                                "$AT&S0\r\n" +
                                ";result codes enable\r\n" +
                                "$ATQ0\r\n" +
                                ";command echo enable\r\n" +
                                "$ATE1\r\n" +
                                ";set text responses\r\n" +
                                "$ATV1\r\n" +
                                ";enable RTS/CTS hardware flow control\r\n" +
                                "$AT&K3\r\n" +
                                ";DTR signal ignored\r\n" +
                                "$AT&D0\r\n" +
                                ";turn on Carrier Detect (CD) when remote carrier is present\r\n" +
                                "$AT&C1\r\n"
                                ;
                    }
                    else
                        if (typ == 1)
                            dane = ";konfiguracja dla SIEMENS TC35iTerminal\r\n" +
                            ";load factory configuration\r\n" +
                            "$AT&F0\r\n" +
                            ";enter PIN\r\n" +
                            "$AT+CPIN=" + dane + "\r\n" +
                            ";enable answer to command\r\n" +
                            "$ATQ0+\r\n" +
                            ";set echo\r\n" +
                            "$ATE1\r\n" +
                            ";set RTS-CTS flow control\r\n" +
                            "$AT\\Q3\r\n" +
                            ";set communication parameters\r\n" +
                            "$AT+CBST=0,0,1\r\n" +
                            ";ignore DTR\r\n" +
                            "$AT&D0\r\n" +
                            ";set DCD if carier present\r\n" +
                            "$AT&C1\r\n"
                            ;
                    sw.Write(dane);
                    sw.Close();
                    if (MainWnd.logowanie) loguj(dane);
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        public static bool zapiszKonfigSerwisSpecialny()
        {
            // Registers a window message whose name ends with comm.numer and passes its id on with
            // comm.numer, one sequence and zero for both line counts.
            return fileFunctions.zapiszKonfigSerwis(comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer), comm.numer, 1, 0, 0);
        }
        /// <summary>
        /// Deletes the old file without backup, then writes a fixed list of '$' lines. The message
        /// line is the id, a colon and 123456+numer, so numer 3 gives ":123459". The byte arguments
        /// are written in decimal.
        /// </summary>
        public static bool zapiszKonfigSerwis(uint numerKomunikatu, byte numer, byte liczbaSekwencji, byte liczbaOLinii, byte liczbaZlinii)
        {
            try
            {
                fileFunctions.skasujPlik(fileFunctions.konfigSerwis, false);
                using (StreamWriter sw = new StreamWriter(fileFunctions.konfigSerwis, false, constants.codePageLatin2))
                {
                    string dane = "$0DH:0AH\r\n" +
                                "$KONFIG.TXT\r\n" +
                                "$RAPORT.TXT\r\n" +
                                "$KOMENT.TXT\r\n" +
                                "$MODKONF.TXT\r\n" +
                                "$ECRTBUF.TXT\r\n" +
                                "$" + numerKomunikatu.ToString() + ":" + (123456 + numer) + "\r\n" +
                                "$0\r\n" +
                                "$0\r\n" +
                                "$1\r\n" +
                                "$" + liczbaSekwencji + "\r\n" +
                                "$" + liczbaOLinii + "\r\n" +
                                "$" + liczbaZlinii + "\r\n" +
                                "$0\r\n" 
                                ;
                    sw.Write(dane);
                    sw.Close();
                    if (MainWnd.logowanie) loguj(dane);
                }
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// The existing file is moved to ".bak" first. The new content is whatever
        /// naglowekPolaczenia holds at that moment, and write errors are not caught.
        /// </summary>
        public static void stworzPustyPlikBazy()
        {
            fileFunctions.skasujPlik(constants.plikBazy, true);
            File.WriteAllText(constants.plikBazy, constants.naglowekPolaczenia, constants.codePageLatin2);
        }

        /// <summary>
        /// Counts the '\n'-split pieces minus three for the header lines. "#1\r\n#\r\n#\r\nA\r\nB"
        /// has 5 pieces and gives 2, and an empty file gives -2. A missing file sets comm.errorCode
        /// to constants.errFileMissing and returns that value; other read errors return 0.
        /// </summary>
        public static int getNumOfLines(string plik)
        {
            try
            {
                using (StreamReader r = new StreamReader(plik, constants.codePageLatin2))
                {
                    string bufor = r.ReadToEnd();
                    return (bufor.Split('\n').Length - 3);
                }
            }
            catch 
            {
                if (!File.Exists(plik))  return comm.errorCode = constants.errFileMissing;
                return 0;
            }
        }
        public static bool zmienNazwe(string staraNazwa, string nowaNazwa)
        {
            try
            {
                // The existing target is rotated to ".bak" so that File.Move does not fail. If
                // that rotation fails, the Move is still tried and its exception makes the method
                // return false.
                skasujPlik(nowaNazwa, true);
                File.Move(staraNazwa, nowaNazwa);
                return true;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) loguj(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Takes the first '$' line after trimming, skips its first two characters, splits the rest
        /// on tabs and joins the fields that are one character long. "$1\tA\tBC\tD" gives "AD". It
        /// returns "" when no line matches, and read errors propagate.
        /// </summary>
        public static string pobierzdostepneInterfejsy(string plik)
        {
            using (StreamReader r = new StreamReader(plik, constants.codePageLatin2))
            {
                string bufor = r.ReadToEnd();
                r.Close();
                foreach (string nl in bufor.Split('\n'))
                {
                    string l = nl.Trim();
                    if (l.StartsWith("$"))
                    {
                        string s = "";
                        foreach (string t in l.Substring(2).Split('\t'))
                        {
                            if (t.Length == 1)
                                s += t;
                        }
                        return s;
                    }
                }
            }
            return "";
        }
    }
}
