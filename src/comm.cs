/*
 * Drives the register through the native WinIP.dll, using text files as the only channel between
 * this program and the device. Most operations write a request file, pass its path to a native
 * call, parse the reply file and delete both in a finally block. A request starts with
 * constants.naglowekPolaczenia, followed by "$"-prefixed command lines: zapiszRozkaz starts a
 * fresh file and zapiszRozkazExt appends to one. Replies are split on tab and on the RS and GS
 * separators. Read methods turn replies into the local files named in constants, and the matching
 * write methods turn those files back into commands, so settings can be read, edited and sent
 * back. The static fields hold what the methods share: errorCode keeps the last native result,
 * opEnd marks the end of a long operation or asks a loop to stop, and mcuid and
 * idAktywnegoPlikuKatalogu carry the mount id and the open handle from one file command to the
 * next.
 */
namespace ZALVATIA
{
    using Ionic.Zip;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Metadata.W3cXsd2001;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, so errorCode, opEnd, mcuid and idAktywnegoPlikuKatalogu exist once
    /// for the whole process. Read errorCode right after the call that set it, before any other
    /// method of this class runs, because almost every method overwrites it.
    /// </summary>
    public static class comm
    {
        /// <summary>
        /// Device type code, set only by kodModelu from the C field of the XTR reply. Several paths
        /// compare it with typK10Wegry and typJotaWegry: key reading, writing and clearing, the
        /// extra XH settings blocks, service settings and the kasaObsluguje/obsluguje checks. The
        /// initial 0 matches neither constant, so until kodModelu succeeds the code takes the
        /// non-K10 paths and reports the typJotaWegry features as unsupported.
        /// </summary>
        public static int typUrzadzenia = 0;
        /// <summary>
        /// Result of the last native call, with 0 meaning success in every caller. Most methods
        /// return errorCode == 0, so this value is also how a caller learns why a boolean came back
        /// false. Some methods store codes of their own instead: 0x65 in typKasy, -11 after
        /// deForm.przerwij, constants.errFileMissing and constants.errInactivePayment.
        /// opisTekstowyBledu and odmontowanieSystemuPlikow save the value and put it back, so their
        /// own commands do not hide an earlier failure.
        /// </summary>
        public static int errorCode = 0;
        /// <summary>
        /// Values of typUrzadzenia that switch behaviour. Because kodModelu stores the number the
        /// device reports, a branch fires only when that number equals one of these.
        /// </summary>
        public const int typK10Wegry = 273;
        public const int typMiniWegry = 274;
        public const int typJotaWegry = 275;
        /// <summary>
        /// Filled by bajtyStatusu: slot n is true when the reply held the line "$n\t1". It becomes
        /// null when __OStatus fails, so check for null before indexing.
        /// </summary>
        public static bool[] bityStatusu;
        /// <summary>
        /// Separates subfields inside one tab-separated field. Examples are the A to O parts of a
        /// key's W field, the subfields of the YAR a and YYR J replies, and the log settings that
        /// zapisUstawienLogow joins.
        /// </summary>
        public const char RS = '\x001e';
        /// <summary>
        /// Takes the place of a tab inside settings-file lines. odczytUslug turns each reply's tabs
        /// into GS so the reply stays one "uu$" entry, and zapisUslug turns them back into tabs
        /// before sending YiW.
        /// </summary>
        public const char GS = '\x001d';
        public const char US = '\x001f';
        public static string wersjaFMCU;
        public static string wersjaIMCU;
        public static string numerUnikatowy = "";
        public static byte numer = (byte) 0;
        /// <summary>
        /// Report kinds 1 and 3 are the same numbers that the RPP print methods send as E1 (full)
        /// and E3 (skrocony).
        /// </summary>
        public static byte r_okresowyszczegolowy = (byte) 1;
        public static byte r_okresowyskrocony = (byte) 3;
        public static byte r_zdarzenLaczny = (byte) 5;
        public static byte r_zdarzenProgramowanie = (byte) 6;
        public static byte r_zdarzenAwaryjne = (byte) 7;
        public static byte r_rozliczeniowyLaczny = (byte) 8;
        public static string nazwaKasy = "";
        /// <summary>
        /// Counter numbers for odczytLicznika, which sends them as the A parameter of SQR. For
        /// example, licznikZdarzen (0x13, that is 19) becomes "$SQR\tA19", and the value comes back
        /// in field B.
        /// </summary>
        public const int licznikWykonanychRaportowDobowych = 6;
        public const int licznikWolnychRaportowDobowych = 7;
        public const int licznikZerowanRAM = 8;
        public const int licznikZmianStawekVAT = 9;
        public const int licznikZdarzen = 0x13;
        public const int licznikDokumentowNiefiskalnych = 20;
        public const int licznikZmianCertyfikatow = 0x15;
        public const int licznikZmianNaglowka = 0x16;
        /// <summary>
        /// Error text captured before a transmission reset or an unmount. odinicjowanieTransmisji
        /// and odmontowanieSystemuPlikow fill it, and opisBledu returns it once and then clears it,
        /// so the message of the failed step survives the commands sent after it.
        /// </summary>
        public static string opisBleduPrzedInicjowaniem = "";
        /// <summary>
        /// Raw version text from __OWersja. It is kept even when it does not start with "WIN" and
        /// wersjaBiblioteki returns null.
        /// </summary>
        public static string wersja = "";
        /// <summary>
        /// Raw R and S fields of the AIR reply as last read by odczytLiczbyTowarow.
        /// odczytDanychOBazie reads the same fields without updating these.
        /// </summary>
        public static string maxPLU = "";
        public static string freePLU = "";
        public const char c_raportFinansowyPodatkowy = '5';
        public const char c_raportOpisowStalych = '7';
        public const char c_raportTestDrukarki = '8';
        public const int typRaportu_Szczegolowy = 1;
        public const int typRaportu_Skrocony = 3;
        public static uint licznikUstawien = 4;
        /// <summary>
        /// Register number taken from an "id$" line by zapisPrzedrostkow. zapisUstawien consumes it
        /// and sets it back to null, so each settings write uses the number found in its own file
        /// only.
        /// </summary>
        private static string numerKasyTmp = null;
        /// <summary>
        /// Progress flag for long operations that is also read as a stop request. Many methods set
        /// it false when they start and true in finally; some do so only when their ustawKoniec,
        /// ustawOpend or ustawOpEnd argument is true. The loops in odczytPlikuZKartyKasy,
        /// zapisPlikuOnline and infooPlikach check it between commands and give up as soon as it is
        /// true, so setting it from another thread cancels those transfers. volatile makes that
        /// write visible to the running loop.
        /// </summary>
        public static volatile bool opEnd = false;
        /// <summary>
        /// Arguments for testPamieci. With testPamieciDane the B field of the VMT reply is copied
        /// into wyjscieRaportu; with testPamieciWydruk only the result is returned.
        /// </summary>
        public static int testPamieciWydruk = 1;
        public static int testPamieciDane = 0;
        public static char c_raportDobowy = '1';
        public static char c_raportZmianTowarow = '2';
        public static char c_raportKontrolnyNaglowka = '3';
        public static char c_raportStanuModulu = '4';
        /// <summary>
        /// Targets sent as the J parameter by drukujRaport. c_komputer also changes the command to
        /// rRP and makes the method fetch the report file from the register's file system, instead
        /// of reading field H of the reply.
        /// </summary>
        public static char c_kasa = '1';
        public static char c_komputer = '2';
        /// <summary>
        /// Text result of the last report, memory test or failed database write. It holds report
        /// text from drukujRaport and raportOkresowyPodglad, the B value from testPamieci, or
        /// constants.getErrorCode() after a failed zapisBazy or zapisDepartamentow. Each of these
        /// replaces it, so read it straight after the call.
        /// </summary>
        public static string wyjscieRaportu = "";
        /// <summary>
        /// Last status byte read by getStatusByte, parsed as hex from the text after the first 'B'
        /// of the YSR reply. The sprawdz… methods each test one bit of it.
        /// </summary>
        private static uint wartoscStatusu = 0;
        /// <summary>
        /// Flags derived from status bits by sprawdzTylkoOdczyt, sprawdzfiskalna and
        /// sprawdzTrwaWydruk. Each keeps its old value when the status read fails.
        /// </summary>
        public static bool tylkoOdczyt = false;
        public static bool kasaFiskalna = false;
        public static volatile bool kasaDrukuje = false;
        /// <summary>
        /// Model group strings from the H and G fields of XTR, set by kodModelu. podgrupaModelu is
        /// cleared before the query; grupaModelu keeps its old value when the query fails.
        /// </summary>
        public static string podgrupaModelu = "";
        public static string grupaModelu = "";
        /// <summary>
        /// Byte counter for transfers. zapisPliku and odczytPlikuZKartyKasy reset it to 0 at the
        /// start, the bitmap methods only add to it, and zapisPlikuOnline sets it to the total the
        /// register has confirmed. zapisPliku and zapisBitmapyWygaszacza count each chunk before
        /// sending it.
        /// </summary>
        public static int aktualnaWartoscPobranychDanych = 0;
        public const int plikCert = 1;
        public const int plikKey = 2;
        /// <summary>
        /// Values of typWydruku for drukujKopieWgDatNumerow. Codes 0 to 4 select ZA to ZE, 5 to 7
        /// add a number range, and k_wydrukiWszystkie (10) sends no Z parameter at all.
        /// </summary>
        public const byte k_wydrukiWszystkie = 10;
        public const byte k_raportyDobowe = 0;
        public const byte k_wydrukiNiefiskalne = 1;
        public const byte k_wydrukiFiskalne = 2;
        public const byte k_anulowaneParagony = 3;
        public const byte k_anulowaneFaktury = 4;
        public const byte k_paragonyZZakresu = 5;
        public const byte k_fakturyZZakresu = 6;
        public const byte k_wydrukiZZakresu = 7;
        /// <summary>
        /// Values of dataNumer for drukujKopieWgDatNumerow. k_wgDat sends the range as
        /// A&lt;from&gt;&lt;RS&gt;B&lt;to&gt;; any other value sends it as
        /// C&lt;from&gt;&lt;RS&gt;D&lt;to&gt;.
        /// </summary>
        public const byte k_wgDat = 0;
        public const byte k_wgNumerow = 1;
        /// <summary>
        /// Return values of stronaKodowa. It returns 0 instead when the XHR w query fails.
        /// </summary>
        public const int stronaLatin2 = 1;
        public const int stronaWindows1250 = 2;
        public const int stronaMazowia = 3;
        /// <summary>
        /// Open modes sent as the D parameter of fOP. odczytPlikuZKartyKasy opens with
        /// otworzPlikCzytanieZPliku, and zapisPlikuOnline and zapisPlikuOnlineCalosc open with
        /// otworzPlikOtworzUsunIDoZapisu.
        /// </summary>
        public const string otworzPlikMusiIstniec = "00";
        public const string otworzPlikCzytanieZPliku = "01";
        public const string otworzPlikZapisDoPliku = "02";
        public const string otworzPlikNieMozeIstniec = "04";
        public const string otworzPlikUsunJesliIstnieje = "08";
        public const string otworzPlikOtworzLubUtworz = "10";
        public const string otworzPlikOtworzUsunIDoZapisu = "0A";
        /// <summary>
        /// Document kinds for drukujOstatniDokument: typParagon sends Y E, and any other value
        /// sends Y F.
        /// </summary>
        public static int typParagon = 1;
        public static int typFaktura = 0;
        /// <summary>
        /// Handle returned in field E by fOP (otwarciePliku, otwarciePlikuWKasie) or fOD
        /// (otwarcieKatalogu), and passed back as E in fRE, fWR, fSY, fCL and fRD. Files and
        /// directories share this one slot, so opening one replaces the other's handle. It is -1
        /// until the first successful open.
        /// </summary>
        private static int idAktywnegoPlikuKatalogu = -1;
        /// <summary>
        /// Number of fWR lines in the single request that zapisPlikuOnlineCalosc sends; it is set
        /// just before the send.
        /// </summary>
        public static int liczbaLiniiDoZapisu = 0;
        /// <summary>
        /// Sent as the A parameter of every f… file command, and as R by wykonajAction.
        /// zamontowanieSystemuPlikow sets it to the CPU id or to "0", and setMCUID sets it
        /// directly, so the mount has to come before the file commands that depend on it.
        /// </summary>
        private static string mcuid = "0";

        /// <summary>
        /// Native entry points of WinIP.dll, all cdecl. The two-argument ones take a request file
        /// and a reply file. Several callers instead pass one string "request;reply;serwkonf.txt"
        /// with an empty second argument, or "request;serwkonf.txt" to a one-argument function.
        /// Callers store each byte result in errorCode.
        /// </summary>
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte _UstawieniePozostawiacOtwartyPortSzeregowy(bool zostawOtwartyPort);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OdinicjowanieTransmisji(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern void ___SprawdzajNumerKasy(int flag);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __OWersja(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ONrKasy(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZNrKasy(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __OZegar(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OTypUrz(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ArticMax(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OIlZaPLU(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OWaluta(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OPlat(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __RDepMax(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ORKasjer(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ORodzKas(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ODefKlaw(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __X000040X(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OStatus(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OUstXH(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OUstYA(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OUstYY(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ZUstXH(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ZUstYA(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ZUstYY(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZTowar(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __WCArtic(string inputfile, string outputFile);
        [DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        public static extern uint RegisterWindowMessage(string lpString);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KTowar(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZDefKlaw(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZPlat(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZWaluta(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __WDep(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZRKasjer(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ZRodzKas(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __X000039X(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KTowMax(string infile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KDefKlaw(string inputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KWaluta(string infile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KGrupMax(string infile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __KRKasjer(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ONrParag(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ONrRap(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern byte __ONrRekor(string inputfile, string outputfile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __X000037X(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __WylKasy(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OSprzPod(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __SendCMD(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __X000038X(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OTSpMax(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OSpDep(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OOpak(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __OPBarkod(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ZPBarkod(string inFile);
        [DllImport("WinIP.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _OpisTekstowyOstatniegoNumeruBledu(TypJakPrzeksztalcicWielkoscLiter kod);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __ODBarkod(string inFile, string outFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __KTBarkod(string inFile);
        [DllImport("WinIP.dll", CallingConvention=CallingConvention.Cdecl)]
        public static extern byte __KDBarMax(string inFile);
        /// <summary>
        /// Keeps only digits, '.' and ',' so that a version string can be split on dots. For
        /// example, "WIN v2.05" gives "2.05", which wersjaBiblioteki turns into {"2","05"}. Null
        /// gives "". Every other character is removed, so "1 2" becomes "12".
        /// </summary>
        private static string tylkoCyfry(string s)
        {
            if (s == null)
            {
                return "";
            }
            string str = "";
            foreach (char ch in s)
            {
                if (((char.IsDigit(ch) || (ch == '.')) || (ch == ',')))
                {
                    str = str + ch;
                }
            }
            return str;
        }

        /// <summary>
        /// Resets the native transmission with __OdinicjowanieTransmisji while keeping the previous
        /// call's error readable. The report file is renamed to raport.$x$ for the duration. When
        /// errorCode is non-zero, its error text is captured into opisBleduPrzedInicjowaniem. The
        /// finally block puts the file back under constants.plikRaportu and deletes the request
        /// file. Returns true only when the native reset returns 0; exceptions are logged and give
        /// false.
        /// </summary>
        public static bool odinicjowanieTransmisji()
        {
            string fileName = "raport.$x$";
            fileFunctions.zmienNazwe(constants.plikRaportu, fileName);
            // Cleared first because opisBledu returns and clears any stored text. Without this it
            // would hand back an older message instead of reading the renamed report.
            opisBleduPrzedInicjowaniem = "";
            string konfig = "";
            try
            {
                if (errorCode != 0)
                {
                    opisBleduPrzedInicjowaniem = opisBledu(fileName);
                }
                konfig = fileFunctions.tylkoNaglowek("1");
                return (__OdinicjowanieTransmisji(konfig) == 0);
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(exception.ToString());
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.zmienNazwe(fileName, constants.plikRaportu);
            }
        }

        /// <summary>
        /// Asks the native library for its version. Returns the dot-separated number parts, or null
        /// when the call fails, throws, or the text does not start with "WIN". Once the text has
        /// been read it stays in wersja in every case. A fixed configuration line is saved before
        /// the query.
        /// </summary>
        public static string[] wersjaBiblioteki()
        {
            try
            {
                string inFile = "";
                string outFile = "";
                try
                {
                    inFile = fileFunctions.tylkoNaglowek("1");
                    outFile = fileFunctions.plikTymczasowy();
                    fileFunctions.zapiszKonfig("$01\tCOM1:115200:STX0:1\t3\r\n");
                    errorCode = __OWersja(inFile, outFile);
                    if (errorCode != 0)
                    {
                        return null;
                    }
                    wersja = fileFunctions.pobierzWartosc1(outFile, null);
                    if ((wersja != null) && wersja.StartsWith("WIN"))
                    {
                        return tylkoCyfry(wersja).Split(new char[] { '.' });
                    }
                    return null;
                }
                catch (Exception exception)
                {
                    if (MainWnd.logowanie)
                    {
                        fileFunctions.loguj(exception.ToString());
                    }
                    return null;
                }
                finally
                {
                    fileFunctions.skasujPlik(inFile, false);
                    fileFunctions.skasujPlik(outFile, false);
                }
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(exception.ToString());
                }
                return null;
            }
        }

        /// <summary>
        /// Writes the label, the current errorCode and the text of every listed file that exists,
        /// but only while MainWnd.logowanie is on. Files are read as Latin-2. Call it after the
        /// reply file exists and before finally deletes it, otherwise the file is skipped.
        /// </summary>
        private static void logujDane(string funkcja, params string[] pliki)
        {
            if (MainWnd.logowanie)
            {
                fileFunctions.loguj("\n***" + funkcja + " == " + errorCode + "***\n");
                for (int i = 0; i < pliki.Length; i++)
                {
                    string path = pliki[i];
                    if (File.Exists(path))
                    {
                        fileFunctions.loguj(File.ReadAllText(path, constants.codePageLatin2) + "\n*******************\n");
                    }
                }
                fileFunctions.loguj("__________________________________");
            }
        }

        /// <summary>
        /// Reads the register number and makes it the current one. The query goes out with
        /// fileFunctions.numerKasy forced to "1", and the saved value is put back right after. On
        /// success, the first tab field of fileFunctions.konfigStr becomes "$&lt;number&gt;", the
        /// config is saved, and constants.naglowekPolaczenia becomes
        /// "#&lt;number&gt;\r\n#\r\n#\r\n", so every request written afterwards addresses that
        /// number. For example, a reply of 12 gives the header "#12\r\n#\r\n#\r\n". A failed query
        /// returns null. Exceptions propagate after the temp files are deleted.
        /// </summary>
        public static string numerKasy()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek("1");
                outFile = fileFunctions.plikTymczasowy();
                string numerKasy = fileFunctions.numerKasy;
                fileFunctions.numerKasy = "1";
                fileFunctions.zapiszKonfig();
                errorCode = __ONrKasy(inFile, outFile);
                logujDane("__ONrKasy", new string[] { inFile, outFile });
                // Restored before the error check, so a failed query keeps the previous number in
                // fileFunctions.numerKasy.
                fileFunctions.numerKasy = numerKasy;
                if (errorCode != 0)
                {
                    return null;
                }
                string newValue = fileFunctions.pobierzNr(outFile);
                string[] strArray = fileFunctions.konfigStr.Split(new char[] { '\t' });
                strArray[0] = "$" + newValue;
                fileFunctions.zapiszKonfig(string.Join("\t", strArray));
                fileFunctions.numerKasy = newValue;
                constants.naglowekPolaczenia = "#" + newValue + "\r\n#\r\n#\r\n";
                return newValue;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Stores a new register number with __ZNrKasy. The request is addressed with the current
        /// fileFunctions.numerKasy, not with naglowekPolaczenia, and carries the new number with
        /// line breaks removed: current 1 and new 7 give "#1\r\n#\r\n#\r\n$7\r\n". Returns null for
        /// empty input and "" when the register refuses. Otherwise it returns whatever numerKasy()
        /// then reads back, which also updates the header and the config.
        /// </summary>
        public static string zapiszNumerKasy(string numer)
        {
            if (string.IsNullOrEmpty(numer))
            {
                return null;
            }
            string path = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                string contents = "#" + fileFunctions.numerKasy + "\r\n#\r\n#\r\n$" + numer.Replace("\n", "").Replace("\r", "") + "\r\n";
                File.AppendAllText(path, contents, constants.codePageLatin2);
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(contents);
                }
                errorCode = __ZNrKasy(path);
                logujDane("__ZNrKasy", new string[] { path });
                if (errorCode == 0)
                {
                    return numerKasy();
                }
                return "";
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Returns the first reply value of __OZegar as text, unparsed, or null on failure.
        /// </summary>
        public static string odczytZegara()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OZegar(inFile, outFile);
                logujDane("__OZegar", new string[] { inFile, outFile });
                if (errorCode != 0)
                {
                    return null;
                }
                return fileFunctions.pobierzWartosc1(outFile, null);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Checks the memory state before asking for the device type. A failed YSR check returns
        /// null with that check's errorCode. A set memory flag returns null with errorCode 0x65 and
        /// sends no type query, so callers tell the two cases apart by errorCode. Otherwise the
        /// first reply value of __OTypUrz is split on tabs.
        /// </summary>
        public static string[] typKasy()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                bool flag = false;
                if (!sprawdzRAM(ref flag))
                {
                    return null;
                }
                if (flag)
                {
                    errorCode = 0x65;
                    return null;
                }
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OTypUrz(inFile, outFile);
                logujDane("__OTypUrz", new string[] { inFile, outFile });
                if (errorCode != 0)
                {
                    return null;
                }
                return fileFunctions.pobierzWartosc1(outFile, null).Split(new char[] { '\t' });
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends XTR with the single parameter "^" and returns the first reply value split on tabs,
        /// or null on failure. The log entry is written before the send, so it shows the request
        /// and the errorCode left by the previous call.
        /// </summary>
        public static string[] typKasyXTR()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "XTR", new string[] { "^" }, null);
                logujDane("XTR", new string[] { inFile, outFile });
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode != 0)
                {
                    return null;
                }
                return fileFunctions.pobierzWartosc1(outFile, null).Split(new char[] { '\t' });
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Reads one counter (see the licznik… constants) with SQR A&lt;n&gt; and parses the B
        /// field as int into wartosc. wartosc is untouched on failure. A missing or non-numeric B
        /// throws out of the method, but the temp files are still deleted.
        /// </summary>
        public static bool odczytLicznika(int typLicznika, ref int wartosc)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "SQR", new string[] { "A" + typLicznika }, null);
                logujDane("SQR", new string[] { inFile, outFile });
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode != 0)
                {
                    return false;
                }
                string s = fileFunctions.pobierzWartoscKodu(outFile, 'B');
                wartosc = int.Parse(s);
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Fetches the item database into constants.plikBazy through __ArticMax. The old file is
        /// deleted first, so an earlier copy is not taken for this read's result. ustawKoniec false
        /// leaves opEnd false for a follow-up step in the same operation; odczytDepartamentow also
        /// leaves it false.
        /// </summary>
        public static bool odczytBazy(bool ustawKoniec)
        {
            fileFunctions.skasujPlik(constants.plikBazy, true);
            string konfig = "";
            try
            {
                opEnd = false;
                konfig = fileFunctions.tylkoNaglowek();
                string inputfile = konfig + ";" + constants.plikBazy + ";serwkonf.txt";
                errorCode = __ArticMax(inputfile, "");
                logujDane("__RArtMax2(s, \"\"))", new string[] { konfig, constants.plikBazy });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                if (ustawKoniec)
                {
                    opEnd = true;
                }
            }
        }

        /// <summary>
        /// Reads items 3001 to 3100 (0x0bb9 to 0x0c1c), one ADR command each in a single request,
        /// and merges them into constants.plikBazy. If the file exists, its "#" lines and its "$"
        /// entries numbered 3000 or less are kept, old entries of 3001 and above are dropped, and
        /// every reply line is appended. For example, "$12\t…" stays and "$3005\t…" gives way to
        /// the reply's copy. If the file does not exist, the reply file itself is renamed to
        /// plikBazy. zapisDepartamentow and kasowanieDepartamentow use the same range.
        /// </summary>
        public static bool odczytDepartamentow()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                opEnd = false;
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                File.WriteAllText(inFile, constants.naglowekPolaczenia);
                for (int i = 0x0bb9; i <= 0x0c1c; i++)
                {
                    zapiszRozkazExt(inFile, "ADR", new string[] { "A" + i }, constants.codePageLatin2);
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("read depts", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    string contents = "";
                    if (File.Exists(constants.plikBazy))
                    {
                        foreach (string str2 in File.ReadAllLines(constants.plikBazy, constants.codePageLatin2))
                        {
                            if (str2.StartsWith("$"))
                            {
                                // A "$" line whose first field is not a number throws here, which
                                // ends the merge before plikBazy is rewritten.
                                if (int.Parse(str2.Substring(1).Split(new char[] { '\t' })[0]) <= 0xbb8)
                                {
                                    contents = contents + str2 + "\r\n";
                                }
                            }
                            else
                            {
                                contents = contents + str2 + "\r\n";
                            }
                        }
                        foreach (string str3 in File.ReadAllLines(outFile, constants.codePageLatin2))
                        {
                            contents = contents + str3 + "\r\n";
                        }
                        // Deleted before writing so that the merged text replaces the whole file,
                        // header lines included.
                        fileFunctions.skasujPlik(constants.plikBazy, true);
                        File.WriteAllText(constants.plikBazy, contents, constants.codePageLatin2);
                    }
                    else
                    {
                        fileFunctions.zmienNazwe(outFile, constants.plikBazy);
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Returns the number of items in use as R minus S of the AIR reply; R=10000 and S=9750
        /// give 250. The raw strings are kept in maxPLU and freePLU. Returns -1 when the command
        /// fails; non-numeric fields throw.
        /// </summary>
        public static int odczytLiczbyTowarow()
        {
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$AIR\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(path, outFile);
                logujDane("AIR", new string[] { path, outFile });
                if (errorCode != 0)
                {
                    return -1;
                }
                maxPLU = fileFunctions.pobierzWartoscKodu(outFile, 'R');
                freePLU = fileFunctions.pobierzWartoscKodu(outFile, 'S');
                return (int.Parse(maxPLU) - int.Parse(freePLU));
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Builds constants.plikWalut from YCR O1..O8 and YAR a, sent in one request. For each "$"
        /// reply line the O, P, Q and N fields are collected. A line with a non-empty P becomes
        /// "$&lt;O padded to 2 digits&gt;\t&lt;Q&gt;\t&lt;P&gt;\t&lt;N&gt;", so O1, PEUR and Q4,35
        /// give "$01\t4,35\tEUR\t&lt;N&gt;". The YAR a field adds a "$ec&lt;c&gt;" line. Lines
        /// without "$" are copied unchanged. zapisWalut turns both kinds back into YCW and YAW
        /// commands.
        /// </summary>
        public static bool odczytWalut()
        {
            fileFunctions.skasujPlik(constants.plikWalut, true);
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                // Appending a line break makes the file non-empty. zapiszRozkazExt then appends
                // the commands without writing the connection header a second time. The other
                // multi-command reads here use the same step.
                File.AppendAllText(konfig, "\r\n");
                for (int i = 1; i <= 8; i++)
                {
                    zapiszRozkazExt(konfig, "YCR", new string[] { "O" + i }, null);
                }
                zapiszRozkazExt(konfig, "YAR", new string[] { "a" }, null);
                errorCode = __SendCMD(konfig, outputfile);
                if (errorCode == 0)
                {
                    object[] objArray;
                    string[] strArray = File.ReadAllLines(outputfile, constants.codePageLatin2);
                    string contents = "";
                    foreach (string str3 in strArray)
                    {
                        if (str3.StartsWith("$"))
                        {
                            string[] strArray3 = str3.Split(new char[] { '\t' });
                            string str4 = "";
                            string str5 = "";
                            string str6 = "";
                            string str7 = "";
                            foreach (string str8 in strArray3)
                            {
                                char ch = str8[0];
                                switch (ch)
                                {
                                    case 'O':
                                        str4 = str8.Substring(1);
                                        continue;

                                    case 'P':
                                        str5 = str8.Substring(1);
                                        continue;

                                    case 'Q':
                                        str6 = str8.Substring(1);
                                        continue;

                                    case 'N':
                                        str7 = str8.Substring(1);
                                        continue;

                                    case 'a':
                                        break;

                                    default:
                                        continue;
                                }
                                // Only the 'a' field reaches this loop. Its RS subfields are
                                // searched for the first two-character one that starts with '3',
                                // and that subfield's second character is kept: "35" gives "$ec5",
                                // which zapisWalut sends back as "$YAW\ta35".
                                foreach (string str9 in str8.Substring(1).Split(new char[] { RS }))
                                {
                                    if ((str9.Length == 2) && (str9[0] == '3'))
                                    {
                                        contents += "$ec" + str9[1] + "\r\n";
                                        break;
                                    }
                                }
                            }
                            // Lines without P, such as the YAR reply, add no currency line. Any
                            // $ec line they produced was already appended in the loop above.
                            if (str5 != "")
                            {
                                objArray = new object[7];
                                objArray[0] = (contents + "$");
                                objArray[1] = str4.PadLeft(2, '0');
                                objArray[2] = "\t";
                                objArray[3] = str6;
                                objArray[4] = "\t";
                                objArray[5] = str5;
                                objArray[6] = "\t" + str7 + "\r\n";
                                contents = string.Concat(objArray);
                            }
                        }
                        else
                        {
                            contents = contents + str3 + "\r\n";
                        }
                    }
                    File.WriteAllText(constants.plikWalut, contents, constants.codePageLatin2);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }

        /// <summary>
        /// Builds constants.plikPlatnosci from YPR M1 up to M&lt;paymentEdit.paymentCount&gt;. Each
        /// "$" reply line becomes "$&lt;M&gt;\t&lt;N&gt;\t&lt;X&gt;\t&lt;r&gt;\t&lt;s&gt;", with X,
        /// r and s defaulting to 1, 1 and 0 when the reply leaves them out. Other lines are copied
        /// unchanged. The default payment is then appended as "$dp&lt;n&gt;" with no line break
        /// after it. zapisPlatnosci reads this layout back.
        /// </summary>
        public static bool odczytPlatnosci()
        {
            fileFunctions.skasujPlik(constants.plikPlatnosci, true);
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                File.AppendAllText(konfig, "\r\n");
                for (int i = 1; i <= paymentEdit.paymentCount; i++)
                {
                    zapiszRozkazExt(konfig, "YPR", new string[] { "M" + i }, null);
                }
                errorCode = __SendCMD(konfig, outputfile);
                logujDane("Odczyt platnosci", new string[] { konfig, outputfile });
                if (errorCode == 0)
                {
                    string str = "";
                    string[] readAllLines = File.ReadAllLines(outputfile, constants.codePageLatin2);
                    foreach(string s in readAllLines)
                    {
                        if (s.StartsWith("$"))
                        {
                            string str3 = "";
                            string str4 = "";
                            string s21 = "1";
                            string s22 = "0";
                            string s3 = "1";
                            foreach (string str5 in s.Split(new char[] { '\t' }))
                            {
                                switch (str5[0])
                                {
                                    case 'M':
                                        str4 = str5.Substring(1);
                                        continue;

                                    case 'N':
                                        str3 = str5.Substring(1);
                                        continue;

                                    case 'X':
                                        s3 = str5.Substring(1);
                                        continue;

                                    case 'r':
                                        s21 = str5.Substring(1);
                                        continue;

                                    case 's':
                                        s22 = str5.Substring(1);
                                        continue;
                                }
                            }
                            str = str + "$" + str4 + "\t" + str3 + "\t" + s3 + "\t" + s21 + "\t" + s22 + "\r\n";
                        }
                        else
                        {
                            str = str + s + "\r\n";
                        }
                    }
                    File.WriteAllText(constants.plikPlatnosci, str, constants.codePageLatin2);
                    int pmtNo = 1;
                    // odczytDomyslnejPlatnosci overwrites errorCode, so the value returned below
                    // is the result of that read. If the default cannot be read, the file has
                    // still been written, but no dp line is added and the method returns false.
                    if (odczytDomyslnejPlatnosci(ref pmtNo))
                    {
                        File.AppendAllText(constants.plikPlatnosci, "$dp" + pmtNo, constants.codePageLatin2);
                    }
                    return (errorCode == 0);
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }


        /// <summary>
        /// Copies the groups from __RDepMax straight into constants.plikGrup after deleting the old
        /// copy. Nothing is converted here, and zapisGrup sends the same file back through __WDep.
        /// </summary>
        public static bool odczytGrup()
        {
            fileFunctions.skasujPlik(constants.plikGrup, true);
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __RDepMax(konfig + ";" + constants.plikGrup + ";serwkonf.txt", "");
                logujDane("__RDepMax", new string[] { konfig, constants.plikGrup });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Same pattern as odczytGrup, using __ORKasjer and constants.plikKasjerow. zapisKasjerow
        /// sends the file back unchanged.
        /// </summary>
        public static bool odczytKasjerow()
        {
            fileFunctions.skasujPlik(constants.plikKasjerow, true);
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __ORKasjer(konfig  + ";" + constants.plikKasjerow + ";serwkonf.txt", "");
                logujDane("__ORKasjer", new string[] { konfig, constants.plikKasjerow });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Same pattern with __ORodzKas and constants.plikRodzajow. It also sets opEnd false at the
        /// start and true when done, whether the read succeeded or not.
        /// </summary>
        public static bool odczytRodzajow()
        {
            opEnd = false;
            fileFunctions.skasujPlik(constants.plikRodzajow, true);
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __ORodzKas(konfig + ";" + constants.plikRodzajow + ";serwkonf.txt", "");
                logujDane("__ORodzKas", new string[] { konfig, constants.plikRodzajow });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Reads key definitions into constants.plikKlawiszy. K10 devices use __ODefKlaw, which
        /// writes the file itself. Other devices get one yKR command per key code, and each reply
        /// is rewritten as "$&lt;key as 3 digits&gt;\t&lt;kind&gt;\t&lt;values&gt;". The kind comes
        /// from the first non-zero field in the order A (1), E (2), F (3 with 0), H (3 with 1), J
        /// (5), M (4), otherwise 0. Example: V224 with A15, B0, C1, D0 gives
        /// "$224\t1\t00015\t0\t1\t0". zapisKlawiszy sends this layout back.
        /// </summary>
        public static bool odczytKlawiszy()
        {
            fileFunctions.skasujPlik(constants.plikKlawiszy, true);


            string konfig = "";
            string outFile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                if (typUrzadzenia == typK10Wegry)
                {
                    errorCode = __ODefKlaw(konfig + ";" + constants.plikKlawiszy + ";serwkonf.txt", "");
                    logujDane("__ODefKlaw", new string[] { konfig, constants.plikKlawiszy });
                    return (errorCode == 0);

                }
                bool toJestTrybEuro = false;
                // Turns a price subfield into hundredths. A value containing a comma is parsed
                // with double.Parse in the current culture and multiplied by 100, so "G12,50"
                // gives 1250 where the culture uses a decimal comma. A value without a comma is in
                // whole units outside euro mode ("G12" gives 1200) and already in hundredths in
                // euro mode. The lambda captures toJestTrybEuro, so it sees the value trybEuro
                // sets below.
                Func<string, int> getV = delegate(string el)
                {
                    if (el.Contains(','))
                    {
                        return (int) (100.0 * double.Parse(el.Substring(1)));
                    }
                    if (!toJestTrybEuro)
                    {
                        return (100 * int.Parse(el.Substring(1)));
                    }
                    return int.Parse(el.Substring(1));
                };
                trybEuro(ref toJestTrybEuro);
                string str3 = "\r\n";
                // Key codes 224 to 253, skipping 230, 237, 238, 239, 246 and 247, which leaves 24
                // keys. kasowanieKlawiszy clears the same list, so the two lists must change
                // together.
                for (int i = 0xe0; i <= 0xfd; i++)
                {
                    switch (i)
                    {
                        case 230:
                        case 0xed:
                        case 0xee:
                        case 0xef:
                        case 246:
                        case 0xf7:
                        {
                            continue;
                        }
                    }
                    str3 = str3 + "$yKR\tV" + i + "\r\n";
                }
                File.AppendAllText(konfig, str3, constants.codePageLatin2);
                // Uses the combined "request;reply;serwkonf.txt" form with an empty second
                // argument, so the reply lands in outFile.
                errorCode = __SendCMD(konfig + ";" + outFile + ";serwkonf.txt", "");
                if (errorCode == 0)
                {
                    string str4 = "";
                    // The reply is read, and the result written, with the default encoding of
                    // File.ReadAllLines and File.WriteAllText, which is how zapisKlawiszy reads
                    // the file back.
                    foreach (string str5 in File.ReadAllLines(outFile))
                    {
                        if (str5.StartsWith("#"))
                        {
                            str4 = str4 + str5 + "\r\n";
                        }
                        else
                        {
                            if (!str5.StartsWith("$"))
                            {
                                continue;
                            }
                            int wymiar = 0;
                            int numerPLU = 0;
                            int kodKreskowy = 0;
                            int numerDepartamentu = 0;
                            int idGrupyAkcji = 0;
                            int abi = 0;
                            int stawkaPodatku = 0;
                            int cenaSprzedazy = 0;
                            int takeVoid = 0;
                            int cenaZwrotu = 0;
                            int numerGrupyAkcji = 0;
                            int numerGrupyAkcjiDozwolonejDoUzytku = 0;
                            int ilosc = 0;
                            int numerLewego = -1;
                            int lewy = 0;
                            int idGrupyAkcjiLewy = 0;
                            string str7 = str5.Substring(1);
                            char[] separator = new char[] { '\t' };
                            // Only the V and W fields matter. V is the key code, and W carries the
                            // key's definition as RS-separated subfields A to O, each picked out
                            // by its first letter.
                            foreach (string baseOnly in str7.Split(separator))
                            {
                                if (baseOnly.StartsWith("V"))
                                {
                                    wymiar = int.Parse(baseOnly.Substring(1));
                                }
                                else if (baseOnly.StartsWith("W"))
                                {
                                    string str10 = baseOnly.Substring(1);
                                    char[] chArray2 = new char[] { '\x001e' };
                                    foreach (string strRozkaz in str10.Split(chArray2))
                                    {
                                        if (strRozkaz.StartsWith("A"))
                                        {
                                            numerPLU = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("B"))
                                        {
                                            kodKreskowy = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("C"))
                                        {
                                            numerDepartamentu = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("D"))
                                        {
                                            idGrupyAkcji = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("E"))
                                        {
                                            abi = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("F"))
                                        {
                                            stawkaPodatku = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("G"))
                                        {
                                            cenaSprzedazy = getV(strRozkaz);
                                        }
                                        else if (strRozkaz.StartsWith("H"))
                                        {
                                            takeVoid = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("I"))
                                        {
                                            cenaZwrotu = getV(strRozkaz);
                                        }
                                        else if (strRozkaz.StartsWith("J"))
                                        {
                                            numerGrupyAkcji = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("K"))
                                        {
                                            numerGrupyAkcjiDozwolonejDoUzytku = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("L"))
                                        {
                                            ilosc = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("M"))
                                        {
                                            numerLewego = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else if (strRozkaz.StartsWith("N"))
                                        {
                                            lewy = int.Parse(strRozkaz.Substring(1));
                                        }
                                        else
                                        {
                                            if (!strRozkaz.StartsWith("O"))
                                            {
                                                continue;
                                            }
                                            idGrupyAkcjiLewy = (int) double.Parse(strRozkaz.Substring(1, strRozkaz.IndexOf(',')));
                                        }
                                    }
                                }
                            }
                            string str11 = string.Format("${0:000}\t", wymiar);
                            // The first non-zero group decides the kind. numerLewego starts at -1
                            // so that an M0 subfield still counts as kind 4. A key with nothing
                            // set becomes "$<key>\t0", which zapisKlawiszy sends back as an empty
                            // definition.
                            if (numerPLU != 0)
                            {
                                str11 = str11 + string.Format("1\t{0:00000}\t{1}\t{2}\t{3}\r\n", new object[] { numerPLU, kodKreskowy, numerDepartamentu, idGrupyAkcji });
                            }
                            else if (abi != 0)
                            {
                                str11 = str11 + string.Format("2\t{0}\r\n", abi);
                            }
                            else if (stawkaPodatku != 0)
                            {
                                str11 = str11 + string.Format("3\t{0}\t{1}\t0\r\n", stawkaPodatku, cenaSprzedazy);
                            }
                            else if (takeVoid != 0)
                            {
                                str11 = str11 + string.Format("3\t{0}\t{1}\t1\r\n", takeVoid, cenaZwrotu);
                            }
                            else if (numerGrupyAkcji != 0)
                            {
                                str11 = str11 + string.Format("5\t{0}\t{1}\t{2}\r\n", numerGrupyAkcji, numerGrupyAkcjiDozwolonejDoUzytku, ilosc);
                            }
                            else if (numerLewego >= 0)
                            {
                                str11 = str11 + string.Format("4\t{0}\t{1}\t{2}\r\n", numerLewego, lewy, idGrupyAkcjiLewy);
                            }
                            else
                            {
                                str11 = str11 + "0\r\n";
                            }
                            str4 = str4 + str11.ToString();
                        }
                    }
                    fileFunctions.skasujPlik(constants.plikKlawiszy, true);
                    File.WriteAllText(constants.plikKlawiszy, str4);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool odczytDodatkow()
        {
            fileFunctions.skasujPlik(constants.plikDodatkow, true);
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __X000040X(konfig + ";" + constants.plikDodatkow + ";serwkonf.txt", "");
                logujDane("__X000040X", new string[] { konfig, constants.plikDodatkow});
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Reply file to the text of a screen's file: "#" lines unchanged, and each "$" line as
        /// "$" + the values of the fields keyed by klucze, in that order, tab-separated; a field
        /// missing from the reply takes its value from domyslne.
        /// </summary>
        private static string polaOdpowiedzi(string plik, string klucze, params string[] domyslne)
        {
            string str = "";
            foreach (string s in File.ReadAllLines(plik, constants.codePageLatin2))
            {
                if (!s.StartsWith("$"))
                {
                    str = str + s + "\r\n";
                    continue;
                }
                // Each "$" line starts from a copy of the defaults, so a field missing from one
                // line does not inherit the previous line's value.
                string[] pola = (string[])domyslne.Clone();
                foreach (string pole in s.Split(new char[] { '\t' }))
                {
                    // Empty fields are skipped. A field whose first letter is not in klucze, such
                    // as the leading "$", is ignored.
                    int k = pole == "" ? -1 : klucze.IndexOf(pole[0]);
                    if (k >= 0)
                    {
                        pola[k] = pole.Substring(1);
                    }
                }
                str = str + "$" + string.Join("\t", pola) + "\r\n";
            }
            return str;
        }

        /// <summary>
        /// Six "YHR A&lt;line&gt;" commands. Each reply "$\tA1\tB&lt;text&gt;\tC&lt;wide&gt;\tD&lt;high&gt;\tE&lt;centre&gt;"
        /// becomes the headerForm line "$1\t&lt;text&gt;\t&lt;wide&gt;\t&lt;high&gt;\t&lt;centre&gt;".
        /// </summary>
        public static bool odczytNaglowka()
        {
            fileFunctions.skasujPlik(constants.plikNaglowka, true);
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                File.AppendAllText(konfig, "\r\n");
                for (int i = 1; i <= 6; i++)
                {
                    zapiszRozkazExt(konfig, "YHR", new string[] { "A" + i }, null);
                }
                errorCode = __SendCMD(konfig, outputfile);
                logujDane("Odczyt naglowka", new string[] { konfig, outputfile });
                if (errorCode == 0)
                {
                    // Missing flags: normal width and height, centred.
                    string str = polaOdpowiedzi(outputfile, "ABCDE", "", "", "0", "0", "1");
                    File.WriteAllText(constants.plikNaglowka, str, constants.codePage);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }

        /// <summary>
        /// One "YVR" command; the reply "$\tA&lt;rate&gt;\tB&lt;rate&gt;...\tG&lt;rate&gt;" becomes the
        /// vatDialog line "$&lt;A&gt;\t&lt;B&gt;...\t&lt;G&gt;". A rate is a percentage such as "23,00", or
        /// vatDialog.stawkaRezerwa or vatDialog.stawkaZwolniona.
        /// </summary>
        public static bool odczytStawek()
        {
            fileFunctions.skasujPlik(constants.plikStawek, true);
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                File.AppendAllText(konfig, "\r\n");
                zapiszRozkazExt(konfig, "YVR", null, null);
                errorCode = __SendCMD(konfig, outputfile);
                logujDane("Odczyt stawek", new string[] { konfig, outputfile });
                if (errorCode == 0)
                {
                    string r = vatDialog.stawkaRezerwa;
                    string str = polaOdpowiedzi(outputfile, "ABCDEFG", r, r, r, r, r, r, r);
                    // vatDialog reads this file with the default encoding; the rates are plain ASCII.
                    File.WriteAllText(constants.plikStawek, str);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }

        /// <summary>
        /// "YJR A1".."YJR A16"; each reply "$\tA&lt;number&gt;\tB&lt;name&gt;" becomes the unitEdit line
        /// "$&lt;number&gt;\t&lt;name&gt;". Empty names are written too, so a re-read clears their rows.
        /// </summary>
        public static bool odczytJednostek()
        {
            fileFunctions.skasujPlik(constants.plikJednostek, true);
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                File.AppendAllText(konfig, "\r\n");
                for (int i = 1; i <= unitEdit.unitCount; i++)
                {
                    zapiszRozkazExt(konfig, "YJR", new string[] { "A" + i }, null);
                }
                errorCode = __SendCMD(konfig, outputfile);
                logujDane("Odczyt jednostek", new string[] { konfig, outputfile });
                if (errorCode == 0)
                {
                    string str = polaOdpowiedzi(outputfile, "AB", "", "");
                    File.WriteAllText(constants.plikJednostek, str, constants.codePage);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }

        /// <summary>
        /// Reads the status bits with __OStatus into bityStatusu. Each
        /// "$&lt;index&gt;\t&lt;value&gt;" reply line sets slot index to true when value is 1. The
        /// array has two fewer slots than the reply has '\n'-separated pieces, so 20 pieces give 18
        /// slots. On failure bityStatusu becomes null.
        /// </summary>
        public static bool bajtyStatusu()
        {
            string konfig = "";
            string outFile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OStatus(konfig, outFile);
                logujDane("__OStatus", new string[] { konfig, outFile });
                if (errorCode == 0)
                {
                    using (StreamReader reader = new StreamReader(outFile, constants.codePageLatin2))
                    {
                        string str2;
                        string[] barr = reader.ReadToEnd().Split(new char[] { '\n' });
                        bityStatusu = new bool[(barr.Length - 3) + 1];
                        foreach (string str3 in barr)
                        {
                            if (str3.StartsWith("$"))
                            {
                                str2 = str3.Substring(1).Trim();
                                string[] strArray2 = str2.Split(new char[] { '\t' });
                                bityStatusu[int.Parse(strArray2[0])] = int.Parse(strArray2[1]) == 1;
                            }
                        }
                    }
                    return (errorCode == 0);
                }
                bityStatusu = null;
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Rebuilds constants.plikUstawien from nothing. It writes the connection header, then
        /// lines tagged xh, wz and oh (odczytUstawienXH), ya, yy, pk (odczytPrzedrostkow), uu for
        /// typJotaWegry devices only (odczytUslug), and finally "id$&lt;number&gt;".
        /// commPicker.licznikUstawien counts the steps from 1 to 6 for progress. The first failing
        /// step stops the rest, but lines already appended stay in the file. zapisUstawien sends
        /// these tagged lines back.
        /// </summary>
        public static bool odczytUstawien()
        {

            commPicker.licznikUstawien = 1;
            try
            {
                fileFunctions.skasujPlik(constants.plikUstawien, true);
                File.WriteAllText(constants.plikUstawien, constants.naglowekPolaczenia);
                bool flag = odczytUstawienXH();
                commPicker.licznikUstawien = 2;
                if (flag)
                {
                    flag = odczytUstawienYA();
                }
                commPicker.licznikUstawien = 3;
                if (flag)
                {
                    flag = odczytUstawienYY();
                }
                commPicker.licznikUstawien = 4;
                if (flag)
                {
                    flag = odczytPrzedrostkow();
                }
                commPicker.licznikUstawien = 5;
                if (flag && (typUrzadzenia == typJotaWegry))
                {
                    flag = odczytUslug();
                    commPicker.licznikUstawien = 6;
                }
                // A failed number read adds no id$ line and does not change the result.
                if (flag)
                {
                    string str = numerKasy();
                    if (str != null)
                    {
                        File.AppendAllText(constants.plikUstawien, "id$" + str + "\r\n", constants.codePageLatin2);
                    }
                }
                return flag;
            }
            finally
            {
                opEnd = true;
            }
        }

        /// <summary>
        /// Reads the service settings with YiR A1 B1..B3, A3 and A4 in one request. Each non-empty
        /// reply line L is stored as "uu$" + L.Trim() with its tabs turned into GS, so one reply
        /// line stays one settings-file line; zapisUslug reverses this. Returns false only when the
        /// command fails.
        /// </summary>
        private static bool odczytUslug()
        {
            string path = "";
            string outFile = "";
            try
            {

                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                for (int i = 1; i <= 3; i++)
                {
                    // The temp file does not exist yet, so the first zapiszRozkazExt call writes
                    // the connection header and the later calls append to it.
                    zapiszRozkazExt(path, "YiR", new string[] { "A1", "B" + i }, null);
                }
                zapiszRozkazExt(path, "YiR", new string[] { "A3" }, null);
                zapiszRozkazExt(path, "YiR", new string[] { "A4" }, null);
                errorCode = __SendCMD(path, outFile);
                if (errorCode != 0)
                {
                    return false;
                }
                string str = "";
                foreach (string str2 in fileFunctions.pobierzWszystkie(outFile))
                {
                    if (!string.IsNullOrEmpty(str2))
                    {
                        str = str + "uu$" + str2.Trim().Replace('\t', GS) + "\r\n";
                    }
                }
                File.AppendAllText(constants.plikUstawien, str, constants.codePageLatin2);
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Appends the XH settings to constants.plikUstawien. Every "$" line from __OUstXH is
        /// stored as "xh$…"; in a "$fA" line, "C0" and "D0" become "C15" and "D15". For
        /// typJotaWegry devices two more blocks follow: XHR A/B replies as "wz$" lines, and xHR z
        /// queries as "oh$Z" lines. The method returns the result of the last command it sent.
        /// </summary>
        public static bool odczytUstawienXH()
        {

            string konfig = "";
            string outFile = "";
            string str5 = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OUstXH(konfig + ";" + outFile + ";serwkonf.txt", "");
                logujDane("__OUstXH", new string[]{ konfig, outFile });
                if (errorCode == 0)
                {
                    using (StreamReader reader = new StreamReader(outFile, constants.codePageLatin2))
                    {
                        string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                        reader.Close();
                        string contents = "";
                        foreach (string str4 in strArray)
                        {
                            if (str4.StartsWith("$"))
                            {
                                string str3 = str4;
                                if (str4.StartsWith("$fA"))
                                {
                                    str3 = str4.Replace(@"C0", @"C15").Replace(@"D0", @"D15");
                                }
                                contents = contents + "xh" + str3 + '\n';
                            }
                        }
                        File.AppendAllText(constants.plikUstawien, contents, constants.codePageLatin2);
                    }
                }
                if (kasaObslugujeWyswietlaczZewnetrzny())
                {
                    // zapiszRozkaz starts the request file afresh, so the earlier XH request is
                    // not resent; the B query is then appended after A.
                    zapiszRozkaz(konfig, "XHR", new string[] { "A" }, null);
                    zapiszRozkazExt(konfig, "XHR", new string[] { "B" }, null);
                    errorCode = __SendCMD(konfig, outFile);
                    logujDane("XHR AB", new string[] { konfig, outFile });
                    if (errorCode == 0)
                    {
                        List<string> list = fileFunctions.pobierzWszystkie(outFile);
                        str5 = "";
                        foreach (string str6 in list)
                        {
                            if (str6.Length > 2)
                            {
                                // Each reply line longer than two characters loses its first two
                                // characters and gets "wz$" in front. zapisUstawienXH strips "wz"
                                // again, so the line goes back as "$" followed by the same text.
                                str5 = str5 + "wz$" + str6.Substring(2) + '\n';
                            }
                        }
                        File.AppendAllText(constants.plikUstawien, str5, constants.codePageLatin2);
                    }
                }
                if (typUrzadzenia == typJotaWegry)
                {
                    // Seven z queries: fields B and C for both zA1 and zA2, and D, E and F for zA1
                    // only. Each reply line keeps its text from the fourth character on, after
                    // "oh$Z".
                    zapiszRozkaz(konfig, "xHR", new string[] { "zA1\x001eB" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA2\x001eB" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA1\x001eC" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA2\x001eC" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA1\x001eD" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA1\x001eE" }, null);
                    zapiszRozkazExt(konfig, "xHR", new string[] { "zA1\x001eF" }, null);
                    errorCode = __SendCMD(konfig, outFile);
                    logujDane("xHR z", new string[] { konfig, outFile });
                    if (errorCode == 0)
                    {
                        string str7;
                        using (StreamReader reader2 = new StreamReader(outFile, constants.codePageLatin2))
                        {
                            string[] strArray2 = reader2.ReadToEnd().Split(new char[] { '\n' });
                            reader2.Close();
                            str7 = "";
                            foreach (string str8 in strArray2)
                            {
                                if (str8.StartsWith("$"))
                                {
                                    str7 = str7 + "oh$Z" + str8.Substring(3) + '\n';
                                }
                            }
                            File.AppendAllText(constants.plikUstawien, str7, constants.codePageLatin2);
                        }
                        // The request file is deleted so that the next zapiszRozkazExt call starts
                        // a new file with the header, instead of adding the G queries to the seven
                        // above.
                        fileFunctions.skasujPlik(konfig, false);
                        for (int i = 1; i <= 2; i++)
                        {
                            for (int j = 1; j <= 5; j++)
                            {
                                // Ten G queries, G1 to G5 for each of zA1 and zA2. Their replies
                                // are cut after two characters rather than three, and trailing
                                // whitespace is removed.
                                zapiszRozkazExt(konfig, "xHR", new string[] { "zA" + i + "\x001eG" + j }, null);
                            }
                        }
                        errorCode = __SendCMD(konfig, outFile);
                        if (errorCode == 0)
                        {
                            List<string> list2 = fileFunctions.pobierzWszystkie(outFile);
                            str7 = "";
                            foreach (string str9 in list2)
                            {
                                str7 = str7 + "oh$Z" + str9.Substring(2).TrimEnd(new char[0]) + "\r\n";
                            }
                            File.AppendAllText(constants.plikUstawien, str7, constants.codePageLatin2);
                        }
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Appends every "$" line from __OUstYA to constants.plikUstawien as "ya$…", otherwise
        /// unchanged; zapisUstawienYA is the reverse.
        /// </summary>
        public static bool odczytUstawienYA()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OUstYA(inFile + ";" + outFile + ";serwkonf.txt", "");
                logujDane("__OUstYA", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    using (StreamReader reader = new StreamReader(outFile, constants.codePageLatin2))
                    {
                        string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                        reader.Close();
                        string contents = "";
                        foreach (string str3 in strArray)
                        {
                            if (str3.StartsWith("$"))
                            {
                                contents = contents + "ya" + str3 + '\n';
                            }
                        }
                        File.AppendAllText(constants.plikUstawien, contents, constants.codePageLatin2);
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Appends every "$" line from __OUstYY as "yy$…". In "$c" lines the first of G3 or G2
        /// found is swapped for the other, and zapisUstawienYY swaps it back. So the settings file
        /// holds the swapped code and the register the original: a reply with G3 is stored with G2.
        /// </summary>
        public static bool odczytUstawienYY()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __OUstYY(inFile + ";" + outFile + ";serwkonf.txt", "");
                logujDane("__OUstYY", new string[] { inFile, outFile });
                if ((errorCode == 0) && (errorCode == 0))
                {
                    using (StreamReader reader = new StreamReader(outFile, constants.codePageLatin2))
                    {
                        string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                        reader.Close();
                        string contents = "";
                        foreach (string str3 in strArray)
                        {
                            if (str3.StartsWith("$"))
                            {
                                string str2 = str3;
                                if (str3.StartsWith("$c"))
                                {
                                    if (str3.Contains("G3"))
                                    {
                                        str2 = str3.Replace(@"G3", @"G2");
                                    }
                                    else if (str3.Contains("G2"))
                                    {
                                        str2 = str3.Replace(@"G2", @"G3");
                                    }
                                }
                                contents = contents + "yy" + str2 + '\n';
                            }
                        }
                        File.AppendAllText(constants.plikUstawien, contents, constants.codePageLatin2);
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends a tagged settings file, as built by odczytUstawien or kasowanieUstawien, back in
        /// the order ya, yy, xh, pk, register number, uu, and stops at the first failure. A missing
        /// file returns false with constants.errFileMissing. zapisPrzedrostkow also picks up the
        /// id$ line into numerKasyTmp, which is why the number is written after it.
        /// commPicker.licznikUstawien goes from 1 to 5 for progress, and opEnd is set true at the
        /// end in every case.
        /// </summary>
        public static bool zapisUstawien(string plik)
        {

            commPicker.licznikUstawien = 1;
            bool flag = true;
            try
            {
                string path = plik;
                if (!File.Exists(plik))
                {
                    errorCode = constants.errFileMissing;
                    return false;
                }
                commPicker.licznikUstawien = 2;
                if (flag)
                {
                    flag = zapisUstawienYA(path);
                }
                if (!flag && MainWnd.logowanie)
                {
                    fileFunctions.loguj("ya " + constants.getErrorCode());
                }
                commPicker.licznikUstawien = 3;
                if (flag)
                {
                    flag = zapisUstawienYY(path);
                    if (!flag && MainWnd.logowanie)
                    {
                        fileFunctions.loguj("yy " + constants.getErrorCode());
                    }
                }



                commPicker.licznikUstawien = 4;
                if (flag)
                {
                    flag = zapisUstawienXH(path);
                    if (!flag && MainWnd.logowanie)
                    {
                        fileFunctions.loguj("xh " + constants.getErrorCode());
                    }
                }
                commPicker.licznikUstawien = 5;
                if (flag)
                {
                    flag = zapisPrzedrostkow(path);
                    if (!flag && MainWnd.logowanie)
                    {
                        fileFunctions.loguj("pk " + constants.getErrorCode());
                    }
                }
                if (numerKasyTmp != null)
                {
                    if (flag)
                    {
                        numerKasyTmp = zapiszNumerKasy(numerKasyTmp);
                    }
                    // zapiszNumerKasy gives "" when the register refuses the number. The number is
                    // taken from the file once, so a later write without an id$ line leaves it.
                    if (string.IsNullOrEmpty(numerKasyTmp))
                    {
                        flag = false;
                    }
                    else if (flag)
                    {
                        fileFunctions.numerKasy = numerKasyTmp;
                        fileFunctions.zapiszKonfig();
                    }
                    numerKasyTmp = null;
                }
                // Services are written for every device type. zapisUslug returns true without
                // sending when the file has no uu$ lines.
                if (flag)
                {
                    flag = zapisUslug(path);
                    if (!flag && MainWnd.logowanie)
                    {
                        fileFunctions.loguj("uu " + constants.getErrorCode());
                    }
                }
                if (path != plik)
                {
                    fileFunctions.skasujPlik(path, false);
                }
                return flag;
            }
            finally
            {
                opEnd = true;
            }
        }

        /// <summary>
        /// Splits a tagged settings file into two requests. xh lines, plus wz lines for devices
        /// with an external display, form one request for __ZUstXH. oh$Z lines become "$xHW\tz…"
        /// commands sent with __SendCMD, so "oh$ZA2&lt;RS&gt;B1" is sent as
        /// "$xHW\tzA2&lt;RS&gt;B1". The exception is zA1 field D, which odczytUstawienXH reads but
        /// which is never written back. "#" lines go into both requests so that each carries the
        /// file's connection header.
        /// </summary>
        public static bool zapisUstawienXH(string plik)
        {

            string inFile = "";
            string outFile = "";
            string inputfile = "";
            string str4 = "";
            bool flag = false;
            string str5 = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamReader reader = new StreamReader(plik, constants.codePageLatin2))
                {
                    string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                    reader.Close();
                    foreach (string str8 in strArray)
                    {
                        if (str8.StartsWith("wz$"))
                        {
                            str5 = str5 + str8.Substring(2) + "\n";
                        }
                        else if (str8.StartsWith("oh$Z"))
                        {
                            if (!str8.StartsWith("oh$ZA1\x001eD"))
                            {
                                str4 = str4 + "$xHW\tz" + str8.Substring(4) + "\n";
                                flag = true;
                            }
                        }
                        else if (str8.StartsWith("xh$"))
                        {
                            inputfile = inputfile + str8.Substring(2) + "\n";
                        }
                        else if (str8.StartsWith("#"))
                        {
                            str4 = str4 + str8 + "\n";
                            inputfile = inputfile + str8 + "\n";
                        }
                    }
                    File.AppendAllText(inFile, inputfile, constants.codePageLatin2);
                }
                if (kasaObslugujeWyswietlaczZewnetrzny() && !string.IsNullOrEmpty(str5))
                {
                    File.AppendAllText(inFile, str5, constants.codePageLatin2);
                }
                // Sent only when a "$" appears after the start of the request, meaning at least
                // one command follows the header. Error 10 from __ZUstXH counts as success, as in
                // the other settings writers.
                if (inputfile.IndexOf("$") > 0)
                {
                    errorCode = __ZUstXH(inFile);
                    logujDane(" __ZUstXH", new string[] { inFile });
                    if (errorCode == 10)
                    {
                        errorCode = 0;
                    }
                }
                // The oh commands are sent only when errorCode is 0 at this point, normally after
                // a successful xh write. The request file is deleted and rewritten so it holds
                // just the header and the xHW lines.
                if ((errorCode == 0) & flag)
                {
                    fileFunctions.skasujPlik(inFile, false);
                    File.AppendAllText(inFile, str4, constants.codePageLatin2);
                    errorCode = __SendCMD(inFile, outFile);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }

        }

        /// <summary>
        /// Sends the ya lines of a settings file through __ZUstYA. An RS, 'H' and the one character
        /// after it are cut from each line where found, so "…&lt;RS&gt;H1&lt;RS&gt;#1" becomes
        /// "…&lt;RS&gt;#1"; that value is stored by the read but not written. Returns true without
        /// sending when no "$" follows the start of the request. Error 10 counts as success.
        /// </summary>
        public static bool zapisUstawienYA(string plik)
        {
            string inFile = "";
            string inputfile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                using (StreamReader reader = new StreamReader(plik, constants.codePageLatin2))
                {
                    string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                    reader.Close();
                    foreach (string str3 in strArray)
                    {
                        if (str3.StartsWith("ya$"))
                        {
                            string str2 = str3.Substring(2);
                            int index = str2.IndexOf("\x001eH");
                            if (index > 0)
                            {
                                str2 = str2.Substring(0, index) + str2.Substring(index + 3);
                            }
                            inputfile = inputfile + str2 + '\n';
                        }
                        else if (str3.StartsWith("#"))
                        {
                            inputfile = inputfile + str3 + '\n';
                        }
                    }
                    File.AppendAllText(inFile, inputfile, constants.codePageLatin2);
                }
                if (inputfile.IndexOf("$") <= 0)
                {
                    return true;
                }
                errorCode = __ZUstYA(inFile);
                logujDane("__ZUstYA", new string[] { inFile });
                if (errorCode == 10)
                {
                    errorCode = 0;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
            }
        }

        /// <summary>
        /// Sends the yy lines through __ZUstYY. First it undoes the G3/G2 swap made by
        /// odczytUstawienYY, and for "yy$K" lines it cuts the three characters that start at the
        /// first '('. The "yy" tag is removed last, and trailing whitespace of the whole request is
        /// trimmed. With no "$" at all it returns true without sending. Error 10 counts as success.
        /// </summary>
        public static bool zapisUstawienYY(string plik)
        {
            string inFile = "";
            string inputfile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                using (StreamReader reader = new StreamReader(plik, constants.codePageLatin2))
                {
                    string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                    reader.Close();
                    foreach (string str3 in strArray)
                    {
                        string str2 = str3;
                        if (str3.StartsWith("yy$"))
                        {
                            if (str3.StartsWith("yy$c"))
                            {
                                if (str3.Contains("G3"))
                                {
                                    str2 = str3.Replace(@"G3", @"G2");
                                }
                                else if (str3.Contains("G2"))
                                {
                                    str2 = str3.Replace(@"G2", @"G3");
                                }
                            }
                            else if (str3.StartsWith("yy$K"))
                            {
                                int index = str3.IndexOf('(');
                                if (index > 0)
                                {
                                    str2 = str3.Substring(0, index) + str3.Substring(index + 3);
                                }
                            }
                            inputfile = inputfile + str2.Substring(2) + '\n';
                        }
                        else if (str3.StartsWith("#"))
                        {
                            inputfile = inputfile + str3 + '\n';
                        }
                    }
                    File.AppendAllText(inFile, inputfile.TrimEnd(new char[0]), constants.codePageLatin2);
                }
                if (inputfile.IndexOf("$") < 0)
                {
                    return true;
                }
                errorCode = __ZUstYY(inFile);
                logujDane("__ZUstYY", new string[] { inFile });
                if (errorCode == 10)
                {
                    errorCode = 0;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
            }
        }

        /// <summary>
        /// Sends constants.plikBazy as it stands through __ZTowar and returns the result; opEnd is
        /// true afterwards.
        /// </summary>
        public static bool zapisBazy()
        {
            try
            {
                opEnd = false;
                string str = constants.plikBazy;
                errorCode = __ZTowar(str + ";serwkonf.txt");
                logujDane("__ZTowar", new string[] { str });
                if (str != constants.plikBazy)
                {
                    fileFunctions.skasujPlik(str, false);
                }
                return (errorCode == 0);
            }
            finally
            {
                opEnd = true;
            }
        }

        /// <summary>
        /// Writes the database through __WCArtic, with outputFile as the reply file. If that
        /// succeeds, MainWnd.ustawienia.usuwajPustePozycje is on and the list is not empty, the
        /// listed item numbers are then deleted with __KTowar as "$&lt;number&gt;" lines. On
        /// failure wyjscieRaportu receives the error text. The result is that of the last native
        /// call.
        /// </summary>
        public static bool zapisBazy(List<int> towaryDoSkasowania, string outputFile)
        {
            string konfig = "";
            try
            {
                opEnd = false;
                string str2 = constants.plikBazy;
                errorCode = __WCArtic(str2 + ";" + outputFile + ";serwkonf.txt", "");
                if (str2 != constants.plikBazy)
                {
                    fileFunctions.skasujPlik(str2, false);
                }
                if ((errorCode == 0) && (MainWnd.ustawienia.usuwajPustePozycje && (towaryDoSkasowania.Count > 0)))
                {
                    konfig = fileFunctions.plikTymczasowy();
                    using (StreamWriter writer = new StreamWriter(konfig, false, constants.codePageLatin2))
                    {
                        writer.Write(constants.naglowekPolaczenia);
                        foreach (int num in towaryDoSkasowania)
                        {
                            writer.Write("$" + num + "\r\n");
                        }
                        writer.Close();
                    }
                    errorCode = __KTowar(konfig + ";serwkonf.txt");
                    logujDane("__KTowar", new string[] { konfig });
                    if (errorCode != 0)
                    {
                        wyjscieRaportu = constants.getErrorCode();
                    }
                    return (errorCode == 0);
                }
                if (errorCode != 0)
                {
                    wyjscieRaportu = constants.getErrorCode();
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends only the department part of constants.plikBazy. "#" lines and "$" entries numbered
        /// 3001 to 3100 are copied to a temp file for __ZTowar, the reverse of the filter in
        /// odczytDepartamentow. Deleting the listed numbers and filling the error text work as in
        /// the two-argument zapisBazy.
        /// </summary>
        public static bool zapisDepartamentow(List<int> towaryDoSkasowania)
        {
            string inFile = "";
            try
            {
                opEnd = false;
                inFile = fileFunctions.plikTymczasowy();
                string str2 = "";
                foreach (string str3 in File.ReadAllLines(constants.plikBazy, constants.codePageLatin2))
                {
                    if (str3.StartsWith("$"))
                    {
                        int num = int.Parse(str3.Substring(1).Split(new char[] { '\t' })[0]);
                        if ((num >= 0xbb9) && (num <= 0xc1c))
                        {
                            str2 = str2 + str3 + "\r\n";
                        }
                    }
                    else
                    {
                        str2 = str2 + str3 + "\r\n";
                    }
                }
                File.WriteAllText(inFile, str2, constants.codePageLatin2);
                errorCode = __ZTowar(inFile + ";serwkonf.txt");
                // The first temp file is deleted here and the variable reused, so finally removes
                // only the deletion request.
                fileFunctions.skasujPlik(inFile, false);
                if ((errorCode == 0) && (MainWnd.ustawienia.usuwajPustePozycje && (towaryDoSkasowania.Count > 0)))
                {
                    inFile = fileFunctions.plikTymczasowy();
                    using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                    {
                        writer.Write(constants.naglowekPolaczenia);
                        foreach (int num2 in towaryDoSkasowania)
                        {
                            writer.Write("$" + num2 + "\r\n");
                        }
                        writer.Close();
                    }
                    errorCode = __KTowar(inFile + ";serwkonf.txt");
                    logujDane("__KTowar", new string[] { inFile });
                    if (errorCode != 0)
                    {
                        wyjscieRaportu = constants.getErrorCode();
                    }
                    return (errorCode == 0);
                }
                if (errorCode != 0)
                {
                    wyjscieRaportu = constants.getErrorCode();
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends plikKlawiszy back to the register. Lines whose first field is a number of 10 or
        /// more are sent to non-K10 devices; the rest, with a smaller or non-numeric first field,
        /// go to K10 devices. So "$224\t…" is sent only to the former. With nothing selected it
        /// returns true without sending a command. K10 uses __ZDefKlaw with the lines as they are;
        /// other devices get one yKW command per line, built from the kind in the second field.
        /// </summary>
        public static bool zapisKlawiszy()
        {
            logujDane("__ZDefKlaw", new string[] { constants.plikKlawiszy });
            string[] source = File.ReadAllLines(constants.plikKlawiszy);
            string inFile = fileFunctions.plikTymczasowy();
            List<string> lista = new List<string>();
            string str2 = "";
            foreach (string str3 in source)
            {
                if (str3.StartsWith("#"))
                {
                    str2 = str2 + str3 + "\r\n";
                }
                else if (str3.StartsWith("$"))
                {
                    int num;
                    bool flag = int.TryParse(str3.Substring(1).Split(new char[] { '\t' })[0], out num);
                    // Numbers below 10 are treated like non-numeric first fields.
                    if (flag && (num < 10))
                    {
                        flag = false;
                    }
                    if ((typUrzadzenia == typK10Wegry) && !flag)
                    {
                        lista.Add(str3);
                    }
                    if ((typUrzadzenia != typK10Wegry) && flag)
                    {
                        lista.Add(str3);
                    }
                }
            }
            if (lista.Count == 0)
            {
                return true;
            }
            File.WriteAllText(inFile, str2 + string.Join("\r\n", lista));
            string konfig = "";
            string outFile = "";
            try
            {
                if (typUrzadzenia == typK10Wegry)
                {
                    errorCode = __ZDefKlaw(inFile + ";serwkonf.txt");
                }
                else
                {
                    bool toJestTrybEuro = false;
                    trybEuro(ref toJestTrybEuro);
                    konfig = fileFunctions.tylkoNaglowek();
                    outFile = fileFunctions.plikTymczasowy();
                    string str4 = "\r\n";
                    foreach (string str5 in File.ReadAllLines(inFile))
                    {
                        if (str5.StartsWith("$"))
                        {
                            string[] strArray = str5.Substring(1).Split(new char[] { '\t' });
                            if (strArray.Length >= 2)
                            {
                                switch (strArray[1])
                                {
                                    case "0":
                                        // Kind 0 clears the key with subfields A to D all set to
                                        // 0, the same text kasowanieKlawiszy sends.
                                        str4 = str4 + "$yKW\tV" + strArray[0] + "\tWA0▲B0▲C0▲D0\r\n";
                                        break;

                                    case "1":
                                        if (strArray.Length >= 6)
                                        {
                                            str4 = str4 + "$yKW\tV" + strArray[0] + "\tWA" + strArray[2] + "▲B" + strArray[3] + "▲C" + strArray[4] + "▲D" + strArray[5] + "\r\n";
                                        }
                                        break;

                                    case "2":
                                        if (strArray.Length >= 3)
                                        {
                                            str4 = str4 + "$yKW\tV" + strArray[0] + "\tWE" + strArray[2] + "\r\n";
                                        }
                                        break;

                                    case "3":
                                        if (strArray.Length >= 4)
                                        {
                                            if (strArray[4] == "0")
                                            {
                                                str4 = str4 + "$yKW\tV" + strArray[0] + "\tWF" + strArray[2] + "▲G" + (toJestTrybEuro ? strArray[3] : ((int) (int.Parse(strArray[3]) / 100.0)).ToString()) + "\r\n";
                                            }
                                            else
                                            {
                                                str4 = str4 + "$yKW\tV" + strArray[0] + "\tWH" + strArray[2] + "▲I" + strArray[3] + "\r\n";
                                            }
                                        }
                                        break;

                                    case "5":
                                        if (strArray.Length >= 5)
                                        {
                                            str4 = str4 + "$yKW\tV" + strArray[0] + "\tWJ" + strArray[2] + "▲K" + strArray[3] + "▲L" + strArray[4] + "\r\n";
                                        }
                                        break;

                                    case "4":
                                        if (strArray.Length >= 5)
                                        {
                                            str4 = str4 + "$yKW\tV" + strArray[0] + "\tWM" + strArray[2] + "▲N" + strArray[3] + "▲O" + strArray[4] + "\r\n";
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    File.AppendAllText(konfig, str4, constants.codePageLatin2);
                    errorCode = __SendCMD(konfig + ";" + outFile + ";serwkonf.txt", "");
                }
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outFile, false);
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Sends the payment file as YPW commands in one request. Each line is mapped by position:
        /// the number as M, then N, X and r. Later fields are ignored, and lines with a number
        /// below 1 are skipped. A "dp&lt;n&gt;" line sets the default payment afterwards, but only
        /// when the batch succeeded and n is positive. Without a dp line payment 1 becomes the
        /// default; an unreadable dp line skips the default.
        /// </summary>
        public static bool zapisPlatnosci()
        {
            List<string> source = fileFunctions.pobierzWszystkie(constants.plikPlatnosci);
            string inFile = fileFunctions.tylkoNaglowek();
            File.AppendAllText(inFile, "\r\n");
            string outFile = fileFunctions.plikTymczasowy();
            int num2 = 1;
            try
            {
                foreach (string str3 in source)
                {
                    if (str3.StartsWith("dp"))
                    {
                        try
                        {
                            // The lines from pobierzWszystkie are matched here without a leading
                            // "$", for example "dp3".
                            num2 = int.Parse(str3.Substring(2));
                        }
                        catch
                        {
                            num2 = -1;
                        }
                    }
                    else
                    {
                        string str4 = "";
                        int num4 = 0;
                        string[] strArray = str3.Split(new char[] { '\t' });
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            string str5 = strArray[i];
                            switch (i)
                            {
                                case 0:
                                    num4 = int.Parse(str5);
                                    str4 = str4 + "M" + num4;
                                    continue;

                                case 1:
                                    str4 = str4 + "\tN" + str5;
                                    continue;

                                case 2:
                                    str4 = str4 + "\tX" + str5;
                                    continue;

                                case 3:
                                    break;

                                default:
                                    continue;
                            }
                            str4 = str4 + "\tr" + str5;
                        }
                        if (num4 >= 1)
                        {
                            zapiszRozkazExt(inFile, "YPW", new string[] { str4 }, null);
                        }
                    }
                }
                errorCode = __SendCMD(inFile, outFile);
                if ((errorCode == 0) && (num2 > 0))
                {
                    zapisDomyslnejPlatnosci(num2);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Turns plikWalut back into commands. "$ec&lt;c&gt;" becomes "$YAW\ta3&lt;c&gt;". A
        /// currency line "$01\t4.35\tEUR" becomes "$YCW\tO01\tQ4,35\tPEUR\tN": the rate's dot turns
        /// into a comma, and N is always sent empty. Without any "$" line nothing is sent and
        /// errorCode is set to 0.
        /// </summary>
        public static bool zapisWalut()
        {
            string str = constants.plikWalut;
            string path = "";
            string outFile = "";
            try
            {

                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                string[] source = File.ReadAllLines(str, constants.codePageLatin2);
                string str3 = "";
                bool flag = false;
                foreach (string str4 in source)
                {
                    if (str4.StartsWith("$"))
                    {
                        flag = true;
                        if (str4.StartsWith("$ec"))
                        {
                            str3 = str3 + "$YAW\ta3" + str4.Substring(3) + "\r\n";
                        }
                        else
                        {
                            string[] strArray2 = str4.Split(new char[] { '\t' });
                            for (int i = 0; i < strArray2.Length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        str3 = str3 + "$YCW\tO" + strArray2[i].Substring(1);
                                        continue;

                                    case 1:
                                        str3 = str3 + "\tQ" + strArray2[i].Replace('.', ',');
                                        continue;

                                    case 2:
                                        break;

                                    default:
                                        continue;
                                }
                                str3 = str3 + "\tP" + strArray2[i];
                            }
                            str3 = str3 + "\tN\r\n";
                        }
                    }
                    else
                    {
                        str3 = str3 + str4 + "\r\n";
                    }
                }
                File.WriteAllText(path, str3, constants.codePageLatin2);
                if (flag)
                {
                    errorCode = __SendCMD(path, outFile);
                }
                else
                {
                    errorCode = 0;
                }
                logujDane("zapis walut", new string[] { str });
                if (str != constants.plikWalut)
                {
                    fileFunctions.skasujPlik(str, false);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends constants.plikGrup through __WDep exactly as it is on disk.
        /// </summary>
        public static bool zapisGrup()
        {

            string str = constants.plikGrup;
            errorCode = __WDep(str + ";serwkonf.txt");
            logujDane("__WDepMax", new string[] { str });
            if (str != constants.plikGrup)
            {
                fileFunctions.skasujPlik(str, false);
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Sends constants.plikKasjerow through __ZRKasjer exactly as it is on disk.
        /// </summary>
        public static bool zapisKasjerow()
        {
            string str = constants.plikKasjerow;
            errorCode = __ZRKasjer(str + ";serwkonf.txt");
            logujDane("__ZRKasjer", new string[] { str });
            if (str != constants.plikKasjerow)
            {
                fileFunctions.skasujPlik(str, false);
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Sends cashier kinds from plik, or from constants.plikRodzajow when plik is empty. A file
        /// other than the default is deleted after the call, whether it succeeded or not, so the
        /// caller cannot reuse it.
        /// </summary>
        public static bool zapisRodzajow(string plik = "")
        {
            try
            {
                string str;

                opEnd = false;
                str = plik;
                if (string.IsNullOrEmpty(plik))
                {
                    str = constants.plikRodzajow;
                }
                errorCode = __ZRodzKas(str + ";serwkonf.txt");
                logujDane("__ZRodzKas", new string[] { str });
                if (str != constants.plikRodzajow)
                {
                    fileFunctions.skasujPlik(str, false);
                }
                return (errorCode == 0);
            }
            finally
            {
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends constants.plikDodatkow through __X000039X unchanged; kasowanieDodatkow uses the
        /// same call with six blank entries.
        /// </summary>
        public static bool zapisDodatkow()
        {
            string str = constants.plikDodatkow;
            errorCode = __X000039X(str + ";serwkonf.txt");
            logujDane("__X000039X", new string[] { str });
            if (str != constants.plikDodatkow)
            {
                fileFunctions.skasujPlik(str, false);
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Each headerForm line "$&lt;line&gt;\t&lt;text&gt;\t&lt;wide&gt;\t&lt;high&gt;\t&lt;centre&gt;" becomes
        /// "$YHW\tA&lt;line&gt;\tB&lt;text&gt;\tC&lt;wide&gt;\tD&lt;high&gt;\tE&lt;centre&gt;".
        /// </summary>
        public static bool zapisNaglowka()
        {
            List<string> source = fileFunctions.pobierzWszystkie(constants.plikNaglowka);
            string inFile = fileFunctions.tylkoNaglowek();
            File.AppendAllText(inFile, "\r\n");
            string outFile = fileFunctions.plikTymczasowy();
            try
            {
                foreach (string linia in source)
                {
                    string[] pola = linia.Split(new char[] { '\t' });
                    if (pola.Length >= 5)
                    {
                        // int.Parse turns a padded line number such as "01" into A1. A non-numeric
                        // one throws, which ends the method before anything is sent.
                        zapiszRozkazExt(inFile, "YHW", new string[] { "A" + int.Parse(pola[0]), "B" + pola[1], "C" + pola[2], "D" + pola[3], "E" + pola[4] }, null);
                    }
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("Zapis naglowka", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// The vatDialog line "$&lt;A&gt;\t&lt;B&gt;...\t&lt;G&gt;" becomes "$YVW\tA&lt;A&gt;\tB&lt;B&gt;...\tG&lt;G&gt;", with
        /// a decimal comma in the percentages whatever culture wrote the file.
        /// </summary>
        public static bool zapisStawek()
        {
            string inFile = fileFunctions.tylkoNaglowek();
            File.AppendAllText(inFile, "\r\n");
            string outFile = fileFunctions.plikTymczasowy();
            try
            {
                foreach (string linia in File.ReadAllLines(constants.plikStawek))
                {
                    if (linia.StartsWith("$"))
                    {
                        string[] stawki = linia.Substring(1).Split(new char[] { '\t' });
                        string[] parametry = new string[stawki.Length];
                        for (int i = 0; i < stawki.Length; i++)
                        {
                            // The field letter comes from the position: index 0 is A and index 6
                            // is G. Adding a char to a string concatenates, so "23.00" at index 0
                            // becomes "A23,00".
                            parametry[i] = (char)('A' + i) + stawki[i].Replace('.', ',');
                        }
                        zapiszRozkazExt(inFile, "YVW", parametry, null);
                    }
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("Zapis stawek", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Each unitEdit line "$&lt;number&gt;\t&lt;name&gt;" becomes "$YJW\tA&lt;number&gt;\tB&lt;name&gt;". A blank
        /// name marks the unit unused.
        /// </summary>
        public static bool zapisJednostek()
        {
            List<string> source = fileFunctions.pobierzWszystkie(constants.plikJednostek);
            string inFile = fileFunctions.tylkoNaglowek();
            File.AppendAllText(inFile, "\r\n");
            string outFile = fileFunctions.plikTymczasowy();
            try
            {
                foreach (string linia in source)
                {
                    string[] pola = linia.Split(new char[] { '\t' });
                    if (pola.Length >= 2)
                    {
                        // A unit number such as "03" is sent as A3; a non-numeric one throws
                        // before anything is sent.
                        zapiszRozkazExt(inFile, "YJW", new string[] { "A" + int.Parse(pola[0]), "B" + pola[1] }, null);
                    }
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("Zapis jednostek", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Clears the item database with __KTowMax, given a request that holds only the connection
        /// header.
        /// </summary>
        public static bool kasowanieBazy()
        {
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __KTowMax(konfig + ";serwkonf.txt");
                logujDane("__KTowMax", new string[] { konfig });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Deletes items 3001 to 3100 with one ADD command each, the same range odczytDepartamentow
        /// reads.
        /// </summary>
        public static bool kasowanieDepartamentow()
        {
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                string contents = constants.naglowekPolaczenia;
                File.WriteAllText(path, contents, constants.codePageLatin2);
                for (int i = 0x0bb9; i <= 0x0c1c; i++)
                {
                    zapiszRozkazExt(path, "ADD", new string[] { "A" + i }, null);
                }
                errorCode = __SendCMD(path, outFile);
                logujDane("kasowanie dep", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends YCR O0 and returns only whether it succeeded; the reply is read and discarded.
        /// trybEuro sends the same query and does use the P field.
        /// </summary>
        public static bool aktywnaWaluta()
        {
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(path, "YCR", new string[] { "O0" }, null);
                errorCode = __SendCMD(path, outFile);
                if (errorCode == 0)
                {
                    fileFunctions.pobierzWszystkie(outFile);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Clears all key definitions. K10 devices get a __KDefKlaw list with one "$&lt;char&gt;"
        /// line for every character from ' ' to 'Q', which is 50 lines. Other devices get yKW with
        /// A0, B0, C0 and D0 for the same 24 key codes that odczytKlawiszy reads. The writer is
        /// closed before each native call so the request is complete on disk.
        /// </summary>
        public static bool kasowanieKlawiszy()
        {


            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    if (typUrzadzenia == typK10Wegry)
                    {
                        char ch = '.';
                        ch = 'Q';
                        for (char ch2 = ' '; ch2 <= ch; ch2 = (char) (ch2 + '\x0001'))
                        {
                            writer.Write("$" + ch2 + "\r\n");
                        }
                        writer.Close();
                        errorCode = __KDefKlaw(path + ";serwkonf.txt");
                        logujDane("__KDefKlaw", new string[] { path });
                    }
                    else
                    {
                        for (int i = 0xe0; i <= 0xfd; i++)
                        {
                            switch (i)
                            {
                                case 230:
                                case 0xed:
                                case 0xee:
                                case 0xef:
                                case 246:
                                case 0xf7:
                                {
                                    continue;
                                }
                            }
                            writer.Write("$yKW\tV" + i + "\tWA0▲B0▲C0▲D0\r\n");
                        }
                        writer.Close();
                        errorCode = __SendCMD(path, outFile);
                    }
                    writer.Close();
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Blanks payments 3 up to paymentEdit.paymentCount by sending each number with a tab and
        /// 13 spaces through __ZPlat. Payments 1 and 2 are left as they are, and with a count below
        /// 3 only the header is sent.
        /// </summary>
        public static bool kasowaniePlatnosci()
        {
            string path = "";
            try
            {
                string str2 = "\t" + "".PadLeft(13) + "\r\n";
                path = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    for (int i = 3; i <= paymentEdit.paymentCount; i++)
                    {
                        writer.Write("$" + i + str2);
                    }
                    writer.Close();
                }
                errorCode = __ZPlat(path + ";serwkonf.txt");
                logujDane("_ZPlat", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Clears all currencies with __KWaluta, given only the connection header.
        /// </summary>
        public static bool kasowanieWalut()
        {
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __KWaluta(konfig + ";serwkonf.txt");
                logujDane("__KWaluta", new string[] { konfig });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Clears all groups with __KGrupMax, given only the connection header.
        /// </summary>
        public static bool kasowanieGrup()
        {
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __KGrupMax(konfig + ";serwkonf.txt");
                logujDane("__KGrupMax", new string[] { konfig });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Deletes cashiers 1 to cashierEdit.cashierCount() through __KRKasjer; cashierCount() is
        /// called again on every loop test.
        /// </summary>
        public static bool kasowanieKasjerow()
        {
            string path = fileFunctions.plikTymczasowy();
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    for (int i = 1; i <= cashierEdit.cashierCount(); i++)
                    {
                        writer.Write("$" + i + "\r\n");
                    }
                    writer.Close();
                }
                errorCode = __KRKasjer(path + ";serwkonf.txt");
                logujDane(" __KRKasjer", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Deletes only the listed cashier numbers, one "$&lt;number&gt;" line each. An empty list
        /// sends just the header.
        /// </summary>
        public static bool kasowanieWybranychKasjerow(List<int> lista)
        {
            string path = fileFunctions.plikTymczasowy();
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    foreach (int num in lista)
                    {
                        writer.Write("$" + num + "\r\n");
                    }
                    writer.Close();
                }
                errorCode = __KRKasjer(path + ";serwkonf.txt");
                logujDane("__KRKasjer", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Resets the eight cashier kinds. Each line is "$D&lt;n&gt;", a GS, "F" and the localised
        /// default name for that number, and all are sent through __ZRodzKas.
        /// </summary>
        public static bool kasowanieRodzajow()
        {
            string[] strArray = new string[] { "$D1\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType1") + "", "$D2\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType2") + "", "$D3\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType3") + "", "$D4\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType4") + "", "$D5\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType5") + "", "$D6\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType6") + "", "$D7\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType7") + "", "$D8\x001dF" + Lang.ustawTekst("cashierTypesDialogDefType8") + "" };
            string path = fileFunctions.plikTymczasowy();
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    foreach (string str2 in strArray)
                    {
                        writer.Write(str2 + "\r\n");
                    }
                    writer.Close();
                }
                errorCode = __ZRodzKas(path + ";serwkonf.txt");
                logujDane("__ZRodzKas", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Reads SNR L1..L10 in one request straight into constants.plikBuforow, using the combined
        /// path form; zapisBuforowSigma reads that file back.
        /// </summary>
        public static bool odczytBuforowSigma()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                for (int i = 1; i <= 10; i++)
                {
                    zapiszRozkazExt(inFile, "SNR", new string[] { "L" + i }, null);
                }
                errorCode = __SendCMD(inFile + ";" + constants.plikBuforow + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Writes buffers 1 to 10 as SNW L&lt;n&gt; M&lt;current&gt; N&lt;from file&gt;. The
        /// current M values are read from the register first, and the M value of each plikBuforow
        /// line is sent as N, so M stays as the register has it. Slots are indexed by the L field,
        /// or 1 when it is absent. A slot missing from either source is sent as a bare "M" or "N".
        /// A missing file gives constants.errFileMissing.
        /// </summary>
        public static bool zapisBuforowSigma()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                if (!File.Exists(constants.plikBuforow))
                {
                    errorCode = constants.errFileMissing;
                    return false;
                }
                string[] strArray = new string[11];
                string[] strArray2 = new string[11];
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                for (int i = 1; i <= 10; i++)
                {
                    zapiszRozkazExt(inFile, "SNR", new string[] { "L" + i }, null);
                }
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode != 0)
                {
                    return false;
                }
                foreach (string str3 in fileFunctions.pobierzWszystkie(outFile))
                {
                    int num2 = 1;
                    string str4 = "";
                    foreach (string str5 in str3.Split(new char[] { '\t' }))
                    {
                        if (str5.StartsWith("L"))
                        {
                            num2 = int.Parse(str5.Substring(1));
                        }
                        else if (str5.StartsWith("M"))
                        {
                            str4 = str5.Substring(1);
                        }
                    }
                    strArray[num2] = str4;
                }
                foreach (string str6 in fileFunctions.pobierzWszystkie(constants.plikBuforow))
                {
                    int num4 = 1;
                    string str7 = "";
                    foreach (string str8 in str6.Split(new char[] { '\t' }))
                    {
                        if (str8.StartsWith("L"))
                        {
                            num4 = int.Parse(str8.Substring(1));
                        }
                        else if (str8.StartsWith("M"))
                        {
                            str7 = str8.Substring(1);
                        }
                    }
                    strArray2[num4] = str7;
                }
                // The read request is deleted so that the SNW commands start a new file with the
                // header.
                fileFunctions.skasujPlik(inFile, false);
                for (int j = 1; j <= 10; j++)
                {
                    zapiszRozkazExt(inFile, "SNW", new string[] { "L" + j, "M" + strArray[j], "N" + strArray2[j] }, null);
                }
                errorCode = __SendCMD(inFile + ";" + outFile + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Works like zapisBuforowSigma, except that N is sent empty for all ten buffers while the
        /// register's M values are kept.
        /// </summary>
        public static bool kasowanieBuforowSigma()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                string[] strArray = new string[11];
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                for (int i = 1; i <= 10; i++)
                {
                    zapiszRozkazExt(inFile, "SNR", new string[] { "L" + i }, null);
                }
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode != 0)
                {
                    return false;
                }
                foreach (string str3 in fileFunctions.pobierzWszystkie(outFile))
                {
                    int num2 = 1;
                    string str4 = "";
                    foreach (string str5 in str3.Split(new char[] { '\t' }))
                    {
                        if (str5.StartsWith("L"))
                        {
                            num2 = int.Parse(str5.Substring(1));
                        }
                        else if (str5.StartsWith("M"))
                        {
                            str4 = str5.Substring(1);
                        }
                    }
                    strArray[num2] = str4;
                }
                fileFunctions.skasujPlik(inFile, false);
                for (int j = 1; j <= 10; j++)
                {
                    zapiszRozkazExt(inFile, "SNW", new string[] { "L" + j, "M" + strArray[j], "N" }, null);
                }
                errorCode = __SendCMD(inFile + ";" + outFile + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Writes a fixed tagged settings text after the connection header and sends it through
        /// zapisUstawien, so it follows the same ya, yy, xh, pk order. The text has no id$ and no
        /// uu$ lines, so the register number and the services are left unchanged.
        /// </summary>
        public static bool kasowanieUstawien()
        {
            string[] strArray = new string[] { "xh$a 1\r\nxh$bA120\u001EC50\u001EE1\r\nxh$c 1\r\nxh$dA120\u001EC50\u001ED1\r\nxh$e 0\u001E\"1\u001E#1\r\nxh$fA1800\u001EB1800\u001EC900\u001ED900\r\nxh$g 1\u001E!1\u001E\"1\u001E#1\r\nxh$i 0\u001E!0\r\nxh$jA3\u001EBELZABK10\u001EC4321\r\nxh$k 0\r\nxh$nA2\r\nxh$o 0\u001E!0\r\nxh$pA0000-00-000000\u001EB12345678\r\nxh$q 0\u001E!0\r\nxh$rA\r\nya$a 0\u001E!0\u001E\"0\u001E#1\u001E$0\u001E%0\u001E&0\u001E'0\r\nya$bA10,0\u001EB10,0\u001EC0,00\u001ED0\u001EE6\u001EF0,00\r\nyy$a 0\u001E!1\u001E#0\u001E,1\u001E(0\u001E)0\u001E*0\u001E+1\u001E-0\r\nyy$bAEUR\u001EB0\u001EC0000000000\r\nyy$cB000000\u001EC\u001ED0\r\npk$27\t29\t\t23\t24\r\n" };
            string path = fileFunctions.plikTymczasowy();
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write(strArray[0]);
                    writer.Close();
                }
                return zapisUstawien(path);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        public static bool kasowanieDodatkow()
        {
            string path = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(path, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    for (int i = 1; i <= 6; i++)
                    {
                        writer.Write("$" + i + "\t\t0\t0\t0\r\n");
                    }
                    writer.Close();
                }
                errorCode = __X000039X(path + ";serwkonf.txt");
                logujDane("__X000039X", new string[] { path });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
            }
        }

        /// <summary>
        /// Returns the number from __ONrParag, or -1 on a failed command or any exception,
        /// including a reply that does not parse as int; the exception is logged when logging is
        /// on. kolejnyRaport and ostatniRekord work the same way with __ONrRap and __ONrRekor.
        /// </summary>
        public static int ostatniParagon()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __ONrParag(inFile, outFile);
                logujDane("__ONrParag", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    return int.Parse(fileFunctions.pobierzWartosc1(outFile, null));
                }
                return -1;
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(exception.ToString());
                }
                return -1;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static int kolejnyRaport()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __ONrRap(inFile, outFile);
                logujDane("__ONrRap", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    return int.Parse(fileFunctions.pobierzWartosc1(outFile, null));
                }
                return -1;
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(exception.ToString());
                }
                return -1;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static int ostatniRekord()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                outFile = fileFunctions.plikTymczasowy();
                errorCode = __ONrRekor(inFile, outFile);
                logujDane("__ONrRekor", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    return int.Parse(fileFunctions.pobierzWartosc1(outFile, null));
                }
                return -1;
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(exception.ToString());
                }
                return -1;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sets the clock with __X000037X. The request is addressed with fileFunctions.numerKasy
        /// and holds "$1\t&lt;yy&gt;.&lt;MM&gt;.&lt;dd&gt;\t&lt;HH&gt;:&lt;mm&gt;:&lt;ss&gt;". The
        /// year is taken modulo 100 without padding, and the other parts are padded to two digits,
        /// so month 3 and minute 7 appear as 03 and 07. Beforehand the transmission is reset and
        /// zapiszKonfig(600) applied. finally resets again and restores the configuration string
        /// saved at the start.
        /// </summary>
        public static bool ustawienieZegara(DateTime data, bool skasowanyRam)
        {
            opEnd = false;
            string konfigStr = fileFunctions.konfigStr;
            string konfig = "";
            try
            {
                konfig = fileFunctions.plikTymczasowy();
                StreamWriter writer = new StreamWriter(konfig);
                object[] objArray = new object[4];
                objArray[0] = "#";
                objArray[1] = fileFunctions.numerKasy;
                objArray[2] = "\r\n#\r\n#\r\n";
                object[] objArray2 = objArray;
                objArray2[3] = "$1\t" + (data.Year % 100) + "." + data.Month.ToString().PadLeft(2, '0') + "." + data.Day.ToString().PadLeft(2, '0') + "\t" + data.Hour.ToString().PadLeft(2, '0') + ":" + data.Minute.ToString().PadLeft(2, '0') + ":" + data.Second.ToString().PadLeft(2, '0') + "\r\n";
                writer.Write(string.Concat(objArray2));
                writer.Close();
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(600);
                errorCode = __X000037X(konfig);
                logujDane("__X000037X", new string[] { konfig });
                return (errorCode == 0);
            }
            finally
            {
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(konfigStr);
                fileFunctions.skasujPlik(konfig, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends YSR R3 and reads the text after the first 'B' of the first reply line as hex; bit
        /// 0 set makes skasowany true, so B05 (5) sets it. skasowany is written only when the
        /// command succeeds.
        /// </summary>
        public static bool sprawdzRAM(ref bool skasowany)
        {
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(path, "YSR", new string[] { "R3" }, null);
                errorCode = __SendCMD(path, outFile);
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWszystkie(outFile)[0];
                    int num = Convert.ToInt32(str2.Substring(str2.IndexOf('B') + 1), 0x10);
                    skasowany = (num & 1) != 0;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends YCR O0 and sets toJestTrybEuro to true unless the first P subfield is "HUF": PEUR
        /// gives true, PHUF gives false. Without a P field the flag is left alone. The return value
        /// only says whether the command succeeded.
        /// </summary>
        public static bool trybEuro(ref bool toJestTrybEuro)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkazExt(inFile, "YCR", new string[] { "O0" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    foreach (string str2 in fileFunctions.pobierzWartosc1(outFile, null).Split(new char[] { '\t' }))
                    {
                        if (str2.StartsWith("P"))
                        {
                            toJestTrybEuro = !"HUF".Equals(str2.Substring(1));
                            break;
                        }
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Decides whether memory was cleared and sets fileFunctions.numerKasy to match. It becomes
        /// "1" when the YSR flag is set, or when the number query that follows ends with errorCode
        /// 0x65. It becomes null when either call ends with 0x15. Returns true only in the two "1"
        /// cases. A successful number read has already updated the number through numerKasy()
        /// before false is returned.
        /// </summary>
        public static bool skasowanyRAM()
        {
            bool flag = false;
            if (!sprawdzRAM(ref flag))
            {
                if (errorCode == 0x15)
                {
                    fileFunctions.numerKasy = null;
                }
                return false;
            }
            if (flag)
            {
                fileFunctions.numerKasy = "1";
                return true;
            }
            numerKasy();
            if (errorCode == 0x65)
            {
                fileFunctions.numerKasy = "1";
                return true;
            }
            if (errorCode == 0x15)
            {
                fileFunctions.numerKasy = null;
            }
            return false;
        }

        /// <summary>
        /// Queries YkR A1 to A4 in four separate requests and fills socket, BT, RS and USB in that
        /// order. errorCode 0xec for a query sets that output to "" and moves on. Any other failure
        /// returns false and leaves that output and the later ones untouched. The parameter RS
        /// hides the class constant RS inside this method. The method can return true with
        /// errorCode still 0xec from the last query.
        /// </summary>
        public static bool odczytDostepnychInterfejsow(ref string socket, ref string BT, ref string RS, ref string USB)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YkR", new string[] { "A1" }, null);

                errorCode = __SendCMD(inFile, outFile);
                if ((errorCode != 0) && (errorCode != 0xec))
                {
                    return false;
                }
                if (errorCode == 0xec)
                {
                    socket = "";
                }
                else
                {
                    socket = fileFunctions.pobierzdostepneInterfejsy(outFile);
                }
                zapiszRozkaz(inFile, "YkR", new string[] { "A2" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if ((errorCode != 0) && (errorCode != 0xec))
                {
                    return false;
                }
                if (errorCode == 0xec)
                {
                    BT = "";
                }
                else
                {
                    BT = fileFunctions.pobierzdostepneInterfejsy(outFile);
                }
                zapiszRozkaz(inFile, "YkR", new string[] { "A3" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if ((errorCode != 0) && (errorCode != 0xec))
                {
                    return false;
                }
                if (errorCode == 0xec)
                {
                    RS = "";
                }
                else
                {
                    RS = fileFunctions.pobierzdostepneInterfejsy(outFile);
                }
                zapiszRozkaz(inFile, "YkR", new string[] { "A4" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if ((errorCode != 0) && (errorCode != 0xec))
                {
                    return false;
                }
                if (errorCode == 0xec)
                {
                    USB = "";
                }
                else
                {
                    USB = fileFunctions.pobierzdostepneInterfejsy(outFile);
                }
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends SCD H on its own; kasowanieLicznikowSprzedazy sends the same command followed by
        /// SDD.
        /// </summary>
        public static bool kasujLicznikiSprzedazyIZwrotow()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$SCD\tH\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("SCD H", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Calls __WylKasy with a request that holds only the connection header, and returns the
        /// result.
        /// </summary>
        public static bool wylaczenieKasy()
        {
            string inFile = "";
            try
            {
                inFile = fileFunctions.tylkoNaglowek();
                errorCode = __WylKasy(inFile);
                logujDane("__WylKasy", new string[] { inFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
            }
        }

        /// <summary>
        /// Sends STR, takes the first reply value after its first 'K' and splits it on RS into
        /// dane. When there is no 'K', IndexOf gives -1, the start becomes 0, and the whole value
        /// is split. dane is null when the command fails.
        /// </summary>
        public static bool odczytSprzedazy(out string[] dane)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "STR", null, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("STR", new string[] { inFile, outFile });
                dane = null;
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWartosc1(outFile, constants.codePageLatin2);
                    dane = str2.Substring(str2.IndexOf('K') + 1).Split(new char[] { RS });
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends VMT A&lt;typ&gt;. Only testPamieciDane copies the B field into wyjscieRaportu; any
        /// other typ leaves wyjscieRaportu as it was.
        /// </summary>
        public static bool testPamieci(int typ)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$VMT\tA" + typ + "\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("VMT A", new string[] { inFile, outFile });
                if ((errorCode == 0) && (typ == testPamieciDane))
                {
                    wyjscieRaportu = fileFunctions.pobierzWartoscKodu(outFile, 'B');
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Runs a report with I&lt;type&gt; J&lt;target&gt;. For c_komputer it sends rRP, reads the
        /// file path from field P, mounts the file system, reads the file by size and stores its
        /// Latin-2 text in wyjscieRaportu. For other targets it sends RRP and takes field H. The
        /// configuration is switched to zapiszKonfig(20) for the run and to 5 afterwards.
        /// ustawOpend false leaves opEnd false.
        /// </summary>
        public static bool drukujRaport(char typRaportu, char cel, bool ustawOpend = true)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                opEnd = false;
                // The port is told not to stay open during the report. finally turns that back on
                // only when connectDialog.opcje.nieZamykajPortu is set.
                _UstawieniePozostawiacOtwartyPortSzeregowy(false);
                fileFunctions.zapiszKonfig(20);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                if (cel == c_komputer)
                {
                    zapiszRozkaz(inFile, "rRP", new string[] { "I" + typRaportu, "J" + cel }, null);
                }
                else
                {
                    zapiszRozkaz(inFile, "RRP", new string[] { "I" + typRaportu, "J" + cel }, null);
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("$RRP\tI" + typRaportu + "\tJ" + cel, new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    if (cel == c_komputer)
                    {
                        string path = fileFunctions.pobierzWartoscKodu(outFile, 'P').TrimEnd(new char[0]);
                        if (!zamontowanieSystemuPlikow(false))
                        {
                            return false;
                        }
                        // Only the part after the last backslash is used as the name on the
                        // register's file system, so "A\B\r1.txt" becomes "r1.txt".
                        path = path.Substring(path.LastIndexOf(@"\") + 1);
                        try
                        {
                            long num = 0L;
                            byte[] danePliku;
                            if (!odczytWielkosciPliku(path, ref num))
                            {
                                return false;
                            }
                            // The buffer is sized from fST so that odczytPlikuZKartyKasy knows how
                            // much to read. When the file cannot be opened, that method returns
                            // true with an empty buffer, and the report text is then "".
                            danePliku = new byte[num];
                            if (!odczytPlikuZKartyKasy(path, ref danePliku))
                            {
                                return false;
                            }
                            wyjscieRaportu = constants.codePageLatin2.GetString(danePliku);
                            return true;
                        }
                        finally
                        {
                            // Unmounted in finally. odmontowanieSystemuPlikow keeps the errorCode
                            // and the report file of a failed read.
                            odmontowanieSystemuPlikow();
                        }
                    }
                    wyjscieRaportu = fileFunctions.pobierzWartoscH(outFile);
                }
                return (errorCode == 0);
            }
            finally
            {
                if (connectDialog.opcje.nieZamykajPortu)
                {
                    _UstawieniePozostawiacOtwartyPortSzeregowy(true);
                }
                fileFunctions.zapiszKonfig(5);
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                if (ustawOpend)
                {
                    opEnd = true;
                }
            }
        }

        /// <summary>
        /// Generates a periodic report on the register with rPR E1, reads its file back into
        /// wyjscieRaportu and stores the file name in sciezkaPliku. dane[0] picks the range: "0"
        /// sends A, "3" sends C&lt;dane[1]&gt;&lt;RS&gt;D&lt;dane[2]&gt;, and "2" sends
        /// E&lt;dane[1]&gt;&lt;RS&gt;F&lt;dane[2]&gt;. Any other value sends the previous month as
        /// B&lt;yy&gt;&lt;mm&gt;, so month 1 becomes month 12 of the year before.
        /// </summary>
        public static bool raportOkresowyPodglad(string[] dane, ref string sciezkaPliku)
        {
            opEnd = false;
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                string str3;
                if (dane[0] == "0")
                {
                    str3 = "A";
                }
                else if (dane[0] == "3")
                {
                    str3 = "C" + dane[1] + "\x001eD" + dane[2];
                }
                else if (dane[0] == "2")
                {
                    str3 = "E" + dane[1] + "\x001eF" + dane[2];
                }
                else
                {
                    DateTime today = DateTime.Today;
                    today = today.AddMonths(-1);
                    str3 = string.Format("B{0:00}{1:00}", today.Year % 100, today.Month);
                }
                int num;
                while (true)
                {
                    // Dots are removed before sending, so a range part "12.34" goes out as "1234".
                    str3 = str3.Replace(".", "");
                    zapiszRozkaz(path, "rPR", new string[] { "E1", "F" + str3 }, null);
                    errorCode = __SendCMD(path, outFile);
                    if (errorCode == 0)
                    {
                        sciezkaPliku = fileFunctions.pobierzWartoscKodu(outFile, 'P');
                        break;
                    }
                    List<string> lista = fileFunctions.pobierzWszystkie(constants.plikRaportu);
                    try
                    {
                        // A failure whose code, read from the last line of the report file, is
                        // 0x2e3 is retried after one second, with no limit on attempts. Any other
                        // code returns false.
                        num = int.Parse(lista[lista.Count - 1]);
                        if (num != 0x2e3)
                        {
                            return false;
                        }
                        Thread.Sleep(0x3e8);
                        continue;
                    }
                    catch { break; }
                }
                if (!zamontowanieSystemuPlikow(false))
                {
                    return false;
                }
                sciezkaPliku = sciezkaPliku.Substring(sciezkaPliku.LastIndexOf(@"\") + 1);
                try
                {
                    long num2 = 0L;
                    byte[] danePliku;
                    if (!odczytWielkosciPliku(sciezkaPliku, ref num2))
                    {
                        return false;
                    }
                    danePliku = new byte[num2];
                    if (!odczytPlikuZKartyKasy(sciezkaPliku, ref danePliku))
                    {
                        return false;
                    }
                    wyjscieRaportu = constants.codePageLatin2.GetString(danePliku);
                    return true;
                }
                finally
                {
                    odmontowanieSystemuPlikow();
                }
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Writes the sales counters from __OTSpMax into constants.plikLicznikow, given a request
        /// that holds only the header.
        /// </summary>
        public static bool odczytLicznikowSprzedazy()
        {
            opEnd = false;
            string inFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Close();
                }
                errorCode = __OTSpMax(inFile, constants.plikLicznikow);
                logujDane("__OTSpMax", new string[] { inFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Appends department counters to constants.plikLicznikow: each line of the __OSpDep reply
        /// becomes "$G&lt;line&gt;". It appends rather than replaces, so it belongs after
        /// odczytLicznikowSprzedazy, and calling it twice adds the lines twice.
        /// </summary>
        public static bool odczytLicznikowDzialow()
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Close();
                }
                errorCode = __OSpDep(inFile, outFile);
                logujDane("__OSpDep", new string[] { inFile });
                if (errorCode == 0)
                {
                    List<string> read = fileFunctions.pobierzWszystkie(outFile);
                    string text = "";

                    foreach (string s in read)
                    {
                        text = text + "$G" + s + "\r\n";
                    }
                    File.AppendAllText(constants.plikLicznikow, text);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Writes the packaging returns from __OOpak into constants.plikZwrotow, given a request
        /// that holds only the header.
        /// </summary>
        public static bool odczytZwrotowOpakowan()
        {
            opEnd = false;
            string inFile = "";
            try
            {

                inFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Close();
                }
                errorCode = __OOpak(inFile, constants.plikZwrotow);
                logujDane("__OOpak", new string[] { inFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends AIR and returns the R, S, T and U fields as ints. The ref values are untouched on
        /// failure, and a non-numeric field throws.
        /// </summary>
        public static bool odczytDanychOBazie(ref int pluNoMaxValue, ref int freePluQty, ref int minDefPluNo, ref int maxDefPluNo)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "AIR", null, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("AIR", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    pluNoMaxValue = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'R'));
                    freePluQty = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'S'));
                    minDefPluNo = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'T'));
                    maxDefPluNo = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'U'));
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends SCD H and SDD in one request, and sets opEnd true at the end.
        /// </summary>
        public static bool kasowanieLicznikowSprzedazy()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$SCD\tH\r\n$SDD\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("SCD H", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Reads status byte numerBajtu with YSR R&lt;n&gt; and stores the hex after the first 'B'
        /// of the first reply value in wartoscStatusu, which keeps its old value on failure. The
        /// sprawdz… methods below each read one bit of it.
        /// </summary>
        private static bool getStatusByte(byte numerBajtu)
        {
            string inFile = fileFunctions.plikTymczasowy();
            string outFile = fileFunctions.plikTymczasowy();
            using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
            {
                writer.Write(constants.naglowekPolaczenia);
                writer.Write("$YSR\tR" + numerBajtu + "\r\n");
                writer.Close();
            }
            errorCode = __SendCMD(inFile, outFile);
            logujDane("$YSR\tR" + numerBajtu, new string[] { inFile, outFile });
            if (errorCode == 0)
            {
                string s = fileFunctions.pobierzWartosc1(outFile, null);
                wartoscStatusu = Convert.ToUInt32(s.Substring(s.IndexOf('B') + 1), 0x10);
            }
            fileFunctions.skasujPlik(inFile, false);
            fileFunctions.skasujPlik(outFile, false);
            return (errorCode == 0);
        }

        /// <summary>
        /// Byte 6, bit value 4: tylkoOdczyt is true when the bit is clear. With B0C (12) bits 4 and
        /// 8 are both set, so tylkoOdczyt and kasaFiskalna both become false.
        /// </summary>
        public static bool sprawdzTylkoOdczyt()
        {
            if (getStatusByte(6))
            {
                tylkoOdczyt = (wartoscStatusu & 4) == 0;
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Byte 6, bit value 8: kasaFiskalna is true when the bit is clear.
        /// </summary>
        public static bool sprawdzfiskalna()
        {
            if (getStatusByte(6))
            {
                kasaFiskalna = (wartoscStatusu & 8) == 0;
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Byte 2, bit 0: kasaDrukuje is true while the bit is set. The RPP print methods poll this
        /// until the bit clears or the read fails.
        /// </summary>
        public static bool sprawdzTrwaWydruk()
        {
            if (getStatusByte(2))
            {
                kasaDrukuje = (wartoscStatusu & 1) == 1;
            }
            return (errorCode == 0);
        }

        /// <summary>
        /// Appends the barcode prefixes to plikUstawien as a single "pk$" line built from the first
        /// "$" line of the __OPBarkod reply. Each field is padded to two characters and the fields
        /// are tab-joined, so "$27\t29\t\t23\t24" becomes "pk$27\t29\t  \t23\t24". Later "$" lines
        /// are ignored, and with none at all nothing is appended.
        /// </summary>
        public static bool odczytPrzedrostkow()
        {
            string konfig = "";
            string outputfile = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                outputfile = fileFunctions.plikTymczasowy();
                errorCode = __OPBarkod(konfig, outputfile);
                logujDane("__OPBarkod", new string[] { konfig, outputfile });
                if (errorCode == 0)
                {
                    using (StreamReader reader = new StreamReader(outputfile, constants.codePageLatin2))
                    {
                        string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                        reader.Close();
                        string str = "";
                        foreach (string str3 in strArray)
                        {
                            if (str3.StartsWith("$"))
                            {
                                string[] strArray2 = str3.Substring(1).Replace("\r", "").Split(new char[] { '\t' });
                                str = "pk$";
                                for (int i = 0; i < strArray2.Length; i++)
                                {
                                    str = str + strArray2[i].PadRight(2);
                                    if (i < (strArray2.Length - 1))
                                    {
                                        str = str + "\t";
                                    }
                                }
                                str = str + "\r\n";
                                break;
                            }
                        }
                        File.AppendAllText(constants.plikUstawien, str, constants.codePageLatin2);
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                fileFunctions.skasujPlik(outputfile, false);
            }
        }

        /// <summary>
        /// Sends the pk line of a settings file through __ZPBarkod after removing the "pk" tag,
        /// with the file's "#" lines as header. It also stores the value of any "id$" line in
        /// numerKasyTmp for zapisUstawien. With no "$" in the request it returns true without
        /// sending. Error 10 counts as success.
        /// </summary>
        public static bool zapisPrzedrostkow(string plik)
        {
            string inFile = "";
            string path = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                using (StreamReader reader = new StreamReader(plik, constants.codePageLatin2))
                {
                    string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                    reader.Close();
                    foreach (string str4 in strArray)
                    {
                        if (str4.StartsWith("pk$"))
                        {
                            path = path + str4.Substring(2) + '\n';
                        }
                        else if (str4.StartsWith("#"))
                        {
                            path = path + str4 + '\n';
                        }
                        else if (str4.StartsWith("id$"))
                        {
                            numerKasyTmp = str4.Substring(3);
                        }
                    }
                    File.AppendAllText(inFile, path, constants.codePageLatin2);
                }
                if (path.IndexOf("$") < 0)
                {
                    return true;
                }
                errorCode = __ZPBarkod(inFile);
                logujDane("__ZPBarkod", new string[] { inFile });
                if (errorCode == 10)
                {
                    errorCode = 0;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
            }
        }

        /// <summary>
        /// Turns each "uu$" line back into "$YiW\t" followed by its text with GS replaced by tab,
        /// keeps the "#" lines, and sends the result with __SendCMD. Returns true without sending
        /// when there is no "$" line.
        /// </summary>
        public static bool zapisUslug(string plik)
        {
            string inFile = "";
            string outFile = "";
            string contents = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamReader reader = new StreamReader(plik, constants.codePageLatin2))
                {
                    string[] strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                    reader.Close();
                    foreach (string str3 in strArray)
                    {
                        if (str3.StartsWith("uu$"))
                        {
                            contents = contents + "$YiW\t" + str3.Substring(3).Replace(GS, '\t') + '\n';
                        }
                        else if (str3.StartsWith("#"))
                        {
                            contents = contents + str3 + '\n';
                        }
                    }
                    File.AppendAllText(inFile, contents.TrimEnd(new char[0]), constants.codePageLatin2);
                }
                if (contents.IndexOf("$") < 0)
                {
                    return true;
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("__sendcmd", new string[] { inFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends XTR and stores H in podgrupaModelu, G in grupaModelu, and C, parsed as int, in
        /// typUrzadzenia, which it also returns. Returns -1 on failure. Every device-type branch in
        /// this class depends on this value, so kodModelu has to run before them.
        /// </summary>
        public static int kodModelu()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                podgrupaModelu = "";
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$XTR\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("XTR", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    podgrupaModelu = fileFunctions.pobierzWartoscKodu(outFile, 'H').Trim();
                    grupaModelu = fileFunctions.pobierzWartoscKodu(outFile, 'G').Trim();
                    typUrzadzenia = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'C'));
                    return typUrzadzenia;
                }
                return -1;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends OTR I1 and builds opisBledu from the RS subfields of field J as
        /// "&lt;errorTitle&gt; &lt;H&gt; / &lt;F&gt;\n&lt;G&gt;". Other letters are skipped, and
        /// missing ones stay empty. opisBledu is untouched when the command fails.
        /// </summary>
        public static bool opisBleduRepozytorium(ref string opisBledu)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "OTR", new string[] { "I1" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("$odczyt błedu repozytorium", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    foreach (string str5 in fileFunctions.pobierzWartoscKodu(outFile, 'J').Split(new char[] { RS }))
                    {
                        string str6 = str5.Substring(1);
                        switch (str5[0])
                        {
                            case 'A':
                                continue;

                            case 'B':
                                continue;

                            case 'C':
                                continue;

                            case 'D':
                                continue;

                            case 'E':
                                continue;

                            case 'F':
                                str2 = str6;
                                continue;

                            case 'G':
                                str3 = str6;
                                continue;

                            case 'H':
                                break;

                            case 'I':
                                continue;

                            default:
                                continue;
                        }
                        str4 = str6;
                    }
                    opisBledu = Lang.ustawTekst("errorTitle") + " " + str4 + " / " + str2 + "\n" + str3;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Returns the error text for the last failure. A message stored by odinicjowanieTransmisji
        /// or odmontowanieSystemuPlikow wins and is cleared once returned. Otherwise the second
        /// line of the report file gives a fallback: the upper-cased text between its parentheses,
        /// or the whole line when there are none, so "x (abc) y" gives "ABC". The register is then
        /// asked for the text of the code on the last line, minus its first character, and the
        /// fallback is used if that fails or is empty. A missing file gives "", and other
        /// exceptions give null.
        /// </summary>
        public static string opisBledu(string raport = "")
        {
            string str = "";
            try
            {
                if (opisBleduPrzedInicjowaniem != "")
                {
                    str = opisBleduPrzedInicjowaniem;
                    opisBleduPrzedInicjowaniem = "";
                    if (MainWnd.logowanie)
                    {
                        fileFunctions.loguj("Opis błędu przed init: " + str);
                    }
                    return str;
                }
                if (string.IsNullOrEmpty(raport))
                {
                    raport = constants.plikRaportu;
                }
                if (File.Exists(raport))
                {
                    string[] strArray = File.ReadAllLines(raport, constants.codePageLatin2);
                    str = strArray[1];
                    int index = str.IndexOf('(');
                    int num2 = str.IndexOf(')');
                    if ((index > 0) && (num2 > 0))
                    {
                        str = str.Substring(index + 1, (num2 - index) - 1).ToUpperInvariant();
                    }
                    string str2 = str;
                    try
                    {
                        // opisTekstowyBledu puts errorCode back afterwards, so this lookup does
                        // not change the code the caller is reporting.
                        str = opisTekstowyBledu(strArray[strArray.Length - 1].Substring(1));
                    }
                    catch
                    {
                        str = str2;
                    }
                    if (string.IsNullOrEmpty(str))
                    {
                        str = str2;
                    }
                }
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj("Opis błędu: " + str);
                }
                return str;
            }
            catch (Exception exception)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj("Błąd pobierania błędu: " + exception);
                }
                return null;
            }
        }

        /// <summary>
        /// Sends VAC I&lt;kod&gt;. Only the reply file is logged, so the request holding kod is not
        /// written to the log.
        /// </summary>
        public static bool kodDostepu(string kod)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$VAC\tI" + kod + "\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("VAC", new string[] { outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Replaces the file with the connection header and one command line: "$" + rozkaz, then
        /// each non-empty parameter after a tab. For example, ("SQR", {"A19"}) gives
        /// "$SQR\tA19\r\n". Empty parameters are dropped, which is how drukujKopieWgDatNumerow
        /// sends no Z part for code 10. The encoding defaults to constants.codePageLatin2. Any
        /// exception gives false.
        /// </summary>
        private static bool zapiszRozkaz(string nazwaPliku, string rozkaz, string[] parametry, Encoding enc)
        {
            if (enc == null)
            {
                enc = constants.codePageLatin2;
            }
            string konfigStr = constants.naglowekPolaczenia;
            try
            {
                fileFunctions.skasujPlik(nazwaPliku, false);
                konfigStr = konfigStr + "$" + rozkaz;
                if (parametry != null)
                {
                    foreach (string str2 in parametry)
                    {
                        if (str2 != "")
                        {
                            konfigStr = konfigStr + "\t" + str2;
                        }
                    }
                }
                File.AppendAllText(nazwaPliku, konfigStr + "\r\n", enc);
                logujDane(konfigStr, new string[0]);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends one command line, writing the connection header first only when the file does
        /// not exist or is empty, so a series of calls on a fresh temp file builds one
        /// multi-command request. Unlike zapiszRozkaz it also writes empty parameters, each as a
        /// lone tab. Null parameters give the bare command that the chunked writes use as a
        /// terminator.
        /// </summary>
        private static bool zapiszRozkazExt(string nazwaPliku, string rozkaz, string[] parametry, Encoding enc)
        {
            if (enc == null)
            {
                enc = constants.codePageLatin2;
            }
            string konfigStr = "";
            try
            {

                if (!File.Exists(nazwaPliku))
                {
                    konfigStr = constants.naglowekPolaczenia;
                }
                else if (new FileInfo(nazwaPliku).Length == 0L)
                {
                    konfigStr = constants.naglowekPolaczenia;
                }
                konfigStr = konfigStr + "$" + rozkaz;
                if (parametry != null)
                {
                    foreach (string str2 in parametry)
                    {
                        konfigStr = konfigStr + "\t" + str2;
                    }
                }
                File.AppendAllText(nazwaPliku, konfigStr + "\r\n", enc);
                logujDane(konfigStr, new string[0]);
                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Uploads danePliku to slot numer with BIW. The data is cut into 450-byte chunks, each
        /// written as 900 uppercase hex characters without dashes; 1000 bytes give chunks of 450,
        /// 450 and 100. BIW A&lt;numer&gt; opens the transfer. The chunks follow as "BIW
        /// B&lt;hex&gt;" lines in batches, and a bare "$BIW" follows the last chunk in the same
        /// batch. Sending stops at the first error, and opEnd is set true at the end.
        /// </summary>
        public static bool zapisPliku(int numer, byte[] danePliku)
        {
            string inFile = "";
            string outFile = "";
            int num = 450;
            int num2 = 20;
            int index = 0;
            aktualnaWartoscPobranychDanych = 0;
            List<string> list = new List<string>();
            while (index < danePliku.Length)
            {
                string str2;
                if ((index + num) > danePliku.Length)
                {
                    num = danePliku.Length - index;
                }
                list.Add(str2 = BitConverter.ToString(danePliku, index, num).Replace("-", string.Empty));
                index += num;
            }
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "BIW", new string[] { "A" + numer }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    fileFunctions.skasujPlik(inFile, false);
                    // Each batch holds list.Count / 20 + 1 chunks, so 3 chunks go one per batch
                    // and 45 chunks go three per batch.
                    int num4 = ((list.Count / num2) + 1) - 1;
                    int num5 = 0;
                    do
                    {
                        fileFunctions.skasujPlik(inFile, false);
                        for (int i = 0; i <= num4; i++)
                        {
                            // The progress counter is increased by the chunk's byte count before
                            // the chunk is sent.
                            aktualnaWartoscPobranychDanych += list[num5].Length / 2;
                            zapiszRozkazExt(inFile, "BIW", new string[] { "B" + list[num5++] }, null);
                            if (num5 == list.Count)
                            {
                                zapiszRozkazExt(inFile, "BIW", null, null);
                                break;
                            }
                        }
                        errorCode = __SendCMD(inFile, outFile);
                    }
                    while ((num5 < list.Count) && (errorCode == 0));
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends BRO C and puts the G field in ilosc. On failure it returns false and leaves ilosc
        /// untouched.
        /// </summary>
        public static bool iloscParagonowOffline(ref string ilosc)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$BRO\tC\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("BRO C", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    ilosc = fileFunctions.pobierzWartoscKodu(outFile, 'G');
                    return true;
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Reads records one at a time. BRO D1 returns the first record in field H; then BRO D0 is
        /// repeated until H is empty or a command fails, and each record is appended to dane with
        /// '\n'. dane is appended to, not replaced. Once the first command has succeeded the method
        /// returns true, even if a later D0 fails and leaves its code in errorCode.
        /// </summary>
        public static bool daneParagonowOffline(ref string dane)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "BRO", new string[] { "D1" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWartoscKodu(outFile, 'H');
                    while (!(string.IsNullOrEmpty(str2) || (errorCode != 0)))
                    {
                        dane = dane + str2 + '\n';
                        zapiszRozkaz(inFile, "BRO", new string[] { "D0" }, null);
                        errorCode = __SendCMD(inFile, outFile);
                        str2 = fileFunctions.pobierzWartoscKodu(outFile, 'H');
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool wyslijWszystkieParagonyOffline()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$BRO\tE\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("BRO E", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool wyslijDaneDoSerweraPodatkowego()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$TXS\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("TXS", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool usunNiewyslaneDane()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$BRO\tF\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("BRO F", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends YHR A6 and BRO C in one request and relies on the replies arriving in that order.
        /// The B field of the first "$" line goes to nip, and the trimmed G field of the second
        /// goes to iloscParagonow. Fields that are not found leave the ref values as they were.
        /// </summary>
        public static bool odczytDanychDoListy(ref string nip, ref string iloscParagonow)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$YHR\tA6\r\n");
                    writer.Write("$BRO\tC\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("lista", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    string[] strArray;
                    using (StreamReader reader = new StreamReader(outFile, constants.codePageLatin2))
                    {
                        strArray = reader.ReadToEnd().Split(new char[] { '\n' });
                        reader.Close();
                    }
                    int num = 0;
                    foreach (string str2 in strArray)
                    {
                        if (str2.StartsWith("$"))
                        {
                            num++;
                            if (num == 1)
                            {
                                foreach (string str3 in str2.Split(new char[] { '\t' }))
                                {
                                    if (str3.StartsWith("B"))
                                    {
                                        nip = str3.Substring(1);
                                    }
                                }
                            }
                            else if (num == 2)
                            {
                                foreach (string str4 in str2.Split(new char[] { '\t' }))
                                {
                                    if (str4.StartsWith("G"))
                                    {
                                        iloscParagonow = str4.Substring(1).Trim();
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends BSW A&lt;url&gt;; zapisID sends the same command with D&lt;id&gt;.
        /// </summary>
        public static bool zapisURL(string url)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$BSW\tA" + url + "\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("zapis url", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool zapisID(string id)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                using (StreamWriter writer = new StreamWriter(inFile, false, constants.codePageLatin2))
                {
                    writer.Write(constants.naglowekPolaczenia);
                    writer.Write("$BSW\tD" + id + "\r\n");
                    writer.Close();
                }
                errorCode = __SendCMD(inFile, outFile);
                logujDane("zapis id", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Asks the size of a file on the mounted file system with fST A&lt;mcuid&gt;
        /// C&lt;name&gt;. The first eight hex characters of field K are a big-endian 32-bit size:
        /// "0001E240" gives 0x0001E240, which is 123456 bytes. The mount must come first, because
        /// mcuid is set by it.
        /// </summary>
        public static bool odczytWielkosciPliku(string nazwa, ref long wielkosc)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fST", new string[] { "A" + mcuid, "C" + nazwa }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWartoscKodu(outFile, 'K');
                    long num = Convert.ToInt64(str2.Substring(0, 2), 0x10);
                    long num2 = Convert.ToInt64(str2.Substring(2, 2), 0x10);
                    long num3 = Convert.ToInt64(str2.Substring(4, 2), 0x10);
                    long num4 = Convert.ToInt64(str2.Substring(6, 2), 0x10);
                    wielkosc = (((num << 0x18) + (num2 << 0x10)) + (num3 << 8)) + num4;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Prints the whole periodic report with RPP E1 FA S1 and waits for the printer. After a
        /// successful send it sleeps 400 ms and polls sprawdzTrwaWydruk for as long as that
        /// succeeds and kasaDrukuje is true. The send result is kept in num and copied to errorCode
        /// only after polling, because sprawdzTrwaWydruk overwrites errorCode.
        /// </summary>
        public static bool raportOkresowyWgDatWydrukCalosc()
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "RPP", new string[] { "E1", "FA", "S1" }, null);
                byte num = __SendCMD(inFile, outFile);
                if (num == 0)
                {
                    do
                    {
                        Thread.Sleep(400);
                    }
                    while (sprawdzTrwaWydruk() && kasaDrukuje);
                }
                errorCode = num;
                return (num == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Same wait loop, with the date range sent as FE&lt;dataOd&gt;&lt;RS&gt;F&lt;dataDo&gt;.
        /// </summary>
        public static bool raportOkresowyWgDatWydruk(string dataOd, string dataDo)
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "RPP", new string[] { "E1", "FE" + dataOd + "\x001eF" + dataDo, "S1" }, null);
                byte num = __SendCMD(inFile, outFile);
                if (num == 0)
                {
                    do
                    {
                        Thread.Sleep(400);
                    }
                    while (sprawdzTrwaWydruk() && kasaDrukuje);
                }
                errorCode = num;
                return (num == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Same wait loop for one month: E3 when skrocony is set, otherwise E1, with
        /// FB&lt;datad&gt;.
        /// </summary>
        public static bool raportMiesiecznyWydruk(bool skrocony, string datad)
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "RPP", new string[] { "E" + (skrocony ? "3" : "1"), "FB" + datad, "S1" }, null);
                byte num = __SendCMD(inFile, outFile);
                if (num == 0)
                {
                    do
                    {
                        Thread.Sleep(400);
                    }
                    while (sprawdzTrwaWydruk() && kasaDrukuje);
                }
                errorCode = num;
                return (num == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Same as raportMiesiecznyWydruk for the month before today, with year and month passed
        /// through constants.correctData. AddMonths(-1) turns month 1 into month 12 of the year
        /// before.
        /// </summary>
        public static bool raportPoprzedniMiesiacWydruk(bool skrocony)
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                DateTime today = DateTime.Today;
                today = today.AddMonths(-1);
                zapiszRozkaz(inFile, "RPP", new string[] { "E" + (skrocony ? "3" : "1"), "FB" + constants.correctData(today.Year) + constants.correctData(today.Month), "S1" }, null);
                byte num = __SendCMD(inFile, outFile);
                if (num == 0)
                {
                    do
                    {
                        Thread.Sleep(400);
                    }
                    while (sprawdzTrwaWydruk() && kasaDrukuje);
                }
                errorCode = num;
                return (num == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Same wait loop with a number range, FC&lt;numerOd&gt;&lt;RS&gt;D&lt;numerDo&gt;.
        /// </summary>
        public static bool raportOkresowyWgNumerowWydruk(string numerOd, string numerDo)
        {
            opEnd = false;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "RPP", new string[] { "E1", "FC" + numerOd + "\x001eD" + numerDo, "S1" }, null);
                byte num = __SendCMD(inFile, outFile);
                if (num == 0)
                {
                    do
                    {
                        Thread.Sleep(400);
                    }
                    while (sprawdzTrwaWydruk() && kasaDrukuje);
                }
                errorCode = num;
                return (num == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends DCI. Exceptions are logged even when MainWnd.logowanie is off, and give false.
        /// zamkniecieKartySD does the same with DCC.
        /// </summary>
        public static bool inicjowanieKartySD()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "DCI", null, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            catch (Exception exception)
            {
                fileFunctions.loguj(exception.ToString());
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool zamkniecieKartySD()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "DCC", null, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            catch (Exception exception)
            {
                fileFunctions.loguj(exception.ToString());
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Reprints the last document with dPC: Y E for typParagon, Y F otherwise. Before the
        /// command the transmission is reset and zapiszKonfig(10) applied. finally resets again and
        /// applies zapiszKonfig(3).
        /// </summary>
        public static bool drukujOstatniDokument(int typ)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(10);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "dPC", new string[] { "Y" + ((typ == typParagon) ? "E" : "F") }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(3);
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Prints copies with one dPC command. The Y field is "A&lt;from&gt;&lt;RS&gt;B&lt;to&gt;"
        /// when dataNumer is 0 (k_wgDat) and "C&lt;from&gt;&lt;RS&gt;D&lt;to&gt;" otherwise, and
        /// the Z field comes from typWydruku: typWydruku 5 with numbers 10 and 20 gives
        /// "ZF10&lt;RS&gt;G20". Code 10, or any unlisted code, leaves Z empty, and zapiszRozkaz
        /// then drops it. Reset and configuration handling match drukujOstatniDokument.
        /// </summary>
        public static bool drukujKopieWgDatNumerow(byte dataNumer, string dataNumerOd, string dataNumerDo, byte typWydruku, string numerOd, string numerDo)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(10);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                string str3 = "";
                switch (typWydruku)
                {
                    case 0:
                        str3 = "ZA";
                        break;

                    case 1:
                        str3 = "ZB";
                        break;

                    case 2:
                        str3 = "ZC";
                        break;

                    case 3:
                        str3 = "ZD";
                        break;

                    case 4:
                        str3 = "ZE";
                        break;

                    case 5:
                        str3 = "ZF" + numerOd + "\x001eG" + numerDo;
                        break;

                    case 6:
                        str3 = "ZH" + numerOd + "\x001eI" + numerDo;
                        break;

                    case 7:
                        str3 = "ZJ" + numerOd + "\x001eK" + numerDo;
                        break;

                    case 10:
                        str3 = "";
                        break;
                    }
                zapiszRozkaz(inFile, "dPC", new string[] { "Y" + ((dataNumer == 0) ? ("A" + dataNumerOd + "\x001eB" + dataNumerDo) : ("C" + dataNumerOd + "\x001eD" + dataNumerDo)), str3 }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                odinicjowanieTransmisji();
                fileFunctions.zapiszKonfig(3);
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool odczytBitmapyWygaszacza(int numerWyswietlacza, int numerWygaszacza, ref byte[] danePliku)
        {
            constants.exErrorCode = 0;
            string inFile = "";
            string outFile = "";
            try
            {
                opEnd = false;
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YBR", new string[] { "X" + numerWyswietlacza, "Z" + numerWygaszacza }, null);

                errorCode = __SendCMD(inFile, outFile);
                int length = 0;
                if (errorCode == 0)
                {
                    string s = fileFunctions.pobierzWartoscKodu(outFile, 'I');
                    if (s != null)
                    {
                        Array.Copy(SoapHexBinary.Parse(s).Value, 0, danePliku, length, s.Length / 2);
                        length += s.Length / 2;
                        zapiszRozkaz(inFile, "YBR", null, null);
                        while (true)
                        {
                            if (deForm.przerwij)
                            {
                                errorCode = -11;
                                return false;
                            }
                            errorCode = __SendCMD(inFile, outFile);
                            if (errorCode != 0)
                            {
                                break;
                            }
                            s = fileFunctions.pobierzWartoscKodu(outFile, 'I');
                            if (s == null)
                            {
                                break;
                            }
                            int num2 = s.Length / 2;
                            SoapHexBinary binary = SoapHexBinary.Parse(s);
                            if ((length + num2) > danePliku.Length)
                            {
                                num2 = danePliku.Length - length;
                            }
                            Array.Copy(binary.Value, 0, danePliku, length, num2);
                            length += num2;
                            aktualnaWartoscPobranychDanych += num2;
                        }
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Uploads a bitmap with YBW in the same chunk and batch layout as zapisPliku: 450-byte hex
        /// chunks as "I" parameters, and a bare "$YBW" after the last one. deForm.przerwij is
        /// checked before each batch and stops the upload with errorCode -11. The progress counter
        /// is added to, not reset.
        /// </summary>
        public static bool zapisBitmapyWygaszacza(int numerWyswietlacza, int numerWygaszacza, byte[] danePliku)
        {
            string inFile = "";
            string outFile = "";
            int num = 450;
            int num2 = 20;
            int index = 0;
            List<string> list = new List<string>();
            while (index < danePliku.Length)
            {
                string str2;
                if ((index + num) > danePliku.Length)
                {
                    num = danePliku.Length - index;
                }
                list.Add(str2 = BitConverter.ToString(danePliku, index, num).Replace("-", string.Empty));
                index += num;
            }
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YBW", new string[] { "X" + numerWyswietlacza, "Z" + numerWygaszacza }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    fileFunctions.skasujPlik(inFile, false);
                    int num4 = ((list.Count / num2) + 1) - 1;
                    int num5 = 0;
                    do
                    {
                        fileFunctions.skasujPlik(inFile, false);
                        for (int i = 0; i <= num4; i++)
                        {
                            aktualnaWartoscPobranychDanych += list[num5].Length / 2;
                            zapiszRozkazExt(inFile, "YBW", new string[] { "I" + list[num5++] }, null);
                            if (num5 == list.Count)
                            {
                                zapiszRozkazExt(inFile, "YBW", null, null);
                                break;
                            }
                        }
                        if (deForm.przerwij)
                        {
                            errorCode = -11;
                            return false;
                        }
                        errorCode = __SendCMD(inFile, outFile);
                    }
                    while ((num5 < list.Count) && (errorCode == 0));
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends XHR w and maps the trimmed w field to a code page constant: "ACP852" to
        /// stronaLatin2, "ACP1250" to stronaWindows1250, "AMAZOVIA" to stronaMazowia, and any other
        /// text to stronaLatin2. A failed command returns 0.
        /// </summary>
        public static int stronaKodowa()
        {
            int num;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "XHR", new string[] { "w" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("XHW w", new string[] { inFile, outFile });
                if (errorCode != 0)
                {
                    return 0;
                }
                string str2 = fileFunctions.pobierzWartoscKodu(outFile, 'w').Trim();
                if (str2.Equals("ACP852"))
                {
                    return stronaLatin2;
                }
                if (str2.Equals("ACP1250"))
                {
                    return stronaWindows1250;
                }
                if (str2.Equals("AMAZOVIA"))
                {
                    return stronaMazowia;
                }
                num = stronaLatin2;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
            return num;
        }

        public static staleDlaKasOnline odczytStalychOnline()
        {
            staleDlaKasOnline stale = new staleDlaKasOnline();
            string path = "";
            string outFile = "";
            try
            {
                path = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(path, "YYR", new string[] { "J" }, null);
                errorCode = __SendCMD(path + ";" + outFile + ";serwkonf.txt", "");
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWartosc1(outFile, null);
                    if (!string.IsNullOrEmpty(str2))
                    {
                        foreach (string str3 in str2.Split(new char[] { RS }))
                        {
                            string str4 = str3.Substring(1);
                            switch (str3[0])
                            {
                                case 'A':
                                    stale.maksymalnyNumerLiniiNaglowkaZawierajacejNazwe = int.Parse(str4);
                                    continue;

                                case 'B':
                                    stale.maksymalnaLacznaDlugoscLiniiNaglowkaZawierajacychNazwe = int.Parse(str4);
                                    continue;

                                case 'C':
                                    stale.maksymalnaDlugoscNazwyUlicy = int.Parse(str4);
                                    continue;

                                case 'D':
                                    stale.maksymalnaDlugoscNumeruBudynku = int.Parse(str4);
                                    continue;

                                case 'E':
                                    stale.maksymalnaDlugoscNumeruLokalu = int.Parse(str4);
                                    continue;

                                case 'F':
                                    stale.maksymalnaDlugoscKoduPocztowego = int.Parse(str4);
                                    continue;

                                case 'G':
                                    stale.maksymalnaDlugoscNazwyMiejscowosci = int.Parse(str4);
                                    continue;

                                case 'H':
                                    stale.maksymalnaDlugoscNazwyUrzeduPocztowego = int.Parse(str4);
                                    continue;

                                case 'I':
                                    break;

                                default:
                                    continue;
                            }
                            stale.maksymalnaDlugoscIdentyfikatoraCPU = int.Parse(str4);
                        }
                    }
                }
                else
                {
                    stale = null;
                }
                return stale;
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }
        /// <summary>
        /// Sends ySR R&lt;n&gt; and splits the hex after the first 'B' into 16-character pieces,
        /// dropping any shorter remainder. With one piece, that piece goes to status1 and status2
        /// becomes 0. With two or more pieces, the first goes to status2 and the second to status1.
        /// Returns false when the command fails or the reply has no value.
        /// </summary>
        public static bool getStatusByteOnline(byte numerBajtu, ref ulong status1, ref ulong status2)
        {
            string path = fileFunctions.plikTymczasowy();
            string outFile = fileFunctions.plikTymczasowy();
            try
            {
                zapiszRozkaz(path, "ySR", new string[] { "R" + numerBajtu }, null);
                errorCode = __SendCMD(path, outFile);
                logujDane("$ySR\tR" + numerBajtu, new string[] { path, outFile });
                if (errorCode == 0)
                {
                    string str = fileFunctions.pobierzWartosc1(outFile, null);
                    if (str != null)
                    {
                        str = str.Substring(str.IndexOf('B') + 1);
                    }
                    else
                    {
                        return false;
                    }
                    string[] strArray = new string[str.Length / 0x10];
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        strArray[i] = str.Substring(i * 0x10, 0x10);
                    }
                    str = "";
                    string s = "0";
                    if (strArray.Length > 1)
                    {
                        s = strArray[0];
                        str = strArray[1];
                    }
                    else
                    {
                        str = strArray[0];
                    }
                    status1 = Convert.ToUInt64(str, 0x10);
                    status2 = Convert.ToUInt64(s, 0x10);
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(path, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends OPG E1 under a temporary stworzKonfig(…, 90), which finally sets back to 5.
        /// errorCode 0xec together with 0x7d0 on the last line of the report file means no
        /// internet: jestInternet becomes false and the method returns true, with errorCode still
        /// 0xec. 0xec with any other code returns false. Any other result returns errorCode == 0
        /// with jestInternet left true.
        /// </summary>
        public static bool pingCPD(ref bool jestInternet)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                jestInternet = true;
                fileFunctions.stworzKonfig(connectDialog.opcje, "1", 90);
                zapiszRozkaz(inFile, "OPG", new string[] { "E1" }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0xec)
                {
                    List<string> list = fileFunctions.pobierzWszystkie(constants.plikRaportu);
                    if (int.Parse(list[list.Count - 1]) == 0x7d0)
                    {
                        jestInternet = false;
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.stworzKonfig(connectDialog.opcje, "1", 5);
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Mounts the register's file system with fMO A&lt;id&gt;. With czyGlowny the id is the CPU
        /// id from pobierzIDCPU, and a failure there returns false before anything changes;
        /// otherwise the id is "0". mcuid is set before the command is sent, so later file commands
        /// use this id even if the mount fails.
        /// </summary>
        public static bool zamontowanieSystemuPlikow(bool czyGlowny)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                string ID = "0";
                if (czyGlowny && !pobierzIDCPU(ref ID))
                {
                    return false;
                }
                mcuid = ID;
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fMO", new string[] { "A" + ID }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Unmounts with fUM without losing the failure that came before it. When errorCode is
        /// non-zero, its text goes to opisBleduPrzedInicjowaniem and the report file is saved;
        /// finally puts back both errorCode and the report file. The return value is the unmount
        /// result, but errorCode afterwards is the earlier one, which lets callers unmount in a
        /// finally block.
        /// </summary>
        public static bool odmontowanieSystemuPlikow()
        {
            int num = errorCode;
            string str = "";
            if (num != 0)
            {
                if (File.Exists(constants.plikRaportu))
                {
                    str = File.ReadAllText(constants.plikRaportu, constants.codePageLatin2);
                }
                opisBleduPrzedInicjowaniem = constants.getErrorCode();
            }
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fUM", null, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                errorCode = num;
                if ((num != 0) && !string.IsNullOrEmpty(str))
                {
                    File.WriteAllText(constants.plikRaportu, str, constants.codePageLatin2);
                }
            }
        }

        /// <summary>
        /// Opens a file with fOP A&lt;mcuid&gt; C&lt;name&gt; D&lt;mode&gt; and keeps the returned
        /// E handle in idAktywnegoPlikuKatalogu; otwarciePliku below does the same.
        /// </summary>
        public static bool otwarciePlikuWKasie(string nazwa, string typOtwarcia)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fOP", new string[] {"A" + mcuid, "C" + nazwa, "D" + typOtwarcia }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    idAktywnegoPlikuKatalogu = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'E'));
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Closes the active handle with fCL. errorCode is not updated here, so it still shows the
        /// result of the call before the close; zamknieciePliku does the same.
        /// </summary>
        public static bool zamknieciePlikuWKasie()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fCL", new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu }, null);
                return 0 == __SendCMD(inFile, outFile);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Reads an open file with fRE requests of 450 bytes into danePliku, until the preset
        /// length is filled or a reply has no G data; the array grows when more data arrives than
        /// it holds. The loop runs only while the bytes read are fewer than danePliku.Length, so
        /// callers size the array from odczytWielkosciPliku first. If the open fails, the array is
        /// emptied and true is returned. If opEnd becomes true during the loop, the method waits
        /// 400 ms, closes the file and returns false.
        /// </summary>
        public static bool odczytPlikuZKartyKasy(string nazwaPliku, ref byte[] danePliku)
        {
            string inFile = "";
            string outFile = "";
            opEnd = false;
            aktualnaWartoscPobranychDanych = 0;
            if (!otwarciePlikuWKasie(nazwaPliku, otworzPlikCzytanieZPliku))
            {
                Array.Resize<byte>(ref danePliku, 0);
                return true;
            }
            uint length = 0;
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                while (length < danePliku.Length)
                {
                    if (opEnd)
                    {
                        Thread.Sleep(400);
                        zamknieciePlikuWKasie();
                        return false;
                    }
                    string[] parametry = new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu, "F" + 450 };
                    zapiszRozkaz(inFile, "fRE", parametry, null);
                    errorCode = __SendCMD(inFile, outFile);
                    if (errorCode != 0)
                    {
                        return false;
                    }
                    string str2 = fileFunctions.pobierzWartoscKodu(outFile, 'G');
                    if (str2 != null)
                    {
                        uint num2 = ((uint) str2.Length) / 2;
                        SoapHexBinary binary = SoapHexBinary.Parse(str2);
                        if ((num2 + length) > danePliku.Length)
                        {
                            Array.Resize<byte>(ref danePliku, (int) (num2 + length));
                        }
                        Array.Copy(binary.Value, 0L, danePliku, (long) ((ulong) length), (long) ((ulong) num2));
                        if (MainWnd.logowanie)
                        {
                            fileFunctions.loguj("dane=" + binary.Value);
                        }
                        length += num2;
                        aktualnaWartoscPobranychDanych += (int) num2;
                    }
                    if (string.IsNullOrEmpty(str2))
                    {
                        break;
                    }
                }
                return true;
            }
            finally
            {
                // The close must not replace the read's result. For a failed read the report file
                // is moved aside and put back, and errorCode is restored after
                // zamknieciePlikuWKasie. The file is closed here only when the opEnd branch has
                // not already closed it.
                int num3 = errorCode;
                string fileName = "raport.$x$";
                bool flag = false;
                if (errorCode != 0)
                {
                    fileFunctions.zmienNazwe(constants.plikRaportu, fileName);
                    flag = true;
                }
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                if (!opEnd)
                {
                    zamknieciePlikuWKasie();
                }
                errorCode = num3;
                if (flag)
                {
                    fileFunctions.zmienNazwe(fileName, constants.plikRaportu);
                }
            }
        }

        public static bool otwarciePliku(string nazwa, string typOtwarcia)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fOP", new string[] { "A" + mcuid, "C" + nazwa, "D" + typOtwarcia }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    idAktywnegoPlikuKatalogu = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'E'));
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool zamknieciePliku()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fCL", new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu }, null);
                return 0 == __SendCMD(inFile, outFile);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool usunPlik(string nazwa)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fUL", new string[] { "A" + mcuid, "C" + nazwa }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Writes danePliku to a file on the register. The data goes as 450-byte hex chunks, the
        /// file is opened with otworzPlikOtworzUsunIDoZapisu, and each chunk is one fWR request.
        /// Field F of each reply is added up into aktualnaWartoscPobranychDanych. If opEnd becomes
        /// true between chunks, the file is closed and deleted and false is returned. After the
        /// last chunk, fSY and fCL are sent and true is returned without checking their results.
        /// ustawOpEnd false leaves opEnd false at the end.
        /// </summary>
        public static bool zapisPlikuOnline(string nazwaPliku, byte[] danePliku, bool ustawOpEnd = true)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                opEnd = false;
                int num = 450;
                int index = 0;
                List<string> list = new List<string>();
                while (index < danePliku.Length)
                {
                    string str2;
                    if ((index + num) > danePliku.Length)
                    {
                        num = danePliku.Length - index;
                    }
                    list.Add(str2 = BitConverter.ToString(danePliku, index, num).Replace("-", string.Empty));
                    index += num;
                }
                if (!otwarciePliku(nazwaPliku, otworzPlikOtworzUsunIDoZapisu))
                {
                    return false;
                }
                uint num3 = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    if (opEnd)
                    {
                        zamknieciePliku();
                        usunPlik(nazwaPliku);
                        return false;
                    }
                    string[] parametry = new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu, "G" + list[i] };
                    zapiszRozkaz(inFile, "fWR", parametry, null);
                    errorCode = __SendCMD(inFile, outFile);
                    if (errorCode != 0)
                    {
                        return false;
                    }
                    uint num5 = uint.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'F'));
                    num3 += num5;
                    aktualnaWartoscPobranychDanych = (int) num3;
                }
                wymusSynchronizacje();
                zamknieciePliku();
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                if (ustawOpEnd)
                {
                    opEnd = true;
                }
            }
        }

        /// <summary>
        /// Works like zapisPlikuOnline, but all fWR chunks go in one request through the combined
        /// path form, under stworzKonfig(…, 30), which finally sets back to 5. liczbaLiniiDoZapisu
        /// holds the chunk count before the send, and opEnd is not checked between chunks.
        /// </summary>
        public static bool zapisPlikuOnlineCalosc(string nazwaPliku, byte[] danePliku)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                fileFunctions.stworzKonfig(connectDialog.opcje, "1", 30);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                opEnd = false;
                int num = 450;
                int index = 0;
                List<string> list = new List<string>();
                while (index < danePliku.Length)
                {
                    string str2;
                    if ((index + num) > danePliku.Length)
                    {
                        num = danePliku.Length - index;
                    }
                    list.Add(str2 = BitConverter.ToString(danePliku, index, num).Replace("-", string.Empty));
                    index += num;
                }
                if (!otwarciePliku(nazwaPliku, otworzPlikOtworzUsunIDoZapisu))
                {
                    return false;
                }
                for (int i = 0; i < list.Count; i++)
                {
                    string[] parametry = new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu, "G" + list[i] };
                    zapiszRozkazExt(inFile, "fWR", parametry, null);
                }
                liczbaLiniiDoZapisu = list.Count;
                errorCode = __SendCMD(inFile + ";" + outFile + ";serwkonf.txt", "");
                if (errorCode != 0)
                {
                    return false;
                }
                wymusSynchronizacje();
                zamknieciePliku();
                return true;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                fileFunctions.stworzKonfig(connectDialog.opcje, "1", 5);
            }
        }

        /// <summary>
        /// Sends fSY for the active handle. The write methods send it after their last chunk and
        /// before closing.
        /// </summary>
        public static bool wymusSynchronizacje()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fSY", new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends FTT N&lt;idSerwisanta&gt; with zapiszKonfig(30) applied, and applies
        /// zapiszKonfig(5) afterwards.
        /// </summary>
        public static bool przegladOkresowy(string idSerwisanta)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                fileFunctions.zapiszKonfig(30);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "FTT", new string[] { "N" + idSerwisanta }, null);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.zapiszKonfig(5);
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Deletes the listed items, one ADD A&lt;number&gt; line each, in a single request.
        /// </summary>
        public static bool kasowanieListyTowarowZKasy(List<int> listaTowarow)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                foreach (int num in listaTowarow)
                {
                    zapiszRozkazExt(inFile, "ADD", new string[] { "A" + num }, null);
                }
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends the item file nazwaPliku through __WCArtic with a temp reply file, then deletes
        /// nazwaPliku in finally, so the caller's file is consumed whatever the result.
        /// </summary>
        public static bool zapisListyTowarowDoKasy(string nazwaPliku)
        {
            string inFile = "";
            try
            {
                opEnd = false;
                inFile = fileFunctions.plikTymczasowy();
                errorCode = __WCArtic(nazwaPliku, inFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(nazwaPliku, false);
                fileFunctions.skasujPlik(inFile, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends YYR K and returns the K field in odpowiedz. zapisUstawienLogow sends YYW K with
        /// the given settings joined by RS, so callers split this value on RS.
        /// </summary>
        public static bool odczytUstawienLogow(ref string odpowiedz)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YYR", new string[] { "K" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("logi", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    odpowiedz = fileFunctions.pobierzWartoscKodu(outFile, 'K');
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static bool zapisUstawienLogow(string[] ustawienia)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YYW", new string[] { "K" + string.Join(RS.ToString(), ustawienia) }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("logi", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Creates directory nazwa with fMD A&lt;mcuid&gt; C&lt;nazwa&gt;; otwarcieKatalogu calls
        /// it when an open fails with 0x325.
        /// </summary>
        public static bool utworzKatalog(string nazwa)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fMD", new string[] { "A" + mcuid, "C" + nazwa }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("fmd", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Opens a directory with fOD and keeps its E handle. If that fails and the last line of
        /// the report file is 0x325, the directory is created with fMD and the open is tried again
        /// through a recursive call, which repeats the same check. A non-numeric last line is
        /// ignored.
        /// </summary>
        public static bool otwarcieKatalogu(string nazwa)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "fOD", new string[] { "A" + mcuid, "C" + nazwa }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("fod", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    idAktywnegoPlikuKatalogu = int.Parse(fileFunctions.pobierzWartoscKodu(outFile, 'E'));
                }
                else
                {
                    List<string> list;

                    list = fileFunctions.pobierzWszystkie(constants.plikRaportu);
                    try
                    {
                        if ((int.Parse(list[list.Count - 1]) == 0x325) && utworzKatalog(nazwa))
                        {
                            return otwarcieKatalogu(nazwa);
                        }
                    }
                    catch
                    {
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends xHR b and returns field b without its first character; a missing field gives "".
        /// ID is untouched on failure.
        /// </summary>
        public static bool pobierzIDCPU(ref string ID)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "xHR", new string[] { "b" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("id", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    ID = fileFunctions.pobierzWartoscKodu(outFile, 'b');
                    if (ID != null)
                    {
                        ID = ID.Substring(1);
                    }
                    else
                    {
                        ID = "";
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Lists directory nazwa, "Logs" by default. After otwarcieKatalogu, fRD requests each
        /// return one entry in field K, parsed by infoOpliku, until an entry has an empty name.
        /// Entries of size 0 are skipped. Returns true when the listing ended on an empty name, and
        /// false on a command error or when opEnd becomes true. Each round uses fresh temp files
        /// and deletes the previous pair.
        /// </summary>
        public static bool infooPlikach(ref List<infoOpliku> nazwy, string nazwa = "Logs")
        {
            if (!otwarcieKatalogu(nazwa))
            {
                return false;
            }
            string inFile = "";
            string outFile = "";
            bool flag;
            try
            {

                while (true)
                {
                    inFile = fileFunctions.plikTymczasowy();
                    outFile = fileFunctions.plikTymczasowy();
                    if (opEnd)
                    {
                        return false;
                    }
                    zapiszRozkaz(inFile, "fRD", new string[] { "A" + mcuid, "E" + idAktywnegoPlikuKatalogu }, null);
                    errorCode = __SendCMD(inFile, outFile);
                    logujDane("frd", new string[] { inFile, outFile });
                    if (errorCode != 0)
                    {
                        break;
                    }
                    infoOpliku item = new infoOpliku(fileFunctions.pobierzWartoscKodu(outFile, 'K'));
                    if (item.nazwa.Length == 0)
                    {
                        break;
                    }
                    if (item.rozmiar != 0L)
                    {
                        nazwy.Add(item);
                    }
                    fileFunctions.skasujPlik(inFile, false);
                    fileFunctions.skasujPlik(outFile, false);
                }
                flag = errorCode == 0;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
            return flag;
        }

        /// <summary>
        /// Sends OMO R&lt;mcuid&gt; S1. setMode sends OMO with the CPU id, S16 and L&lt;mode&gt;.
        /// </summary>
        public static bool wykonajAction()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "OMO", new string[] { "R" + mcuid, "S1" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("action ", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public static void setMCUID(string id)
        {
            mcuid = id;
        }

        public static bool resetKasyOnline()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "VDO", new string[] { "R1" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("reset", new string[] { inFile, outFile });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends YAR b, splits field b on RS and takes the number after the first subfield that
        /// starts with "H". Returns true whenever the command succeeds; if there is no H subfield,
        /// the ref value is kept.
        /// </summary>
        public static bool odczytDomyslnejPlatnosci(ref int numerDomyslnejPlatnosci)
        {

            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YAR", new string[] { "b" }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("odczyt płatności", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    string str2 = fileFunctions.pobierzWartoscKodu(outFile, 'b');
                    char[] separator = new char[] { RS };
                    foreach (string str3 in str2.Split(separator))
                    {
                        if (str3.StartsWith("H"))
                        {
                            numerDomyslnejPlatnosci = int.Parse(str3.Substring(1));
                            break;
                        }
                    }
                    return true;
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sets the default payment with YAW bH&lt;n&gt; and reads it back. If a different number
        /// is read back, the result becomes constants.errInactivePayment; if the read-back fails,
        /// that read's error is kept.
        /// </summary>
        public static bool zapisDomyslnejPlatnosci(int numerDomyslnejPlatnosci)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YAW", new string[] { "bH" + numerDomyslnejPlatnosci }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("zapis płatności", new string[] { inFile, outFile });
                if (errorCode == 0)
                {
                    int num = 0;
                    if (odczytDomyslnejPlatnosci(ref num) && (num != numerDomyslnejPlatnosci))
                    {
                        errorCode = constants.errInactivePayment;
                    }
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Both this and obslugujeDodatkoweKodyKreskowe are true only for typJotaWegry, so they
        /// depend on kodModelu having set typUrzadzenia.
        /// </summary>
        public static bool kasaObslugujeWyswietlaczZewnetrzny()
        {
            return typUrzadzenia == typJotaWegry;
        }
        public static bool obslugujeDodatkoweKodyKreskowe()
        {
            return typUrzadzenia == typJotaWegry;
        }

        /// <summary>
        /// Reads the extra barcodes from __ODBarkod into constants.plikDodatkowychKodow after
        /// deleting the old copy; opEnd is false while it runs.
        /// </summary>
        public static bool odczytDodatkowychKodowKreskowych()
        {
            opEnd = false;
            string konfig = "";
            try
            {
                fileFunctions.skasujPlik(constants.plikDodatkowychKodow, true);
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __ODBarkod(konfig, constants.plikDodatkowychKodow);
                logujDane("__ODBarkod", new string[] { konfig, constants.plikDodatkowychKodow });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
                opEnd = true;
            }
        }

        /// <summary>
        /// Sends plikDodatkowychKodow as ABW commands. Only "$" lines with exactly two tab fields
        /// are sent, as "$ABW\tVA&lt;first field without $&gt;&lt;RS&gt;B&lt;second&gt;", so
        /// "$15\t123" gives "$ABW\tVA15&lt;RS&gt;B123". "#" lines are copied as the header. With
        /// nothing to send it returns true. ustawKoniec decides whether opEnd is set true at the
        /// end.
        /// </summary>
        public static bool zapisDodatkowychKodowKreskowych(bool ustawKoniec)
        {
            opEnd = false;
            string inFile = fileFunctions.plikTymczasowy();
            string outFile = fileFunctions.plikTymczasowy();
            try
            {
                string contents = "";
                bool flag = false;
                foreach (string str3 in File.ReadAllLines(constants.plikDodatkowychKodow, constants.codePageLatin2))
                {
                    if (str3.StartsWith("#"))
                    {
                        contents = contents + str3 + "\r\n";
                    }
                    else if (str3.StartsWith("$"))
                    {
                        string[] strArray = str3.Split(new char[] { '\t' });
                        if (strArray.Length == 2)
                        {
                            contents = contents + "$ABW\tVA" + strArray[0].Substring(1) + "\x001eB" + strArray[1] + "\r\n";
                            flag = true;
                        }
                    }
                }
                if (!flag)
                {
                    return true;
                }
                File.WriteAllText(inFile, contents);
                errorCode = __SendCMD(inFile, outFile);
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
                if (ustawKoniec)
                {
                    opEnd = true;
                }
            }
        }

        /// <summary>
        /// Deletes the extra barcodes listed in plik with __KTBarkod; opEnd is set true at the end
        /// only when ustawKoniec is set.
        /// </summary>
        public static bool kasowanieDodatkowychKodowKreskowych(string plik, bool ustawKoniec)
        {
            opEnd = false;
            try
            {
                errorCode = __KTBarkod(plik);
                logujDane("__KTBarkod", new string[] { plik });
                return (errorCode == 0);
            }
            finally
            {
                if (ustawKoniec)
                {
                    opEnd = true;
                }
            }
        }

        /// <summary>
        /// Deletes all extra barcodes with __KDBarMax, given a request that holds only the
        /// connection header.
        /// </summary>
        public static bool kasowanieWszystkichDodatkowychKodow()
        {
            string konfig = "";
            try
            {
                konfig = fileFunctions.tylkoNaglowek();
                errorCode = __KDBarMax(konfig);
                logujDane("__KDBarMax", new string[] { konfig });
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Like the two checks above, true only for typJotaWegry.
        /// </summary>
        public static bool obslugujeKartyRabatowe()
        {
            if (typUrzadzenia == typJotaWegry)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads YYR K and CCR A1..A11 in one request straight into constants.plikKartRabatowych.
        /// zapiszRozkaz starts the request, and zapiszRozkazExt appends the card queries.
        /// </summary>
        public static bool odczytKartRabatowych()
        {
            string konfig = "";
            try
            {
                konfig = fileFunctions.plikTymczasowy();
                zapiszRozkaz(konfig, "YYR", new string[] { "K" }, null);
                for (int i = 1; i <= 11; i++)
                {
                    zapiszRozkazExt(konfig, "CCR", new string[] { "A" + i }, null);
                }
                errorCode = __SendCMD(konfig + ";" + constants.plikKartRabatowych + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(konfig, false);
            }
        }

        /// <summary>
        /// Sends the card file back. Each "$\tA…" line becomes a CCW command whose single parameter
        /// is the line after "$\t", so the line's own tabs carry the fields. Each "$\tK…" line that
        /// contains a '(' becomes YYW K followed by the '(' and the character after it. A missing
        /// file gives constants.errFileMissing.
        /// </summary>
        public static bool zapisKartRabatowych()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                if (!File.Exists(constants.plikKartRabatowych))
                {
                    errorCode = constants.errFileMissing;
                    return false;
                }
                string[] strArray = File.ReadAllLines(constants.plikKartRabatowych, constants.codePageLatin2);
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                foreach (string str3 in strArray)
                {
                    if (str3.StartsWith("$\tA"))
                    {
                        zapiszRozkazExt(inFile, "CCW", new string[] { str3.Substring(2) }, null);
                    }
                    else if (str3.StartsWith("$\tK"))
                    {
                        int index = str3.IndexOf('(');
                        if (index > 0)
                        {
                            string[] parametry = new string[] { "K" + str3.Substring(index, 2) };
                            zapiszRozkazExt(inFile, "YYW", parametry, null);
                        }
                    }
                }
                errorCode = __SendCMD(inFile + ";" + outFile + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Writes one fixed reset definition to all 11 cards, one CCW line each, in a single
        /// request.
        /// </summary>
        public static bool kasowanieKartRabatowych()
        {
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                for (int i = 1; i <= 11; i++)
                {
                    string[] parametry = new string[] { "A" + i, "B0", "C", "D0", "E0", "F0", "G0", "Ha1,0\x001eb2,0\x001ec3,0\x001ed4,0\x001ee5,0\x001ef6,0\x001eg7,0\x001eh8,0\x001ei9,0\x001ej10,0" };
                    zapiszRozkazExt(inFile, "CCW", parametry, null);
                }
                errorCode = __SendCMD(inFile + ";" + outFile + ";serwkonf.txt", "");
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends OMO R&lt;CPU id&gt; S16 L&lt;mode&gt;. errorCode 0x15 and 0x40 are accepted as
        /// success, and errorCode keeps that value afterwards.
        /// </summary>
        public static bool setMode(int mode)
        {

            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                string str3 = "";
                if (!pobierzIDCPU(ref str3))
                {
                    return false;
                }
                zapiszRozkaz(inFile, "OMO", new string[] { "R" + str3, "S16", "L" + mode }, null);
                errorCode = __SendCMD(inFile, outFile);
                logujDane("usb mode " + mode, new string[] { inFile, outFile });
                if ((errorCode == 0x15) || (errorCode == 0x40))
                {
                    return true;
                }
                return (errorCode == 0);
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Asks the register for the text of error code blad with YER T&lt;blad&gt; and returns
        /// field U, or "" when the command fails. errorCode is put back in finally, so the lookup
        /// can run while an earlier failure is being reported.
        /// </summary>
        public static string opisTekstowyBledu(string blad)
        {
            int num = errorCode;
            string inFile = "";
            string outFile = "";
            try
            {
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "YER", new string[] { "T" + blad }, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    return fileFunctions.pobierzWartoscKodu(outFile, 'U');
                }
                return "";
            }
            finally
            {
                errorCode = num;
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        /// <summary>
        /// Sends XTR and FNR together. From the first reply line, B gives nazwa, and a G value of
        /// "ECR" confirms the device. The second line, with leading whitespace trimmed and its
        /// first character dropped, gives numerUnikatowy. A device that is not confirmed gets the
        /// localised testConnectionNotECR text and an empty number. errorCode 0x3e also returns
        /// true, with the error62 text. Other failures return false.
        /// </summary>
        public static bool testPolaczenia(ref string nazwa, ref string numerUnikatowy)
        {
            string inFile = "";
            string outFile = "";
            try
            {
                bool flag;
                inFile = fileFunctions.plikTymczasowy();
                outFile = fileFunctions.plikTymczasowy();
                zapiszRozkaz(inFile, "XTR", null, null);
                zapiszRozkazExt(inFile, "FNR", null, null);
                errorCode = __SendCMD(inFile, outFile);
                if (errorCode == 0)
                {
                    List<string> list;
                    flag = false;
                    list = fileFunctions.pobierzWszystkie(outFile);
                    if (list.Count > 0)
                    {
                        string[] strArray;
                        strArray = list[0].Split(new char[] { '\t' });
                        foreach (string str4 in strArray)
                        {
                            if (str4.StartsWith("B"))
                            {
                                nazwa = str4.Substring(1);
                            }
                            else if (str4.StartsWith("G"))
                            {
                                flag = "ECR".Equals(str4.Substring(1));
                            }
                        }
                    }
                    if (list.Count > 1)
                    {
                        numerUnikatowy = list[1].TrimStart(new char[0]).Substring(1);
                    }
                    if (!flag)
                    {
                        nazwa = Lang.ustawTekst("testConnectionNotECR");
                        numerUnikatowy = "";
                    }
                    return true;
                }
                if (errorCode == 0x3e)
                {
                    nazwa = Lang.ustawTekst("error62");
                    numerUnikatowy = "";
                    return true;
                }
                return false;
            }
            finally
            {
                fileFunctions.skasujPlik(inFile, false);
                fileFunctions.skasujPlik(outFile, false);
            }
        }

        public class staleDlaKasOnline
        {
            public int maksymalnyNumerLiniiNaglowkaZawierajacejNazwe;
            public int maksymalnaLacznaDlugoscLiniiNaglowkaZawierajacychNazwe;
            public int maksymalnaDlugoscNazwyUlicy;
            public int maksymalnaDlugoscNumeruBudynku;
            public int maksymalnaDlugoscNumeruLokalu;
            public int maksymalnaDlugoscKoduPocztowego;
            public int maksymalnaDlugoscNazwyMiejscowosci;
            public int maksymalnaDlugoscNazwyUrzeduPocztowego;
            public int maksymalnaDlugoscIdentyfikatoraCPU;
        }
        /// <summary>
        /// Argument type of _OpisTekstowyOstatniegoNumeruBledu, passed to the native call as its
        /// int value.
        /// </summary>
        enum TypJakPrzeksztalcicWielkoscLiter
        {
            ZostawicWielkoscLiterBezZmian = 0,
            ZamienicWszystkieLiteryNaMale = 1,
            ZamienicWszystkieLiteryNaDuze = 2,
            ZamienicPierwszaLitereNaMala = 3,
            ZamienicPierwszaLitereNaDuza = 4
        }
    }
}
