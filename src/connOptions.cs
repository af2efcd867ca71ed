using System;

namespace ZALVATIA
{
    public class connOptions
    {
        /// <summary>
        /// Rodzaje urządzeń zapamiętanych na przyciskach pulpitu.
        /// </summary>
        public enum typyKasy
        {
            wydru
        }

        /// <summary>
        /// Dane jednego połączenia, tak jak czyta je fileFunctions.stworzKonfig. zakladka: 0 port
        /// bezpośredni, 1 multiplekser, 2 LAN; parzystosc: 1 E, 2 O, inne N.
        /// </summary>
        [Serializable]
        public struct dane
        {
            public int zakladka;
            public string port;
            public string predkosc;
            public int parzystosc;
            public int typMultiplexera;
            public int kanal;
            public string IP;
            public string portLan;
            public bool nieZamykajPortu;
        }
    }
}
