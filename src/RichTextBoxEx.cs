using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Printing;

//Use as normal Richtextbox, later add the method PrintContent (int initPos, int endPos, PrintPageEventArgs e)
// When initPos chars have been printed it must return this value. Or a higher value. If it returns a lower value 
// a new page is added

namespace ZALVATIA
{
        public class RichTextBoxEx : System.Windows.Forms.RichTextBox
        {
            [StructLayout(LayoutKind.Sequential)]
            private struct CHARRANGE
            {
                public int cpMin;
                public int cpMax;
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct FORMATRANGE
            {
                public IntPtr hdc;
                public IntPtr hdcTarget;
                public RECT rc;
                public RECT rcPage;
                public CHARRANGE chrg;
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct RECT
            {
                public int Left;
                public int Top;
                public int Right;
                public int Bottom;
            }

            /// <summary>
            /// Converts hundredths of an inch from PrintPageEventArgs to twips, as EM_FORMATRANGE
            /// expects: 100 becomes 1440.
            /// </summary>
            private const double anInch = 14.4;

            [DllImport("USER32.dll", EntryPoint = "SendMessage")]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

            private const int WM_USER = 0x0400;
            private const int EM_FORMATRANGE = WM_USER + 57;

            /// <summary>
            /// Renders characters charFrom to charTo into the margin area and returns the index of
            /// the first character that did not fit.
            /// </summary>
            public int PrintContent(int charFrom, int charTo,
                    PrintPageEventArgs e)
            {
                //Calculate the area to render and print
                RECT rectToRender;
                rectToRender.Top = (int)(e.MarginBounds.Top * RichTextBoxEx.anInch);
                rectToRender.Bottom = (int)(e.MarginBounds.Bottom * RichTextBoxEx.anInch);
                rectToRender.Left = (int)(e.MarginBounds.Left * RichTextBoxEx.anInch);
                rectToRender.Right = (int)(e.MarginBounds.Right * RichTextBoxEx.anInch);

                //Calculate the size of the page
                RECT rectPage;
                rectPage.Top = (int)(e.PageBounds.Top * RichTextBoxEx.anInch);
                rectPage.Bottom = (int)(e.PageBounds.Bottom * RichTextBoxEx.anInch);
                rectPage.Left = (int)(e.PageBounds.Left * RichTextBoxEx.anInch);
                rectPage.Right = (int)(e.PageBounds.Right * RichTextBoxEx.anInch);

                // The HDC must be released before the method returns; until then, e.Graphics must
                // not be used.
                IntPtr hdc = e.Graphics.GetHdc();


                FORMATRANGE fmtRange;
                fmtRange.chrg.cpMax = charTo;				//Indicate character from to character to 
                fmtRange.chrg.cpMin = charFrom;
                // Measuring and rendering on the printer DC keeps line breaks matching the printed
                // output.
                fmtRange.hdc = hdc;					//Use the same DC for measuring and rendering
                fmtRange.hdcTarget = hdc;				//Point at printer hDC

                fmtRange.rc = rectToRender ;	//Indicate the area on page to print
                fmtRange.rcPage = rectPage;	//Indicate size of page


                IntPtr res = IntPtr.Zero;

                IntPtr wparam = IntPtr.Zero;

                // A nonzero wParam renders the text; zero would only measure it.
                wparam = new IntPtr(1);

                //Get the pointer to the FORMATRANGE structure in memory
                IntPtr lparam = IntPtr.Zero;
                // Unmanaged memory is needed because SendMessage takes a raw pointer; it is freed
                // straight after the synchronous call.
                lparam = Marshal.AllocCoTaskMem(Marshal.SizeOf(fmtRange));
                Marshal.StructureToPtr(fmtRange, lparam, false);

                //Send the rendered data for printing 
                res = SendMessage(this.Handle, RichTextBoxEx.EM_FORMATRANGE, wparam, lparam);

                //Free the block of memory allocated
                Marshal.FreeCoTaskMem(lparam);

                //Release the device context handle obtained by a previous call
                e.Graphics.ReleaseHdc(hdc);

                return res.ToInt32();
            }



            public void Print()
            {
                PrintDocument printDoc = new PrintDocument();
                printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(document_BeginPrint);
                printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(document_PrintPage);
                            // Printing runs only when the dialog returns OK, so Cancel leaves
                            // nothing queued.
                            PrintDialog printDialog = new PrintDialog();
                if (printDialog.ShowDialog () != DialogResult.OK) {
                  return;
                }
                printDoc.PrinterSettings = printDialog.PrinterSettings;
                // StandardPrintController prints without showing the default page-progress dialog.
                printDoc.PrintController = new StandardPrintController();
                printDoc.DocumentName = ZALVATIA.Lang.ustawTekst("printDocInfoTitle");
                printDoc.Print();
            }

            int checkPrint;

            private void document_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
            {
                // Reset on every print job so each job starts from the first character.
                checkPrint = 0;
            }


            private void document_PrintPage(object sender, PrintPageEventArgs e)
            {


                // Each page continues from where the previous one stopped, until every character
                // has been rendered.
                checkPrint = PrintContent(checkPrint, TextLength, e);

                if (checkPrint < TextLength )
                {
                    e.HasMorePages = true;
                }
                else
                {

                    e.HasMorePages = false;
                }
            }
        }
}
