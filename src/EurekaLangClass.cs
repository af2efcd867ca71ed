/*
 * Serializable holder for one language's text table with its language, version and file details;
 * zapisz appends every key/value pair to a file as "key = value" lines.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZALVATIA
{
	[Serializable]
	public class EurekaLangClass
	{
		public string language;
		public string version;
		public Hashtable texts;
		public string kodKraju="";
		public string nazwaPliku="";
		public string __programOwnerExportName = "TelnelixEUREKA";
		public void zapisz(string nazwa)
		{
			foreach (string klucz in texts.Keys)
			{
				File.AppendAllText(nazwa, klucz + " = " + texts[klucz] + "\n");
			}
		}
	}
}
