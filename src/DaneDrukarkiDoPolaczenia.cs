/*
 * Holds the settings for connecting to a register printer: port name, parity, name and speed.
 */
using System;
using System.IO.Ports;

namespace ZALVATIA
{
    public class daneDrukarkiDoPolaczenia
    {
        public String nazwaPortu = "";
        public Parity parzystosc = Parity.Even;
        public string nazwa = "";
        public string predkosc = "";
    }

}
