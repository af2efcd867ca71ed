/*
 * Holds a key's settings and writes them as one tab-separated line. keyDescription pairs a scan
 * code with a name. KeyData adds a key type, one of the constants 1–6, and fields used by each
 * type. definicjaKlawisza writes "$NNN", then a record code and values chosen by the type, ending
 * with CRLF. It reads the shared settings in ZALVATIA.MainWnd and the function list in
 * ZALVATIA.keysEdit.
 */
using System;


public class keyDescription
{
    public int scanCode;
    public String functionName = "";

    public keyDescription(int scan, String desc)
    {
        scanCode = scan;
        functionName = desc;
    }
}

public class KeyData
{
    public const Int32 klawiszNiezdefiniowany = 1;
    public const int klawiszTowar = 2;
    public const int klawiszFunkcja = 3;
    public const int klawiszPlatnosc = 4;
    public const int klawiszWaluta = 5;
    public const int klawiszRabatyNarzuty = 6;

    public keyDescription keyDesc;
    public int type;
    public int articleNumber;
    public Boolean item1;
    public Boolean enterPrice;
    public Boolean endReceipt;
    public int functionNumber;
    public int paymentNumber;
    public decimal paymentValue;
    public int currencyNumber;
    public decimal currencyValue;
    public int discountSurchargeNumber;
    public int discountSurchargeIndex;
    public decimal discountSurchargeValue;



    /// <summary>
    /// Returns "" when there is no description or the scan code is negative, which leaves the key
    /// out of the output.
    /// </summary>
    public String definicjaKlawisza()
    {
        if (keyDesc == null)
        {
            return "";
        }

        int keyNumber = keyDesc.scanCode;
        if (keyNumber < 0)
        {
            return "";
        }

        // For example, scan code 7 gives "$007\t".
        String s = String.Format("${0:000}\t", keyNumber);
        switch (type)
        {
            case klawiszNiezdefiniowany:
                // An undefined key is written as code "0" only when usuwajPustePozycje is set.
                // Otherwise it is dropped.
                if (ZALVATIA.MainWnd.ustawienia.usuwajPustePozycje)
                {
                    s += "0";
                }
                else
                {
                    return "";
                }
                break;

            case klawiszTowar:
                if (articleNumber == 0)
                {
                    s += "0";
                }
                else
                {
                    // For example, article 42 with item1 true and the other flags false gives
                    // "$007\t1\t00042\t1\t0\t0".
                    s = s + "1" + "\t" + articleNumber.ToString().PadLeft(5, '0') + "\t"
                        + (item1 ? "1" : "0") + "\t"
                        + (enterPrice ? "1" : "0") + "\t"
                        + (endReceipt ? "1" : "0");
                }
                break;

            case klawiszFunkcja:
                // If looking up functionNumber in funkcjeWKasie throws for any reason, the raw
                // number is written instead.
                try
                {
                    s += "2" + "\t" + ZALVATIA.keysEdit.funkcjeWKasie[functionNumber];
                }
                catch
                {
                    s = s + "2" + "\t" + functionNumber.ToString();
                }
                break;

            case klawiszPlatnosc:
                // Payments and currencies both use code 3 and differ only in the trailing 0 or 1.
                // The value is written in hundredths and truncated: 12.345 gives 1234.
                s = s + "3" + "\t" + paymentNumber.ToString() + "\t" + (int)(100 * paymentValue) + "\t" + 0;
                break;

            case klawiszWaluta:
                s = s + "3" + "\t" + currencyNumber.ToString() + "\t" + (int)(100 * currencyValue) + "\t" + 1;
                break;

            case klawiszRabatyNarzuty:
                // Indexes 0 and 1 give code 4 with the value truncated to a whole number. Indexes
                // 2 and 3 give code 5 with the value in hundredths. Any other index adds nothing
                // after the "$NNN\t" prefix.
                switch (discountSurchargeIndex)
                {
                    case 0:
                        s = s + "4" + "\t" + 0 + "\t" + discountSurchargeNumber.ToString() + "\t" + ((int)discountSurchargeValue);
                        break;

                    case 1:
                        s = s + "4" + "\t" + 1 + "\t" + discountSurchargeNumber.ToString() + "\t" + ((int)discountSurchargeValue);
                        break;

                    case 2:
                        s = s + "5" + "\t" + 0 + "\t" + discountSurchargeNumber.ToString() + "\t" + ((int)(100 * discountSurchargeValue));
                        break;

                    case 3:
                        s = s + "5" + "\t" + 1 + "\t" + discountSurchargeNumber.ToString() + "\t" + ((int)(100 * discountSurchargeValue));
                        break;
                }
                break;
        }

        return s + "\r\n";
    }
}
