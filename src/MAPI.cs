/*
 * Collects recipients and attachment paths in two lists. SendMailPopup then copies them into
 * unmanaged arrays of MAPI structures, points a MapiMessage at those arrays and passes it to
 * MAPISendMail with flags that let the mail program log on and show its compose window. The
 * unmanaged arrays exist only for that one call and are released in a finally block. The lists are
 * never cleared, so a later send reuses every recipient and attachment added before it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZALVATIA
{
    /// <summary>
    /// Wysyłka poczty przez Simple MAPI (MAPISendMail z mapi32.dll): domyślny program pocztowy
    /// dostaje wiadomość z odbiorcami, tematem, treścią i załącznikami.
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// These are the recipient class and send flags defined by Simple MAPI. SendMailPopup
        /// combines the two flags, so a logon prompt may appear and the user edits and sends the
        /// message.
        /// </summary>
        private const int MAPI_TO = 1;
        private const int MAPI_LOGON_UI = 0x1;
        private const int MAPI_DIALOG = 0x8;
        // nPosition = -1: załącznik nie jest wstawiany w konkretne miejsce treści.
        private const int bezPozycji = -1;

        /// <summary>
        /// Field order and types mirror the native Simple MAPI message structure, and reordering
        /// them would break the layout the native call reads. Because this is a class, it is
        /// marshalled to MAPISendMail as a pointer to that structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int ulReserved;
            public string lpszSubject;
            public string lpszNoteText;
            public string lpszMessageType;
            public string lpszDateReceived;
            public string lpszConversationID;
            public int flFlags;
            public IntPtr lpOriginator;
            public int nRecipCount;
            public IntPtr lpRecips;
            public int nFileCount;
            public IntPtr lpFiles;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int ulReserved;
            public int ulRecipClass;
            public string lpszName;
            public string lpszAddress;
            public int ulEIDSize;
            public IntPtr lpEntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int ulReserved;
            public int flFlags;
            public int nPosition;
            public string lpszPathName;
            public string lpszFileName;
            public IntPtr lpFileType;
        }

        [DllImport("mapi32.dll", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr sesja, IntPtr okno, MapiMessage wiadomosc, int flagi, int zarezerwowane);

        private readonly List<MapiRecipDesc> odbiorcy = new List<MapiRecipDesc>();
        private readonly List<string> zalaczniki = new List<string>();

        /// <summary>
        /// Null or empty input is rejected without adding anything, while duplicates are kept. The
        /// display name is the bare address, and the address field gets the SMTP: prefix.
        /// </summary>
        public bool AddRecipientTo(string adres)
        {
            if (string.IsNullOrEmpty(adres))
                return false;
            MapiRecipDesc odbiorca = new MapiRecipDesc();
            odbiorca.ulRecipClass = MAPI_TO;
            odbiorca.lpszName = adres;
            odbiorca.lpszAddress = "SMTP:" + adres;
            odbiorcy.Add(odbiorca);
            return true;
        }

        public bool AddAttachment(string sciezka)
        {
            if (string.IsNullOrEmpty(sciezka))
                return false;
            zalaczniki.Add(sciezka);
            return true;
        }

        /// <summary>
        /// Otwiera okno nowej wiadomości programu pocztowego (użytkownik ją wysyła). Zwraca kod
        /// MAPI: 0 to sukces, 1 to anulowanie przez użytkownika, inne to błędy.
        /// </summary>
        public int SendMailPopup(string temat, string tresc)
        {
            return wyslij(temat, tresc, MAPI_LOGON_UI | MAPI_DIALOG);
        }

        /// <summary>
        /// Only the full path is set for each attachment, so the display file name stays null and
        /// the position is bezPozycji. Counts and array pointers are filled in pairs, so an empty
        /// list gives count 0 with a zero pointer.
        /// </summary>
        private int wyslij(string temat, string tresc, int flagi)
        {
            MapiMessage wiadomosc = new MapiMessage();
            wiadomosc.lpszSubject = temat;
            wiadomosc.lpszNoteText = tresc;
            List<MapiFileDesc> pliki = new List<MapiFileDesc>();
            foreach (string sciezka in zalaczniki)
            {
                MapiFileDesc plik = new MapiFileDesc();
                plik.nPosition = bezPozycji;
                plik.lpszPathName = sciezka;
                pliki.Add(plik);
            }
            wiadomosc.nRecipCount = odbiorcy.Count;
            wiadomosc.lpRecips = tablica(odbiorcy);
            wiadomosc.nFileCount = pliki.Count;
            wiadomosc.lpFiles = tablica(pliki);
            int wynik;
            try
            {
                wynik = MAPISendMail(IntPtr.Zero, IntPtr.Zero, wiadomosc, flagi, 0);
            }
            catch (Exception e)
            {
                // Brak mapi32.dll (brak programu pocztowego): MAPI_E_FAILURE.
                if (MainWnd.logowanie)
                    fileFunctions.loguj(e.ToString());
                wynik = 2;
            }
            finally
            {
                // Freeing runs only after MAPISendMail has returned, because the native call reads
                // these arrays and their strings.
                zwolnij<MapiRecipDesc>(wiadomosc.lpRecips, odbiorcy.Count);
                zwolnij<MapiFileDesc>(wiadomosc.lpFiles, pliki.Count);
            }
            if (MainWnd.logowanie)
                fileFunctions.loguj("MAPISendMail=" + wynik);
            return wynik;
        }

        /// <summary>
        /// Kopiuje struktury do jednego bloku pamięci niezarządzanej (tablica C).
        /// </summary>
        private static IntPtr tablica<T>(List<T> elementy)
        {
            if (elementy.Count == 0)
                return IntPtr.Zero;
            int rozmiar = Marshal.SizeOf(typeof(T));
            IntPtr blok = Marshal.AllocHGlobal(rozmiar * elementy.Count);
            for (int i = 0; i < elementy.Count; i++)
                Marshal.StructureToPtr(elementy[i], new IntPtr(blok.ToInt64() + i * rozmiar), false);
            return blok;
        }

        /// <summary>
        /// This undoes tablica: DestroyStructure releases the strings each element owns, then
        /// FreeHGlobal releases the block. liczba must equal the count the block was built with.
        /// </summary>
        private static void zwolnij<T>(IntPtr blok, int liczba)
        {
            if (blok == IntPtr.Zero)
                return;
            int rozmiar = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < liczba; i++)
                Marshal.DestroyStructure(new IntPtr(blok.ToInt64() + i * rozmiar), typeof(T));
            Marshal.FreeHGlobal(blok);
        }
    }
}
