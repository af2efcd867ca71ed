/*
 * Static helpers over the Windows registry. portUSB and getPorts read the local machine's serial
 * port map; all other methods read or write string values under one per-user key. Most methods
 * catch every exception, log it when logging is on, and return "" or false, so callers cannot tell
 * a failure from an empty value. The update-related entries "akt", "fileAkt", "fData" and
 * "upCheck" are thin wrappers over odczytRejestru and zapisRejestru.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace ZALVATIA
{
    class rejestr
    {
        /// <summary>
        /// Per-user settings key shared by every read, write and delete below. zerujUstawienia
        /// removes it as a whole.
        /// </summary>
        private static String klucz = "SOFTWARE\\EL_Eureka_hu";
        public static String languageKey = "language";

        /// <summary>
        /// Compares the port with each mapped value, ignoring case, and also requires "USBSER" in
        /// the value name at any index above zero. Example: name "\Device\USBSER000" with value
        /// "COM5" matches "com5", since IndexOf gives 8.
        /// </summary>
        public static bool portUSB(String port)
        {           
                try
                {
                    RegistryKey usbportsKey = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
                    String[] na = usbportsKey.GetValueNames();
                    String test = port.ToLower();

                    foreach (String s in na)
                    {
                        if (test.Equals((String)usbportsKey.GetValue(s).ToString().ToLower()) &&
                            (s.IndexOf("USBSER") > 0)) return true; // nie wystepuje w normalnych, nie wirtualnych portach
                    }
                }
                catch (Exception e)
                {
                    if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
                }
            // False when nothing matches or on any exception. That includes a null port and a
            // missing key, where OpenSubKey returns null.
            return false;
        }

        /// <summary>
        /// Adds each value's data in the order the registry lists them. On an exception, it returns
        /// the ports gathered so far.
        /// </summary>
        public static String[] getPorts()
        {
            var ports = new List<string>();
            try
            {
                RegistryKey usbportsKey = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
                foreach (String s in usbportsKey.GetValueNames())
                {
                    if (MainWnd.logowanie) fileFunctions.loguj(s + ":" + (string)usbportsKey.GetValue(s));
                    ports.Add((string)usbportsKey.GetValue(s));
                }
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
            }

            return ports.ToArray();
        }


        /// <summary>
        /// A missing value gives null, which becomes "". A missing key, or a value that is not a
        /// string, throws and also gives "".
        /// </summary>
        public static String odczytRejestru(String key)
        {
            try
            {
                String result = (String)Registry.CurrentUser.OpenSubKey(klucz, false).GetValue(key);
                if (result == null) result = "";
                return result;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
                return "";
            }
        }

        /// <summary>
        /// When the key does not exist, OpenSubKey returns null and SetValue throws, so the catch
        /// creates the key and writes again. An exception from that second write reaches the
        /// caller.
        /// </summary>
        public static void zapisRejestru(String key, String value)
        {
            try
            {
                Registry.CurrentUser.OpenSubKey(klucz, true).SetValue(key, value, RegistryValueKind.String);
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
                Registry.CurrentUser.CreateSubKey(klucz).SetValue(key, value, RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Deletes a named value under the settings key. A missing value or key is only logged.
        /// </summary>
        public static void usunKlucz(String key)
        {
            try
            {
                Registry.CurrentUser.OpenSubKey(klucz, true).DeleteValue(key);
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
            }
        }

        /// <summary>
        /// Removes the settings key with all its values and subkeys. A missing key is only logged.
        /// </summary>
        public static void zerujUstawienia()
        {
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(klucz);
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
            }
        }

        //===================================
        //= Zmienne po udanej Aktualizacji  =
        //===================================
        public static bool poAktualizacji()
        {
            // True for any non-empty "akt" value, not only the "1" written by zapiszAktualizacje.
            return !String.IsNullOrEmpty(odczytRejestru("akt"));
        }


        public static void zapiszAktualizacje()
        {
            zapisRejestru("akt", "1");
        }

        public static void skasujAktualizacje()
        {
            // DeleteValue with false ignores a missing value. If the key itself is missing, the
            // null key throws and the exception reaches the caller.
            using (RegistryKey Maasbo = Registry.CurrentUser.OpenSubKey(klucz, true))
            {
                Maasbo.DeleteValue("akt", false);
            }
        }

        public static String odczytPlikuAktualizacji()
        {
            return odczytRejestru("fileAkt");
        }

        public static String odczytAktualizacji()
        {
            return odczytRejestru("akt");
        }

        public static void zapiszPlikAktualizacji(String nazwaPliku)
        {
            zapisRejestru("fileAkt", nazwaPliku);
        }

        public static void skasujPlikAktualizacji()
        {
            using (RegistryKey Maasbo = Registry.CurrentUser.OpenSubKey(klucz, true))
            {
                Maasbo.DeleteValue("fileAkt", false);
            }
        }

        public static void zapiszPomijanaWersje(string data)
        {
            zapisRejestru("fData", data);
        }

        public static String odczytajPomijanaDate()
        {
            return odczytRejestru("fData");
        }

        /// <summary>
        /// One "name::value\n" line per value, e.g. "akt::1\n". A missing key or a non-string value
        /// makes the whole result "".
        /// </summary>
        public static String zapamietaneDane()
        {
            String result = "";

            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(klucz, false);
                foreach (String s in rk.GetValueNames())
                {
                    result += s + "::" + (String)rk.GetValue(s) + "\n";
                }
                return result;
            }
            catch (Exception e)
            {
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
                return "";
            }
        }

        public static void saveCorrectUpdateCheck(String data = "")
        {
            DateTime time = DateTime.Today;
            // Empty or null data is replaced by today's date as eight zero-padded digits: year,
            // month, day.
            zapisRejestru("upCheck", String.IsNullOrEmpty(data) ? String.Format("{0:0000}{1:00}{2:00}", time.Year, time.Month, time.Day) : data);
        }

        public static String getLastCorrectUpdateCheck()
        {
            // Returns "" when no check has been saved yet.
            return odczytRejestru("upCheck");
        }
    }
}
