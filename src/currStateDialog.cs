/*
 * Polls a connected device on a worker thread and shows what it reports as coloured text in a
 * read-only box. When the form is shown, typ 0 or 1 starts odczyt, which reads status bits,
 * receipt and report counters, the item count and two online status words into one text. typ 2
 * starts odczytSp, which reads sale values per tax rate. Both loops rebuild daneStatusu and hand
 * it to ustaw, which moves to the UI thread and redraws the box line by line; a failed read makes
 * ustaw show the error text instead. The volatile koniec flag, set by the OK button or on closing,
 * is what ends either loop.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    public class currStateDialog : Okno
    {
        /// <summary>
        /// Volatile so the worker thread sees the write made on the UI thread. It is set by
        /// bOK_Click and on FormClosing and is never reset, so once stopped, polling does not
        /// resume.
        /// </summary>
        private volatile bool koniec;
        /// <summary>
        /// Chooses the loop started in currStateDialog_Shown: 0 and 1 run odczyt, 2 runs odczytSp.
        /// Any other value starts no thread, so the box keeps its opening text.
        /// </summary>
        private int typ;

        /// <summary>
        /// Matches ustaw's signature so ustaw can call itself again through Control.Invoke.
        /// </summary>
        private delegate void ustawDelegate(bool blad);

        /// <summary>
        /// normalFont is used for ordinary lines. errorFont is used for marked lines and for the
        /// whole error text. Every redraw reuses both fonts.
        /// </summary>
        private readonly Font normalFont = new Font("Courier New", 10, FontStyle.Bold),
                             errorFont = new Font("Courier New", 12, FontStyle.Bold);
        /// <summary>
        /// Applied to the box and again to each selected line, so the per-line formatting keeps the
        /// same background.
        /// </summary>
        private Color kolorTla = Color.FromArgb(50, 60, 60);

        /// <summary>
        /// Text built by a worker loop, with lines split on '\n'. ustaw reads it inside a
        /// synchronous Invoke, so the worker waits until the redraw ends before changing it again.
        /// </summary>
        private String daneStatusu = "";
        private IContainer components;
        private RichTextBox poleStan;
        private blButton bOK;
        private BackgroundWorker bw;

        /// <summary>
        /// Owner and opacity are set here. The opacity comes from the shared settings object.
        /// </summary>
        public currStateDialog(Okno owner, int typ)
            : base("", false, false, false, true)
        {
            InitializeComponent();

            Owner = owner;
            this.typ = typ;

            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            poleStan.BackColor = kolorTla;
            poleStan.ForeColor = Color.Yellow;
            // Runs after InitializeComponent, which set AutoScaleMode to None; these two lines
            // replace that with DPI scaling.
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            poleStan.LanguageOption = RichTextBoxLanguageOptions.AutoKeyboard;

            //Wielojêzycznoœæ
            bOK.Text = Lang.ustawTekst("OKButtonText");
            // Replaces the designer's placeholder text; it stays until the first ustaw call.
            poleStan.Text = Lang.ustawTekst("currentStateDialogOpenInfo");
        }

        /// <summary>
        /// With blad true, replaces all text with constants.getErrorCode() in red. Otherwise
        /// rebuilds the box from daneStatusu. Works the same whichever thread calls it.
        /// </summary>
        private void ustaw(bool blad)
        {
            try
            {
                // True when called from a worker loop. The method re-enters through Invoke with
                // the same argument, so the else branch only runs on the UI thread.
                if (poleStan.InvokeRequired)
                {
                    ustawDelegate d = ustaw;
                    if (poleStan != null)
                        poleStan.Invoke(d, new object[] { blad });
                }
                else
                {
                    if (blad)
                    {
                        poleStan.Text = constants.getErrorCode();
                        poleStan.ForeColor = Color.Red;
                        poleStan.Font = errorFont;
                    }
                    else
                    {
                        // The box is cleared and refilled on every pass. A text ending in '\n'
                        // splits into a trailing empty element, so "A\nB\n" becomes "A", "B", ""
                        // and three lines are appended.
                        poleStan.Text = "";
                        foreach (String line in daneStatusu.Split('\n'))
                        {
                            String newLine;
                            // A leading "\0" marks a line to be drawn red in the larger font. The
                            // marker is removed before display and is only seen at the start of a
                            // line. The test is ordinal: a culture comparison ignores "\0" and
                            // finds it at the start of every line.
                            if (line.StartsWith("\0", StringComparison.Ordinal))
                                newLine = line.Substring(1);
                            else
                                newLine = line;
                            // Split removed the break, so it is added back; the selection length
                            // below then covers the line and its break.
                            newLine += "\n";
                            poleStan.AppendText(newLine);
                            // Selects exactly the text just appended. Example: the box holds
                            // "ab\n" (3 chars) and "cd\n" is appended, so the length is 6 and the
                            // selection starts at 6 - 3 = 3 with length 3.
                            poleStan.Select(poleStan.Text.Length - newLine.Length, newLine.Length);
                            if (line.StartsWith("\0", StringComparison.Ordinal))
                            {
                                poleStan.SelectionColor = Color.Red;
                                poleStan.SelectionFont = errorFont;
                            }
                            else
                            {
                                poleStan.SelectionColor = Color.Yellow;
                                poleStan.SelectionFont = normalFont;
                            }
                            poleStan.SelectionBackColor = kolorTla;
                            // Keeps the last line's selection from being drawn highlighted while
                            // the box has no focus.
                            poleStan.HideSelection = true;
                        }
                    };
                }
            }
            catch (Exception e)
            {
                // Any exception here, including one from Invoke once the window is gone, is
                // written to the log only when logging is on and is otherwise dropped. The calling
                // loop keeps running.
                if (MainWnd.logowanie) fileFunctions.loguj(e.ToString());
            }
        }

        /// <summary>
        /// Each pass refreshes the status bytes and rebuilds the whole text. Texts are joined
        /// without adding breaks, so each Lang text must end in '\n' for the next "\0" marker to
        /// land at a line start.
        /// </summary>
        private void odczyt()
        {
            while (!koniec)
            {
                // When the read fails, the error is shown, no text is built, and the loop sleeps
                // before trying again.
                if (!comm.bajtyStatusu()) ustaw(true); else
                {
                    // This first assignment drops the previous pass's text; every later step
                    // appends.
                    if (comm.bityStatusu[161])
                        daneStatusu = "\0" + Lang.ustawTekst("currentStateDialogInfo18");
                    else
                        daneStatusu = Lang.ustawTekst("currentStateDialogInfo19");


                    if (comm.bityStatusu[163])   // czyta co u wyswietlacza
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo20");
                    else
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo21");

                    if (comm.bityStatusu[164])
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo22");
                    else
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo23");

                    // Bits tested without an else add a line only when set. Bits with an else
                    // always add one of two lines.
                    if (comm.bityStatusu[65])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo24");

                    if (comm.bityStatusu[66])   // czyta co u wyswietlacza
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo25");

                    if (comm.bityStatusu[67])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo26");
                    else
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo27");


                    if (comm.bityStatusu[68])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo28");

                    if (comm.bityStatusu[69])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo29");

                    if (comm.bityStatusu[70])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo30");

                    // The test is inverted: this line is added when bit 71 is clear.
                    if (!comm.bityStatusu[71])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo31");

                    if (comm.bityStatusu[74])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo32");

                    if (comm.bityStatusu[76])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo33");

                    if (comm.bityStatusu[83])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo34");


                    //KONIEC DRUC 1

                    if (comm.bityStatusu[33])   // czyta co u wyswietlacza
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo35");

                    if (comm.bityStatusu[34])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo36");

                    if (comm.bityStatusu[35])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo37");

                    if (comm.bityStatusu[36])
                        daneStatusu += "\0" + Lang.ustawTekst("currentStateDialogInfo38");

                    if (comm.bityStatusu[97]) // czyta co u wyswietlacza
                        daneStatusu += Lang.ustawTekst("currentStateDialogInfo39");
                    //KONIEC DRUC 2


                    if (koniec) return;

                    // The counter lines are added only when both reads give a value of zero or
                    // more. When the receipt read is negative, the report read is skipped.
                    int i = comm.ostatniParagon();
                    if (i >= 0)
                    {

                        if (koniec) return;

                        int j = comm.kolejnyRaport();
                        if (j >= 0)
                        {
                            daneStatusu += String.Format(Lang.ustawTekst("currentStateDialogInfoLastReceipt")+" {0:0000}/{1:0000}\n", i, j);
                            // Example: j = 100 gives 5800 - 100 + 1 = 5701. With bit 164 set, j
                            // becomes 1 and the result is 5800. The line before still prints the
                            // unchanged j.
                            if (comm.bityStatusu[164]) j = 1;   // jesli wiadomo, ze paragony sie koncza, zeruj licznik
                            daneStatusu += String.Format(Lang.ustawTekst("currentStateDialogInfoFreeRecords")+" {0}\n", (5800 - j + 1));
                        }
                    }

                    // Appended only when the count read succeeds (not negative). It prints next to
                    // comm.maxPLU.
                    int k = comm.odczytLiczbyTowarow();
                    if (k >= 0)
                    {
                        daneStatusu += String.Format(Lang.ustawTekst("currentStateDialogInfoDBOccupied")+" {0}/{1}\n", k, comm.maxPLU);
                    }

                    // info o online
                    if (koniec) return;

                    // This header is always added, even when both online reads below fail.
                    daneStatusu += Lang.ustawTekst("onlineStatus");

                    // Both words are shared by the two reads. Each block tests them only when its
                    // own call returned true.
                    UInt64 upper = 0, lower = 0;

                    // get app info
                    if (comm.getStatusByteOnline(1, ref upper, ref lower))
                    {
                        if ((lower & 0x0400000000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusRAMMustBeCleared"); // RAM errors 
                        if ((lower & 0x400000000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusInternetOn");  // Internet on
                        else daneStatusu += "\0" + Lang.ustawTekst("onlineStatusInternetOff");                      // Internet Off
                    }

                    // fiscal module infos
                    if (comm.getStatusByteOnline(2, ref upper, ref lower))
                    {
                        if ((lower & 0x0400000000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusWrongCheckSum"); // checksum 
                        if ((lower & 0x0200000000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusIncorrectCheckSum"); // incorrect checksum data
                        if ((lower & 0x0010000000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusFlashBroken"); // flash broken
                        if ((lower & 0x0004000000000000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusAfterInit"); // after init w FM
                        if ((lower & 0x0002000000000000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusProgramDownloading"); // downloading the firmware into FM
                        if ((lower & 0x0001000000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusFMWrongID"); // wrong FM is ID
                        if ((lower & 0x0000800000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusUniqueNumberWrong"); // FM unique number is wrong
                        if ((lower & 0x0000400000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusFiscalReportNumberWrong"); //fiscal report number wrong
                        if ((lower & 0x0000200000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusOnlyProducerSignature"); // Only producer siganture recorded in FM
                        if ((lower & 0x0000100000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusNoProducerSignature"); // no producer signature found in FM
                        if ((lower & 0x0000080000000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusRTCDateEarierThanInFM"); // current RTC date is earlier than in FM
                        // This bit has an else, so a successful second read always adds exactly
                        // one certificate line.
                        if ((lower & 0x0000000400000000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusCertificatesPresent"); // Buro digital certificates present
                        else daneStatusu += "\0" + Lang.ustawTekst("onlineStatusCertificatesNotPresent"); // Buro digital certificates not present

                        if ((lower & 0x0000000008000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusExtraService"); // stopped by extra service
                        if ((lower & 0x0000000004000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusCannotSell"); // stopped by user, cannot be selling
                        if ((lower & 0x0000000000010000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusDoMonthlyReport"); // monthly report wil be done
                        if ((lower & 0x0000000000008000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusDoDailyReport"); // will be done daily report
                        if ((lower & 0x0000000000004000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusDoCurrencyChange"); // currency change in progress
                        if ((lower & 0x0000000000002000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusTurningOff"); // turning-off in progress

                        if ((lower & 0x0000000000000200) != 0) daneStatusu += Lang.ustawTekst("onlineStatusItemsBaseFull"); // items base full
                        if ((lower & 0x0000000000000100) != 0) daneStatusu += Lang.ustawTekst("onlineStatusItemBlocked"); // item blocked

                        if ((lower & 0x0000000000000008) != 0) daneStatusu += Lang.ustawTekst("onlineStatusInMenu"); // printing in MENU 
                        if ((lower & 0x0000000000000004) != 0) daneStatusu += Lang.ustawTekst("onlineStatusItemsBasePrintout"); // printing items base
                        if ((lower & 0x0000000000000002) != 0) daneStatusu += Lang.ustawTekst("onlineStatusSuperForm"); // form is being super form printed

                        if ((upper & 0x0000000008000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusWrongPMUniqueNumber"); // PM unique number wrong
                        if ((upper & 0x0000000004000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusWrongPMNumber"); // wrong PN number
                        if ((upper & 0x0000000002000000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusPMNotInited"); // PM act. not inited
                        if ((upper & 0x0000000000400000) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusPMAlmostFull"); // PM almost full +20 free records
                        if ((upper & 0x0000000000200000) != 0) daneStatusu += Lang.ustawTekst("onlineStatusPMMustBeReplaced"); // PM must be replaced
                        if ((upper & 0x0000000000000100) != 0) daneStatusu += "\0" + Lang.ustawTekst("onlineStatusUploadTimeExceeded"); // Daily upload time exceeded
                    }

                    // The display changes once per pass, after the whole text is built, not line
                    // by line.
                    ustaw(false);
                }
                // Runs after both failed and successful passes, so the device is polled roughly
                // every 300 ms.
                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// Each element of sp holds a one-character rate followed by its value. Example: "A12.50"
        /// shows rate "A" with value "12.50". When sp is null, the header is built but ustaw is not
        /// called, so the box keeps its last content.
        /// </summary>
        private void odczytSp()
        {
            while (!koniec)
            {
                String[] sp;
                if (comm.odczytSprzedazy(out sp))
                {
                    daneStatusu = String.Format(Lang.ustawTekst("currentStateDialogInfoSellValue") + " {0:0000}):\n", comm.kolejnyRaport());
                    if (sp != null)
                    {
                        for (int j = 0; j < sp.Length; j++)
                        {
                            string stawkaVAT = sp[j].Substring(0, 1);
                            daneStatusu += string.Format(Lang.ustawTekst("currentStateDialogInfoTax")+" {0}:\t{1}\n", stawkaVAT, sp[j].Substring(1));
                        }
                        daneStatusu += String.Format(Lang.ustawTekst("currentStateDialogInfoLastRecepitInfo") + " {0:0000}\n", comm.ostatniParagon());
                        ustaw(false);
                    }
                }
                else ustaw(true);

                // Checked before the one-second sleep so a close does not wait for it.
                if (koniec) return;
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Close also raises FormClosing, which sets the flag again. That way the loops stop
        /// however the window is closed.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            koniec = true;
            Close();
        }

        private void currStateDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            koniec = true;
        }

        /// <summary>
        /// Threads start only once the form is visible. They are foreground threads, so the process
        /// stays alive until the loop sees koniec.
        /// </summary>
        private void currStateDialog_Shown(object sender, EventArgs e)
        {
            switch (typ)
            {
                case 0:
                case 1:
                    Thread t = new Thread(() => odczyt())
                          {
                              IsBackground = false 
                          };
                  
                    t.Start();
                    // typ 1 is opened as the electronic copy status and carries its own title.
                    setTitle(Lang.ustawTekst(typ == 1 ? "currentStateDialogTitle2" : "currentStateDialogTitle1"));
                    break;

                case 2:
                    Thread t1 = new Thread(() => odczytSp())
                     {
                        IsBackground = false
                     };
                    
                    t1.Start();
                    setTitle(Lang.ustawTekst("currentStateDialogTitle3"));
                    break;

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pClose, pMax and pMin come from Okno. The Shown and FormClosing
        /// handlers wired here are what start and stop the polling loops.
        /// </summary>
        private void InitializeComponent()
        {
            poleStan = new RichTextBox();
            bOK = new blButton();
            bw = new BackgroundWorker();
            SuspendLayout();
            // 
            // pClose
            // 
            pClose.Location = new Point(566, 1);
            // 
            // pMax
            // 
            pMax.Location = new Point(538, 1);
            // 
            // pMin
            // 
            pMin.Location = new Point(510, 1);
            // 
            // poleStan
            // 
            poleStan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            poleStan.BorderStyle = BorderStyle.None;
            poleStan.DetectUrls = false;
            poleStan.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            poleStan.Location = new Point(0, 27);
            poleStan.Name = "poleStan";
            poleStan.ReadOnly = true;
            poleStan.ScrollBars = RichTextBoxScrollBars.Vertical;
            poleStan.Size = new Size(468, 266);
            poleStan.TabIndex = 3;
            poleStan.Text = "Czekaj...";
            // 
            // bOK
            // 
            bOK.Anchor = AnchorStyles.Bottom;
            bOK.AutoSize = true;
            bOK.BackColor = Color.FromArgb(36, 50, 51);
            bOK.FlatStyle = FlatStyle.Flat;
            bOK.ForeColor = Color.Yellow;
            bOK.Location = new Point(188, 299);
            bOK.Name = "bOK";
            bOK.Size = new Size(75, 25);
            bOK.TabIndex = 4;
            bOK.Text = "&OK";
            bOK.UseVisualStyleBackColor = false;
            bOK.Click += new EventHandler(bOK_Click);
            // 
            // bw
            // 
            bw.WorkerSupportsCancellation = true;
            // 
            // currStateDialog
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(465, 336);
            Controls.Add(poleStan);
            Controls.Add(bOK);
            MinimumSize = new Size(400, 230);
            Name = "currStateDialog";
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(currStateDialog_FormClosing);
            Shown += new EventHandler(currStateDialog_Shown);
            Controls.SetChildIndex(pClose, 0);
            Controls.SetChildIndex(pMax, 0);
            Controls.SetChildIndex(pMin, 0);
            Controls.SetChildIndex(bOK, 0);
            Controls.SetChildIndex(poleStan, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
