/*
 * Holds the serializable settings: the update-check day, the window placement and state, and the
 * desktop items with the active desktop index. Each lo entry keeps one item's geometry, texts,
 * colors, file path, desktop number and parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    [Serializable]
    class opcje
    {
        public string updateCheckDay = "";
        public Point loc;
        public Size size;
        public FormWindowState state;
        public List<lo> desktop;
        public int activeDesktop;
        [Serializable]
        public struct lo
        {
            public Point p;
            public Size s;
            public int tag;
            public string text;
            public Color kolor;
            public Color kolorTekstu;
            public string sciezkaPliku;
            public int numerPulpitu;
            public string buttonTag;
            public List<object> listaParametrow;
        }
    }
}
