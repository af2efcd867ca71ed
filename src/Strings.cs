/*
 * Looks up display text by key. getString compares its argument against several hundred fixed key
 * strings in one switch and returns the matching Polish caption, tooltip, dialog label, status
 * line or message. It reads no fields and no language setting, so each call with the same key
 * returns the same text, and no call depends on an earlier one. Some returned texts are fragments
 * or composite-format templates that callers join with numbers, names or other keys' texts. A key
 * that matches no case falls to a default branch, which builds either an 'Unknown error(...)' line
 * or a '??key??' marker.
 */
namespace ZALVATIA
{
    /// <summary>
    /// The class declares nothing but the static getString, so there is no state to set up before
    /// the first lookup. C# refuses to compile a switch with two identical case labels, so each key
    /// below occurs exactly once. Adding a key that already exists somewhere in this long list
    /// stops the build instead of quietly replacing the older entry.
    /// </summary>
    class strings
    {
        //**************************************************************************************
        //      Funkcja wybiera odpowiedni tekst na podstawie języka wybranego przez użytkownika
        //**************************************************************************************
        public static string getString(string txt)
        {
            // Matching is exact and ordinal. buttonChangeVatRates and buttonChangeVATRates further
            // down are two separate keys with different texts, and a caller passing menuexit
            // instead of menuExit misses every case and lands in default. Because each label is
            // unique, the order of the cases never changes a result, so new keys can go into any
            // section. A null argument matches no case, reaches default and throws
            // NullReferenceException at txt.StartsWith.
            switch (txt)
            {
                //******************************************************
                //      wspólne funkcje dla wszystkich okien
                //******************************************************
                case "helpFile": return "eureka.chm"; //nazwa pliku pomocy
                // The four leading spaces are returned together with the words. A caller that
                // shows the value also shows the indent, and trimming it here would move where the
                // title text starts.
                case "title": return "    Beldedex Eureka!";// napis tytułu u góry okna

                // Window-button tooltips carry no ampersand. A tooltip shows every character
                // literally, so an access-key marker would appear on screen as a plain '&'.
                case "windowMinimizeButtonToolTip": return "Minimalizuj";
                case "windowMaximizeButtonToolTip": return "Maksymalizuj";
                // Second text for the same maximise button, meaning 'normal window'.
                // contextMenuMaximize2 further down follows the same pattern of a numbered
                // companion key.
                case "windowMaximizeButtonToolTip2": return "Normalne okno";
                case "windowCloseButtonToolTip": return "Zamknij";
                case "desktopNumberToolTip": return "Numer pulpitu";//opis znacznika "desktopNumberButton"

                // Menu captions mark one letter with '&'. Standard Windows menus hide the
                // ampersand and underline the following letter as the access key, so
                // '&Komunikacja' shows as Komunikacja with K underlined. A literal ampersand in a
                // caption would have to be written as '&&'.
                case "menuCommunication": return "&Komunikacja";
                case "menuConnectWithECR": return "&Połącz z kasą";
                case "menuDisconnectModem": return "&Rozłącz połączenie modemowe";
                case "menuDataExchange": return "&Wymiana danych";
                // menuDataExchange just above already takes W in this menu, so this caption marks
                // its second letter, y. In standard menus, two items sharing an access letter make
                // the key cycle between them instead of choosing one.
                case "menuTurnOffECR": return "W&yłączenie kasy";
                case "menuExit": return "&Koniec";
                // menuFile follows menuExit here, but a case's position in the switch has no
                // bearing on menu layout or on lookup; only the key string matters.
                case "menuFile": return "&Plik";

                // Data-menu captions cover reading from an archive, writing to an archive and
                // deleting temporary files. Their access letters O, Z and U differ from one
                // another, so each item keeps its own key.
                case "menuData": return "&Dane";
                case "menuReadFromArchive": return "&Odczyt z archiwum";
                case "menuWriteToArchive": return "&Zapis do archiwum";
                case "menuDelTempFiles": return "&Usuń pliki tymczasowe";

                case "menuEdit": return "&Edycja";
                // The edit submenu uses the access letters B, K, P, W, G, J, a, R, N, U, D and V,
                // all different. K&asjerzy marks its second letter because Klawisze already claims
                // K. A new item here needs a letter outside that set.
                case "menuEditDataBase": return "&Baza towarowa";
                case "menuEditKeys": return "&Klawisze";
                case "menuEditPayments": return "&Płatności";
                case "menuEditCurrencies": return "&Waluty";
                case "menuEditGroups": return "&Grupy";
                case "menuEditUnits": return "&Jednostki";
                case "menuEditCashiers": return "K&asjerzy";
                case "menuEditCashierTypes": return "&Rodzaje kasjerów";
                case "menuEditHeader": return "&Nagłówek";
                case "menuEditSettings": return "&Ustawienia kasy";
                case "menuEditAddOns": return "&Dodatki paragonu";
                case "menuEditTaxes": return "Stawki &VAT";

                // Caption for the graphic-file conversion item. The matching tooltip,
                // functionToolTipGraphicsFileConvert, repeats the opening words without the
                // ampersand and without the trailing model suffix.
                case "menuConvertGraphicFile": return "&Konwersja pliku graficznego K10";

                case "menuService": return "&Serwis";
                // Service-menu captions. Keys such as menuClock, menuReadClock and menuSetClock
                // are independent entries; which caption becomes a parent item is decided by
                // whoever builds the menu, not by getString.
                case "menuFiscalize": return "&Fiskalizacja";
                case "menuClock": return "&Zegar";
                case "menuReadClock": return "&Odczyt zegara";
                case "menuSetClock": return "&Ustawienie zegara";
                // The two texts read 'state of the electronic copy' and 'state of the register'.
                // They reappear without an ampersand as functionToolTipEJStatus and
                // functionToolTipECRStatus, and as the dialog titles currentStateDialogTitle2 and
                // currentStateDialogTitle1.
                case "menuEJStatus": return "Stan &kopii elektronicznej";
                case "menuECRStatus": return "&Stan kasy";
                case "menuReports": return "&Raporty";
                case "menuFMStatus": return "Raport &stanu modułu";
                // menuFMStatusPrint and menuFMStatusView hold only the words 'Print' and
                // 'Preview'. They read fully only under the parent caption from menuFMStatus,
                // whereas functionToolTipFMReportPrint and functionToolTipFMReportView spell out
                // the whole phrase.
                case "menuFMStatusPrint": return "&Wydruk";
                case "menuFMStatusView": return "&Podgląd";
                case "menuFMTest": return "Test &zapisu/odczytu";
                case "menuDailyReport": return "Raport &dobowy";
                case "menuItemsChangeReport": return "Raport zmian &towarów";
                case "menuPeriodicReports": return "Raporty &okresowe";
                // The four period-report captions carry no ampersand, so they offer no access-key
                // letter. functionToolTipReportMonthly through functionToolTipReportPrevMonth
                // repeat the same choices with 'Raport' in front, so 'Miesięczny' becomes 'Raport
                // miesięczny'.
                case "menuPeriodicReportsDetailedMonthly": return "Miesięczny";
                case "menuPeriodicReportsDetailedDates": return "Według dat";
                case "menuPeriodicReportsDetailedNumbers": return "Według numerów";
                case "menuPeriodicReportsDetailedPreviousMonth": return "Za miesiąc poprzedni";
                case "menuSaleView": return "&Podgląd sprzedaży";
                // menuComputerCounters holds the heading for two separate entries,
                // menuComputerCountersView and menuComputerCountersRead. Each has its own access
                // letter, P and O, valid only within that group.
                case "menuComputerCounters": return "Komputerowe &liczniki sprzedaży";
                case "menuComputerCountersView": return "&Podgląd odczytanych liczników";
                case "menuComputerCountersRead": return "&Odczyt liczników";

                // menuHelp marks o ('P&omoc') while menuHelpHelp marks P ('&Pomoc'), so the same
                // word carries a different access letter at each menu level.
                case "menuHelp": return "P&omoc";
                case "menuOptions": return "O&pcje";
                case "menuCheckNewVersion": return "&Sprawdź aktualizację";
                case "menuHelpHelp": return "&Pomoc";
                case "menuAbout": return "&O programie";
                case "menuLanguages": return "&Języki";

                // Context-menu texts repeat the window-button words with ampersands added.
                // windowMinimizeButtonToolTip is 'Minimalizuj' while contextMenuMinimize is
                // '&Minimalizuj', so a wording change belongs in both keys.
                case "contextMenuShow": return "&Pokaż";
                case "contextMenuMinimize": return "&Minimalizuj";
                case "contextMenuMaximize": return "M&aksymalizuj";
                // Restore caption ('Przywróć') paired with contextMenuMaximize, in the same way as
                // windowMaximizeButtonToolTip2 is paired with the window button.
                case "contextMenuMaximize2": return "P&rzywróć";
                case "contextMenuClose": return "&Zamknij";
                // Display text and click target are stored under two separate keys, so either can
                // change alone; nothing here ties one value to the other.
                case "contextMenuLink": return "www.cashregister.example";
                case "contextMenuLinkClickAddress": return "http://www.cashregister-hu.example";

                // iconText holds the bare program name, while iconToolTipTitle puts 'Program
                // serwisowy' ('service program') in front of it. They are two keys, so the two
                // places can differ.
                case "iconText": return "Beldedex Eureka!";
                case "iconToolTipTitle": return "Program serwisowy Beldedex Eureka!";
                // The embedded \n splits the notice into two lines: 'the program has been
                // minimised' and 'click to restore'.
                case "iconMinimizeInfo": return "Program został zminimalizowany\nKliknij, żeby przywrócić";

                case "changeDesktopToolTipTitle": return "Zmiana pulpitu";

                // Message-box captions 'Error', 'Information' and 'Question'. Later keys use the
                // same three words as name prefixes (error, info, question), but getString treats
                // only the error prefix specially, and only for keys that match no case.
                case "errorTitle": return "Błąd";
                case "infoTitle": return "Informacja";
                case "questionTitle": return "Pytanie";
                // Both answer captions are ten characters long: three spaces, the four characters
                // '&Tak' or '&Nie', three spaces. The equal padding keeps the pair the same width
                // when shown side by side.
                case "questionYesButtonTitle": return "   &Tak   ";
                case "questionNoButtonTitle": return "   &Nie   ";

                // Tooltips mirror the menu captions without ampersands. menuConnectWithECR is
                // '&Połącz z kasą' and functionToolTipConnect holds the same words unmarked, so a
                // wording change usually touches both keys.
                case "functionToolTipExit": return "Koniec programu";
                case "functionToolTipConnect": return "Połącz z kasą";
                case "functionToolTipModemDisconnect": return "Rozłącz połączenie modemowe";
                case "functionToolTipDataExchange": return "Wymiana danych";
                case "functionToolTipReadFromFile": return "Odczyt z pliku";
                // functionToolTipWriteToFile returns the archive wording 'Zapis do archiwum', the
                // same words as menuWriteToArchive. The user sees the text, not the key name.
                case "functionToolTipWriteToFile": return "Zapis do archiwum";
                case "functionToolTipDataBaseEdit": return "Edycja bazy towarowej";
                case "functionToolTipKeysEdit": return "Edycja klawiszy";
                case "functionToolTipPaymentsEdit": return "Edycja płatności";
                case "functionToolTipGroupsEdit": return "Edycja grup";
                case "functionToolTipUnitsEdit": return "Edycja jednostek";
                case "functionToolTipCashiersEdit": return "Edycja kasjerów";
                case "functionToolTipCashiersTypesEdit": return "Edycja rodzajów kasjerów";
                case "functionToolTipHeaderEdit": return "Edycja nagłówka";
                case "functionToolTipSettingsEdit": return "Edycja ustawień";
                case "functionToolTipCurrencyEdit": return "Edycja walut";
                case "functionToolTipAddOnsEdit": return "Edycja dodatków";
                case "functionToolTipTaxesEdit": return "Edycja stawek VAT";
                case "functionToolTipFiscalize": return "Fiskalizacja";
                case "functionToolTipClockRead": return "Odczyt zegara";
                case "functionToolTipClockSet": return "Ustawienie zegara";
                case "functionToolTipEJStatus": return "Stan kopii elektronicznej";
                case "functionToolTipECRStatus": return "Stan kasy";
                // Tooltips for the module report and the write/read test. The view and print
                // variants are whole phrases here, unlike the one-word menu children under
                // menuFMStatus.
                case "functionToolTipFMReportView": return "Podgląd raportu stanu modułu";
                case "functionToolTipFMReportPrint": return "Wydruk raportu stanu modułu";
                case "functionToolTipFMWriteReadTest": return "Test zapisu/odczytu";
                case "functionToolTipReportDaily": return "Raport dobowy";
                case "functionToolTipReportItemsChange": return "Raport zmian towarów";
                case "functionToolTipOptions": return "Opcje programu";
                case "functionToolTipECRShutdown": return "Wyłączenie kasy";
                case "functionToolTipSaleView": return "Podgląd sprzedaży";
                case "functionToolTipSaleCountersRead": return "Odczyt komputerowych liczników sprzedaży";
                case "functionToolTipSaleCountersView": return "Podgląd odczytanych liczników sprzedaży";
                // Report tooltips that lengthen the period-report submenu captions by adding
                // 'Raport', e.g. 'Według dat' becomes 'Raport według dat'.
                case "functionToolTipReportMonthly": return "Raport miesięczny";
                case "functionToolTipReportDates": return "Raport według dat";
                case "functionToolTipReportNumbers": return "Raport według numerów";
                case "functionToolTipReportPrevMonth": return "Raport za poprzedni miesiąc";
                case "functionToolTipGraphicsFileConvert": return "Konwersja pliku graficznego";
                case "functionToolTipCheckNewVersion": return "Sprawdź aktualizację";
                case "functionToolTipProgramHelp": return "Pomoc programu";
                case "functionToolTipLanguageChange": return "Zmiana języka";

                //Komunikaty

                //errory
                case "errorWinIPInit": return "Błąd inicjowania biblioteki WinIP.dll!\nProgram nie może zostać uruchomiony!";
                case "errorWinIPVersion": return "Nieprawidłowa wersja biblioteki WinIP.dll!\nProgram nie może kontynuować!";
                // Ends with a space and names no library, so it works as a prefix: 'Brak
                // biblioteki ' + "abc.dll" gives 'Brak biblioteki abc.dll' ('library absent').
                // winipdllmissing further down, by contrast, is a complete two-line sentence.
                case "errorDLLMissing": return "Brak biblioteki ";
                // The settings and options messages end with ': ' so that appended detail follows
                // on the same line, e.g. 'Błąd zapisu opcji: ' + "access denied".
                case "errorSettingsRead": return "Błąd odczytu ustawień: ";
                case "errorOptionsRead": return "Błąd odczytu opcji: ";
                case "errorOptionsWrite": return "Błąd zapisu opcji: ";
                case "errorNoDataToWrite": return "Brak danych do zapisu!";
                // Ends with ':\n' instead, so the appended detail starts on its own line.
                // errorWritingFile and errorErrorOccured use the same ending.
                case "errorDataReadError": return "Błąd odczytu danych:\n";
                // The key is spelled errorLangauageFileNotFound, and callers must pass exactly
                // that spelling. A caller passing errorLanguageFileNotFound starts with "error",
                // misses this case and gets 'Unknown error(LanguageFileNotFound)'.
                case "errorLangauageFileNotFound": return "Brak pliku języka: ";
                case "errorWritingFile": return "Błąd przy zapisie pliku:\n";
                // infoDataSaved sits among the error texts. Its position changes nothing, but its
                // prefix does for mistyped variants: only keys starting with "error" get the
                // 'Unknown error' fallback, so a misspelled info key returns '??key??'.
                case "infoDataSaved": return "Dane zostały zapisane";
                // Ends with ': ' so a line number can follow: 'Błąd danych w linii: ' + 12 gives
                // 'Błąd danych w linii: 12'.
                case "errorDataInLine": return "Błąd danych w linii: ";
                case "errorErrorOccured": return "Wystąpił błąd:\n";

                //informacje
                case "infoDataReadOK": return "Dane zostały odczytane prawidłowo";

                //pytania
                case "questionDataChangedWrite": return "Nastąpiła zmiana danych. Zapisać?";
                case "infoChosenLanguageAlreadyActive": return "Wybrany język jest już aktywny";
                // Ends with 'na ' so a language name can follow: 'Czy na pewno zmienić język na '
                // + "English" asks whether to switch the language to English.
                case "questionSureToChangeLanguage": return "Czy na pewno zmienić język na ";
                case "questionSureToChangeLanguageOldVersion":
                    // Ends with \n\n after the question, so anything appended starts after one
                    // empty line.
                    return "Wybrany plik języka jest przeznaczony do starszej wersji programu.\nMogą pojawić się nieprawidłowości w działaniu.\n\nNa pewno zmienić?\n\n";

                // Results of an update check. infoNoNewVersion reports that the program is
                // current, while infoProgramUpToDate further down adds an offer to download again;
                // they are not interchangeable.
                case "errorServerResponseError": return "Błąd odpowiedzi z serwera!";
                case "infoNoNewVersion": return "Posiadasz aktualną wersję programu";
                case "infoNewVersionExists": return "Jest dostępna aktualizacja.";

                //polecenie aktualizacji od serwera
                case "infoProgramHasBeenUpdatedNewVersion": return "Program został zaktualizowany.\nAktualna wersja: ";
                case "infoProgramHasBeenUpdatedDate": return " z dnia ";
                case "infoProgramHasBeenUpdatedDllVersion": return "wersja biblioteki ";

                //modem
                case "questionLastConnectionModem": return "Program ostatnio łączył się przez modem\nChcesz odtworzyć połączenie?";
                case "questionModemConnActive": return "Jest aktywne połączenie modemowe\nRozłączyć?";
                // errorModemDisconnectError ends with ':\n' so detail can follow, while
                // errorModemDisconnectErrorInfo is a complete message with no room for detail.
                case "errorModemDisconnectError": return "Błąd rozłączania połączenia:\n";
                case "infoModemDisconnected": return "Rozłączono połączenie modemowe";
                case "errorModemDisconnectErrorInfo": return "Błąd rozłączania modemu";
                case "errorModemConnNotActive": return "Połączenie modemowe nie jest aktywne";

                //menu głowne
                //komunikacja
                case "questionExitProgram": return "Zakończyć program?";

                //serwis
                case "questionRAMErasedInit": return "Pamięć RAM jest skasowana.\nZainicjować zegar?";
                case "infoRAMErased": return "Skasowana pamięć RAM";
                case "infoAlreadyFiscal": return "Kasa pracuje już w trybie fiskalnym";
                case "infoServiceSwitchNormal": return "Zwora serwisowa w położeniu normalnym";
                // Counterpart of questionNoReceiptsPerformReport. This text offers a daily report
                // because the receipt counter is non-zero; the other double-checks because no
                // receipts were issued.
                case "questionReceiptsPerformReport": return "Niezerowy licznik paragonów.\nWykonać raport dobowy?";
                case "questionFiscalize":
                    // Long confirmation for irreversible fiscalisation. Line breaks mix \n and
                    // \r\n, and runs of spaces before the final question push it to the right. The
                    // text lists three stages: control header printout, tax rates, then
                    // fiscalisation with the rates written to the fiscal module.
                    return "Fiskalizacja kasy jest operacją nieodwracalną\n\r\n\rPo przełączeniu kasy w tryb fiskalny do modułu fiskalnego\r\nzapisany zostanie istniejący w kasie numer NIP.\r\n\r\nUWAGA! W TRYBIE FISKALNYM NIE MA JUŻ MOŻLIWOŚCI SKORYGOWANIA\r\nWPROWADZONEGO NUMERU IDENTYFIKACJI PODATKOWEJ UŻYTKOWNIKA.\r\nPrzebieg procesu fiskalizacji:\r\n  * wykonanie kontrolnego wydruku nagłówka,\r\n  * ustawienie stawek podatkowych,\r\n  * wykonanie fiskalizacji kasy połączone z zapisem\r\n    stawek podatkowych do modułu fiskalnego kasy.\r\n\r\n\r\n                            Czy rozpocząć proces fiskalizacji?";
                case "questionFiscalizeVerifyHeader":
                    // Asks whether to print the current header for checking before fiscalisation,
                    // stressing that the tax number cannot change afterwards. The \n breaks give
                    // four lines, a blank line and the question.
                    return "W celu ich weryfikacji zostanie wykonany\nkontrolny wydruk aktualnie wpisanego nagłówka.\nNależy sprawdzić poprawność danych ponieważ\npo fiskalizacji NIE MOŻNA ZMIENIĆ numeru NIP.\n\nCzy wykonać kontrolny wydruk nagłówka?";
                // errorHeaderPrint and errorECRCommunication end with ': ' for inline detail,
                // while errorFiscalize ends with ':\n' so its detail starts a new line.
                case "errorHeaderPrint": return "Błąd przy wydruku nagłówka: ";
                case "questionConfirmHeader": return "Czy potwierdzasz prawidłowość danych nagłówka?";
                case "questionOpenHeaderEdit": return "Chcesz otworzyć okno edycji nagłówka?";
                case "errorECRCommunication": return "Błąd komunikacji z kasą: ";
                case "errorFiscalize": return "Błąd fiskalizacji:\n";
                case "infoFiscalizeOK": return "Kasa została prawidłowo przełączona w tryb fiskalny";

                //raport stanu modułu
                case "FMViewTitle": return "Raport stanu modułu";
                case "FMReportPrinted": return "Raport stanu modułu został wydrukowany";

                //Test modułu fiskalnego
                case "questionFMTest": return "                                          Test zapisu/odczytu pamięci fiskalnej\n\nTest powoduje zapis do pamięci fiskalnej\n\nCelem testu jest sprawdzenie poprawności działania pamięci fiskalnej.\nPonieważ test wiąże się z zapisywanie informacji do pamięci fiskalnej, więc nie należy\nwykonywać go niepotrzebnie. Przewidziano możliwość wykonania tego testu 256 razy.\n\n                                                            Czy wykonać test?";
                case "infoFMTestsMaxNumberReached": return "Wykonano maksymalną liczbę 128 testów";
                // infoFMTest1 ends with a space and infoFMTest2 begins with one, so they join
                // around a test number: 'Test pamięci nr ' + 3 + ' został wydrukowany'.
                case "infoFMTest1": return "Test pamięci nr ";
                case "infoFMTest2": return " został wydrukowany";
                // errorConnection is a complete sentence ending in '!', whereas
                // errorECRCommunication is a prefix; the right choice depends on whether the
                // caller appends detail.
                case "errorConnection": return "Błąd połączenia z kasą!";
                // Two lines: the fiscal memory is read-only, then the consequence that the report
                // cannot be printed.
                case "errorFMReadOnly": return "Pamięć fiskalna jest w trybie tylko odczyt.\nNie można wydrukować raportu.";

                //Raport dobowy
                case "questionNoReceiptsPerformReport": return "Od poprzedniego raportu nie wystawiano paragonów.\nCzy na pewno chcesz wykonać raport dobowy?";
                // Same split-around-a-number pattern: 'Raport dobowy numer ' + 15 + ' został
                // wydrukowany'. infoReportDaily2 returns the same text as infoFMTest2, but each
                // key can change without the other.
                case "infoReportDaily1": return "Raport dobowy numer ";
                case "infoReportDaily2": return " został wydrukowany";
                // Two lines: the item-change report was printed, and whether paper actually comes
                // out depends on the register's settings.
                case "infoReportItemsChanged":
                    return "Raport zmian towarów został wydrukowany\nFizyczny wydruk zależy od ustawień kasy";

                //Wylaczenie kasy
                case "infoECRTurnedOff": return "Kasa przyjęła zlecenie wyłączenia";
                case "errorECRTurnOffError": return "Nie można wyłączyć kasy\n";

                //Odczyt licznikow sprzedazy
                case "errorCountersRead": return "Odczyt liczników: ";
                case "errorPackageRead": return "Odczyt zwrotów: ";
                case "errorCountersDeleted": return "Kasowanie liczników: ";
                // Success line followed by an offer to open the preview window, split at \n.
                case "questionCountersReadOKOpenWindow": return "Operacja zakończona poprawnie.\nOtworzyć okno podglądu?";

                //Podgląd liczników
                case "errorECRNotFiscalNoPeriodReport": return "Kasa pracuje w trybie szkoleniowym\nNie można wykonać raportu okresowego";
                case "periodReportTitle": return "Raport okresowy";

                //aktualizacja
                case "errorCannotUpdate": return "Nie można zaktualizować!";
                // Unlike infoNoNewVersion, this text ends with a question offering to download the
                // current program again.
                case "infoProgramUpToDate": return "Posiadasz aktualną wersję programu.\nChcesz ją pobrać ponownie?";
                case "questionNewVersionPresent": return "Jest dostępna nowsza wersja programu.\nCzy chcesz ją pobrać?";
                // infoAutoUpdate, errorFTPConnection and errorDecompressing end with ':\n', so
                // each detail goes on its own line.
                case "infoAutoUpdate": return "Automatyczna aktualizacja:\n";
                case "errorFTPConnection": return "Błąd połączenia FTP:\n";
                case "errorDecompressing": return "Błąd dekompresji:\n";
                case "infoProgramReset": return "Program zostanie uruchomiony ponownie";
                // Shown when no help file exists for the active language; it names no file, so the
                // caller adds any path.
                case "errorHelpFileMissing": return "Brak pliku pomocy dla tego języka!";

                //statusy
                case "statusDownloadingNewVersion": return "Pobieram aktualizację...";
                case "statusNewVersionDownloaded": return "Pobrano aktualizację, wymagany restart...";

                //Eksplorator
                case "infoTempFilesDeleted": return "Pliki tymczasowe zostały usunięte";
                case "infoSetDesktopNumber": return "Ustaw pulpit numer ";
                case "infoDesktopChanged": return "Zmieniono na pulpit numer ";

                // Open-file dialog texts. chooseFileFiletypes is only the description part of a
                // filter and holds no file pattern, so whoever builds the filter adds one.
                case "chooseFileTitle": return "Wybierz plik z danymi";
                case "chooseFileFiletypes": return "Pliki danych";
                case "chooseFileFileNotExists": return "Podany plik nie istnieje!";
                // Separate texts for a file that does not exist and for an archive that is broken,
                // so the user can tell the two failures apart.
                case "chooseFileFileBroken": return "Archiwum jest nieprawidłowe lub uszkodzone!";
                case "chooseFileError": return "Pojawił się błąd:\n";
                case "chooseFileInfoFileRead": return "Dane zostały wczytane";

                // writeFileFileType, 'Plik zip ', ends with a space, so a pattern or extension can
                // be appended.
                case "writeFileTitle": return "Zapis pliku z danymi";
                case "writeFileFileType": return "Plik zip ";
                // Overwrite prompt split at \n into statement and question.
                case "writeFileFileExistsOverwrite": return "Wybrany plik już istnieje.\nNadpisać?";
                case "writeFileNoFiles": return "Brak plików do zapisu!";
                case "writeFileFilesSaved": return "Dane zostały zapisane";

                //Common
                case "connDirect": return "bezpośrednio";
                case "connMUX": return "multiplexer";
                case "connModem": return "modem";
                case "connLAN": return "LAN";

                // Dialog buttons are padded with spaces, 'OK' most heavily with five on each side.
                // The padding is part of each value, so removing it changes the text width
                // everywhere these captions appear.
                case "OKButtonText": return "     &OK     ";
                case "cancelButtonText": return "  &Anuluj  ";
                case "closeButtonText": return "  &Zamknij  ";
                case "readFromECRButtonText": return "  &Odczyt z kasy  ";
                case "writeToECRButtonText": return "  Z&apis do kasy  ";
                case "writeToFileButtonText": return "  &Zapis do pliku  ";
                case "deleteSettingsButtonText": return "  &Kasuj ustawienia  ";
                case "checkAllaButtonText": return "  Zaznacz &wszystkie  ";
                case "saveButtonText": return "  &Zapisz  ";
                case "readButtonText": return "  &Odczyt  ";
                case "performButtonText": return "  &Wykonaj  ";

                // printButton lacks the ButtonText suffix of its neighbours; callers must pass
                // 'printButton' exactly.
                case "printButton": return "  &Drukuj  ";

                //CashierDialog
                case "cashierDialogTitle": return "Edycja kasjerów";
                case "cashierDialogColumnsNumber": return "Numer";
                case "cashierDialogColumnsCashierName": return "Nazwa kasjera";
                case "cashierDialogColumnsPassword": return "Hasło";
                case "cashierDialogColumnsCashierType": return "Rodzaj kasjera";
                // errorNameRepeated, errorSamePassword and errorCashierNumber end with ': ' so the
                // offending name, cashier numbers or number can be appended; errorNoCashierName is
                // complete on its own.
                case "errorNameRepeated": return "Powtórzona nazwa kasjera: ";
                case "errorSamePassword": return "Wpisano to samo hasło dla kasjerów: ";
                case "errorCashierNumber": return "Błędny numer kasjera: ";
                case "errorNoCashierName": return "Brak nazwy kasjera!";
                // Partial success: the data was uploaded but an error occurred. Detail follows on
                // the next line after ':\n'.
                case "errorDataProgrammedWithError": return "Dane zostały wgrane, ale wystąpił błąd:\n";
                case "infoCashierDataProgrammed": return "Dane kasjerów zostały zapisane do kasy";

                //CashierTypesDialog
                case "cashierTypesDialogTitle": return "Edycja rodzajów kasjerów";
                case "cashierTypesDialogTypeNameLabelText": return "Nazwa rodzaju";
                case "cashierTypesDialogTypeMaxSurchargeLabelText": return "Maksymalny narzut";
                case "cashierTypesDialogTypeMaxDiscountLabelText": return "Maksymalny rabat";
                // 'Rodzaj ' with a type number appended gives the same text as the default names
                // for types 5 to 8: 'Rodzaj ' + 5 is 'Rodzaj 5', which equals
                // cashierTypesDialogDefType5.
                case "cashierTypesDialogTypeName": return "Rodzaj ";
                // Defaults for cashier types 1 to 8. The first four are role names in capitals,
                // the rest are generic 'Rodzaj N', and the digit in each key is the type number.
                case "cashierTypesDialogDefType1": return "KASJER";
                case "cashierTypesDialogDefType2": return "STARSZY KASJER";
                case "cashierTypesDialogDefType3": return "ADMINISTRATOR";
                case "cashierTypesDialogDefType4": return "KIEROWNIK";
                case "cashierTypesDialogDefType5": return "Rodzaj 5";
                case "cashierTypesDialogDefType6": return "Rodzaj 6";
                case "cashierTypesDialogDefType7": return "Rodzaj 7";
                case "cashierTypesDialogDefType8": return "Rodzaj 8";
                case "cashierTypesDialogTypesProgrammed": return "Rodzaje kasjerów zostały zapisane do kasy";

                // Two permission tables share cashierTypesDialogReportColumn2 ('Wykonać', perform)
                // as their second header, while each has its own first header: zeroing reports (Z)
                // and non-zeroing reports (X).
                case "cashierTypesDialogReportZColumn1": return "Raport zerujący";
                case "cashierTypesDialogReportColumn2": return "Wykonać";
                case "cashierTypesDialogReportXColumn1": return "Raport niezerujący";
                case "cashierTypesDialogFunctionColumn1": return "Funkcja";
                case "cashierTypesDialogFunctionColumn2": return "Uprawniony";

                // Zeroing report names Z1 to Z7 and non-zeroing names X1 to X9. X2 to X4 repeat Z2
                // to Z4 word for word, but each remains a separate key.
                case "cashierTypesDialogReportZ1": return "Raport dobowy fiskalny";
                case "cashierTypesDialogReportZ2": return "Raport szczegółowy sprzedaży";
                case "cashierTypesDialogReportZ3": return "Raport sprzedaży według grup";
                case "cashierTypesDialogReportZ4": return "Raport zwrotów opakowań";
                case "cashierTypesDialogReportZ5": return "Koniec zmiany bieżącego kasjera";
                case "cashierTypesDialogReportZ6": return "Raport finansowy I";
                case "cashierTypesDialogReportZ7": return "Raport finansowy II";

                case "cashierTypesDialogReportX1": return "Raport finansowy podatkowy";
                case "cashierTypesDialogReportX2": return "Raport szczegółowy sprzedaży";
                case "cashierTypesDialogReportX3": return "Raport sprzedaży według grup";
                case "cashierTypesDialogReportX4": return "Raport zwrotów opakowań";
                case "cashierTypesDialogReportX5": return "Raport stanu bieżącego kasjera";
                case "cashierTypesDialogReportX6": return "Raport godzinowy";
                case "cashierTypesDialogReportX7": return "Penztarjelentes";
                case "cashierTypesDialogReportX8": return "Raport finansowy I";
                case "cashierTypesDialogReportX9": return "Raport finansowy II";

                // Function-permission names keyed by a two-character suffix taken as it stands
                // (20, 2E, 3A, 4B...). Lookup compares the whole key, so the suffix must be passed
                // exactly, with capital letters; 'cashierTypesDialogFunction2e' would miss.
                case "cashierTypesDialogFunction20": return "Sprzedaż";
                case "cashierTypesDialogFunction21": return "Koniec zmiany bieżącego kasjera";
                case "cashierTypesDialogFunction22": return "Raport stanu kasy bieżącego kasjera";
                case "cashierTypesDialogFunction23": return "Wpłata do kasy";
                case "cashierTypesDialogFunction24": return "Wypłata z kasy";
                case "cashierTypesDialogFunction25": return "Zestaw raportów";
                case "cashierTypesDialogFunction2E": return "Otwarcie szuflady";
                case "cashierTypesDialogFunction30": return "Wejście do menu kierownika";
                case "cashierTypesDialogFunction31": return "Wejście do menu serwisowego";
                case "cashierTypesDialogFunction32": return "Raport fiskalny dobowy";
                case "cashierTypesDialogFunction33": return "Raport finansowy podatkowy";
                case "cashierTypesDialogFunction34": return "Raport szczegółowy sprzedaży zerujący";
                case "cashierTypesDialogFunction35": return "Raport szczegółowy sprzedaży niezerujący";
                case "cashierTypesDialogFunction36": return "Raport opakowań zwrotnych zerujący";
                case "cashierTypesDialogFunction37": return "Raport opakowań zwrotnych niezerujący";
                case "cashierTypesDialogFunction38": return "Raport sprzedaży wg grup zerujący";
                case "cashierTypesDialogFunction39": return "Raport sprzedaży wg grup niezerujący";
                case "cashierTypesDialogFunction3A": return "Koniec zmiany dowolnego kasjera";
                case "cashierTypesDialogFunction3B": return "Raport stanu dowolnego kasjera";
                case "cashierTypesDialogFunction46": return "Raporty okresowe";
                case "cashierTypesDialogFunction49": return "Raport danych o towarach";
                case "cashierTypesDialogFunction4A": return "Raport konfiguracji";
                case "cashierTypesDialogFunction4B": return "Definiowanie towarów";
                case "cashierTypesDialogFunction4E": return "Zmiana nazw i kursów walut";
                case "cashierTypesDialogFunction50": return "Wejście do menu konfiguracji";
                case "cashierTypesDialogFunction52": return "Wejście do menu ustawień";
                case "cashierTypesDialogFunction53": return "Zmiana kasjerów";
                case "cashierTypesDialogFunction54": return "Zmiana rodzajów kasjerów";
                case "cashierTypesDialogFunction57": return "Zmiana ustawień sprzętowych";
                // Suffixes 26, 27 and 62 come after 57 here. The switch imposes no order, so this
                // placement changes nothing.
                case "cashierTypesDialogFunction26": return "Zezwolenie na anulowanie pozycji";
                case "cashierTypesDialogFunction27": return "Zezwolenie na anulowanie paragonu";
                case "cashierTypesDialogFunction62": return "Raport godzinowy";

                //ChangeName
                case "changeNameDialogTitleChangeName": return "Zmiana nazwy";
                case "changeNameDialogTitleSearchName": return "Szukaj nazwę lub kod";
                case "changeNameDialogTitleSetID": return "Ustaw identyfikator";
                // Three action buttons matching the three titles, each padded with two spaces on
                // both sides.
                case "changeNameDialogChangeNameButton": return "  &Zmień nazwę  ";
                case "changeNameDialogSearchButton": return "  &Szukaj  ";
                case "changeNameDialogSetButton": return "  &Ustaw  ";
                case "changeNameDialogLabelText": return "Tekst";

                //ChangeValueDialog
                case "changeValueDialogTitle": return "Zmiana wartości";
                case "changeValueDialogChangeButtonText": return "  &Zamień  ";
                case "changeValueDialogLabelChangevalues": return "Zamień wartości dla całej kolumny";
                case "changeValueDialogLabelFrom": return "z";
                case "changeValueDialogLabelTo": return "na";

                //ClockSettingDialog
                case "clockSettingDialogTitle": return "Ustawienie zegara";
                case "clockSettingDialogLabelDate": return "Data";
                case "clockSettingDialogLabelTime": return "Godzina";
                // Success text for the clock-setting dialog. currentClockDialogError further down
                // is the communication-failure counterpart in the clock-reading dialog.
                case "clockSettingDialogClockSetOK": return "Zegar ustawiono prawidłowo";

                //ConnectDialog
                case "connectDialogTitle": return "Opcje połączenia";
                case "connectDialogSearchingForPorts": return "Wyszukiwanie portów. Czekaj...";
                case "connectDialogNoSerialPortsError": return "Brak portów szeregowych w systemie!";
                case "connectDialogNoIPOrName": return "Podaj adres IP lub nazwę!";
                // Ends with a space and names no file, so the caller appends the file name, as
                // with errorDLLMissing.
                case "connectDialogConfigFileMissing": return "Brak pliku ";
                case "connectDialogWrongDevice": return "Program nie obsługuje podłączonego urządzenia!";
                // 'Łączę' ('connecting') and ' automatycznie' join into 'Łączę automatycznie'. The
                // leading space on the second fragment supplies the gap.
                case "connectDialogStatusConnecting": return "Łączę";
                case "connectDialogStatusAutoConnecting": return " automatycznie";
                // Two lines: an empty identifier makes communication impossible, followed by the
                // offer to change it.
                case "connectDialogNoIDSetQuestion": return "W kasie jest ustawiony pusty identyfikator. Komunikacja jest niemożliwa!\nCzy chcesz zmienić identyfikator?";
                case "connectDialogIDSetInfo": return "Identyfikator został ustawiony prawidłowo";
                case "connectDialogIDSetError": return "Wystąpił błąd przy ustawieniu identyfikatora!";
                case "connectDialogConnectButtonText": return "&Połącz";

                // 'Bezpośrednio' is the capitalised form of connDirect ('bezpośrednio'). Both
                // exist because they appear in different places.
                case "connectDialogTabDirectText": return "Bezpośrednio";
                case "connectDialogTabMUXText": return "Multiplexer";
                case "connectDialogTabLANText": return "LAN";

                case "connectDialogLabelSerialPort": return "Port szeregowy";
                case "connectDialogLabelGroupMUXType": return "Typ multiplexera";
                // Multiplexer type choices, four or eight channels; connectDialogMUXChannelLabel
                // labels the channel input.
                case "connectDialogLabelMUX4": return "4-kanałowy";
                case "connectDialogLabelMUX8": return "8-kanałowy";
                case "connectDialogMUXChannelLabel": return "Kanał multipleksera";

                //DataExchangeDialog
                case "itemDataBase": return "Baza towarowa";
                // itemKeys is longer than menuEditKeys: 'quick-sale keys' rather than just 'keys'.
                case "itemKeys": return "Klawisze szybkiej sprzedaży";
                case "itemPayments": return "Płatności";
                case "itemCurrencies": return "Waluty";
                case "itemGroups": return "Grupy";
                case "itemUnits": return "Jednostki miary";
                case "itemCashiers": return "Kasjerzy";
                case "itemCashierTypes": return "Rodzaje kasjerów";
                case "itemUserData": return "Dane użytkownika";
                case "itemSettings": return "Ustawienia";
                case "itemAddOns": return "Dodatki paragonu";
                case "itemVATTaxes": return "Stawki VAT";

                //CountersReadDialog
                case "countersReadDialogTitle": return "Odczyt liczników";
                case "countersReadDialogCountersReadCheckbox": return "&Odczyt liczników sprzedaży";
                case "countersReadDialogPackageReadCheckbox1": return "O&dczyt zwrotów opakowań";
                case "countersReadDialogPackageReadCheckbox2": return "z zerowaniem";
                case "countersReadDialogDelCountersCheckbox": return "&Kasuj komputerowe liczniki sprzedaży";
                // Confirmation for choosing deletion without reading: it asks whether to clear the
                // sale counters without reading them first.
                case "countersReadDialogReallyOnlyDelCountersQuestion":
                    return "Na pewno chcesz tylko skasować liczniki sprzedaży, bez ich odczytu?";

                //CountersViewDialog
                case "countersViewDialogTitle": return "Podgląd liczników";
                case "countersViewDialogCountersTitle": return "(Sprzedaż)";
                case "countersViewDialogPackagesTitle": return "(Zwroty)";
                case "countersViewDialogPLUColumn": return "PLU";
                case "countersViewDialogQuantityColumn": return "Ilość";
                case "countersViewDialogValueColumn": return "Wartość";
                case "countersViewDialogCountersButtonText": return "&Liczniki sprzedaży";
                case "countersViewDialogPackageButtonText": return "Liczniki z&wrotów";
                case "countersViewDialogFilesNotExistError": return "Pliki danych nie istnieją!";
                // Pair that joins around a file name: 'Plik ' + name + ' nie istnieje!'. The
                // spaces at the inner edges separate the parts.
                case "countersViewDialogFileNotExistError1": return "Plik ";
                case "countersViewDialogFileNotExistError2": return " nie istnieje!";

                //CurrencyEditDialog
                case "currencyEditDialogTitle": return "Edycja walut";
                // Ends with ': ' so a currency number can follow. groupEditDialogWrongGroupNumber
                // ends with a bare colon, so a caller appending a number there supplies its own
                // space.
                case "currencyEditDialogWrongCurrencyNumber": return "Błędny numer waluty: ";
                case "currencyEditDialogProgrammedOKInfo": return "Informacje o walutach zostały zapisane do kasy";
                case "currencyEditDialogCurrencyNumber": return "Numer";
                case "currencyEditDialogCurrencyName": return "Nazwa waluty";
                case "currencyEditDialogCurrencyExchange": return "Kurs";

                //CurrentClockDialog
                case "currentClockDialogTitle": return "Bieżąca data i godzina z kasy";
                case "currentClockDialogClock": return "Zegar w kasie wskazuje:";
                // ' g.' stands before the time, with a space on each side, so date + ' g. ' + time
                // reads as one line; the separator is its own key so that the date and time
                // formats can stay unchanged.
                case "currentClockDialogSeparator": return " g. ";
                // Two leading spaces and a trailing colon; the communication detail follows.
                case "currentClockDialogError": return "  Błąd komunikacji:";

                //CurrentStateDialog
                case "currentStateDialogTitle1": return "Stan kasy";
                case "currentStateDialogTitle2": return "Stan kopii elektronicznej";
                case "currentStateDialogTitle3": return "Podgląd sprzedaży";
                case "currentStateDialogOpenInfo": return "Czekaj...";

                // Status lines, each ending in \n, so any selection concatenates into a multi-line
                // report: Info5 + Info8 gives 'Karta obecna w czytniku\nKarta w trybie
                // zapis/odczyt\n'. The number in each key is only an index; nothing here ties it
                // to a status bit.
                case "currentStateDialogInfo1": return "Blok 1 pamięci podręcznej zajęty\n";
                case "currentStateDialogInfo2": return "Blok 2 pamięci podręcznej zajęty\nWymagany zapis danych\n";
                case "currentStateDialogInfo3": return "W pamięci podręcznej pozostało tylko miejsce na raport dobowy\n";
                case "currentStateDialogInfo4": return "Pamięć podręczna jest bliska zapełnienia\n";
                // Several entries come as opposite wordings of one condition: Info5/Info6,
                // Info7/Info8, Info16/Info17, Info18/Info19, Info20/Info21 and Info26/Info27.
                // Which one to show is the caller's choice.
                case "currentStateDialogInfo5": return "Karta obecna w czytniku\n";
                case "currentStateDialogInfo6": return "Brak karty w czytniku\n";
                case "currentStateDialogInfo7": return "Karta w trybie tylko odczyt\n";
                case "currentStateDialogInfo8": return "Karta w trybie zapis/odczyt\n";
                case "currentStateDialogInfo9": return "Karta używana wcześniej\n";
                case "currentStateDialogInfo10": return "Karta obca dla tej kasy\n";
                case "currentStateDialogInfo11": return "Uszkodzone dane na karcie\n";
                case "currentStateDialogInfo12": return "Karta bliska zapełnienia\n";
                case "currentStateDialogInfo13": return "Trwa weryfikacja karty\n";
                case "currentStateDialogInfo14": return "Karta została zweryfikowana\n";
                case "currentStateDialogInfo15": return "Trwa zapis na kartę\n";
                case "currentStateDialogInfo16": return "Brak danych fiskalnych na karcie\n";
                case "currentStateDialogInfo17": return "Na karcie są zapisane dane fiskalne\n";
                case "currentStateDialogInfo18": return "Brak danych producenta\n";
                case "currentStateDialogInfo19": return "Wpisano dane producenta\n";
                case "currentStateDialogInfo20": return "Moduł w trybie zapis/odczyt\n";
                case "currentStateDialogInfo21": return "Moduł w trybie tylko odczyt\n";
                case "currentStateDialogInfo22": return "Moduł w trybie szkoleniowym\n";
                case "currentStateDialogInfo23": return "Moduł w trybie fiskalnym\n";
                case "currentStateDialogInfo24": return "Skasowana pamięć CMOS\n";
                case "currentStateDialogInfo25": return "Urządzenie w trakcie wyłączania\n";
                case "currentStateDialogInfo26": return "Praca na akumulatorze\n";
                case "currentStateDialogInfo27": return "Podłączono zasilanie zewnętrzne\n";
                case "currentStateDialogInfo28": return "Zwora serwisowa w położeniu serwisowym\n";
                case "currentStateDialogInfo29": return "Brak pamięci fiskalnej\n";
                case "currentStateDialogInfo30": return "Brak wyświetlacza klienta\n";
                case "currentStateDialogInfo31": return "Niskie napięcie akumulatora pamięci RAM\n";
                case "currentStateDialogInfo32": return "Uszkodzone dane zegara\n";
                case "currentStateDialogInfo33": return "Data wcześniejsza niż ostatni zapis\n";
                case "currentStateDialogInfo34": return "Zaległy raport dobowy\n";
                case "currentStateDialogInfo35": return "Trwa wydruk\n";
                case "currentStateDialogInfo36": return "Brak papieru\n";
                case "currentStateDialogInfo37": return "Awaria drukarki\n";
                case "currentStateDialogInfo38": return "Wydruk zatrzymany z powodu braku papieru\n";
                case "currentStateDialogInfo39": return "Trwa test dłogotrwały\n";

                // These labels have no \n and most end with ':' so a value follows on the same
                // line. currentStateDialogInfoSellValue ends with an open parenthesis, so the
                // caller closes it after the day value.
                case "currentStateDialogInfoLastReceipt": return "Ostatni paragon";
                case "currentStateDialogInfoFreeRecords": return "Wolnych rekordów w pamięci fiskalnej:";
                case "currentStateDialogInfoDBOccupied": return "Zajętość bazy towarowej:";
                case "currentStateDialogInfoSellValue": return "Aktualna wartość sprzedaży (doba";
                case "currentStateDialogInfoTax": return "Stawka";
                case "currentStateDialogInfoLastRecepitInfo": return "Numer ostatniego paragonu:";

                //DataExchangeDialog
                case "dataExchangeDialogTitle": return "Wymiana danych";
                case "dataExchangeDialogCheckUncheck": return "Zaznacz/odznacz wszystkie";
                case "dataExchangeDialogOperationGroupText": return "Operacja";
                // Operation captions Read, Write and Delete with access letters O, Z and K. The
                // Reading, Writing and Deleting keys are bracketed progress notes, while
                // NowReading, NowWriting and NowDeleting are short status-cell texts.
                case "dataExchangeDialogOperationRead": return "&Odczyt";
                case "dataExchangeDialogOperationWrite": return "&Zapis";
                case "dataExchangeDialogOperationDelete": return "&Kasowanie";
                case "dataExchangeDialogLabelState": return "Stan";
                case "dataExchangeDialogLabelFilename": return "Nazwa pliku";

                case "dataExchangeDialogReading": return "(trwa odczyt danych...)";
                case "dataExchangeDialogNowReading": return "Odczyt...";
                case "dataExchangeDialogOperationOK": return "OK";
                case "dataExchangeDialogOperationOKToolTip": return "Funkcja wykonana bezbłędnie";
                case "dataExchangeDialogOperationError": return "Błąd";
                // Message for a port dropped during a transfer: 'the port was disconnected,
                // stopping communication'.
                case "dataExchangeDialogPortDisconnected": return "Port został rozłączony. Przerywam komunikację.";
                case "dataExchangeDialogWriting": return "(trwa zapis danych...)";
                case "dataExchangeDialogNowWriting": return "Zapis...";
                case "dataExchangeDialogDeleting": return "(trwa kasowanie danych...)";
                case "dataExchangeDialogNowDeleting": return "Kasowanie...";

                //DataBaseDuplicateDialog
                case "duplicateDialogTitle": return "Duplikaty nazw";
                case "duplicateDialogLabelInfo1": return "Towar";
                case "duplicateDialogLabelInfo2": return "z";
                // Shown when every marked duplicate has already been deleted;
                // duplicateDialogQuestionDelete is the confirmation asked before deleting.
                case "duplicateDialogErrorArticlesDeleted": return "Wszystkie zaznaczone towary zostały już skasowane!";
                case "duplicateDialogQuestionDelete": return "Na pewno skasować zaznaczone pozycje?";
                case "duplicateDialogDeleteButtonText": return "&Usuń zaznaczone";
                case "duplicateDialogColumnsPLU": return "PLU";
                case "duplicateDialogColumnsName": return "Nazwa";

                //DatePickerDialog
                case "datePickerDialogTitle1": return "Wybierz okres do raportu";
                case "datePickerDialogTitle2": return "Wybierz miesiąc do raportu";
                case "datePickerDialogLabelFrom": return "Od daty";
                case "datePickerDialogLabelTo": return "Do daty";
                case "datePickerDialogLabelMonth": return "Miesiąc";

                //NumbersPickerDialog
                case "numbersPickerDialogTitle": return "Wybierz zakres numerów";
                case "numbersPickerDialogLabelFrom": return "Od numeru";
                case "numbersPickerDialogLabelTo": return "Do numeru";

                //GroupEditDialog
                case "groupEditDialogTitle": return "Edycja grup";
                case "groupEditDialogNumber": return "Numer";
                case "groupEditDialogName": return "Nazwa grupy";
                case "groupEditDialogWrongGroupNumber": return "Błędny numer grupy:";
                case "groupEditDialogDataProgrammed": return "Informacje o grupach zostały zapisane do kasy";

                //HeaderEditDialog
                case "headerEditDialogTitle": return "Edycja nagłówka";
                case "headerEditDialogControlPrintButton": return "&Wydruk kontrolny";
                case "headerEditDialogContinueFiscalizationButton": return "&Kontynuuj fiskalizację";
                case "headerEditDialogCenterLabel": return "Centruj";
                // The \n puts 'generator' on a second line under 'Wysoki' and 'Szeroki', so each
                // label fits a narrow column header.
                case "headerEditDialogHighGenLabel": return "Wysoki\ngenerator";
                case "headerEditDialogWideLabel": return "Szeroki\ngenerator";
                case "headerEditDialogNIPConstText": return "NIP";

                case "headerEditDialogNoNIPError": return "Brak słowa NIP w ostatniej linii!";
                // Two lines: the tax-number data is invalid, followed by a question asking whether
                // to save anyway.
                case "headerEditDialogNIPErrorQuestion": return "Błąd w danych NIP!\nCzy chcesz zapisać mimo to?";
                case "headerEditDialogHeaderProgrammed": return "Nagłówek został zapisany do kasy";
                case "headerEditDialogHeaderProgrammedWithoutNIP": return "Nagłówek został zapisany bez numeru NIP";
                case "headerEditDialogHeaderReadError": return "Błąd przy odczycie nagłówka";

                //AddOnsEditDialog
                case "addOnsEditDialogTitle": return "Edycja dodatków paragonu";
                case "addOnsEditDialogAddOnsProgrammed": return "Dodatkowe linie zostały zapisane do kasy";
                case "addOnsEditDialogAddOnsReadError": return "Błąd przy odczycie dodatkowych linii";

                //ImageConverter
                case "imageConverterDialogTitle": return "Konwersja obrazu";
                case "imageConverterDialogBalanceLabel": return "Balans bieli";
                case "imageConverterDialogNagativeLabel": return "Negatyw";
                case "imageConverterDialogOpenFileButton": return "  &Otwórz plik  ";
                case "imageConverterDialogSaveButton": return "  Z&achowaj  ";

                // Image converter errors and save-dialog texts.
                // imageConverterDialogSaveFileFilesType is a description only, without a file
                // pattern.
                case "imageConverterDialogCodecError": return "Błąd kodeka bmp";
                case "imageConverterDialogSaveFileTitle": return "Zapisz plik";
                case "imageConverterDialogSaveFileFilesType": return "Pliki bitmap";
                case "imageConverterDialogFileSaved": return "Plik został zapisany";
                case "imageConverterDialogChooseGraphics": return "Wybierz plik graficzny";
                case "imageConverterDialogGraphicsFiles": return "Pliki grafiki";
                case "imageConverterDialogGraphicsFileCorrupted": return "Plik jest uszkodzony";
                // Tip texts 1 to 6 form one instruction read in order: save the file onto a flash
                // drive in the given folder, name it graphic_1.bmp to graphic_4.bmp (at most four
                // bitmaps), plug the drive into the register's USB host port and choose the shown
                // menu path.
                case "imageConverterDialogTipText1": return "Aby wgrać bitmapę do kasy należy zachowany plik nagrać na pendrive'a do katalogu";
                // The escaped backslashes become single ones when the program runs. The value is
                // X:\graphics\printer, where X is the drive letter, as tip text 3 explains.
                case "imageConverterDialogTipText2": return "X:\\graphics\\printer";
                case "imageConverterDialogTipText3": return "    (gdzie X to dysk pendrive'a)";
                case "imageConverterDialogTipText4":
                    return "pod nazwą od graphic_1.bmp do graphic_4.bmp (można wgrać maksymalnie 4 bitmapy).";
                case "imageConverterDialogTipText5":
                    return "Pendrive'a należy podłączyć do kasy, do złącza USB Host i wybrać z menu kasy:";
                case "imageConverterDialogTipText6": return "Funkcje kierownika -> USB -> Zapis grafik do kasy";

                //ItemChooserDialog
                case "itemChooserDialogTitle": return "Wybór towaru";
                case "itemChooserDialogChooseButton": return "&Wybierz";
                case "itemChooserDialogArticleNumber": return "Numer";
                case "itemChooserDialogArticleName": return "Nazwa towaru";
                // 'Wyniki wyszukiwania' and 'tow.' are two separate fragments, so a count can be
                // placed between or after them to build a search-results title.
                case "itemChooserDialogSearchDialogTitle1": return "Wyniki wyszukiwania";
                case "itemChooserDialogSearchDialogTitle2": return "tow.";
                case "itemChooserDialogSearchDialogButton": return "&Idź do towaru";
                // Item chooser error for an absent item file; itemChooserDialogFilterTitle labels
                // the filter box.
                case "itemChooserDialogNoDBFileError": return "Brak pliku towarów!";
                case "itemChooserDialogFilterTitle": return "Filtr";

                //ItemEditDialog
                case "itemEditDialogTitle": return "Edytor towarów";
                case "itemEditDialogSearchButton": return "&Szukaj towaru";
                case "itemEditDialogSearchDuplicates": return "Znajdź d&uplikaty nazw";
                case "itemEditDialogSearchSelected": return "&Kasuj zaznaczone dane";
                case "itemEditDialogReadCSV": return "Odczyt z cs&v";
                case "itemEditDialogExportToWinECRSerw": return "&Eksport do JotaMiniServ";
                case "itemEditDialogPrintButton": return "&Drukuj";

                // Each column header key has a Tip twin holding its tooltip. A new column needs
                // both, in the way itemEditDialogTableColumnPrice 'Cena (gr)' pairs with 'price in
                // grosze'.
                case "itemEditDialogTableColumnPLU": return "PLU";
                case "itemEditDialogTableColumnPLUTip": return "Numer PLU w bazie";
                case "itemEditDialogTableColumnName": return "Nazwa";
                // The 40-character name limit appears only in this tooltip text and enforces
                // nothing. If the editor's limit changes, this text must change with it.
                case "itemEditDialogTableColumnNameTip": return "Nazwa towaru (maksymalnie 40 znaków)";
                case "itemEditDialogTableColumnTax": return "Stawka";
                case "itemEditDialogTableColumnTaxTip": return "Stawka VAT";
                case "itemEditDialogTableColumnGroup": return "Grupa";
                case "itemEditDialogTableColumnGroupTip": return "Grupa towarowa";
                // Short headers such as 'MP', 'R/N', 'Zm.c.' and 'LP' rely on their Tip twins for
                // meaning; 'MP' means 'number of decimal places'.
                case "itemEditDialogTableColumnCP": return "MP";
                case "itemEditDialogTableColumnCPTip": return "Liczba miejsc po przecinku";
                case "itemEditDialogTableColumnUnit": return "Jedn.";
                case "itemEditDialogTableColumnUnitTip": return "Jednostka miary";
                case "itemEditDialogTableColumnBlock": return "Blok.";
                case "itemEditDialogTableColumnBlockTip": return "Czy towar jest zablokowany?";
                case "itemEditDialogTableColumnBarcode": return "Kod kreskowy";
                case "itemEditDialogTableColumnBarcodeTip": return "Kod kreskowy towaru";
                // The header states the unit as grosze, hundredths of a złoty, so a stored price
                // of 1250 reads as 12.50 zł.
                case "itemEditDialogTableColumnPrice": return "Cena (gr)";
                case "itemEditDialogTableColumnPriceTip": return "Cena towaru (w groszach)";
                case "itemEditDialogTableColumnPackage": return "Opak.";
                case "itemEditDialogTableColumnPackageTip": return "Czy towar jest opakowaniem?";
                case "itemEditDialogTableColumnDS": return "R/N";
                case "itemEditDialogTableColumnDSTip": return "Czy rabat/narzut zabroniony?";
                case "itemEditDialogTableColumnCPrice": return "Zm.c.";
                case "itemEditDialogTableColumnCPriceTip": return "Zmienna cena";
                case "itemEditDialogTableColumnList": return "LP";
                case "itemEditDialogTableColumnListTip": return "Czy towar jest na liście podręcznej?";
                case "itemEditDialogTableColumnConnection": return "Wiązanie";
                case "itemEditDialogTableColumnConnectionTip": return "Numer towaru powiązanego";

                // Context-menu captions for the item table: choose item, replace values, set
                // values.
                case "itemEditDialogTableMenuChooseItem": return "&Wybierz towar";
                case "itemEditDialogTableMenuReplaceValues": return "&Zamień wartości";
                case "itemEditDialogTableMenuSetValues": return "&Ustaw wartości";

                // Filter values use the description|pattern form of Windows file dialogs. The CSV
                // pattern '*csv' has no dot, so it admits any name ending in csv, while '*.txt'
                // needs the extension after a dot.
                case "itemEditDialogTableOpenCSVFileTitle": return "Wybierz plik csv z bazą towarową";
                case "itemEditDialogTableOpenCSVFileFilter": return "Pliki csv|*csv";
                case "itemEditDialogTableSaveFileTitle": return "Zapisz plik tekstowy z bazą";
                case "itemEditDialogTableSaveFileFilter": return "Pliki tekstowe|*.txt";
                case "itemEditDialogSameDataError": return "Wpisano nieprawidłowe dane!";
                case "itemEditDialogCannotConnect": return "Nie można powiązać towaru z samym sobą!";
                case "itemEditDialogToobigValue": return "Wprowadzono zbyt dużą wartość!";
                case "itemEditDialogIncorrectName": return "Wpisano niepoprawną nazwę";
                case "itemEditDialogdataProgrammed": return "Baza towarowa została zapisana do kasy";
                case "itemEditDialogNoDuplicates": return "Nie wystąpiły duplikaty nazw";
                case "itemEditDialogNoSuchArticle": return "Nie znaleziono towaru z takim ciągiem w nazwie lub z takim kodem kreskowym!";
                case "itemEditDialogNoColumnsChosenError": return "Nie wybrano kolumn!";
                // Composite-format template: {0} and {1} take the first and last PLU, {2} takes
                // one of the two texts below. string.Format(t, 1, 500, "Wszystkie pozycje") yields
                // 'Wydruk bazy towarowej z programu …!\nZakres PLU od 1 do 500. Wszystkie
                // pozycje'.
                case "itemEditDialogPrintingInfo": return "Wydruk bazy towarowej z programu Beldedex Eureka!\nZakres PLU od {0} do {1}. {2}";
                case "itemEditDialogPrintingInfoOnlyNonEmpty": return "Tylko niepuste pozycje";
                case "itemEditDialogPrintingInfoAll": return "Wszystkie pozycje";
                // CSV import errors each end in 'w linii' ('in line') with no trailing space, so
                // the caller adds a space before the line number: 'Błędna grupa w linii' + ' ' +
                // 7.
                case "itemEditDialogDifferentColumns": return "Różna liczba kolumn w linii";
                case "itemEditDialogIncorrectPLUNumber": return "Błędny numer PLU w linii";
                case "itemEditDialogIncorrectTax": return "Błędna stawka VAT w linii";
                case "itemEditDialogIncorrectGroup": return "Błędna grupa w linii";
                case "itemEditDialogIncorrectCP": return "Błędna liczba miejsc po przecinku w linii";
                case "itemEditDialogIncorrectUnit": return "Błędna wartość jednostki w linii";
                case "itemEditDialogIncorrectPrice": return "Błędna wartość ceny w linii";
                case "itemEditDialogIncorrectDS": return "Błędna wartość pola rabat/narzut w linii";
                case "itemEditDialogIncorrectBinaryField": return "Błędna wartość pola binarnego w linii";
                case "itemEditDialogIncorrectConnection": return "Błędny numer wiązania w linii";
                // Three-line question with blank lines after it: the file was saved, should it be
                // loaded, and a warning that the current database will be overwritten.
                case "itemEditDialogFileSavedReadQuestion":
                    return "Plik został zapisany.\nChcesz wczytać dane?\nUWAGA: Aktualna baza towarowa zostanie nadpisana\n\n";
                case "itemEditDialogNoItemsError": return "Brak towarów w bazie";
                case "itemEditDialogAllItemsInfo": return "Wszystkich towarów:";
                case "itemEditDialogAllItemsInfotax": return "Stawka";
                case "itemEditDialogCSVWritingInfo":
                    // CSV format help. {0} appears twice, for the highest PLU and the highest link
                    // number, and string.Format fills both from one argument: with 3000 the lines
                    // read 'PLU: liczba (1-3000)' and 'Wiązanie: numer towaru powiązanego
                    // (0-3000)'. The other ranges are fixed text.
                    return "Odczyt danych z pliku zapisanego w formacie csv.\nKolumny w pliku csv powinny mieć format:\nPLU: liczba (1-{0})\nNazwa: tekst (maksymalnie 40 znaków)\nStawka: litera (A-E) lub cyfra (1-5)\nPodstawka: liczba (0-99)\nGrupa: liczba (1-99)\nKod kreskowy: tekst z kodem (maksymalnie 18 znaków)\nCena: cena w forintach\nWiązanie: numer towaru powiązanego (0-{0})\nMiejsc po przecinku: liczba (0-3)\nBlokada: znak (I/N) lub cyfra (1/0)\nOpakowanie: znak (I/N) lub cyfra (1/0)\nRabat/narzut zabroniony: znak (I/N) lub cyfra (1/0)\nZmienna cena: znak (I/N) lub cyfra (1/0)\n";
                // The text states the truncation lengths, 18 characters of name plus 16 of
                // description. If the truncation rule changes, this question must change with it.
                case "itemEditDialogNameTruncQuestion": return "Nazwa towaru zostanie obcięta do 18 znaków (+16 znaków opisu). Kontynuować?";

                // itemEditDialogMenuChangeValuesInfo2, ' zmian', begins with a space so it follows
                // a count: 5 + ' zmian' gives '5 zmian'.
                case "itemEditDialogMenuChangeValuesInfo": return "Nie wykonano zmian, brak wybranych elementów";
                case "itemEditDialogMenuChangeValuesInfo2": return " zmian";
                case "itemEditDialogMenuSetValuesInfo": return "Podano błędną wartość";
                case "itemEditDialogMenuSetValuesGroupError": return "Nieprawidłowa wartość dla pola Grupa (1-99)";
                // The ranges in these messages, 1 to 99 for group and 0 to 999999999 for price,
                // are only text. getString validates nothing, so a changed limit in the editor
                // needs a matching edit here.
                case "itemEditDialogMenuSetValuesPriceError": return "Nieprawidłowa wartość dla pola Cena (0 <= cena <= 999999999)";
                case "itemEditDialogMenuSetValuesConnectionError": return "Nieprawidłowa wartość dla pola Wiązanie";
                case "itemEditDialogMenuSetValuesNoItemsError": return "Brak towarów do ustawienia";
                case "itemEditDialogMenuSetValuesCount": return "Liczba zmian";

                //KeysEditDialog
                case "keysEditDialogTitle": return "Klawisze szybkiej sprzedaży";
                case "keysEditDialogColumnsNumber": return "Numer";
                case "keysEditDialogColumnsNumberTip": return "Wyczyść dane";
                case "keysEditDialogColumnsArticle": return "Towar";
                case "keysEditDialogColumnsChange": return "Zmień";
                case "keysEditDialogColumns1p": return "1 sztuka";
                case "keysEditDialogColumnsEnterPrice": return "Wpr. ceny";
                case "keysEditDialogColumnsEndReceipt": return "Koniec par.";
                case "keysEditDialogProgrammedOK": return "Definicje klawiszy zostały zapisane do kasy";

                //AboutDialog
                case "aboutDialogTitle": return "O programie Beldedex Eureka";
                case "aboutDialogTabText": return "O programie";
                case "aboutDialogProgramLabel": return "Program serwisowy dla kasy K10";
                case "aboutDialogVersionLabel": return "Wersja ";
                case "aboutDialogFromLabel": return "z dnia ";
                case "aboutDialogMailLabel": return "help@support.example";
                case "aboutDialogTipOnMail": return "Uwagi, propozycje...";
                case "aboutDialogLink": return "http://www.support.example";

                //OptionsDialog
                case "optionsDialogTitle": return "Opcje programu";
                case "optionsDialogConfirmExit": return "&Potwierdzaj zamknięcie programu";
                case "optionsDialogConfirmExitTip": return "Przed zakończeniem programu pojawi się pytanie, czy na pewno zamknąć";
                case "optionsDialogCloseWindowAfterSave": return "Za&mykaj okna automatycznie po zapisie pliku";
                case "optionsDialogCloseWindowAfterSaveTip": return "Po zapisie pliku w oknie edycji, okno to zostanie zamknięte";
                case "optionsDialogCloseWindowAfterProgramming": return "Zamy&kaj okno po zapisie do kasy";
                case "optionsDialogCloseWindowAfterProgrammingTip": return "Po prawidłowym zapisie danych do kasy, okno edycji zostanie zamknięte";
                case "optionsDialogShowCommWindowAfterSave": return "P&okazuj okno komunikacji po zapisie pliku i zamknięciu okna";
                case "optionsDialogShowCommWindowAfterSaveTip": return "Po zakończeniu edycji danych pojawi się okno komunikacji z kasą z możliwością wgrania zmian";
                case "optionsDialogDelEmptyItems": return "&Usuwaj z kasy puste pozycje";
                // The tip spans three lines with \n and gives an example: with the option on, an
                // empty name for group 5 removes group 5 from the register when programming.
                case "optionsDialogDelEmptyItemsTip": return "Jeśli w oknie edycji pole będzie puste, to zostanie ono z kasy usunięte;\nnp. jeśli nazwa grupy nr 5 będzie pusta, a będzie w kasie zaprogramowana,\nto zostanie przy programowaniu usunięta z kasy";
                case "optionsDialogConfirmGoodProgramming": return "Potwier&dzaj prawidłowe odczyty z kasy";
                // optionsDialogConfirmGoodProgrammingTip and optionsDialogConfirmGoodSaveTip
                // return word-for-word the same text under two keys, so editing one leaves the
                // other as it was.
                case "optionsDialogConfirmGoodProgrammingTip": return "Jeśli operacja zakończyła się prawidłowo, to pojawi się o tym informacja";
                case "optionsDialogConfirmGoodSave": return "Po&twierdzaj prawidłowy zapis";
                case "optionsDialogConfirmGoodSaveTip": return "Jeśli operacja zakończyła się prawidłowo, to pojawi się o tym informacja";
                case "optionsDialogShowSaveFileErrors": return "Z&głaszaj błędy zapisu pliku";
                case "optionsDialogShowSaveFileErrorsTip": return "Jeśli operacja zapisu pliku nie powiedzie się, to zostanie zgłoszony błąd";
                case "optionsDialogAutoConnect": return "Łą&cz automatycznie po uruchomieniu programu";
                case "optionsDialogAutoConnectTip": return "Po starcie programu nastąpi próba połączenia z kasą na ostatnio wybranym porcie";
                case "optionsDialogDelTempFiles": return "U&suwaj pliki tymczasowe po zapisie do archiwum";
                case "optionsDialogDelTempFilesTip": return "Po zapisie do archiwum pliki tymczasowe zostaną usunięte";
                case "optionsDialogAutoUpdateCheck": return "Aut&omatycznie aktualizuj program";
                case "optionsDialogAutoUpdateCheckTip": return "Program automatycznie pobierze i zainstaluje nowszą wersję";
                case "optionsDialogWindowOpacity": return "Przezroczystość okien";
                case "optionsDialogWindowOpacityTip": return "Stopień przezroczystości okienek programu";
                case "optionsDialogTipTitle": return "Do czego to służy?";
                case "optionsDialogSaveError": return "Błąd przy zapisie ustawień";

                //Buttons
                case "buttonsDelAllQuestion": return "Usunąć wszystkie przyciski?";
                case "buttonsImageFiles": return "Pliki obrazów";
                case "buttonsClearAllDesktops": return "Wyczyścić wszystkie pulpity?";
                case "buttonsMenuChangeName": return "&Zmień nazwę";
                case "buttonsMenuChangeBackColor": return "Zmień &kolor tła";
                case "buttonsMenuChangeTextkColor": return "Z&mień kolor tekstu";
                case "buttonsMenuBackImage": return "&Obraz tła";
                case "buttonsMenuBackImageChoose": return "&Wybierz";
                case "buttonsMenuBackImageRemove": return "&Skasuj";
                case "buttonsMenuDelFromDesktop": return "&Odepnij od pulpitu";
                case "buttonsMenuDelAll": return "Odepnij &wszystkie";
                case "buttonsMenuDelAllThisDesktop": return "Z &bieżącego pulpitu";
                case "buttonsMenuDelAllAllDesktops": return "Ze &wszystkich pulpitów";
                case "buttonsMenuMoveToDesktop": return "&Przenieś na pulpit";

                //PaymentsDialog
                case "paymentsDialogTitle": return "Edycja płatności";
                case "paymentsDialogError": return "Błędny numer płatności: ";
                case "paymentsDialogProgrammedOK": return "Informacje o płatnościach zostały zapisane do kasy";
                case "paymentsDialogColumnNumber": return "Numer";
                case "paymentsDialogColumnName": return "Nazwa płatności";
                // 'GOTÓWKA' is in capitals, like the default cashier-type names. paymentTypeCash
                // further down is the lower-case type name 'gotówka' under a separate key.
                case "paymentCashName": return "GOTÓWKA";

                //PrePrintDialog
                case "prePrintDialogTitle": return "Opcje wydruku";
                case "prePrintDialogFont": return "Czcionka:";
                case "prePrintDialogChangeFont": return "&Zmień";
                case "prePrintDialogItemPLU": return "&PLU";
                case "prePrintDialogItemName": return "&Nazwa";
                case "prePrintDialogItemTax": return "&Stawka";
                case "prePrintDialogItemGroup": return "&Grupa";
                case "prePrintDialogItemDP": return "&Miejsc po przecinku";
                case "prePrintDialogItemUnit": return "&Jednostka";
                case "prePrintDialogItemBlock": return "&Blokada";
                case "prePrintDialogItemBarcode": return "&Kod kreskowy";
                case "prePrintDialogItemPrice": return "&Cena";
                case "prePrintDialogItemPackage": return "&Opakowanie";
                case "prePrintDialogItemDS": return "&Rabat/Narzut";
                case "prePrintDialogItemCP": return "&Zmienna cena";
                case "prePrintDialogItemList": return "&Lista podręczna";
                case "prePrintDialogItemConn": return "&Wiązanie";
                // 'Od PLU' and 'do PLU' label the range inputs; itemEditDialogPrintingInfo reports
                // the same range on the printout.
                case "prePrintDialogLabelFrom": return "Od PLU";
                case "prePrintDialogLabelTo": return "do PLU";
                case "prePrintDialogPrintNonEmpty": return "Drukuj &tylko niepuste pozycje";

                //PreXLSXDialog
                case "preXlsxDialogTitle": return "Wybór kolumn do odczytu";
                case "preXlsxDialogColumnsPLU": return "PLU";
                case "preXlsxDialogColumnsName": return "Nazwa";
                case "preXlsxDialogColumnsTax": return "Stawka";
                case "preXlsxDialogColumnsGroup": return "Grupa";
                case "preXlsxDialogColumnsDP": return "Miejsc po przecinku";
                case "preXlsxDialogColumnsUnit": return "Jednostka";
                case "preXlsxDialogColumnsBlockade": return "Blokada";
                case "preXlsxDialogColumnsBarcode": return "Kod kreskowy";
                case "preXlsxDialogColumnsPrice": return "Cena";
                case "preXlsxDialogColumnsPackage": return "Opakowanie";
                case "preXlsxDialogColumnsDS": return "Rabat/Narzut";
                case "preXlsxDialogColumnsCP": return "Zmienna cena";
                case "preXlsxDialogColumnsList": return "Lista podręczna";
                case "preXlsxDialogColumnsAttach": return "Wiązanie";
                case "preXlsxDialogLabelSign": return "Znak rozdzielający";
                case "preXlsxDialogLabelChooseColumns": return "Wybierz kolumny";
                case "preXlsxDialogCodeGroup": return "Strona kodowa";
                // Code-page options with access letters W and L.
                case "preXlsxDialogCodeGroupWin1250": return "&Windows1250";
                case "preXlsxDialogCodeGroup852": return "&Latin2 (852)";
                case "preXlsxDialogColumnsField": return "Pole";
                case "preXlsxDialogColumnsKolumna": return "Kolumna";
                case "preXlsxDialogColumnsKolumnaValueNotExits": return "Nie występuje";
                // Validation texts for the chooser: no separator entered, no column chosen.
                case "preXlsxDialogEnterSeparatorError": return "Wpisz znak rozdzielający kolumny!";
                case "preXlsxDialogNoColumnSelectedError": return "Żadna kolumna nie została wybrana!";
                // Template with {0} and {1} inside escaped quotes: string.Format(t, "Nazwa",
                // "Cena") gives 'Kolumna "Nazwa" i "Cena" mają podaną tę samą pozycję'.
                case "preXlsxDialogSameColumnsPosition": return "Kolumna \"{0}\" i \"{1}\" mają podaną tę samą pozycję";
                case "preXlsxDialog": return "Nie występuje";

                //SettingsDialog
                case "settingsDialogTitle": return "Edycja ustawień";
                case "settingsDialogIdEmptyError": return "Identyfikator nie może być pusty!";
                case "settingsDialogSettingsProgrammedOK":
                    return "Ustawienia zostały zapisane do kasy\nWyłącz i włącz kasę, aby zmiany odniosły skutek";
                case "settingsDialogSettingsCurrentTabProgrammedOK": return "Ustawienia z bieżącej zakładki zostały zapisane do kasy";
                case "settingsDialogWriteCurrentTabButton": return "Zapis do kasy ustawień z &bieżącej zakładki";
                case "settingsDialogWriteAllButton": return "&Zapis wszystkich ustawień do kasy";
                case "settingsDialogReadAllButton": return "&Odczyt wszystkich ustawień z kasy";

                // Six tab titles for the settings dialog; further sections below add more tab
                // titles under other keys.
                case "settingsDialogReceiptTabTitle": return "Ustawienia paragonu";
                case "settingsDialogBarcodesTabTitle": return "Ustawienia kodów kreskowych";
                case "settingsDialogModemTabTitle": return "Ustawienia łączności";
                case "settingsDialogDisplaysTabTitle": return "Ustawienia wyświetlaczy";
                case "settingsDialogGeneralTabTitle": return "Ustawienia ogólne";
                case "settingsDialogCurrencyTabTitle": return "Ustawienia walut";

                //ReceptTab
                case "settingsDialogReceiptTabAddOnsButton": return "&Dodatki paragonowe";
                case "settingsDialogReceiptTabMaxDiscountLabel": return "Maksymalny rabat";
                case "settingsDialogReceiptTabMaxSuchargeLabel": return "Maksymalny narzut";
                case "settingsDialogReceiptTabMaxSumLabel": return "Maksymalna suma na paragon";
                case "settingsDialogReceiptTabMaxPrice": return "Maksymalna cena";
                case "settingsDialogReceiptTabMaxPositionValue": return "Maksymalna wartość pozycji";
                case "settingsDialogReceiptTabChangeablePrice": return "Zmienna cena";
                case "settingsDialogReceiptTabMustEnterPayment": return "Obowiązek wpisania zapłaty";
                case "settingsDialogReceiptTabDSSpecial": return "Rabat/narzut specjalny";
                case "settingsDialogReceiptTabLogOutAfterReceipt": return "Wylogowanie po paragonie";
                // settingDialogReceiptTabDVatRateArticles and its neighbour start with
                // settingDialog, without the s, and callers must pass them as spelled.
                case "settingDialogReceiptTabDVatRateArticles": return "Artykuły w stawce D mogą być poddane rabatowi/narzutowi";
                case "settingDialogReceiptTabDontAddReceiptCountersToDepts":
                    return "Nie dodawaj liczników paragonów do liczników departamentów";
                case "settingsDialogReceiptPrintServiceInfoOnReceipt": return "Drukuj informację o przeglądzie na każdym paragone";
                case "settingsDialogReceiptCurrenciesUsageAllowed": return "Dozwolone użycie walut";
                case "settingsDialogReceiptDontPrintDrawerReport": return "Drukuj raport otwarcia szuflady";
                case "settingsDialogReceiptAllow0PriceForLinkedArticle": return "Zezwalaj na zerową cenę towaru wiązanego";
                case "settingsDialogReceiptPrintNuberOrBarcode": return "Drukuj do towaru numer albo kod kreskowy";
                case "settingsDialogReceiptPrintVatRatesOnReceipt": return "Drukuj stawki podatku na paragonie";
                case "settingsDialogReceiptDefaultPLU": return "Domyślnie sprzedaż PLU";

                //BarcodeTab
                case "settingsDialogBarcodesTabPrefixes": return "Przedrostki kodów kreskowych";
                case "settingsDialogBarcodesTabPrefixQuantity": return "z ilością";
                case "settingsDialogBarcodesTabPrefixPrice": return "z ceną";
                case "settingsDialogBarcodesTabControlDigit": return "Cyfra kontrolna";
                case "settingsDialogBarcodesTabCodeLength": return "Długość kodu z ceną/wagą";
                case "settingsDialogBarcodesTab6Digits": return "6 cyfr";
                case "settingsDialogBarcodesTab7Digits": return "7 cyfr";

                //ModemTab
                case "settingsDialogConnectionTabModem": return "Modem";
                case "settingsDialogConnectionTabModemPresent": return "Modem obecny";
                case "settingsDialogConnectionTabModemOn": return "Modem włączony";
                case "settingsDialogConnectionTabPINLabel": return "PIN";
                case "settingsDialogConnectionTabRingsNumber": return "Liczba dzwonków";
                case "settingsDialogConnectionTabAccessPassword": return "Hasło dostępu do kasy";
                case "settingsDialogConnectionTabBT": return "BlueTooth";
                case "settingsDialogConnectionTabBTPresent": return "Moduł BT obecny";
                case "settingsDialogConnectionTabBTOn": return "Moduł BT włączony";
                case "settingsDialogConnectionTabConnDeviceAddress": return "Adres sparowanego\nurządzenia";
                case "settingsDialogConnectionTabWiFi": return "Wi-fi/LAN";
                case "settingsDialogConnectionTabWiFiPresent": return "Moduł Wi-Fi/LAN obecny";
                case "settingsDialogConnectionTabWiFiOn": return "Moduł Wi-Fi włączony";
                case "settingsDialogConnectionTabPassword": return "Hasło";

                //DisplaysTab
                case "settingsDialogDisplaysTabOperDisplayGroup": return "Wyświetlacz kasjera";
                case "settingsDialogDisplaysTabClientDisplayGroup": return "Wyświetlacz klienta";
                case "settingsDialogDisplaysTabBacklightLevel": return "Poziom podświetlenia";
                case "settingsDialogDisplaysTabDecreaseOnAcc": return "Zmniejsz, gdy na akumulatorze";
                case "settingsDialogDisplaysTabBacklightTime": return "Czas podświetlenia";
                case "settingsDialogDisplaysTabColors": return "Kolorystyka";
                case "settingsDialogDisplaysTabColor1": return "Kolor 1";
                case "settingsDialogDisplaysTabColor2": return "Kolor 2";
                case "settingsDialogDisplaysTabScreenSaverType": return "Rodzaj wygaszacza";
                case "settingsDialogDisplaysTabNoScreenSaver": return "Brak";
                case "settingsDialogDisplaysTabClockScreenSaver": return "Zegar";

                //GeneralTab
                case "settingsDialogGeneralTabSoundGroup": return "Ustawienia dźwięku";
                case "settingsDialogGeneralTabKeysSound": return "Dźwięk klawiszy";
                case "settingsDialogGeneralTabErrorsSound": return "Dźwięk błędów";
                case "settingsDialogGeneralTabConfirmSound": return "Dźwięk potwierdzenia";
                case "settingsDialogGeneralTabLowBatterySound": return "Dźwięk słabej baterii";
                case "settingsDialogGeneralTabAutoBlockKB": return "Autoblokada klawiatury";
                case "settingsDialogGeneralTabActivateOnAcc": return "Aktywuj na akumulatorze";
                case "settingsDialogGeneralTabTimeLabel": return "Czas";
                case "settingsDialogGeneralTabActivateOnCharge": return "Aktywuj na zasilaniu";
                case "settingsDialogGeneralTabECRAutoOff": return "Autowyłączanie kasy";
                case "settingsDialogGeneralTabTimeOnAcc": return "Czas na akumulatorze";
                case "settingsDialogGeneralTabUseCashiers": return "Użycie kasjerów";
                case "settingsDialogGeneralTabSumCashiers": return "Kasjerzy sumacyjni";
                case "settingsDialogGeneralTabChangesOnlyOnCopy": return "Zmiany tylko na kopii";
                case "settingsDialogGeneralTabBlockCashDrawerOpening": return "Blokada otwarcia szuflady";
                case "settingsDialogGeneralTabControlPCCounters": return "Kontrola liczników PC";
                case "settingsDialogGeneralTabParkingTicket": return "Kwit parkingowy";
                case "settingsDialogGeneralTabfastSaleAfterPowerOn": return "Po wł. szybka sprzedaż";
                case "settingsDialogGeneralTabAutoEJCopy": return "Auto. kopia karty EJ";
                case "settingsDialogGeneralTabPrintingForce": return "Siła wydruku";
                // Two-line label with \n after 'Numer grafiki'.
                // settingsDialogGeneralTabGraphicsNoGraphics, 'Brak' (none), names the no-graphic
                // choice.
                case "settingsDialogGeneralTabGraphicsNumber": return "Numer grafiki\nna wydruku";
                case "settingsDialogGeneralTabGraphicsNoGraphics": return "Brak";
                case "settingsDialogGeneralTabECRId": return "Identyfikator kasy";
                case "settingsDialogGeneralTabInspectionDateSaveDelete": return "Zapisz/skasuj datę przeglądu";
                // Tooltip for a three-state checkbox, one state per line: checked writes the
                // entered date and text, indeterminate leaves the register unchanged, unchecked
                // deletes them.
                case "settingsDialogGeneralTabInspectionDateSaveDeleteTip":
                    return
                        "Zaznaczone - zapisuje wprowadzoną datę i opis\nNieokreślone - nie zmienia danych w kasie\nNiezaznaczone - kasuje datę i opis z kasy";
                case "settingsDialogGeneralTabInspectiondateLabel": return "Data przeglądu";
                case "settingsDialogGeneralTabServiceText": return "Tekst serwisowy";
                case "settingsDialogGeneralTabUse500VatRates": return "Używaj 500 stawek podatkowych";
                // Port-setting choices fixed, changeable and fixed per model. The
                // settingsDialogVSPBehaviour keys further down repeat the same three choices with
                // capital first letters.
                case "settingsDialogGeneralTabPortSettings": return "Ustawienia portu";
                case "settingsDialogGeneralTabPortSettingsFixed": return "stały";
                case "settingsDialogGeneralTabPortSettingsChangeable": return "zmienny";
                case "settingsDialogGeneralTabPortSettingsFixedForModel": return "stały dla modelu";
                case "settingsDialogGeneralTabCheckMaxAmounts": return "Sprawdzaj maksymalne sumy";

                //CurrencyTab
                case "settingsDialogCurrencyTabPrintEquivalentGroup": return "Wydruk równowartości";
                case "settingsDialogCurrencyTabPrintEquivalent": return "Drukuj równowartość";
                case "settingsDialogCurrencyTabExchangeRate": return "Kurs wymiany";
                case "settingsDialogCurrencyTabrestInCurrency": return "Reszta w walucie";
                case "settingsDialogCurrencyTabEditCurrenciesButton": return "&Edycja walut";
                case "settingsDialogCurrencyTabMainCurrency": return "Waluta ewidencyjna";
                case "settingsDialogCurrencyTabSaveDelCurrencyInfo": return "Zapisz/skasuj dane o walucie";
                // Same three-state scheme as the inspection-date tooltip, applied to currency
                // data: checked writes, indeterminate keeps, unchecked deletes.
                case "settingsDialogCurrencyTabSaveDelCurrencyInfoTip":
                    return
                        "Zaznaczone - dane zostaną wpisane do kasy\nNieokreślone - dane pozostaną niezmienione\nNiezaznaczone - dane zostaną skasowane z kasy";
                case "settingsDialogCurrencyTabCurrencyName": return "Nazwa waluty";
                case "settingsDialogCurrencyTabTransitionDate": return "Data przejścia";
                case "settingsDialogCurrencyTabClearCounters": return "Zerowanie liczników";
                case "settingsDialogCurrencyTabConvertPrices": return "Przeliczenie cen";

                //SetValueDialog
                case "setValueDialogTitle": return "Ustaw wartość";
                case "setValueDialogSetButton": return "  &Ustaw  ";
                case "setValueDialogSetForAllLabel": return "Ustaw wartość dla wszystkich komórek";
                case "setValueDialogSetValueLabel": return "Wartość";

                //UnitEditDialog
                case "unitEditDialogTitle": return "Edycja jednostek";
                case "unitEditDialogColumnNumber": return "Numer";
                case "unitEditDialogColumnName": return "Nazwa jednostki";
                case "unitEditDialogWrongUnitNumber": return "Błędny numer jednostki";
                case "unitEditDialogUnitsProgrammedOK": return "Informacje o jednostkach zostały zapisane do kasy";
                // Default unit names 1 to 16: eight upper-case abbreviations, then eight empty
                // strings. An empty string is a real result, distinct from the '??key??' marker,
                // so units 9 to 16 come back blank.
                case "unitEditDialogUnitsDefUnit1": return "SZT.";
                case "unitEditDialogUnitsDefUnit2": return "OPAK";
                case "unitEditDialogUnitsDefUnit3": return "BUT.";
                case "unitEditDialogUnitsDefUnit4": return "KG";
                case "unitEditDialogUnitsDefUnit5": return "GRAM";
                case "unitEditDialogUnitsDefUnit6": return "TONA";
                case "unitEditDialogUnitsDefUnit7": return "LITR";
                case "unitEditDialogUnitsDefUnit8": return "DKG";
                case "unitEditDialogUnitsDefUnit9": return "";
                case "unitEditDialogUnitsDefUnit10": return "";
                case "unitEditDialogUnitsDefUnit11": return "";
                case "unitEditDialogUnitsDefUnit12": return "";
                case "unitEditDialogUnitsDefUnit13": return "";
                case "unitEditDialogUnitsDefUnit14": return "";
                case "unitEditDialogUnitsDefUnit15": return "";
                case "unitEditDialogUnitsDefUnit16": return "";

                //VATDialog
                case "vatDialogTitle": return "Stawki podatku VAT";
                case "vatDialogIncorrectValueError": return "Błędna wartość";
                // VAT dialog errors: programming, file format, rate value and rate form.
                // vatDialogErrorReadingTaxes alone ends with ':\n' so detail follows.
                case "vatDialogErrorProgrammingtaxes": return "Błąd przy zapisie stawek";
                case "vatDialogErrorWrongFileFormat": return "Błędny format pliku stawek";
                case "vatDialogErrorWrongTaxValue": return "Błędna wartość stawki";
                case "vatDialogErrorWrongTaxForm": return "Błędna postać stawki";
                case "vatDialogErrorReadingTaxes": return "Błąd przy odczycie stawek:\n";
                case "vatDialogErrorReceiptsCounterNonZero": return "Niezerowy licznik paragonów, nie można zapisać stawek";
                case "vatDialogProgrammedOK": return "Stawki VAT zostały zapisane do kasy";
                // Labels for rates A to G, seven in all, one for each field of
                // vatDialogDefaultValues.
                case "vatDialogTaxLabelA": return "Stawka A";
                case "vatDialogTaxLabelB": return "Stawka B";
                case "vatDialogTaxLabelC": return "Stawka C";
                case "vatDialogTaxLabelD": return "Stawka D";
                case "vatDialogTaxLabelE": return "Stawka E";
                case "vatDialogTaxLabelF": return "Stawka F";
                case "vatDialogTaxLabelG": return "Stawka G";
                // The value kinds a rate can take: a number ('Wartość'), 'Rezerwa' (reserve) or
                // 'Zwolniona' (exempt).
                case "vatDialogValueValueText": return "Wartość";
                case "vatDialogValueValueReserve": return "Rezerwa";
                case "vatDialogValueValueFree": return "Zwolniona";
                case "vatDialogFiscalizeButton": return "&Fiskalizacja";
                // Seven ';'-separated defaults, one per rate A to G, written with decimal commas.
                // Splitting on ';' gives "23,00", "8,00", "5,00", "0,00", "Z", "R", "R", and
                // parsing the four numbers needs a culture whose decimal separator is a comma.
                case "vatDialogDefaultValues": return "23,00;8,00;5,00;0,00;Z;R;R";

                //SplashScreen
                case "splashText": return "  ...Czekaj...  ";

                //cr
                case "criticalError": return "Błąd krytyczny:\n";
                case "printDocInfoTitle": return "Wydruk z programu Beldedex Eureka!";
                // 'błąd nieokreślony' (unspecified error) is in lower case so it can follow other
                // text. It is a separate key from unknownError, which the default branch uses.
                case "errorUnknown": return "błąd nieokreślony";
                case "errorFromECR": return "Błąd zwrócony przez kasę:\n";
                case "errorUnknownOccured": return "Wystąpił nieznany błąd: ";
                // errorName104 is not error104: the keys differ by 'Name' and return different
                // texts, and this one ends in \n.
                case "errorName104": return "Taka nazwa już istnieje\n";
                // Negative codes are part of the key, as in 'error-10' and 'error-2'. A caller
                // building "error" + code gets these for -10 and -2; for another negative such as
                // -5 the default branch returns 'Unknown error(-5)'.
                case "error-10": return "Nie można ustawić nieużywanej płatności jako domyślnej";
                case "error-2": return "Brak pliku danych";
                // Numeric error keys run error1 to error77 and then from error101 upward. A number
                // without a case, such as error106, error214 or error233, falls to default and
                // yields 'Unknown error(106)' and so on, so gaps still produce a readable line.
                case "error1": return "Brak nazwy pliku wejściowego";
                case "error2": return "Zastrzeżona nazwa pliku wejściowego";
                case "error3": return "Brak nazwy pliku wyjściowego";
                case "error4": return "Zastrzeżona nazwa pliku wyjściowego";
                case "error5": return "Jednakowe nazwy plików wejściowego i wyjściowego";
                case "error6": return "Nie można otworzyć pliku wejściowego";
                case "error7": return "Nie można otworzyć pliku konfiguracji";
                case "error8": return "Nie można otworzyć pliku wyjściowego";
                case "error9": return "Nie można otworzyć pliku raportu";
                case "error10": return "Niekompletne dane w pliku wejściowym";
                case "error11": return "Niepoprawny format pliku wejściowego";
                case "error12": return "Niepoprawne dane w pliku wejściowym";
                case "error13": return "Niekompletne dane w pliku konfiguracji";
                case "error14": return "Brak skojarzenia w pliku konfiguracji";
                case "error15": return "Niepoprawne dane w pliku konfiguracji";
                case "error16": return "Niepoprawny format pliku konfiguracji";
                case "error17": return "Nie można pisać do pliku wyjściowego";
                case "error18": return "Nie można pisać do pliku raportu";
                case "error19": return "Numer kasy poza zakresem";
                // Two lines: a transmit timeout, then the note that the port does not exist or is
                // held by another application.
                case "error20": return "Timeout nadawania\nPort nie istnieje lub jest zablokowany przez inną aplikację";
                case "error21": return "Timeout odbierania";
                case "error22": return "Pod podanym skojarzeniem kasa o innym numerze";
                case "error23": return "Niepoprawna odpowiedź z kasy";
                case "error24": return "Kasa odpowiedziała NAK na sekwencję sterujacą";
                case "error25": return "Rozkaz niedostępny w tej wersji programu kasy";
                // The escaped quotes put the option name in double quotes in the returned text.
                case "error26": return "Nie włączona opcja \"Serwis z PC\"";
                case "error27": return "Nie można otworzyć pliku konfiguracji modemu";
                case "error28": return "Niepoprawny format pliku konfiguracji modemu";
                case "error29": return "Ciągle zestawione połączenie między modemami";
                case "error30": return "Brak połączenia między modemami";
                case "error31": return "Timeout obsługi sekwencji AT";
                case "error32": return "Timeout nadawania do modemu/Elpack";
                case "error33": return "Timeout odbierania z modemu/Elpack";
                case "error34": return "Błąd sumy CRC w ramce z modemu kasowego/Elpack";
                case "error35": return "Błąd sumy CRC w ramce do modemu kasowego/Elpack";
                case "error36": return "Błąd rozkazu dla modemu kasowego/Elpack";
                case "error37": return "Błąd ochrony pamięci konfiguracji modemu kasowego/Elpack";
                case "error38": return "Błąd w pamieci konfiguracji modemu kasowego/Elpack";
                case "error39": return "Brak autoryzacji dla modemu kasowego/Elpack";
                case "error40": return "Niezdefiniowany timeout nadawania w modemie kasowym/Elpack";
                case "error41": return "Niezdefiniowany timeout odbierania w modemie kasowym/Elpack";
                case "error42": return "Błąd parzystości miedzy kasą i modemem kasowym/Elpack";
                case "error43": return "Modem kasowy/Elpack zglosił błąd spoza dopuszczalnego zakresu";
                case "error44": return "Nie można odblokować transmisji w Windows";
                case "error45": return "Kontroler modemu/Elpack nie obsługuje poprawnie drugiej odpowiedzi";
                case "error46": return "Niezgodna suma XOR/CRC16";
                case "error47": return "Awaria drukarki";
                case "error48": return "Brak papieru";
                case "error49": return "Nadpisanie bajtu odebranego przez komputer (overrun)";
                case "error50": return "Błąd parzystości bajtu odebranego przez komputer (parity error)";
                case "error51": return "Błąd ramki bajtu odebranego przez komputer (framing error)";
                case "error52": return "Nie można przełączyć kanału multipleksera";
                case "error53": return "Dane nie mieszczą się w pojedynczej ramce";
                case "error54": return "Błąd serwera kasowego - strona serwera";
                case "error55": return "Błąd serwera kasowego - strona klienta";
                case "error56": return "Zakończono działanie na żądanie serwera kasowego";
                case "error57": return "Nie można wykonać funkcji specjalnej dla kasy Teta";
                case "error58": return "Uszkodzony obszar pamięci fiskalnej przeznaczony na rekordy fiskalne";
                case "error59": return "Nie można otworzyć pliku buforującego typy kas";
                case "error60": return "Niepoprawny format pliku buforujacego typy kas";
                case "error61": return "Niemożliwy zapis do pliku buforujacego typy kas";
                case "error62": return "Nie można otworzyć portu szeregowego";
                case "error63": return "Timeout nadawania dla operacji TCP/IP";
                case "error64": return "Timeout odbierania dla operacji TCP/IP";
                case "error65": return "Inny błąd dla operacji TCP/IP";
                case "error66": return "Odpowiedź o zmiennej długosci niezgodna z deklaracja";
                case "error67": return "Niepoprawna nazwa hosta lub niedostępny serwer DNS";
                case "error68": return "Błąd rozkazu interfejsu sieciowego";
                case "error69": return "Operacja niemożliwa w trybie szkoleniowym (wymagany tryb fiskalny)";
                case "error70": return "Niepoprawny zakres raportów";
                case "error71": return "Brak raportów w podanym zakresie";
                case "error72": return "Operacja niemożliwa dla niezakończonego miesiąca";
                case "error73": return "Operacja niemożliwa w trybie ZAPIS/ODCZYT (wymagany tryb TYLKO ODCZYT)";
                case "error74": return "Operacja niemożliwa ponieważ inny wydruk jest w toku";
                case "error75": return "Operacja niemożliwa ponieważ zwora serwisowa jest w pozycji serwisowej";
                case "error76": return "Podano niewłasciwą datę lub hasło";
                case "error77": return "Inny błąd dla raportów okresowych";
                // Codes from 101 onward name item, cashier and receipt conditions. Limits written
                // in the texts, such as 64 packages in error104 or 256 links in error107, are only
                // words here.
                case "error101": return "Niemożliwe do wykonania ponieważ pamięć CMOS została skasowana";
                case "error102": return "Błąd w nazwie towaru";
                case "error103": return "Błąd w stawce podatkowej towaru";
                case "error104": return "Brak miejsca na opakowanie (max. 64 opakowań)";
                case "error105": return "Błędny numer towaru";
                case "error107": return "Brak miejsca w buforze na towary wiązane (max. 256 wiązań)";
                case "error108": return "Za duży kod kreskowy";
                case "error109": return "Za duża cena";
                case "error110": return "Numer grupy towarowej poza dozwolonym zakresem";
                case "error111": return "Numer jednostki poza dozwolonym zakresem";
                case "error112": return "Błędna liczba miejsc po przecinku";
                case "error113": return "Błąd w informacji o blokadzie towaru (nie 0 lub 1)";
                case "error114": return "błąd w informacji o opakowaniu (nie 0 lub 1)";
                case "error115": return "Numer płatnosci poza dozwolonym zakresem";
                case "error116": return "Numer pozycji karty rabatowej poza zakresem";
                case "error117": return "Brak miejsca na kartę rabatowa";
                case "error118": return "Dane karty na pozycji są inne niż podane";
                case "error200": return "Pod podanym numerem towaru jest nowa nazwa lub stawka";
                case "error201": return "Niemożliwe do wykonania ponieważ nie wszystkie dane zostały przeczytane";
                case "error202": return "Pod podanym numerem towaru brak danych";
                case "error203": return "Numer kasjera poza dozwolonym zakresem";
                case "error204": return "Pod podanym numerem kasjera brak danych";
                case "error205": return "Kasjer do skasowania ma otwartą zmiane";
                case "error206": return "W ciągu który ma być znakami tekstu jest kod mniejszy od 20H";
                case "error207": return "Rabat albo narzut zbyt duzy";
                case "error208": return "Parametr N poza dozwolonym zakresem";
                case "error209":
                    return "Towar do skasowania lub zastąpienia ma niezerową sprzedaż lub zwroty jeżeli jest opakowaniem";
                case "error210": return "Liczba wierszy do wysunięcia poza dozwolonym zakresem";
                case "error211": return "Brak miejsca na barkod";
                case "error212": return "Kasjer pracuje";
                case "error213": return "Otwarty paragon";
                case "error215": return "Numer pojemnika poza dozwolonym zakresem";
                case "error217": return "Waga pojemnika poza dozwolonym zakresem";
                case "error220": return "W nazwie towaru wystepują same spacje lub znaki nieważne";
                case "error221": return "Numer PLU zajęty przez inny towar";
                case "error222": return "Wprowadzana nazwa istnieje juz w bazie";
                case "error223": return "Niezerowy licznik paragonów";
                case "error224": return "Towar oznaczony jako nowo zdefiniowany";
                case "error225": return "Towar oznaczony jako skasowany";
                case "error226": return "Towar ma już raz zmieniona stawkę";
                case "error227": return "Zwora serwisowa w pozycji normalnej";
                case "error228": return "Klawisz nie może być definiowany i odczytywany";
                case "error229": return "Brak miejsca na kwoty dla płatnosci z klawisza";
                case "error230":
                    return "Wartość wprowadzanej kwoty ograniczenia jest większa niż maksymalna dopuszczalna";
                // error231 reads 'the day is open'; error232 blocks changing an item that is in
                // use on the current receipt.
                case "error231": return "Doba jest otwarta";
                case "error232": return "Towar do zmiany lub skasowania jest użyty w bieżącym paragonie";
                case "error234": return "Błąd rozszerzony";
                case "error235": return "Błędna ramka STX";
                case "error236": return "Błąd operacji";
                case "error239": return "Operacja niedostępna w protokole TelnelixSTX";
                case "error240": return "Wymagany protokół TelnelixSTX";
                case "error241": return "a nyugta megszakítva(megszakítás oka: % s)";
                case "error243": return "vonalkód másik árucikkhez rendelve";
                case "error244": return "a választott nyugta buffer le van tiltva";

                // Notices for logging turned on or off.
                case "loggingOn": return "Logowanie zostało włączone";
                case "loggingOff": return "Logowanie zostało wyłączone";
                // Two-line hint naming port 21 as a possible firewall block; the \n separates the
                // cause from the advice to add the program as an exception.
                case "firewallError": return "Błąd może być spowodowany przez blokadę portu 21 na firewallu.\nDodaj program do wyjątków.";
                case "settingsDialogBarcodeLeadingChar": return "Znak wiodący dla kodów kreskowych";
                // These keys repeat the fixed, changeable and fixed-per-model choices of the
                // settingsDialogGeneralTabPortSettings keys with capital first letters. Both sets
                // exist, so a wording change belongs in both.
                case "settingsDialogVSPBehaviourGroup": return "Ustawienia numeru portu COM";
                case "settingsDialogVSPBehaviourConstant": return "Stały";
                case "settingsDialogVSPBehaviourChangeable": return "Zmienny";
                case "settingsDialogVSPBehaviourConstantPerModel": return "Stały dla modelu";
                case "settingsDialogConnectionTabBTMaster": return "Tryb Master";
                case "settingsDialogConnectionTabWifiServer": return "Tryb serwera";
                case "settingsDialogConnectionTabWifiDHCPOn": return "DHCP włączone";
                case "settingsDialogConnectionTabWifiSSID": return "Identyfikator SSID";
                // settingsDialogConnectionTabWifiPassword returns 'Hasło', the same text as
                // settingsDialogConnectionTabPassword, under a separate key.
                case "settingsDialogConnectionTabWifiPassword": return "Hasło";
                case "settingsDialogConnectionTabWifiIP": return "IP";
                case "settingsDialogConnectionTabWifiMask": return "Maska";
                case "settingsDialogConnectionTabWifiGate": return "Brama";
                case "settingsDialogConnectionTabWifiDNS": return "DNS";
                case "settingsDialogConnectionTabWifiPort": return "Port";
                case "settingsDialogConnectionTabWifiServerIPName": return "Serwer (IP lub nazwa)";
                // Two-line button caption with the access letter u and a \n before 'tego
                // komputera'.
                case "settingsDialogConnectionTabWifiGetButton": return "Pobierz &ustawienia\ntego komputera";
                case "settingsDialogConnectionTabModemServerMode": return "Tryb serwera";
                case "settingsDialogConnectionTabModemPort": return "Port";
                case "settingsDialogConnectionTabModemServerName": return "Serwer (IP lub nazwa)";
                case "settingsDialogConnectionTabModemAPN": return "APN";
                case "settingsDialogConnectionTabInternalModule": return "Moduł wewnętrzny";
                case "settingsDialogConnectionTabExternalModule": return "Moduł zewnętrzny";
                // Option with its Tip twin: the tip says the program either searches for serial
                // ports itself or lets the user type a port number.
                case "optionsDialogPortsautoFind": return "Automatycznie &wyszukuj porty";
                case "optionsDialogPortsAutoFindTip":
                    return "Program sam wyszuka porty szeregowe lub będzie można wpisać numer portu, na którym ma się łączyć program";
                // 'Nie zamykaj\nportu' wraps a checkbox caption onto two lines.
                case "connectDialogDontClosePort": return "Nie zamykaj\nportu";
                case "unavailableForThisDevice": return "Funkcja niedostępna dla tego urządzenia!";
                // statusLAN and statusNumber are short status fragments, 'LAN' and 'id'.
                case "statusLAN": return "LAN";
                case "statusNumber": return "id";
                case "settingsDialogGeneralTabControlDailyReport": return "Kontrola raportu dobowego";
                case "settingsDialogGeneralTabControlMonthlyReport": return "Kontrola raportu miesięcznego";
                case "settingsDialogGeneralTabControlConfirmDump": return "Drukuj potwierdzenie zrzutu";
                case "settingsDialogGeneralTabControlDefaultSaleMode": return "Domyślny tryb sprzedaży";
                case "settingsDialogGeneralTabControlDefaultSaleModeNormal": return "Sprzedaż normalna";
                case "settingsDialogGeneralTabControlDefaultSaleModeFast": return "Szybka sprzedaż";
                case "settingsDialogGeneralTabControlDefaultSaleModeTimeService": return "Usługa czasowa";

                //Usługi czasowe
                case "menuItemTimeServices": return "Usługi &czasowe";
                case "timeControlsTitle": return "Usługi czasowe";
                case "itemTimeServices": return "Usługi czasowe";
                case "timeSettingsTabSettings": return "Ustawienia ogólne";
                case "timeSettingsTabPeriods": return "Ustawienia cenników i okresów";
                // Read-all, write-all and delete-all buttons with access letters d, p and w.
                case "timeSettingsReadAllPricingsButton": return "O&dczytaj wszystkie ustawienia/cenniki";
                case "timeSettingsWriteAllPricingsButton": return "Za&pisz wszystkie ustawienia/cenniki";
                case "timeSettingsDeleteAllPricingsButton": return "Skasuj &wszystkie ustawienia/cenniki";
                case "noRowsSelected": return "Nie wybrano żadnych wierszy";
                case "infoDataDeletedOK": return "Dane zostały usunięte prawidłowo";
                // Three confirmations for reading, writing and deleting all data. Two of the keys
                // start with sureToRead but ask about writing and deleting, so only the text tells
                // them apart.
                case "sureToReadAllPeriodsQuestion": return "Na pewno odczytać wszystkie dane?";
                case "sureToReadWritePeriodsQuestion": return "Na pewno zapisać wszystkie dane?";
                case "sureToReadDeletePeriodsQuestion": return "Na pewno usunąć wszystkie dane?";
                case "noPLUDefinedForThisService": return "Nie zdefiniowano jeszcze PLU dla tego cennika";
                case "sureToDeleteAllTimeServiceData": return "Na pewno skasować wszystkie dane?";
                case "operationFinishedSuccessfully": return "Operacja zakończona prawidłowo";
                case "timeSimulationBasicViewLabel": return "Widok podstawowy";
                case "timeSimulationTreeViewLabel": return "Widok drzewa";
                case "timeSimulationinputPeriodDatesTitle": return "Podaj dane okresu";
                case "timeSimulationLabelFrom": return "Od";
                case "timeSimulationLabelTo": return "Do";
                case "timeSimulationButtonCancel": return "&Anuluj";
                case "timeSimulationButtonCount": return "&Oblicz";
                // Simulation errors: a bad time range, and no active periods to price.
                case "timeSimulationBadDates": return "Podano błędny przedział czasu";
                case "timeSimulationNoActivePeriods": return "Brak aktywnych okresów";
                // 'CENNIK' and 'OKRES' are upper-case headings for a pricing and a period.
                case "timeServicesPricing": return "CENNIK";
                case "timeServicesPeriod": return "OKRES";
                // 'od' and 'do' are in lower case so they can sit between values; the caller
                // supplies the spaces around them.
                case "timeServicesInterval": return "Przedział czasowy";
                case "timeServicesFrom": return "od";
                case "timeServicesTo": return "do";
                case "timeServicesValue": return "Wartość";
                // Nine buttons in three triples: settings, chosen pricing and chosen period.
                // Access letters are distinct within each triple but repeat across triples, for
                // example O and Z in the first and third.
                case "timeServicesReadSettingsButton": return "&Odczytaj ustawienia";
                case "timeServicesWriteSettingsButton": return "&Zapisz ustawienia";
                case "timeServicesDeleteSettingsButton": return "&Skasuj ustawienia";
                case "timeServicesReadChosenPricingButton": return "Odczytaj wybrany &cennik";
                case "timeServicesWriteChosenPricingButton": return "Zapisz wybrany c&ennik";
                case "timeServicesDeleteChosenPricingButton": return "&Skasuj wybrany cennik";
                case "timeServicesReadChosenPeriodButton": return "&Odczytaj wybrany okres";
                case "timeServicesWriteChosenPeriodButton": return "&Zapisz wybrany okres";
                case "timeServicesDeleteChosenPeriodButton": return "S&kasuj wybrany okres";
                case "timeServicesPriceShowPricingButton": return "Podgląd cennika";
                case "timeServicesPriceSimulationButton": return "&Symulacja ceny dla tego cennika";
                case "timeServicesPriceSimulationLabel": return "Symulacja ceny";
                case "timeServicesSettingServiceActive": return "Usługa włączona";
                case "timeServicesSettingCustomerDataRequired": return "Wymagane dane klienta";
                case "timeServicesSettingAdditionalCustomerDataRequired": return "Wymagane dane dodatkowe";
                case "timeServicesSettingReceiptFromHand": return "Paragon z ręki aktywny";
                case "timeServicesSettingReceiptByTime": return "Paragon według czasu aktywny";
                case "timeServicesSettingAutomaticNumber": return "Automatyczny numer kwitu";
                case "timeServicesSettingBillRegistered": return "Kwit rejestrowany";
                case "timeServicesSettingCloseAfterService": return "Zamknij paragon po usłudze";
                case "timeServicesSettingUsingDeposit": return "Włączona kaucja";
                case "timeServicesSettingPrintDateTime": return "Drukuj datę i czas na kwicie";
                case "timeServicesSettingPrintCustomerData": return "Drukuj dane klienta na kwicie";
                case "timeServicesSettingPrintAdditionalCustomerData": return "Drukuj dodatkowe dane na kwicie";
                case "timeServicesSettingPrintPricingType": return "Drukuj typ cennika na kwicie";
                case "timeServicesSettingPrintBarcode": return "Drukuj kod kreskowy na kwicie";
                case "timeServicesSettingPrintDateTimeOnReceipt": return "Drukuj datę i czas usługi na paragonie";
                case "timeServicesSettingPrintDatePricingOnBill": return "Drukuj cennik na kwicie";
                case "timeServicesSettingPrintDatePricingOnReceipt": return "Drukuj cennik na paragonie";
                case "timeServicesSettingCustomerDataDescriptionLabel": return "Opis danych klienta";
                case "timeServicesSettingAdditionalCustomerDataDescriptionLabel": return "Dane dodatkowe";
                case "timeServicesSettingPrintNameLabel": return "Nazwa wydruku";
                // The \n splits 'Numer\ncennika' and 'Numer towaru\ndla cennika' onto two lines
                // for narrow labels.
                case "timeServicesPricingPricingNumberLabel": return "Numer\ncennika";
                case "timeServicesPricingPricingPLUNumberLabel": return "Numer towaru\ndla cennika";
                case "timeServicesPricingPricingNameLabel": return "Nazwa cennika";
                case "timeServicesPricingRecalculate": return "Przeliczenie czasu, gdy\nzmiana godzin okresu";
                case "timeServicesPricingPeriodSettingsLabel": return "Ustawienia okresu";
                case "timeServicesPricingPeriodNumberLabel": return "Numer okresu";
                case "timeServicesPricingPeriodActive": return "Okres aktywny";
                case "timeServicesPricingSettingsLabel": return "Ustawienia";
                case "timeServicesPricingPeriodnameLabel": return "Nazwa okresu";
                case "timeServicesPricingPeriodStartTimeLabel": return "Godzina początkowa";
                case "timeServicesPricingPeriodEndTimeLabel": return "Godzina końcowa";
                // Weekday labels Monday to Sunday. timeServicesPricingPeriodDaysLabel and
                // timeServicesPricingPeriodTimeUnitsDaysLabel both return 'Dni' under separate
                // keys.
                case "timeServicesPricingPeriodDaysLabel": return "Dni";
                case "timeServicesPricingPeriodDaysMondayLabel": return "Poniedziałek";
                case "timeServicesPricingPeriodDaysTuesdayLabel": return "Wtorek";
                case "timeServicesPricingPeriodDaysWednesdayLabel": return "Środa";
                case "timeServicesPricingPeriodDaysThursdayLabel": return "Czwartek";
                case "timeServicesPricingPeriodDaysFridayLabel": return "Piątek";
                case "timeServicesPricingPeriodDaysSaturdayLabel": return "Sobota";
                case "timeServicesPricingPeriodDaysSundayLabel": return "Niedziela";
                case "timeServicesPricingPeriodTimeUnitsNumberLabel": return "Liczba jednostek czasu\nw okresie dla cennika";
                case "timeServicesPricingPeriodTimeUnitsMinutesLabel": return "Minuty";
                case "timeServicesPricingPeriodTimeUnitsHoursLabel": return "Godziny";
                case "timeServicesPricingPeriodTimeUnitsDaysLabel": return "Dni";
                case "timeServicesPricingPeriodRepeatsNumberLabel": return "Liczba powtórzeń\nokresu dla cennika";
                case "timeServicesPricingPeriodRepeatsNonStopLabel": return "Powtarzaj bez końca";
                case "timeServicesPricingPeriodPriecForPricing": return "Cena okresu\ndla cennika";
                // ' (brak nazwy)' begins with a space so it can follow a number or label, as in
                // 'Cennik 2' + ' (brak nazwy)'.
                case "timeServicesNoName": return " (brak nazwy)";
                case "timeServicesPricingViewShowOnlyPeriod": return "Zaznacz okres";
                case "timeServicesPricingPreview": return "Podgląd okresów";

                case "cashierTypesDialogFunction5B": return "Zezwolenie na ponowny wydruk kwitu";
                case "cashierTypesDialogFunction5C": return "Zezwolenie na anulowanie kwitu usługi czasowej";
                case "cannotFiscalizeOnModem": return "Połączenie modemowe - nie można fiskalizować";
                // The text describes the required address shape, groups of 4, 2 and 6 digits.
                // getString checks nothing, so whatever validates the address must agree with this
                // wording.
                case "btAddressFormatError": return "Błędna postać adresu BT, musi być w formacie 0000-00-000000";
                case "bothWifiOnError": return "Nie można włączyc obu modułów Wifi jednocześnie";
                case "menuItemTimeServicesSimpleCreator": return "&Prosty kreator";
                case "menuItemTimeServicesAdvancedSettings": return "&Ustawienia zaawansowane";
                case "functionToolTipTimeServices": return "Ustawienia usług czasowych";
                case "functionToolTipTimeServicesCreator": return "Kreator usług czasowych";
                case "buttonPricingSettingsCreator": return "&Kreator prostego cennika";
                case "buttonPrintingSettingsCreator": return "&Kreator ustawień wydruku";
                case "pricingCreatorTitle": return "Kreator cennika";
                case "pricingCreatorDataOverWriteQuestion": return "Zapamiętane dane cennika zostaną zastąpione.\nNa pewno kontynuować?";
                case "pricingCreatorNoActiveDaysError": return "Brak aktywnych dni";
                case "pricingCreatorFirstPeriod": return "Okres początkowy";
                case "pricingCreatorRepeatedPeriod": return "Okres powtarzany";
                case "pricingCreatorPLULabel": return "Powiązane PLU";
                case "pricingCreatorShowEditorButton": return "&Pokaż edytor towarów";
                case "pricingCreatorOperatingTime": return "Czas obowiązywania";
                case "pricingCreatorChargeLabel": return "Opłata";
                // 'PLN' is fixed in this text and is not derived from any currency setting.
                case "pricingCreatorChargeCurrency": return "PLN";
                // Slash forms such as 'za pierwszą/e/y' and 'Minut/ę/y' list Polish endings side
                // by side, so one text fits 1, 2 or 5 units without choosing a grammatical form.
                case "pricingCreatorForFirstPeriodLabel": return "za pierwszą/e/y";
                case "pricingCreatorForNexttPeriodLabel": return "za każdą/e/y następną/e/y";
                case "pricingCreatorMinute(s)": return "Minut/ę/y";
                case "pricingCreatorHour(s)": return "Godzin/ę/y";
                case "pricingCreatorDay(s)": return "Dzień/dni";
                case "printingCreatorTitle": return "Kreator ustawień wydruku usługi czasowej";
                case "showPrintingCreatorQuestion": return "Wyświetlić kreatora wydruku?";
                // Begins with a space and an opening parenthesis, so it can be appended to a
                // title.
                case "doubleClickToChoose": return " (podwójne kliknięcie wybiera towar)";
                case "imageConverterSize": return "Rozmiar";

                case "accessCode": return "Kod dostępu";
                case "accessCodeEnterCodeButton": return "&Wpisz kod";
                case "accessCodeLabelEnterCode": return "Kod";
                case "functionToolTipAccessCode": return "Kod dostępu";
                case "accessCodeEnteredCorrectly": return "Kod wpisano prawidłowo";
                case "accessCodeEnteredError": return "Błąd wpisania kodu:\n";
                case "header1LineText": return "1 linia";
                case "header2LineText": return "2 linia";
                case "header3LineText": return "3 linia";
                case "header4LineText": return "4 linia";
                case "header5LineText": return "5 linia";
                case "header6LineText": return "NIP";
                case "footer1LineText": return "1 linia";
                case "footer2LineText": return "2 linia";
                case "footer3LineText": return "3 linia";
                case "footer4LineText": return "4 linia";
                case "footer5LineText": return "5 linia";
                case "footer6LineText": return "6 linia";

                // 'Usuń niewysłane dane' appears under both sendUnsendDataMenuItem and
                // functionToolTipEETDeleteUnsendData, so changing one key leaves the other
                // untouched.
                case "copyCertificateMenuItem": return "Kopiowanie certyfikatu";
                case "eetTrasferMenuItem": return "Transfer EET";
                case "eetTrasferMenuItemPreview": return "Podgląd";
                case "eetTrasferMenuItemSendAll": return "Wyślij wszystkie";
                case "sendUnsendDataMenuItem": return "Usuń niewysłane dane";

                case "settingsDialogEETTabTitle": return "Ustawienia EET";
                case "settingsDialogEETURL": return "Uprawniony URL";
                case "settingsDialogEETPeer": return "Uprawniony peer";
                case "settingsDialogEETTimeout": return "Timeout";
                case "settingsDialogEETId": return "Identyfikator";
                case "settingsDialogEETPrintQR": return "Drukuj kod QR";
                case "settingsDialogEETShowQuestion": return "Wyświetlaj pytanie o zaległe paragony";
                case "settingsDialogEETSimplifiedMode": return "Tryb uproszczony";
                case "settingEETURLTooShort": return "Pole URL zbyt krótkie";

                case "functionToolTipEETCopyCertificate": return "Kopiuj certyfikat";
                case "functionToolTipEETSendAll": return "Wyślij wszystkie dane";
                case "functionToolTipEETPreview": return "Podgląd danych do wysłania";
                case "functionToolTipEETDeleteUnsendData": return "Usuń niewysłane dane";
                case "chooseFolderWithCertificates": return "Wybierz folder z certyfikatami";
                // Key names containing a dot, such as 'fileCert.pemMissing', are ordinary strings
                // to the switch, and callers must include the dot.
                case "fileCert.pemMissing": return "Brak pliku cert.pem";
                case "fileKey.pemMissing": return "Brak pliku key.pem";
                case "filesSavedScuccessfully": return "Pliki zapisano prawidłowo";
                case "errorDeletingData": return "Błąd usuwania danych";
                case "dataDeletedSuccessfully": return "Dane usunięto prawidłowo";
                case "errorSendingData": return "Błąd wysyłania danych";
                case "dataSentSuccessfully": return "Dane wysłano prawidłowo";
                case "noReceiptsToSend": return "Brak paragonów do wysłania";
                // Ends with ': ' for the receipt count.
                case "numerOfReceiptsToSend": return "Liczba paragonów do wysłania: ";
                case "sureToSendQuestion": return "Na pewno wysłać?";
                case "receiptDataWindowTitle": return "Dane paragonów";

                case "connectDialogTabECRlistText": return "Lista kas";
                case "cashListTitle": return "Lista kas";
                case "cashListColumnUniqueNumber": return "Numer unikatowy";
                case "cashListColumnVATID": return "NIP";
                case "cashListColumnConnectionTime": return "Czas połączenia";
                case "cashListColumnReceiptsNumber": return "Liczba paragonów offline";
                case "cashListConnectWithECR": return "&Połącz z wybraną kasą";
                case "cashListDoForEachItemButton": return "&Wykonaj dla zaznaczonych";
                case "cashListSetForAllCheckbox": return "Ustaw dla wszystkich";
                case "cashListColumnStatus": return "Status";
                case "listImportCertificate": return "Import certyfikatu";
                case "listChangeHeader": return "Zmiana nagłówka";
                case "listChangeTime": return "Zmiana czasu";
                case "listDatabaseEdit": return "Zapis bazy";
                case "listChangeEETServerURL": return "Zmiana adresu URL serwera EET";
                case "listChangeEETID": return "Zmiana EET ID";
                case "listItemsConfigurationButton": return "&Konfiguracja";
                case "useCurrentSystemTime": return "Użyj bieżącego czasu systemowego";
                case "listHasBeenLoaded": return "Wczytałem listę";
                case "cashListRefereshStatusButton": return "&Odśwież status";
                // cashListRefereshStatusButton2 and cashListDoForAllButton2 hold stop captions
                // ('Przerwij', 'Zatrzymaj...') as alternates for their numberless buttons.
                case "cashListRefereshStatusButton2": return "&Przerwij";
                // Ends with ':' for the countdown value of the automatic refresh.
                case "cashListRefereshStatusLabel": return "Automatyczne odświeżenie za:";
                // Short status-cell texts: reading, writing, error, OK, refreshing.
                case "cashListStatusReading": return "Odczyt...";
                case "cashListStatusWriting": return "Zapis...";
                case "cashListStatusError": return "Błąd...";
                case "cashListStatusOK": return "OK";
                case "cashListStatusRefreshing": return "Odświeżam...";
                case "cashListDoForAllButton2": return "Zatrzymaj...";
                case "cashListColumnGroup": return "Grupa";
                case "cashListGroupsButton": return "&Grupy";
                case "cashListSelectGroups": return "&Zaznaczanie grup";
                case "editWindowTitle": return "Wpisz dane";
                case "cashListEnterGroupNames": return "Wpisz nazwy grup w kolejnych liniach";
                case "selectGroupsTitle": return "Wybierz grupy";
                case "selectGroupGroupName": return "Nazwa grupy";
                case "selectGroupGroupSelected": return "Zaznaczona";

                //Sigma
                case "winipdllmissing":
                    return "Brak biblioteki WinIP.dll!\nProgram nie może zostać uruchomiony!";
                // Three lines; the last asks whether to restart the program as administrator.
                case "errorWinIPInitRunAsadmin":
                    return
                        "Błąd inicjowania biblioteki WinIP.dll!\nByć może są wymagane uprawnienia administratora.\nChcesz uruchomić jako administrator?";
                case "connectDialogSpeedLabel": return "Prędkość";
                // 'Linia ' ends with a space for a line number: 'Linia ' + 4.
                case "headerLineText": return "Linia ";
                case "ecrType": return "Typ kasy";
                case "settingsBarcodeTrailingChar": return "Znak kończący dla kodów kreskowych";
                // Units appear in brackets in the labels, '(s)' for seconds and '(min)' for
                // minutes; they are text only.
                case "settingsDialogReceiptLogoutLabel": return "Automatyczne wylogowanie po czasie (s)";
                case "settingsDialogConnectionServerPortLabel": return "Port serwera";
                case "settingsDialogSigmaSettingsTab": return "Ustawienia Sigma";

                case "settingsDialogSigmaScalesSystem": return "System wag";
                case "settingsDialogSigmaLockWeightFromKbd": return "Blokada wprowadzania wagi z klawiatury";
                case "settingsDialogSigmaChangePriceDuringSale": return "Zmiana ceny podczas sprzedaży";
                case "settingsDialogSigmaSaleCountersControl": return "Kontrola liczników sprzedaży";
                case "settingsDialogSigmaSaleCountersOverwriting": return "Nadpisywanie liczników sprzedaży";
                case "settingsDialogSigmaBackofficeProgram": return "Program magazynowy";
                case "settingsDialogSigmaBarcodeCheckDigit": return "Cyfra kontrolna kodów kreskowych";
                case "settingsDialogSigmaBufferControl": return "Kontrola bufora pozycji paragonowych";
                case "settingsDialogSigmaDailyReportControl": return "Kontrola raportu dobowego";
                case "settingsDialogSigmaMonthlyReportControl": return "Kontrola raportu miesięcznego";
                case "settingsDialogSigmaContWeightingMode": return "Doważanie";
                case "settingsDialogSigmaRecieptBufferConfirmation": return "Druk potwierdzenia dla bufora pozycji";
                case "settingsDialogSigmaSellersMode": return "Tryb sprzedawców";
                case "settingsDialogSigmaProductSearchEngine": return "Wyszukiwarka produktów";
                case "settingsDialogSigmaPricesWithoutComma": return "Wprowadzanie cen bez przecinka";
                case "settingsDialogSigmaComputerMode": return "Tryb komputerowy";
                case "settingsDialogSigmaEnterPayment": return "Obowiązek wpisania zapłaty";
                case "settingsDialogSigmaDrawerControl": return "Kontrola otwarcia szuflady";
                case "settingsDialogSigmaCashierLogoutAfterReceipt": return "Wylogowanie kasjera po paragonie";
                case "settingsDialogSigmaOrderPrinter": return "Drukarka zamówień";
                case "settingsDialogSigmaDefaultCodeRecognition": return "Domyślne rozpoznawanie kodu kreskowego";
                case "settingsDialogSigmaSpecialGroupsDiscountsAllowed": return "Dozwolone rabaty na grupy specjalne";
                case "settingsDialogSigmaDiscountSurchargePosition": return "Rabat/narzut na pozycję";
                case "settingsDialogSigmaDiscountSurchargeReceipt": return "Rabat/narzut na paragon";
                case "settingsDialogDisplaysTabTextScreenSaver": return "Tekstowy";
                case "settingsDialogDisplaysTabGraphisScreenSaver": return "Grafika";
                case "settingsDialogSigmaSettingsTab2": return "Inne ustawienia Sigma";
                case "settingsDialogSigmaBarcodePrefix": return "Prefiks czytnika";
                case "settingsDialogSigmaBarcodeSuffix": return "Sufiks czytnika";
                case "settingsDialogSigmaDisplayBrightness": return "Jasność wyświetlacza operatora";
                case "settingsDialogSigmaCustomerDisplayBrightness": return "Jasność wyświetlacza klienta";
                case "settingsDialogSigmaExternalDisplayBrightness": return "Jasność wyświetlacza zewnętrznego";
                case "settingsDialogSigmaVolume": return "Głosność";
                case "settingsDialogSigmaFontSize": return "Rozmiar czcionki";
                case "settingsDialogSigmaDeviceOffTime": return "Wyłączenie kasy po czasie (min)";
                case "settingsDialogSigmaScreenDimmerP1": return "Przyciemnienie ekranu faza 1 (min)";
                case "settingsDialogSigmaScreenDimmerP2": return "Przyciemnienie ekranu faza 2 (min)";
                case "settingsDialogSigmaClerkLogoutTime": return "Wylogowanie kasjera po czasie (s)";
                case "settingsDialogSigmaOrderNumber": return "Numer zamówienia";
                case "settingsDialogSigmaMaxDiscount": return "Maksymalny rabat na paragon";
                case "settingsDialogSigmaMaxSurcharge": return "Maksymalny narzut na paragon";
                case "settingsDialogSigmaDiscountLimit": return "Ograniczenie rabatu";
                case "settingsDialogSigmaSurchargeLimit": return "Ograniczenie narzutu";

                // Device-name labels for the ports RS1, RS2, WAGA1, WAGA2 and EXT.
                case "settingsDialogSigmaDevNameRS1": return "Nazwa urządzenia dla portu RS1";
                case "settingsDialogSigmaDevNameRS2": return "Nazwa urządzenia dla portu RS2";
                case "settingsDialogSigmaDevNameScales1": return "Nazwa urządzenia dla portu WAGA1";
                case "settingsDialogSigmaDevNameScales2": return "Nazwa urządzenia dla portu WAGA2";
                case "settingsDialogSigmaDevNameEXT": return "Nazwa urządzenia dla portu EXT";
                // The \n splits 'Numer grafiki' from 'wstopce'.
                case "settingsDialogGraphicsNumberInFooter": return "Numer grafiki\nwstopce";
                case "settingsDialogVolumeLevel": return "Głośność dźwięków";
                case "settingsDialogQRScale": return "Skala kodu QR";
                case "settingsDialogCutterMode": return "Tryb obcinacza";
                case "settingsDialogGraphicsZoom": return "Powiększenie grafiki";
                case "settingsDialogCodePage": return "Strona kodowa";
                case "settingsDialogPrintNettoOnInvoice": return "Drukuj wartości podatku\ni netto na fakturze";
                case "settingsDialogBlockModeLabel": return "Tryb blokowy\nparagonu/faktury";

                // Cutter modes: none, partial, full. These keys also start with settingDialog,
                // without the s.
                case "settingDialogCutterMode1": return "Brak cięcia";
                case "settingDialogCutterMode2": return "Cięcie częściowe";
                case "settingDialogCutterMode3": return "Cięcie pełne";

                // Zoom options in lower case for list items: original, double, quadruple, maximum.
                case "settingDialogGraphicsZoomOpt1": return "oryginalna";
                case "settingDialogGraphicsZoomOpt2": return "dwukrotne";
                case "settingDialogGraphicsZoomOpt3": return "czterokrotna";
                case "settingDialogGraphicsZoomOpt4": return "maksymalne";

                case "settingDialogInsepctionPrintoutText": return "Tekst do wydrukowania";
                case "settingsDialogSettingsSomeWillApplyAfterReset": return "Niektóre ustawienia zadziałają po ponownym uruchomieniu kasy";
                
                // Font-size choices small, medium and large, in lower case for list items.
                case "settingsDialogFontSizeSmall": return "mała";
                case "settingsDialogFontSizeMedium": return "średnia";
                case "settingsDialogFontSizeBig": return "duża";

                // functionToolBarcodes, itemBarcodes and addBarcodesTitle return the same words;
                // menuBarcodes adds an access letter on o.
                case "functionToolBarcodes": return "Dodatkowe kody kreskowe";
                case "menuBarcodes": return "D&odatkowe kody kreskowe";
                case "itemBarcodes": return "Dodatkowe kody kreskowe";
                case "addBarcodesTitle": return "Dodatkowe kody kreskowe";
                case "addBarcodesReadFromECR": return "&Odczyt kodów z kasy";
                case "addBarcodesWriteToECR": return "&Zapis kodów do kasy";
                case "addBarcodesRemoveFromECR": return "&Wyczyść dodatkowe kody";
                case "addBarcodesReadBaseFromECR": return "Odczyt &bazy towarowej";
                case "addBarcodesBaseBarcode": return "Podstawowy kod";
                // The label tells the user that extra codes are separated by spaces; the separator
                // exists here only as text.
                case "addBarcodesAddBarcodes": return "Dodatkowe kody (rozdzielone spacjami)";
                case "addBarcodesNoDataToWrite": return "Brak danych do zapisu lub kasowania";

                case "functionToolGraphicFileSigma": return "Plik graficzny Sigma";
                case "menuSigmaGraphicFile": return "Plik graficzny Sigma";
                case "sigmaGraphicsFileTitle": return "Plik graficzny (nagłówek/stopka/formatka)";
                case "sigmaGraphicsFileCannotDeleteFileError": return "Nie można usunąć pliku";
                case "sigmaGraphicsFileReadOK": return "Plik został odczytany poprawnie";
                // Both templates below are described by their own comments. In the size message
                // the item {0:0.00} prints two decimals, so 21.456 appears as 21,46 or 21.46
                // depending on the current culture's decimal separator.
                case "sigmaGraphicsFileBitmapNotProgrammedYet": return "Wybrana bitmapa nie jest jeszcze zaprogramowana";
                // {0} - max width
                case "sigmaGraphicsFileMaxWidthInPixels": return "Maksymalna szerokość bitmapy dla tej kasyto {0} pixeli";
                // {0} - size
                case "sigmaGraphicsFileFileSizeTooBig": return "Plik ma rozmiar większy niż 20kB ({0:0.00}kB)";
                case "sigmaGraphicsFileOtheResolution": return "Inny";
                case "sigmaGraphicsFileProgress": return "Postęp";
                case "sigmaGraphicsFileBitmapProgrammed": return "Bitmapa została zapisana do kasy";
                case "sigmaGraphicsFileReadFromECR": return "&Odczyt z kasy";
                case "sigmaGraphicsFileWriteToECR": return "&Zapis do kasy";
                case "sigmaGraphicsFileReadFromFile": return "O&dczyt z pliku";
                case "sigmaGraphicsFileWriteToFile": return "Zapis do &pliku";
                case "sigmaGraphicsFileResolution": return "Rozdzielczość";
                case "sigmaGraphicsFileBitmapNumber": return "Numer bitmapy";

                // Payment-table headers: cash payment, overpayment allowed, payment kind.
                case "paymentsDialogColumnPaymentKind": return "Pł. gotówkowa";
                case "paymentsDialogColumnPaymentOverReceipt": return "Dozwolone przekr. kwoty";
                case "paymentsDialogColumnPaymentTerminal": return "Rodzaj płatności";

                // Group editor additions: maximum discount, maximum surcharge, discount/surcharge
                // lock and order printer.
                case "groupEditDialogMaxDiscount": return "Maks. rabat";
                case "groupEditDialogMaxSurcharge": return "Maks. narzut";
                case "groupEditDialogDSLock": return "Blokada rabatu/narzutu";

                case "groupEditDialogOrderPrinter": return "Drukarka zamówień";

                // Period-report children view, print and short. The SD-card children init, close
                // and printouts each have a ToolTip twin that spells out 'karty pamięci'.
                case "menuPeriodicReportsViewLabel": return "&Podgląd";                
                case "menuPeriodicReportsPrintLabel": return "&Wydruk";
                case "menuPeriodicReportsPrintLabelShort": return "&Skrócony";
                case "menuSDCard": return "K&arta SD";
                case "menuSDCardInit": return "&Inicjowanie";
                case "menuSDCardClose": return "&Zamknięcie";
                case "menuSDCardPrintouts": return "&Wydruki";
                case "menuSDCardInitToolTip": return "Inicjowanie karty pamięci";
                case "menuSDCardCloseToolTip": return "Zamknięcie karty pamięci";
                case "menuSDCardPrintoutsToolTip": return "Wydruki z karty pamięci";
                case "sdCardInitOK": return "Karta została zainicjowana prawidłowo";
                case "sdCardCloseOK": return "Karta została zamknięta prawidłowo";
                case "sdCardTitle": return "Wydruki z kopii elektronicznej";
                case "sdCardPrintoutOK": return "Wydruk zakończono poprawnie";
                case "sdCardPrintoutsLabelDailyReports": return "Wydruk z zakresu dat raportów dobowych";
                case "sdCardPrintoutsLabelDailyReportsNumbers": return "Wydruk z zakresu numerów raportów dobowych";
                case "sdCardPrintoutsLabelPrintLastReceipt": return "Wydruk ostatniego paragonu";
                case "sdCardPrintoutsLabelPrintLastInvoice": return "Wydruk ostatniej faktury";
                // Printout filter choices: all, daily reports, non-fiscal, fiscal, cancelled
                // receipts and invoices, and three range options.
                case "sdCardPrintoutsFilterGroupLabel": return "Filtr wydruku";
                case "sdCardPrintoutsFilterGroupAll": return "Wszystkie wydruki";
                case "sdCardPrintoutsFilterGroupDailyReports": return "Raporty dobowe";
                case "sdCardPrintoutsFilterGroupNonFiscal": return "Wydruki niefiskalne";
                case "sdCardPrintoutsFilterGroupFiscal": return "Wydruki fiskalne";
                case "sdCardPrintoutsFilterGroupCanceledReceipts": return "Anulowane paragony";
                case "sdCardPrintoutsFilterGroupCanceledInvoices": return "Anulowane faktury";
                case "sdCardPrintoutsFilterGroupReceiptsRange": return "Paragony z zakresu";
                case "sdCardPrintoutsFilterGroupInvoicesRange": return "Faktury z zakresu";
                case "sdCardPrintoutsFilterGroupPrintoutsRange": return "Wydruki z zakresu";

                // Tests menu heading. The tax financial report has a menu caption with &f and an
                // identical tooltip without it.
                case "menuTests": return "&Testy";
                case "functionToolTipNonfiscalReport": return "Raport finansowy podatkowy";
                case "menuNonfiscalReport": return "Raport &finansowy podatkowy";
                case "nonFiscalReportPrintedOK": return "Raport finansowy podatkowy został wydrukowany";
                case "descriptionsReportPrintedOK": return "Raport opisów stałych został wydrukowany";
                case "functionToolTipDescriptionsReport": return "Raport opisów stałych";
                case "menuDescriptionsReport": return "Raport &opisów stałych";

                // menuTextScreenSaver is the only one of these three keys with an ampersand (on
                // t); the other two return the same words unmarked.
                case "functionToolTextScreenSaver": return "Wygaszacz tekstowy";
                case "menuTextScreenSaver": return "Wygaszacz &tekstowy";
                case "itemTextScreensaver": return "Wygaszacz tekstowy";
                case "textScreenSaverLine1": return "Linia 1";
                case "textScreenSaverLine2": return "Linia 2";
                case "textScreenSaverTitle": return "Wygaszacz wyświetlacza klienta";

                case "functionToolGraphicsScreenSaver": return "Wygaszacz graficzny Sigma";
                case "menuGraphicsScreenSaver": return "Wygaszacz &graficzny Sigma";

                case "graphicsScreenSaverTitle": return "Wygaszacz graficzny Sigma";
                case "graphicsScreenSaverBreakButton": return "&Przerwij";
                case "graphicsScreenSaverReadFromFileButton": return "Odczyt z &pliku";
                case "graphicsScreenSaverSSNumber": return "Numer wygaszacza";
                case "graphicsScreenSaverParameters": return "Parametry";
                case "graphicsScreenSaverSSActive": return "Wygaszacz aktywny";
                // Two-line label: 0 means permanent display, and the maximum is one hour.
                case "graphicsScreenSaverDisplayTime": return "Czas wyświetlania\n(0 - na stałe, maksymalnie godzina)";
                // The 8-bit (256-colour) requirement and the 480x272 resolution are stated only as
                // text.
                case "graphicsScreenSaverChoose8bitBitmap": return "Należy wybrać bitmapę 8-bitową (256 kolorów)!";
                case "graphicsScreenSaverResolution": return "Wybrana bitmapa musi być w rozdzielczości 480x272px";
                case "graphicsScreenSaverReadInterrupted": return "Odczyt bitmapy został przerwany";
                // Ends with 'nazwą ' after a line break, so the saved file name follows on the
                // second line.
                case "graphicsScreenSaverReadOKFileName": return "Plik został odczytany poprawnie\nZapisano pod nazwą ";
                case "graphicsScreenSaverWriteInterrupted": return "Zapis bitmapy został przerwany";
                case "graphicsScreenSaverParametersWrittenOK": return "Parametry zostały zapisane prawidłowo";

                case "menuTestsPrinterTest": return "Test &mechanizmu drukującego";
                case "functionToolTipPrinterTest": return "Test mechanizmu drukującego";
                case "testsPrinterTestOK": return "Test został wydrukowany prawidłowo";
                case "menuTestsDrawerTest": return "Test &szuflady";
                case "functionToolTipDrawerTest": return "Test szuflady";
                case "testDrawerTest": return "Wysłano rozkaz otwarcia szuflady";
                // Cutter-test submenu: full and partial cuts, each with its own tooltip.
                case "testCutterTest": return "Test &obcinacza";
                case "testCutterTestFull": return "Cięcie &pełne";
                case "testCutterTestFullToolTip": return "Test obcinacza - cięcie pełne";
                case "testCutterTestPartial": return "Cięcie &częściowe";
                case "testCutterTestPartialToolTip": return "Test obcinacza - cięcie częściowe";
                case "testCutterInfo": return "Wysłano rozkaz testu obcinacza";

                case "testPaperFeedTest": return "Test &wysuwu";
                case "testPaperFeedTestToolTip": return "Test wysuwu";
                case "paperFeedTestTitle": return "Test wysuwu papieru";
                case "paperFeedTestInfo": return "Wykonano prawidłowo";
                case "paperFeedLinesCount": return "Liczba linii";
                // 'wysunięcie' and 'wsunięcie' (feed out, feed in) are lower-case choices for the
                // paper-feed direction.
                case "paperFeedOut": return "wysunięcie";
                case "paperFeedIn": return "wsunięcie";

                // Delete-database caption, confirmation question and result notice.
                case "itemsEditDelDataBase": return "Kasuj &bazę z kasy";
                case "itemsEditSureToDelAllItems": return "Na pewno skasować całą bazę towarową?";
                case "itemsEditDataBaseDeleted": return "Baza towarowa została skasowana";

                case "itemTextNotes": return "Notesy";
                case "itemTextShortcuts": return "Skróty";
                case "menuItemNotes": return "&Notesy";
                case "menuItemShortcuts": return "&Skróty";

                case "functionToolTipDescriptionsNotes": return "Notes";
                case "functionToolTipDescriptionsShortcuts": return "Skróty";
                case "functionToolTipDescriptionsBuffers": return "&Bufory pozycji paragonowych";

                case "buffersColumnsNumber": return "Numer";
                case "buffersColumnsName": return "Nazwa";
                // Tells the user that an empty buffer name turns the buffer off.
                case "buffersInfo": return "Zostaw pustą nazwę, żeby wyłączyć bufor";

                case "notesCategoryName": return "Nazwa kategorii";
                case "labelNoData": return "Brak danych";
                case "labelCashier": return "Kasjer";

                case "buttonAddNewCategory": return "&Dodaj nową kategorię";
                case "buttonDeleteCurrentCategory": return "&Usuń bieżącą kategorię";
                case "buttonDeleteNotesFromECR": return "&Kasowanie notesów z kasy";
                case "buttonDeleteShortcutsFromECR": return "&Kasowanie skrótów z kasy";
                case "buttonUpdateCashierBase": return "Uaktualnij &bazę kasjerów";
                case "buttonUpdateItemsBase": return "&Uaktualnij bazę towarową";
                case "buttonAddItem": return "&Dodaj towar";
                case "buttonAddFunction": return "&Dodaj funkcję";

                case "categoryColumnName": return "Nazwa";
                case "categoryColumnDelete": return "Usuń";
                case "buttonClone": return "&Klonuj";

                // Notes and shortcuts messages come in parallel pairs: confirmation, deleted
                // notice and programmed notice, one for each.
                case "thisCategoryAlreadyExists": return "Taka kategoria już istnieje";
                case "sureToDeleteAllNotes": return "Na pewno chcesz skasować wszystkie notesy?";
                case "sureToDeleteAllShortcuts": return "Na pewno chcesz skasować wszystkie skróty?";
                case "notesHaveBeenDeleted": return "Dane wszystkich notesów zostały usunięte";
                case "shortcutsHaveBeenDeleted": return "Dane wszystkich skrótow zostały usunięte";
                case "thisItemIsAlreadySelected": return "Ten towar jest już wybrany";
                case "thisFunctionIsAlreadySelected": return "Ta funkcja jest już wybrana";
                case "itemsBaseIsEmpty": return "Brak danych w bazie towarów";
                case "notesDataProgrammedOK": return "Dane notesów zostały zapisane prawidłowo";
                case "shortcutsDataProgrammedOK": return "Dane skrótów zostały zapisane prawidłowo";
                // 'LISTA PODRĘCZNA' is in capitals, like the default names elsewhere.
                case "handyListName": return "LISTA PODRĘCZNA";
                case "itemChooserDialogFunctionName": return "Nazwa funkcji";

                // Shortcut-function names keyed by a decimal suffix taken as it stands, so
                // 'shortcutsFunction09' would miss 'shortcutsFunction9'. These keys do not start
                // with "error", so an unlisted number such as 'shortcutsFunction1' returns
                // '??shortcutsFunction1??'.
                case "shortcutsFunction2": return "Włączenie kasjera";
                case "shortcutsFunction3": return "Wyłączenie kasjera";
                case "shortcutsFunction4": return "Koniec zmiany kasjera";
                case "shortcutsFunction5": return "Wpłata do kasy";
                case "shortcutsFunction6": return "Wypłata z kasy";
                case "shortcutsFunction10": return "Zestaw raportów";
                case "shortcutsFunction80": return "Wybór sprzedawcy";
                case "shortcutsFunction177": return "System Seldata";
                case "shortcutsFunction53": return "Definiowanie towarów";
                case "shortcutsFunction83": return "Kasowanie towarów";
                case "shortcutsFunction107": return "Definiowanie kodów dodatkowych";
                case "shortcutsFunction108": return "Kasowanie kodów dodatkowych";
                case "shortcutsFunction48": return "Zmiana cen";
                case "shortcutsFunction45": return "Definiowanie płatności";
                case "shortcutsFunction43": return "Definiowanie jednostek";
                case "shortcutsFunction28": return "Definiowanie grup towarów";
                case "shortcutsFunction9": return "Raport dobowy fiskalny";
                case "shortcutsFunction11": return "Raport szczegółowy sprzedaży, zerujący";
                case "shortcutsFunction66": return "Raport zwrotów opakowań, zerujący";
                case "shortcutsFunction67": return "Raport sprzedaży wg grup, zerujący";
                case "shortcutsFunction100": return "Koniec zmiany dowolnego kasjera";
                case "shortcutsFunction123": return "Raport wg sprzedawców, zerujący";
                case "shortcutsFunction13": return "Raport finansowy podatkowy";
                case "shortcutsFunction70": return "Raport szczegółowy sprzedaży, wszystkie towary, niezerujący";
                case "shortcutsFunction71": return "Raport szczegółowy sprzedaży, towary w grupie, niezerujący";
                case "shortcutsFunction72": return "Raport szczegółowy sprzedaży, towary w stawce VAT, niezerujący";
                case "shortcutsFunction15": return "Raport zwrotów opakowań, niezerujący";
                case "shortcutsFunction54": return "Raport sprzedaży wg grup, niezerujący";
                case "shortcutsFunction69": return "Raport godzinowy aktualny";
                case "shortcutsFunction81": return "Raport godzinowy poprzedni";
                case "shortcutsFunction61": return "Raport stanu kasy kasjera";
                case "shortcutsFunction68": return "Raport wg sprzedawców, niezerujący";
                case "shortcutsFunction82": return "Raport danych o towarach";
                case "shortcutsFunction172": return "Raport kasjerów i rodzajów";
                case "shortcutsFunction173": return "Raport innych ustawień";
                case "shortcutsFunction17": return "Raport miesięczny, szczegółowy";
                case "shortcutsFunction18": return "Raport wg dat, szczegółowy";
                case "shortcutsFunction29": return "Raport wg numerów, szczegółowy";
                case "shortcutsFunction30": return "Raport za miesiąc poprzedni, szczegółowy";
                case "shortcutsFunction31": return "Raport za miesiąc bieżący, szczegółowy";
                case "shortcutsFunction20": return "Raport miesięczny, skrócony";
                case "shortcutsFunction21": return "Raport wg dat, skrócony";
                case "shortcutsFunction32": return "Raport wg numerów, skrócony";
                case "shortcutsFunction33": return "Raport za miesiąc poprzedni, skrócony";
                case "shortcutsFunction34": return "Raport za miesiąc bieżący, skrócony";
                case "shortcutsFunction50": return "Raport sum według dat";
                case "shortcutsFunction51": return "Raport sum według numerów";
                case "shortcutsFunction52": return "Raport historii kopii";
                case "shortcutsFunction96": return "Wyłączenie urządzenia po czasie";
                case "shortcutsFunction55": return "Wprowadzenie użytkownika";
                case "shortcutsFunction44": return "Definiowanie walut";
                case "shortcutsFunction58": return "Zmiana waluty ewidencyjnej";
                case "shortcutsFunction113": return "Maksymalny rabat";
                case "shortcutsFunction114": return "Maksymalny narzut";
                case "shortcutsFunction163": return "Ograniczenie rabatu";
                case "shortcutsFunction164": return "Ograniczenie narzutu";
                case "shortcutsFunction134": return "Maksymalna suma paragonu";
                case "shortcutsFunction136": return "Dodatki paragonowe";
                case "shortcutsFunction161": return "Ustawienia strony kodowej";
                // Abbreviated to 'Maks. gotówka w szufl.', presumably to fit a short field; the
                // full words appear nowhere else.
                case "shortcutsFunction168": return "Maks. gotówka w szufl.";
                case "shortcutsFunction154": return "Jasność wyświetlacza klienta";
                case "shortcutsFunction155": return "Jasność wyświetlacza kasjera";
                case "shortcutsFunction156": return "Jasność wyświetlacza zewnętrznego";
                case "shortcutsFunction157": return "Kolorystyka";
                case "shortcutsFunction165": return "Wielkość czcionki";
                case "shortcutsFunction158": return "Głośność";
                case "shortcutsFunction170": return "Oszczędzanie energii";
                case "shortcutsFunction111": return "Ustawienia kodów kreskowych";
                case "shortcutsFunction137": return "Bufor pozycji";
                case "shortcutsFunction179": return "Numer kasy";
                case "shortcutsFunction24": return "Definiowanie kasjerów";
                case "shortcutsFunction25": return "Kasowanie kasjerów";
                case "shortcutsFunction26": return "Otwarte zmiany";
                case "shortcutsFunction79": return "Definiowanie sprzedawców";
                case "shortcutsFunction75": return "Definiowanie rodzajów kasjerów";
                case "shortcutsFunction76": return "Kasowanie rodzajów kasjerów";
                case "shortcutsFunction77": return "Kopiowanie rodzajów kasjerów";
                case "shortcutsFunction78": return "Przywrócenie rodzajów kasjerów";
                case "shortcutsFunction132": return "Konfiguracja portów";
                case "shortcutsFunction133": return "Konfiguracja urządzeń";
                case "shortcutsFunction103": return "Ustawienia USB";
                case "shortcutsFunction159": return "Ustawienia Ethernet";
                case "shortcutsFunction60": return "Przestawienie zegara";
                case "shortcutsFunction74": return "Stawki podatku";
                case "shortcutsFunction62": return "Wydruk z kopii el. wg dat";
                case "shortcutsFunction63": return "Wydruk z kopii el. wg numerów";
                case "shortcutsFunction64": return "Ostatni paragon z kopii el.";
                case "shortcutsFunction143": return "Wyświetlanie kopii el. wg dat";
                case "shortcutsFunction144": return "Wyświetlanie kopii el. wg numerów";
                case "shortcutsFunction145": return "Wyświetl. ostatniego paragonu z kopii";
                case "shortcutsFunction98": return "Stan kopii elektronicznej";
                case "shortcutsFunction104": return "Inicjowanie karty";
                case "shortcutsFunction105": return "Zamknięcie karty";
                case "shortcutsFunction36": return "Przestawienie zegara w funkcjach serwisowych";
                case "shortcutsFunction37": return "Stawki podatku w funkcjach serwisowych";
                case "shortcutsFunction38": return "Sprawdz. stanu modułu";
                case "shortcutsFunction39": return "Ustawianie zegara w funkcjach serwisowych";
                case "shortcutsFunction40": return "Raport stanu modułu";
                case "shortcutsFunction41": return "Wprowadzenie NIP";
                case "shortcutsFunction42": return "Fiskalizacja kasy";
                case "shortcutsFunction94": return "Test szuflady";
                case "shortcutsFunction141": return "Test czytnika kodów kreskowych";
                case "shortcutsFunction146": return "Test drukarki";
                case "shortcutsFunction152": return "Test wagi";
                case "shortcutsFunction47": return "Kasow. liczn. sprzed.";
                case "shortcutsFunction65": return "Raport rozliczeniowy";
                case "shortcutsFunction92": return "Wydruk tekstów stałych";
                case "shortcutsFunction120": return "Odblokowanie sprzedaży";
                case "shortcutsFunction119": return "Kasowanie bazy towarowej";
                case "shortcutsFunction147": return "Wersja programu";
                case "shortcutsFunction95": return "Otwarcie szuflady";
                case "shortcutsFunction162": return "NIP nabywcy";
                case "shortcutsFunction199": return "Sprawdzanie ceny towaru";
                // infoFMTestOnline sits at the end of the shortcut list; only its key matters, not
                // its place.
                case "infoFMTestOnline": return "Test zapisu/odczytu pamięci fiskalnej został wykonany";
                //Processor 2.1
                case "headerStreetGroup": return "Miejsce instalacji - Ulica";
                case "headerStreet": return "Ulica";
                case "headerHouseNumber": return "Numer domu";
                case "headerPlaceNumber": return "Numer lokalu";
                case "headerLocation": return "Miejscowość";
                case "headerPostalCode": return "Kod pocztowy";
                case "headerPostOffice": return "Poczta";
                // Ends with ': ' so the remaining character count follows: 'Pozostało znaków: ' +
                // 12.
                case "charactersLeft": return "Pozostało znaków: ";
                case "onlineFormTitle": return "Dane do fiskalizacji";
                case "onlineFormTitleMenu": return "D&ane do fiskalizacji";
                case "onlineFormTaxOfficeHead": return "Naczelnik Urzędu Skarbowego";
                case "onlineFormRegistrationNumber": return "Numer ewidencyjny (jeśli był już nadany)";
                // Two lines giving the required shape, four digits, a slash and nine digits; the
                // shape is stated as text only.
                case "onlineFormRegistrationNumberError": return "Błąd w numerze ewidencyjnym\nMusi być w formacie 4cyfry/9cyfr";
                case "onlineFormServiceCompany": return "NIP podmiotu prowadzącego serwis";
                case "onlineFormServicemanName": return "Imię i nazwisko serwisanta";
                case "onlineFormServicemanID": return "Numer identyfikatora serwisanta";
                case "onlineFormNIP": return "NIP";
                case "onlineFormPropertyType": return "Typ własności";
                case "onlineFormUsageType": return "Typ użytkowania";
                // Property types 1 to 5 and usage types 1 to 5; both lists end with 'inna'
                // (other).
                case "onlineFormPropertyType1": return "własna";
                case "onlineFormPropertyType2": return "dzierżawiona";
                case "onlineFormPropertyType3": return "leasing";
                case "onlineFormPropertyType4": return "wynajem";
                case "onlineFormPropertyType5": return "inna";
                case "onlineFormUsageType1": return "stała";
                case "onlineFormUsageType2": return "rezerwowa";
                case "onlineFormUsageType3": return "mobilna";
                case "onlineFormUsageType4": return "wirtualna";
                case "onlineFormUsageType5": return "inna";
                // Ends with ': ' for the rate list.
                case "onlineFormCurrentVatRates": return "Aktualne stawki: ";
                case "onlineFormHeaderToolTip": return "Edycja nagłówka";
                case "onlineFormSaveFileTitle": return "Zapisz plik z danymi";
                case "onlineFormSaveFileDescription": return "Pliki danych o fiskalizacji";
                case "onlineFormOpenFileTitle": return "Otwórz plik z danymi";
                case "onlineFormNoVatRates": return "Nie podano stawek podatku";
                // Two lines: the header is incomplete, then an offer to edit it now.
                case "onlineDataHeaderIsNotComplete": return "Nagłówek nie został poprawnie zdefiniowany.\nChcesz go edytowć teraz?";
                case "onlineFormClearNonfiscalCounters": return "&Kasuj liczniki niefiskalne";
                case "errorNoFiscalData": return "Błąd odczytu danych do fiskalizacji online";
                case "onlineFormContinueFiscalizationButton": return "Zapisz i &kontynuuj fiskalizację";
                case "taxOfficeHeadDataNotEntered": return "Nie wprowadzono danych naczelnika urzędu";
                case "serviceDataNotEntered": return "Nie wprowadzono numeru NIP serwisu";
                case "serviceNIPErrorQuestion": return "Błąd w numerze NIP serwisu.\nNa pewno kontynuować?";
                case "servicemanDataNotEntered": return "Nie wprowadzono danych serwisanta";
                case "servicemanIDDataNotEntered": return "Nie wprowadzono identyfikatora serwisanta";
                case "NIPDataNotEntered": return "Nie wprowadzono numeru NIP";
                // Ends with \n and no colon, so appended detail starts on a new line.
                case "errorPreparingFiscalData": return "Błąd przygotowywania danych do fiskalizacji\n";
                case "itemTextOnlineData": return "Dane fiskalizacji online";
                case "questionConfirmHeaderOnline": return "Czy potwierdzasz prawidłowość danych?\nFiskalizować kasę?";
                case "questionOpenHeaderEditOnline": return "Czy wrócic do okna ustawień fiskalizacji online?";
                case "taxOfficeHeaderTooShort": return "Kod naczelnika urzędu jest zbyt krótki!";
                case "taxOfficeChooserTitle": return "Kod naczelnika urzędu";
                case "taxOfficeChooserChooseButton": return "&Wybierz";
                case "taxOfficeChooserFilterLabel": return "Filtr";
                case "taxOfficeChooserColumnName": return "Nazwa";
                case "taxOfficeChooserColumnCode": return "Kod";
                // Tab labels for the CIS server settings: production and test addresses, peer,
                // timeout and three identifiers.
                case "settingsDialogCISTabTitle": return "Ustawienia CIS";
                case "settingCISURLTooShort": return "Pole URL zbyt krótkie";
                case "settingsDialogCISServerAddress": return "Adres serwera produkcyjnego CIS";
                case "settingsDialogCIStestServerAddress": return "Adres serwera testowego CIS";
                case "settingDialogCISServerPeer": return "Peer serwera CIS";
                case "settingsDialogCISTimeout": return "Timeout";
                case "settingsDialogCISId": return "Identyfikator CIS lokalizacji urządzenia";
                case "settingsDialogCISDeviceId": return "Identyfikator CIS urządzenia";
                case "settingsDialogCISAccountId": return "Identyfikator CIS konta";
                case "settingDialogVatTaxPayer": return "Płatnik VAT";
                case "vatDialogLocalVatRateLabel": return "lokalna";
                // Tax-server settings: address, peer, timeout, AES key and sending of daily
                // reports.
                case "settingsDialogGRTabTitle": return "Ustawienia serwera podatkowego";
                case "settingDialogGrServer": return "Adres serwera podatkowego";
                case "settingDialogGrPeer": return "Peer serwera podatkowego";
                case "settingDialogGrTimeout": return "Timeout";
                case "settingDialogGrAESKey": return "Klucz AES operacji na serwerze podatkowym";
                case "settingDialogGrSendReports": return "Wysyłanie raportu dobowego na serwer podatkowy";
                case "settingURLTooShort": return "Adres jest zbyt krótki";
                case "taxServerDataSend": return "Transfer danych do serwera podatkowego";
                case "menuTaxServerDataSend": return "&Transfer do serwera podatkowego";
                case "menuDepartments": return "&Departamenty";
                case "departmentsFormTitle": return "Edytor departamentów";
                case "departmentsDeleteAllDepartmentsButton": return "Kasuj &departamenty z kasy";
                case "departmentsEditSureToDelAllItems": return "Na pewno skasować wszystkie departamenty?";
                case "departmentsEditDataBaseDeleted": return "Departamenty zostały skasowane";
                case "settingsDialogOnlineSettings": return "Ustawienia łączności online";
                // Wi-Fi security modes none, WPA/WPA2 and WEP, followed by transmit power low,
                // medium and high.
                case "settingsDialogWifiSecurityMode": return "Rodzaj szyfrowania";
                case "settingsDialogWifiSecurityModeNone": return "brak";
                case "settingsDialogWifiSecurityModeWPA": return "WPA/WPA2";
                case "settingsDialogWifiSecurityModeWEP": return "WEP";
                case "settingsDialogWifiWepKeyNo": return "Numer klucza WEP";
                case "settingsDialogWifiTransmitPower": return "Moc nadawania";
                case "settingsDialogWifiTransmitPowerLow": return "niska";
                case "settingsDialogWifiTransmitPowerMedium": return "średnia";
                case "settingsDialogWifiTransmitPowerHigh": return "wysoka";
                // 'Sieć ' ends with a space for a network number: 'Sieć ' + 1.
                case "settingsDialogWifiNetwork": return "Sieć ";
                case "settingsDialogWifiTab": return "Wifi";
                case "settingsDialogEthernetTab": return "Ethernet";
                case "settingsDialogBTTab": return "BlueTooth";
                case "settingsDialogModemTab": return "Modem";
                case "settingsDialogRSTab": return "Port szeregowy";
                // These keys start with settinsDialog, without the g, and must be passed as
                // spelled.
                case "settinsDialogRSBaudRate": return "Prędkość";
                case "settinsDialogRSParity": return "Parzystość";
                case "settinsDialogRSDataBits": return "Liczba bitów danych";
                case "settinsDialogRSStopBits": return "Liczba bitów stopu";
                // Parity choices, each ending with its letter code N, E or O in brackets.
                case "settingRSParityNone": return "Brak (N)";
                case "settingRSParityEven": return "Parzysta (E)";
                case "settingRSParityOdd": return "Nieparzysta (O)";
                case "settingBTInternal": return "BlueTooth wewnętrzny";
                case "settingBTExternal": return "BlueTooth zewnętrzny";
                case "settingsDialogWifiPowerSave": return "Tryb oszczędzania\nenergii";
                case "settingsDialogWifiDefaultGateway": return "Brama domyślna";
                case "settingsDialogWifiWifiNumber": return "Numer\nsieci";
                case "settingsDialogAPNLogin": return "Login";
                case "settingsDialogAPNPassword": return "Hasło";
                case "settingsDialogDailyReportVerify": return "Weryfikacja raportu dobowego";
                // Three lines, the closing question, then blank lines from the trailing \n
                // characters.
                case "settingsDialogDailyReportVerifyInfo":
                    return
                        "Przy kolejnym starcie zostanie wykonana jednorazowa weryfikacja raportów dobowych.\nOperacja ta może być długotrwała i może skutkować zablokowaniem kasy.\nNa pewno kontynuować?\n\n\n";
                case "settingsDialogDailyReportPrint": return "Wydruk raportu dobowego na papier";
                case "cpdServerPingOK": return "Ping serwera NAV prawidłowy.";
                case "infoNoInternet": return "Brak połączenia internetowego!";
                case "infoNoCertificates": return "Brak ceryfikatów!";
                // Heading indented three spaces and ending with ':\n'. The status lines that
                // follow each end in \n, so the heading plus any chosen lines form one block.
                case "onlineStatus": return "   STATUS ONLINE:\n";
                case "onlineStatusRAMMustBeCleared": return "Wymuszono kasowanie RAM\n";
                case "onlineStatusInternetOn": return "Połączenie z Internetem jest dostępne\n";
                case "onlineStatusInternetOff": return "Połączenie z Internetem jest niedostępne!\n";
                case "onlineStatusWrongCheckSum": return "Błąd w sumie kontrolnej programu!\n";
                case "onlineStatusIncorrectCheckSum": return "Suma kontrolna programu jest niezgodna!\n";
                case "onlineStatusFlashBroken": return "Uszkodzona pamięć Flash!\n";
                case "onlineStatusAfterInit": return "Wykonano inicjowanie pakietu\n";
                case "onlineStatusProgramDownloading": return "Trwa pobieranie nowego programu\n";
                case "onlineStatusFMWrongID": return "Błędny identyfikator pamięci fiskalnej\n";
                case "onlineStatusUniqueNumberWrong": return "Niezgodna pamięć fiskalna (numer unikatowy)\n";
                case "onlineStatusFiscalReportNumberWrong": return "Niezgodna pamięć fiskalna (numer raportu dobowego)\n";
                case "onlineStatusOnlyProducerSignature": return "Tylko sygnatura producenta w obszarze bezpiecznym\n";
                case "onlineStatusNoProducerSignature": return "Brak sygnatury producenta obszarze bezpiecznym\n";
                case "onlineStatusRTCDateEarierThanInFM": return "Zegar RTC wskazuje datę wcześniejszą niż data ostatniego raportu\n";
                case "onlineStatusCertificatesPresent": return "Kasa poprawnie zainicjowana z serwerem producenta (przydzielono certyfikaty docelowe)\n";
                case "onlineStatusCertificatesNotPresent": return "Kasa nie została zainicjowana z serwerem producenta (brak certyfikatów docelowych)\n";
                case "onlineStatusExtraService": return "Włączone dodatkowe opcje serwisowe\n";
                case "onlineStatusCannotSell": return "Ograniczone działanie kasy (nie można sprzedawać)\n";
                case "onlineStatusDoMonthlyReport": return "Należy wykonać raport miesięczny\n";
                case "onlineStatusDoDailyReport": return "Należy wykonać raport dobowy\n";
                case "onlineStatusDoCurrencyChange": return "Zmiana waluty oczekuje na wykonanie\n";
                case "onlineStatusTurningOff": return "Trwa wyłączanie\n";
                case "onlineStatusItemsBaseFull": return "Pełna baza kontrolna towarów\n";
                case "onlineStatusItemBlocked": return "Nastąpiło zablokowanie towaru w paragonie\n";
                case "onlineStatusInMenu": return "Uruchomione menu\n";
                case "onlineStatusItemsBasePrintout": return "Otwarty wydruk kontrolny z bazy nazw\n";
                case "onlineStatusSuperForm": return "Otwarta superformatka\n";
                case "onlineStatusWrongPMUniqueNumber": return "Niezgodna pamięć chroniona (numer unikatowy)\n";
                case "onlineStatusWrongPMNumber": return "Niezgodna pamięć chroniona (numer kolejny)\n";
                case "onlineStatusPMNotInited": return "Pamięć chroniona niezainicjowana\n";
                case "onlineStatusPMAlmostFull": return "Pamięć chroniona prawie pełna\n";
                case "onlineStatusPMMustBeReplaced": return "Pamięć chroniona do wymiany\n";
                case "onlineStatusUploadTimeExceeded": return "Przekroczono zadany termin przekazania danych do repozytorium\n";
                case "headerEditNoOwnerName": return "Brak nazwy użytkownika";
                case "headerEditNoPostalCode": return "Podaj kod pocztowy!";
                case "headerEditNoCity": return "Podaj miejscowość!";
                // Ten payment-type names in lower case, for list items.
                case "paymentTypeCash": return "gotówka";
                case "paymentTypeCard": return "karta";
                case "paymentTypeForeign": return "waluta obca";
                case "paymentTypeBond": return "bon";
                case "paymentTypeCheck": return "czek";
                case "paymentTypeCredit": return "kredyt";
                case "paymentTypeTransfer": return "przelew";
                case "paymentTypeVoucher": return "voucher";
                case "paymentTypeMobile": return "mobilna";
                case "paymentTypeOther": return "inna";
                case "paymentsDialogColumnPaymentTerminalNumber": return "Numer terminala";
                // '<brak>' in angle brackets marks the 'no terminal' choice.
                case "paymentsDialogColumnPaymentTerminalNumberNone": return "<brak>";
                // The 10-minute threshold is written into the text, so a changed threshold in the
                // comparison needs matching text here.
                case "fiskalizeClockDifferentQuestion": return "Czas w kasie różni się od bieżącego o więcej niż 10 minut.\nChcesz ustawić zegar?";
                case "menuOnlineGraphicsHeader": return "Nagłówek graficzny (online)";
                case "functionToolTipOnlineServersParameters": return "Parametry serwerów komunikacyjnych";
                case "onlineServersParametersTitle": return "Parametry serwerów komunikacyjnych";
                // Server labels with suffixes 1 to 11; the suffix is part of the key and must be
                // passed as it stands.
                case "onlineServersParametersServers1": return "Serwer CPD";
                case "onlineServersParametersServers2": return "Serwer WebAPI";
                case "onlineServersParametersServers3": return "Serwer NTP1";
                case "onlineServersParametersServers4": return "Serwer NTP2";
                case "onlineServersParametersServers5": return "Serwer NTP3";
                case "onlineServersParametersServers6": return "Serwer producenta 1";
                case "onlineServersParametersServers7": return "Serwer producenta 2";
                case "onlineServersParametersServers8": return "Serwer registration 1";
                case "onlineServersParametersServers9": return "Serwer registration 2";
                case "onlineServersParametersServers10": return "Serwer m/Platform 1";
                case "onlineServersParametersServers11": return "Serwer m/Platform 2";
                case "onlineServersParametersServerAddressLabel": return "Adres";
                case "onlineServersParametersServerPortLabel": return "Port";
                case "onlineServersParametersServerPasswordLabel": return "Hasło";
                case "onlineServersParametersNoAddressError": return "Nie podano adresu!";
                case "onlineServersParametersNoPasswordError": return "Nie podano hasła!";
                case "onlineServersParametersDataWrittenOK": return "Parametry serwera zostały zapisane prawidłowo";
                case "menuPingCPD": return "Ping serwera NAV";
                case "notAnImageInClipBoard": return "Schowek nie zawiera obrazu";
                case "pasteImageFromClibboard": return "&Wklej ze schowka";
                case "paymentsPaymentIsBond": return "Płatność jest bonem";
                // 'z' and 'do' label the two cashier selectors of the cloning dialog.
                case "cloningTitle": return "Klonowanie";
                case "cloningLabelFrom": return "z";
                case "cloningLabelTo": return "do";
                case "cashiersCannotBeTheSame": return "Należy wybrać różnych kasjerów!";
                case "functionToolFiscalTest": return "Przegląd okresowy";
                case "menuItemFiscalTest": return "Przegląd &okresowy";
                case "fiscalTestTitle": return "Wpisz identyfikator serwisanta";
                case "fiscalTestIdLabel": return "Id";
                case "fiscalTestButtonLabel": return "Wpisz identyfikator";
                case "fiscalTestOKInfo": return "Przegląd zapisano prawidłowo";
                case "functionToolTipRomaniaSaleMode": return "Tryb sprzedaży";
                case "saleModeTitle": return "Tryb sprzedaży";
                case "saleModeAddItemButton": return "&Dodaj pozycję";
                case "saleModeDeleteItemsButton": return "&Usuń zaznaczone pozycje";
                case "saleModePrintButton": return "&Drukuj";
                case "saleModeColumnVATText": return "Stawka";
                case "saleModeColumnNameText": return "Nazwa";
                case "saleModeColumnQuantityText": return "Ilość";
                case "saleModeColumnPriceText": return "Cena";
                case "saleModeColumnDiscoutSurchargeText": return "Rabat/Narzut";
                case "saleModeColumnValueText": return "Wartość";
                case "saleModeNIPLabelText": return "NIP odbiorcy";
                case "saleModeCashierPasswordLabel": return "Hasło kasjera";
                case "saleModeDiscountGroupLabel": return "Rabat/Narzut na paragon";
                case "saleModeDiscountGroupNoDSLabel": return "Brak rabatu";
                case "saleModeDiscountAmountDiscountGroupLabel": return "Rabat kwotowy";
                case "saleModeDiscountPercentDiscountLabel": return "Rabat procentowy";
                case "saleModeDiscountAmountSurchargeLabel": return "Narzut kwotowy";
                case "saleModeDiscountPercentSurchargeLabel": return "Narzut procentowy";
                case "saleModeDiscountPercentSurchargeDescriptionLabel": return "Opis";
                // Sale-line dialog labels; saleItemsumLabel, 'Suma = ', ends with a space for the
                // value.
                case "saleItemTitle": return "Linia sprzedaży";
                case "saleItemCountLabel": return "Lp";
                case "saleItemNameLabel": return "Nazwa";
                case "saleItemVATLabel": return "Stawka podatku";
                case "saleItemQuantityLabel": return "Ilość";
                case "saleItemUnitLabel": return "Jednostka";
                case "saleItemPriceLabel": return "Cena";
                case "saleItemsumLabel": return "Suma = ";
                case "saleItemNoDiscountLabel": return "Brak rabatu na pozycję";
                case "saleItemExcludeFromDiscount": return "Wyłącz z rabatowania";
                case "saleItemAddButton": return "&Dodaj";
                case "saleItemChangeButton": return "&Zmień";
                case "saleItemAddFromDataBase": return "&Wybierz z bazy towarów";
                case "saleItemPriceTooBig": return "Zbyt duża wartość pozycji";
                case "saleItemDiscountTooBig": return "Rabat zbyt duży";
                case "saleModeAddItemsToSell": return "Dodaj pozycje sprzedaży";
                // Validation texts. The rules that quantity and price must be above zero are
                // stated here as text only.
                case "saleItemQuantity0": return "Ilość musi być większa od zera";
                case "saleItemPrice0": return "Cena musi być większa od zera";
                case "saleItemNoUnit": return "Nie podano jednostki";
                case "saleItemDSWrong": return "Nieprawidłowa wartość rabatu/narzutu (zbyt mała?)";
                case "paymentFormTitle": return "Płatności";
                case "paymentFormPaymentsForeign": return "Płatości w walutach obcych";
                case "paymentFormPaymentName": return "Nazwa płatności/reszty";
                case "paymentFormCurrencyName": return "Nazwa waluty";
                case "paymenFormSum": return "Kwota";
                case "paymentFormRest": return "Reszta";
                case "paymentFormConvertValue": return "Przelicznik";
                case "paymentFormEndButton": return "&Zakończ";
                case "paymentFormCancelButton": return "&Anuluj dokument";
                // 'Suma paragonu = ', 'Suma płatności = ' and 'Różnica = ' each end with a space
                // so a value follows.
                case "paymentFormSumLabel": return "Suma paragonu = ";
                case "paymentFormPaymentsSumLabel": return "Suma płatności = ";
                case "paymentFormDeifferenceLabel": return "Różnica = ";
                // Two-line question about payments not balancing with the document total, ending
                // with a space after the '?'.
                case "paymentFormSumNot0Question": return "Suma płatności/ reszty nie bilansuje się z sumą dokumentu.\nNa pewno kontynuować? ";
                case "paymentFormReceiptCanceled": return "Dokument został anulowany";
                case "receiptPrintedOK": return "Paragon został wydrukowany";
                case "paymentsDialogColumnPaymentEnabled": return "Aktywna";
                case "buttonConnectItemsBases": return "S&cal bazy";
                case "joinBasesDialogTitle": return "Łączenie baz";
                case "itemsDialogConnectItemsBasesTitle": return "Wskaż plik z nowymi towarami";
                // Ends with ': ' for the count of items read.
                case "joinBasesItemsRead": return "Odczytanych towarów: ";
                case "joinBasesEnterFromItem": return "Wstaw dane zaczynając od PLU";
                // Two option sets, for repeated names and repeated barcodes, with four choices
                // each. 'Nie dodawaj' and 'Zostaw bez zmian' appear in both sets under distinct
                // keys.
                case "joinBasesRepeatedNames": return "Powtórzone nazwy";
                case "joinBasesRepeatedNamesDontAdd": return "Nie dodawaj";
                case "joinBasesRepeatedNamesRemovePrev": return "Usuń poprzedni";
                case "joinBasesRepeatedNamesChangeName": return "Zmień nazwę";
                case "joinBasesRepeatedNamesNothing": return "Zostaw bez zmian";
                case "joinBasesRepeatedBarcodes": return "Powtórzone kody kreskowe";
                case "joinBasesRepeatedBarcodesDontAdd": return "Nie dodawaj";
                case "joinBasesRepeatedBarcodesPrevTo0": return "Poprzedni na 0";
                case "joinBasesRepeatedBarcodesThisTo0": return "Ten na 0";
                case "joinBasesRepeatedBarcodesNothing": return "Zostaw bez zmian";
                case "joinBasesDataBeyondCapacity": return "Dane wykraczają poza pojemność bazy";
                case "joinBasesdataWillBeOverwrittenContinue": return "W wybranym zakresie są towary i zostaną nadpisane.\nKontynuować?";
                case "joinBasesNoItemsInFileError": return "Brak towarów w pliku!";
                case "databaseWillBeSynchronized": return "Baza towarów zostanie zsynchronizowana";
                case "databaseIsEmpty": return "Baza towarów jest pusta";
                // Cashier login menu with log-in and log-out children, each with a tooltip and a
                // result notice.
                case "cashierLoginMenu": return "&Logowanie kasjera";
                case "cashierLoginSubMenu": return "&Zaloguj";
                case "cashierLoginFunctionToolTip": return "Zalogowanie kasjera";
                case "cashierLogoutSubMenu": return "&Wyloguj";
                case "cashierLogoutFunctionToolTip": return "Wylogowanie kasjera";
                case "cashierLogoutOK": return "Kasjer został wylogowany";
                case "cashierLoggedIn": return "Kasjer został prawidłowo zalogowany";
                // States a rule as text: the first four header lines require data.
                case "headerEditNotAllData": return "Wymagane jest podanie danych dla pierwszych 4 linii nagłówka";
                // Ends with \n so the factory number appears on the following line.
                case "questionConfirmFactoryNumber": return "Potwierdzasz prawidłowość numeru fabrycznego:\n";
                case "questionIsTaxPayer": return "Czy jest płatnikiem VAT?";
                case "provideVATNumber": return "Podaj numer NIP";
                // 'NUI: ' is a label with a trailing space before the number.
                case "enterNUINumber": return "Podaj numer NUI";
                case "enterNUINumberLabel": return "NUI: ";
                case "NUINumberProgrammedOK": return "Numer NUI zaprogramowano prawidłowo";
                // Ends with ': ' for the number of header changes left.
                case "headerChangesLeft": return "Pozostało zmian nagłówka: ";
                case "itemsEditDeleteOnlySelectedFromECRButton": return "Kasuj &zaznaczone dane z kasy";
                case "itemsEditWriteOnlySelectedToECRButton": return "Zapisz &tylko znaznaczone dane do kasy";
                case "itemsEditSelectedArticlesDeleted": return "Zaznaczone towary zostały skasowane";
                case "itemsEditNoArticlesSelectedError": return "Nie zaznaczono żadnych pozycji";
                case "itemsEditSelectedArticlesWritten": return "Zaznaczone towary zostały zapisane";
                // Period-report kinds detailed, short and events, with the event sub-kinds total,
                // programming and failure.
                case "reportHasBeenPrinted": return "Raport został wydrukowany";
                case "reportPeriodicDetailed": return "Raport szczegółowy";
                case "reportPeriodicShort": return "Raport skrócony";
                case "reportPeriodicEvents": return "Raport zdarzeń";
                case "reportPeriodicEventsAll": return "łączny";
                case "reportPeriodicEventsProgramming": return "programowanie";
                case "reportPeriodicEventsError": return "awaryjne";
                case "reportPeriodicRangeGroup": return "Zakres raportu";
                case "reportPeriodicRangeAll": return "całość";
                // Discount-card form labels: indexes and lengths within the card code, levels and
                // the EAN check.
                case "discountCardsMenu": return "&Edycja kart rabatowych";
                case "discountFormCardNameIndex": return "Indeks nazwy karty";
                case "discountFormCardName": return "Nazwa karty";
                case "discountFormValidityDateIndex": return "Indeks daty ważności";
                case "discountFormValidityDateLength": return "Długość daty ważności";
                case "discountFormDiscountLevelIndex": return "Indeks poziomu rabatu";
                case "discountFormDiscountLevelsDescription": return "Poziomy rabatów (%) Indeks";
                case "discountFormCheckEANSum": return "Sprawdzaj sumę kontrolną EAN";
                case "discountFormUseDiscountCards": return "Używaj kart rabatowych";
                // Long question with a bracketed example of bad settings, asking whether to save
                // anyway.
                case "discountFormWrongDataQuestion": return "Niektóre dane dla tej definicji zostały błędnie ustawione (np. zachodzą na siebie lub jest sprawdzanie EAN13 dla kodu nie EAN)\nCzy zapisać mimo to?";
                case "itemTextBuffersData": return "Bufory pozycji paragonowych";
                case "itemTextDiscountCardsData": return "Definicje kart rabatowych";
                case "itemMenuDiscountSurcharges": return "&Rabaty/narzuty zdefiniowane dla rodzaju kasjera";
                case "dsPercentDiscountsLabel": return "Rabaty procentowe";
                case "dsAmountDiscuntLabel": return "Rabaty kwotowe";
                case "dsPercentSurchargeLabel": return "Narzuty procentowe";
                case "dsAmountSurchargeLabel": return "Narzuty kwotowe";
                case "itemsDialogFindBarcodesDuplicatesButton": return "Z&najdź duplikaty kodów";
                case "duplicateDialogTitleBarcodes": return "Duplikaty kodów kreskowych";
                case "duplicateDialogChangeCode": return "&Zmień kod";
                case "duplicateDialogZeroCode": return "Z&eruj kod";
                case "duplicateCodeCannotRemove": return "Nie można usunąć podstawowego kodu kreskowego";
                case "itemEditDialogNoCodeDuplicates": return "Nie wystąpiły duplikaty kodów";
                // Ends with ': ' for the registration number.
                case "newRegistrationNumberAssigned": return "Numer ewidencyjny: ";
                case "keysEditUndefined": return "Niezdefiniowany";
                case "keysEditItem": return "Towar";
                case "keysEditFunction": return "Funkcja";
                case "keysEditPayment": return "Płatność";
                case "keysEditCurrency": return "Waluta";
                case "keysEditDisSur": return "Rabaty/Narzuty";
                // keysEditFLogiIn and keysEditFLogiOut are spelled with 'Logi' and must be passed
                // that way.
                case "keysEditFLogiIn": return "Logowanie";
                case "keysEditFLogiOut": return "Wylogowanie";
                case "keysEditFShiftEnd": return "Koniec zmiany";
                case "keysEditFPayIn": return "Wpłata do kasy";
                case "keysEditFPayOut": return "Wypłata z kasy";
                case "keysEditFReportsSet": return "Zestaw raportów";
                case "keysEditFMPlatform": return "M/Platform";
                case "keysEditFShowClock": return "Wyświetlenie zegara";
                case "keysEditFPackages": return "Opakowania zwrotne";
                case "keysEditFUSBScalesRead": return "Odczyt z wagi USB";
                case "keysEditFUSBScalesCont": return "Doważanie z wagi USB";
                case "keysEditFRSScalesRead": return "Odczyt z wagi RS232";
                case "keysEditFRSScalesCont": return "Doważanie z wagi RS232";
                case "keysEditFDrawerOpen": return "Otwarcie szuflady";
                case "keysEditFPriceCheck": return "Sprawdzenie ceny";
                case "keysEditFHandyList": return "Lista podręczna";
                case "keysEditFBuyersNIP": return "NIP nabywcy";
                case "keysEditFNumberWithoutSale": return "Numer bez sprzedaży";
                case "keysEditFReceiptView": return "Podgląd paragonu";
                case "keysEditFECRTurnOff": return "Wyłączenie kasy";
                case "keysEditFMenu": return "Menu";
                case "keysEditFItemDefinition": return "Definicja towaru";
                case "keysEditFCurrencies": return "Nazwy i kursy walut";
                case "keysEditFCurrencyChange": return "Zmiana waluty ewidencyjnej";
                case "keysEditFDailyFiscalReport": return "Raport dobowy fiskalny";
                case "keysEditFDailyNonfiscalReport": return "Raport finansowy podatkowy";
                case "keysEditFSaleDetailedClearReport": return "Raport szczegółowy sprzedaży zerujący";
                case "keysEditFSaleDetailedNonclearReport": return "Raport szczegółowy sprzedaży";
                case "keysEditFGroupSaleClearReport": return "Raport sprzedaży wg grup zerujący";
                case "keysEditFGroupSaleReport": return "Raport sprzedaży wg grup";
                case "keysEditFPackagesClearReport": return "Raport zwrotów opakowań zerujący";
                case "keysEditFPackagesReport": return "Raport zwrotów opakowań";
                case "keysEditFCashierShiftEnd": return "Raport końca zmiany kasjera";
                case "keysEditFCashierShiftState": return "Raport stanu kasy kasjera";
                case "keysEditFItemsReport": return "Raport danych o towarach";
                case "keysEditFPeriodicReport": return "Raport okresowy";
                case "keysEditFPreviousMonthReport": return "Raport miesięczny za poprzedni miesiąc";
                case "keysEditFCurrentMonth": return "Raport miesiący za bieżący miesiąc";
                case "keysEditFConfigurationReport": return "Raport konfiguracji";
                case "keysEditFFMStateReport": return "Raport stanu modułu";
                case "keysEditFCopyPrintouts": return "Wydruki z kopii";
                case "keysEditFLastReceipt": return "Ostatni paragon";
                case "keysEditFTimeService": return "Usługa czasowa";
                case "keysEditFBillPrintout": return "Wydruk kwitu";
                case "keysEditFBillsInMemory": return "Kwity w pamięci";
                case "keysEditFPriceChange": return "Zmiana ceny";
                case "keysEditFAdvanceSettle": return "Rozliczenie zaliczki";
                case "keysEditFWifiNetChange": return "Przełącz sieć Wifi";
                // Tab names for two key layouts, K10 and Mini/Jota.
                case "keysEditTabK10": return "K10";
                case "keysEditTabMiniJota": return "Mini/Jota";
                case "keysEditPercentDiscout": return "Rabat procentowy";
                case "keysEditPercentSurcharge": return "Narzut procentowy";
                case "keysEditAmountDiscout": return "Rabat kwotowy";
                case "keysEditAmountSurcharge": return "Narzut kwotowy";
                // Scope choices for discount and surcharge keys: position only, receipt only, or
                // either.
                case "keysEditDSOnlyOnPosition": return "Tylko na pozycję";
                case "keysEditDSOnlyOnReceipt": return "Tylko na paragon";
                case "keysEditDSPositionOrReceipt": return "Na pozycję lub paragon";
                case "keysEditClearAllButton": return "&Wyzeruj wszystkie dane";
                case "deFormConnections": return "Wiązania";
                // More shortcut functions, listed out of numeric order; order in the switch does
                // not matter.
                case "shortcutsFunction196": return "Aktualizacja Offline";
                case "shortcutsFunction185": return "Cięcie papieru";
                case "shortcutsFunction187": return "Definiowanie kart rabatowych";
                case "shortcutsFunction195": return "Importowanie baz danych";
                case "shortcutsFunction182": return "M/PLATFORM";
                case "shortcutsFunction191": return "Następny przegląd";
                case "shortcutsFunction184": return "Numerowanie faktur";
                case "shortcutsFunction189": return "Ostatnia faktura z kopii eleketronicznej";
                case "shortcutsFunction194": return "Ustawienia klient-serwer";
                case "shortcutsFunction193": return "Ustawienia Wi-Fi";
                case "shortcutsFunction148": return "Wyłączenie kasjera po czasie";
                case "shortcutsFunction190": return "Wyświetlenie ostatniej faktury z kopii";
                // 'Zmiana stawek' belongs to buttonChangeVatRates. buttonChangeVATRates, four
                // entries later, differs only in letter case and returns a different two-line
                // text.
                case "buttonChangeVatRates": return "Zmiana stawek";
                case "changeRatesTitle": return "Zmiana stawek dla towarów";
                case "buttonReadCurrentRates": return "&Odczytaj aktualne stawki";
                case "buttonSetCurrentRates": return "&Ustaw aktualne stawki";
                case "buttonChangeVATRates": return "Zmień stawki\n& VAT w kasie";
                case "currentVatRates": return "Aktualne stawki:\n";
                // Colour labels for the external display: line, background, sale position, value ×
                // price, price, subtotal and total.
                case "extDisplayGroup": return "Wyświetlacz zewnętrzny Jota";
                case "extDisplayLineColor": return "Kolor linii";
                case "extDisplayBackgroundColor": return "Kolor tła";
                case "extDisplaySalePositionColor": return "Kolor pozycji sprzedaży";
                case "extDisplayValuePerPriceColor": return "Kolor wartość x cena";
                case "extDisplayPriceColor": return "Kolor ceny";
                case "extDisplaySubSumColor": return "Kolor podsumy";
                case "extDisplaySumColor": return "Kolor sumy";
                case "itemsEditRatesChangedWriteQuestion": return "Stawki podatku zostały zmienione.\nCzy chcesz wgrać bazę do kasy?";
                // 'Ustaw jako...' with two menu choices written in the accusative, 'nagłówek
                // graficzny' and 'stopkę graficzną', so each continues the phrase 'Ustaw jako'.
                case "graphicHeaderFormSetAsButton": return "Ustaw jako...";
                case "graphicHeaderFormSetAsHeaderMenu": return "nagłówek graficzny";
                case "graphicHeaderFormSetAsFooterMenu": return "stopkę graficzną";
                // Network-test buttons, one using default parameters and one using the register's,
                // followed by the result column headers.
                case "onlineServersParametersTestButton": return "&Test sieci (domyślne)";
                case "onlineServersParametersTest2Button": return "&Test sieci (kasa)";
                case "onlineServersParametersTestServer": return "Serwer";
                case "onlineServersParametersTestPort": return "Port";
                case "onlineServersParametersTestState": return "Stan";
                case "onlineServersParametersTestRepository": return "Repozytorium";
                case "onlineServersParametersTestTime": return "Serwer czasu";
                case "onlineServersParametersTestProducer": return "Serwer producenta";
                case "onlineServersParametersTestOK": return "OK";
                case "onlineServersParametersTestError": return "Błąd";
                case "onlineServersParametersRefreshButton": return "&Odśwież";
                // Template with {0} for the default CPD address and {1} for the value read, each
                // on its own line: string.Format(t, "X", "Y") gives 'Adres serwera CPD inny niż
                // domyślny!\nDomyślny: X\nOdczytany: Y'.
                case "cpdServerNotDefault": return "Adres serwera CPD inny niż domyślny!\nDomyślny: {0}\nOdczytany: {1}";
                case "menuItemNetTest": return "Test sieci";
                case "menuItemNetTestDef": return "Parametry &domyślne";
                case "menuItemNetTestECR": return "Parametry z &kasy";
                case "menuItemNestTestDefDesc": return "Test sieci (parametry domyślne)";
                case "menuItemNetTestECRDesc": return "Test sieci (parametry z kasy)";
                // Online-log menu captions and their matching descriptions, for settings and for
                // reading.
                case "onlineMenuLogs": return "&Logi z kasy online";
                case "onlineMenuLogsSettings": return "&Ustawienia";
                case "onlineMenuLogsread": return "&Odczyt";
                case "onlineLogsSettingsDescription": return "Logi z kasy (ustawienia)";
                case "onlineLogsReadDescription": return "Logi z kasy (odczyt)";
                case "onlineMenuLogsSettingsWindowTitle": return "Logi z kasy online";
                case "onlineLogsTextLogs": return "Zapis logów tekstowych";
                case "onlineLogsGSMLogs": return "Zapis logów GSM";
                case "onlineLogsEthLogs": return "Zapis logów ETH";
                case "onlineLogsWifiLogs": return "Zapis logów WiFi";
                case "onlineLogsSNILogs": return "Zapis logów komunikacji międzyprocesorowej";
                case "onlineLogsUSBLogs": return "Zapis logów USB PPP";
                case "onlineLogsReadTitle": return "Odczyt logów z kasy";
                case "onlineLogsReadNoLogsInfo": return "Brak logów w podanym zakresie";
                // onlineLogsReadMailTo holds a contact address and onlineLogsReadMailData an empty
                // body, which is returned as an empty string.
                case "onlineLogsReadMailTo": return "help@support.example";
                case "onlineLogsReadMailTitle": return "Logi z kasy fiskalnej online";
                case "onlineLogsReadMailData": return "";
                case "onlineLogsReadSaveToFileTitle": return "Zapisz do pliku...";
                case "onlineLogsReadReadToFileButton": return "Odczyt do &pliku";
                case "onlineLogsReadReadAndSendButton": return "Odczyt i &wysyłka mailem";
                case "onlineLogsReadRangeAll": return "całość";
                case "onlineLogsReadRangeDateTime": return "według daty i czasu";
                case "onlineLogsReadRangeLast": return "ostatnie";
                case "onlineLogsReadRangeDatesFrom": return "od";
                case "onlineLogsReadRangeDatesTo": return "do";
                case "onlineLogsReadGettingNames": return "Pobieram nazwy plików";
                // 'plik ' ends with a space for a file number.
                case "onlineLogsReadFileNo": return "plik ";
                case "onlineLogsReadBreak": return "Przerwij...";
                case "onlineLogsReadWait": return "Czekaj...";
                case "onlineLogsReadStopped": return "Odczyt został przerwany";
                case "onlineWifiUpdateMenu": return "Aktualizacja modułu &Wifi";
                case "onlineWifiUpdateTip": return "Aktualizacja modułu Wifi";
                case "onlineWifiUpdateNoFile": return "Brak pliku z firmwarem modułu Wifi w kasie";
                case "onlineWifiUpdateNoNewFile": return "W kasie jest plik z firmwarem modułu Wifi, ale nie jest to nowsza wersja od obecnej";
                // The key itself contains '?', and {0} takes the firmware version found in the
                // register: string.Format(t, "X") gives 'Firmware modułu WiFi w kasie:
                // X\nAktualizować?'.
                case "onlineWifiUpdateNewFileUpdate?": return "Firmware modułu WiFi w kasie: {0}\nAktualizować?";
                // Ends with ': ' for the new version.
                case "onlineWifiUpdateUpdateFinished": return "Koniec aktualizacji.\nAktualna wersja: ";
                case "onlineWifiUpdateChooseModuleWindow": return "Aktualizacja modułu Wifi";
                case "onlineWifiUpdateChooseModuleWindowInternal": return "moduł wewnętrzny";
                case "onlineWifiUpdateChooseModuleWindowExternal": return "moduł zewnętrzny";
                case "onlineWifiUpdateChooseModuleWindowUpdate": return "A&ktualizuj";
                // Three-line notice: the firmware was loaded, the update may take several minutes,
                // do not switch the register off.
                case "onlineWifiUpdateInfoTime": return "Firmware został wgrany prawidłowo.\nRozpocznie się aktualizacja, która może potrwać do kilku minut.\nNie wyłączaj kasy w trakcie jej trwania.";
                case "onlineWifiUpdateNoModule": return "błąd: moduł nie jest zainstalowany";
                case "sigmaInvoiceNumHelp":
                    // Contains literal braces ({i}, {dd}, {mm}, {yyyy}, { yy}). Passed through
                    // string.Format, it would throw FormatException because these are not numeric
                    // format items, so it has to be shown as returned.
                    return
                        "Wzorzec numeracji faktur\noprócz stałych znaków, do napisu można dodać specjalne\npola, które zostaną automatycznie zamienione na wartości liczbowe:\n{i} - numer(liczba znaków 'i' może być większa niż 1 w celu dopełnienia numeru zerami)\n{dd} – dzień\n{mm} – miesiąc\n{yyyy} lub { yy}-rok";

                // Counter-period choices daily, monthly, annual and continuous, in lower case.
                case "sigmaSettingsCounterLabel": return "Licznik";
                case "sigmaSettingsCounterDaily": return "dzienny";
                case "sigmaSettingsCounterMonthly": return "miesięczny";
                case "sigmaSettingsCounterAnnual": return "roczny";
                case "sigmaSettingsCounterContinuous": return "ciągły";
                case "sigmaSettingsInvoicesLabel": return "Faktury";
                case "sigmaSettingsNextInvoiceLabel": return "Numer następnej faktury";
                case "sigmaSettingsInvoicePatternLabel": return "Wzorzec numeracji";
                case "enterNIP": return "Podaj NIP";
                case "wrongNIPError": return "Nieprawidłowy NIP";
                case "noDataForThisNIPError": return "Brak danych dla podanego NIPu";
                case "certsUpdateMenu": return "Kon&figuracja certyfikatów";
                case "certsUpdateTip": return "Konfiguracja certyfikatów";
                case "connectToUpdateCert": return "Połącz kasę z Internetem w celu pobrania certyfikatu";
                case "certsAreOK": return "Certyfikaty są aktualne.\nCzy chcesz je wgrać ponownie?";
                // Three-line warning that loading certificates can take tens of minutes and needs
                // mains power.
                case "certUpdateWillBegin": return "Zatwierdź, żeby wgrać certyfikaty.\nTen proces może potrwać do kilkudziesięciu minut.\nPamiętaj, aby kasa była podłączona do zasilania!";
                case "certECRWillBeRestarted": return "Kasa zostanie uruchomiona ponownie";
                case "wifiUpdateNotK10Error": return "Zewnętrzny moduł Wifi można aktualizować tylko w kasie K10 online";
                // Ends with three \n after the question, leaving room below it.
                case "certUpdateChoiseQuestion": return "Certyfikaty nie są aktualne.\nCzy chcesz teraz wgrać aktualne certyfikaty?\n\n\n";
                case "certUpdateYesAnswer": return "Połącz kasę z Internetem na pół godziny, wykonaj raport dobowy i uruchom ponownie kasę";
                // {0} takes the current serial speed: string.Format(t, 9600) gives 'Jest ustawiona
                // prędkość 9600 b/s.' followed by the advice and the question.
                case "certUpdateRSWarning": return "Jest ustawiona prędkość {0} b/s.\nDla połączenia RS zaleca się ustawienie maksymalnej prędkości (115200 b/s).\nNa pewno kontynuować?\n\n\n";
                // More cashier-type permissions with hex-like suffixes 5D, 5E, 60, 5F, 61, 63 and
                // 64, which must be passed exactly.
                case "cashierTypesDialogFunction5D": return "Zezwolenia na dostęp do systemu Seldata";
                case "cashierTypesDialogFunction5E": return "Zezwolenie na wystawianie faktur";
                case "cashierTypesDialogFunction60": return "Zezwolenie na wyświetlania kopii elektronicznej";
                case "cashierTypesDialogFunction5F": return "Zezwolenie na automatyczne aktualizacje";
                case "cashierTypesDialogFunction61": return "Zezwolenie na dostęp do m/Platform";
                case "cashierTypesDialogFunction63": return "Zezwolenie na definiowanie kart rabatowych";
                case "cashierTypesDialogFunction64": return "Zezwolenie na wprowadzenie karty rabatowej";
                case "headerDialogAddressQuestion": return "Czy adres wstawić do pól adresowych miejsca instalacji?";
                // Blank lines on both sides of the sentence are returned unchanged.
                case "infoNewVersionExistsToolTip": return "\n\nJest dostępna aktualizacja.\n\n\n ";
                case "wifiUpdateFileUploadInfo": return "Do kasy zostanie wgrany plik z aktualnym firmwarem modułu Wifi";
                case "wifiUpdateWait": return "Czekaj, trwa aktualizacja modułu Wifi...";
                // The version number is fixed inside this text and does not follow any value read
                // at run time.
                case "wifiUpdateAlreadyNewestFirmware": return "Najnowsza wersja (1.7.5) jest już wgrana.\nChcesz ją wgrać ponownie?";
                case "deleteZeroesOnAdditionalCodes": return "&Ustaw kody na 13 cyfr";
                case "updateFormTitle": return "Aktualizacja";
                // {0} takes the date of the available update, after a \n.
                case "updateFormUpdatePresentLabel": return "Jest dostępna aktualizacja\nz dnia {0}";
                case "updateFormUpdateButton": return "&Aktualizuj";
                // Two-line button caption with the access letter w on the second line.
                case "updateFormUpdateAndAutoOnButton": return "Aktualizuj teraz oraz\n&włącz aktualizacje automatyczne";
                case "updateFormNotNowButton": return "&Nie teraz";
                case "updateFormSkipThisVersionButton": return "&Pomiń tę wersję";
                case "updateDownloadingAlreadyInProgress": return "Trwa już automatyczne pobieranie aktualizacji";

                case "itemEditDialogTableColumnScales": return "Waga";
                case "itemEditDialogTableColumnScalesTip": return "Waga przypisana do towaru";
                case "itemsEditIButtonTip": return "Informacje o bazie towarowej";
                case "itemsPrintDialogSortBy": return "Sortuj po:";
                case "itemsPrintDialogSortByPLU": return "PLU";
                case "itemsPrintDialogSortByName": return "nazwie";
                // Two lines: the update was downloaded, then the question whether to restart now.
                case "autoUpdateAlreadyFinished":
                    return
                        "Została już automatycznie pobrana aktualizacja.\nChcesz teraz uruchomić program ponownie?";
                case "serverEH1": return "Serwer EH1";
                case "serverEH2": return "Serwer EH2";
                // Buttons for the servicemen list: add, remove, edit and paste.
                case "onlineDataServisemen": return "Serwisanci";
                case "onlineDataServisemenAdd": return "&Dodaj";
                case "onlineDataServisemenRemove": return "&Usuń";
                case "onlineDataServisemenEdit": return "&Edytuj";
                case "onlineDataServisemenPaste": return "&Wpisz";
                case "servicemanDataTitle": return "Dane serwisanta";
                case "servicemanChangeButton": return "&Zmień";
                case "servicemanEnterServiceNumberError": return "Wpisz NIP serwisu";
                case "servicemanNoDataError": return "Wpisz dane serwisanta";
                case "servicemanNoNumberError": return "Wpisz numer uprawnień serwisanta";
                case "servicemanAlreadyExistsError": return "Taki serwisant jest już wpisany";
                case "connectDialogRefreshTime": return "Ustawia bieżący czas systemowy";
                case "itemsEditRemoveInsignificantZeros": return "Kasuj &zera nieznaczące z kodów";
                case "testConnectionNotECR": return "Znaleziono urządzenie, ale to nie jest kasa";
                case "findDevicesTitle": return "Wyszukiwanie kas...";
                case "findindStopped": return "Przerwano wyszukiwanie";
                case "findDevicesCloseButton": return "Z&amknij";
                // 'Znaleziono kasę ' and ' o numerze ' carry spaces at their joining edges so
                // values can be placed after each one.
                case "findDevicesECRFound": return "Znaleziono kasę ";
                case "findDevicesWithNumber": return " o numerze ";
                case "findDevicesFindingPorts": return "Wyszukiwanie portów...";
                // Ends with ': ' for the number of ports found.
                case "findDevicesPortsFound": return "Znalezionych portów: ";
                case "findDevicesConnecting": return "Próba łączenia na ";
                case "findDevicesError": return "Błąd: ";
                // 'Łączę z prędkością ' ends with a space for the speed; 'parzystość' is in lower
                // case so it can follow it.
                case "findDevicesConnectingWithSpeed": return "Łączę z prędkością ";
                case "findDevicesConnectingWithParity": return "parzystość";
                case "findDevicesNoDevicesFound": return "Nie znaleziono żadnych kas";
                case "ecrListTitle": return "Lista kas";
                case "ecrListTitleNameColumn": return "Nazwa";
                case "connectDialogFindDevices": return "Wykryj\nurządzenia";
                case "paymentEditDefaultPayment": return "Płatność domyślna";
                // Two lines: the inspection date cannot be set or cleared, because the service
                // jumper is in the normal position.
                case "cannotSetDeleteServceSwitchNormal":
                    return
                        "Nie można ustawić/skasować daty przeglądu.\nZwora serwisowa jest w położeniu normalnym.";
                case "IPFieldHasWrongValues": return "Błędne wartości w polu przeznaczonym na IP";
                case "mPlatformConfiguration": return "&Konfiguracja M/Platform";
                case "mPlatformConfigurationOnlyJota": return "Dostępne tylko dla Joty online";
                case "mPlatformConfigurationOK": return "Konfiguracja jest już prawidłowa";
                case "mPlatformConfigurationStep": return "Krok";
                // Caption ending in '...' with two scope choices, this item or all items.
                case "automaticNamesChange": return "&Automatyczna zmiana nazw...";
                case "automaticNamesChangeFotThisArticleOnly": return "dla tego towaru";
                case "automaticNamesChangeForAllArticles": return "dla wszystkich towarów";
                case "addAdditionalBarcodesAsArticles": return "&Stwórz plik z bazą towarową";
                // Three-line tooltip: enter the field separator, and for special characters enter
                // '#' and the ASCII code, so a tab is '#9'.
                case "CSVReadseparatorTooltTip":
                    return
                        "Wpisz znak rozdzielający pola w pliku\nDla znaków specjalnych wpisz #KOD ASCII\nnp. tabulator to #9";
                // States a VAT rate range of 0 to 6 as text only.
                case "CSVReadVatRatesFrom0": return "Stawki VAT w zakresie 0-6";
                case "optionsAutoReadDataOnEnter": return "Automatycznie &odczytuj dane z kasy po wejściu do funkcji";
                case "optionsAutoReadDataOnEnterTip": 
                    return
                        "Po wejściu do okna edycji program nie będzie odtwarzał danych z pliku, lecz odczyta je z kasy";
                // Protected-memory configuration: menu caption, already-configured notice,
                // three-line warning and progress text.
                case "protectedMemoryConf": return "&Konfiguracja pamięci chronionej";
                case "protectedMemoryConfOK": return "Konfiguracja pamięci chronionej jest już prawidłowa, można użyć pamięci MMC";
                case "protectedMemoryConfInfo":
                    return "UWAGA!\nRozpocznie się konfiguracja pamięci chronionej.\nTen proces może potrwać do kilkudziesięciu minut.\nPamiętaj, aby kasa była podłączona do zasilania!";
                case "protectedMemoryConfInProgress": return "Czekaj, trwa konfiguracja pamięci chronionej...";
                case "showServiceWindowOnFiscalization": return "Pokazuj okno ustawień przeglądu po fiskalizacji";
                case "showServiceWindowOnFiscalizationTip": return "Po wykonanej fiskalizacji pokaże się okno ustawień przeglądu okresowego";
                case "serviceWindowTitle": return "Przegląd ustawowy";
                case "communicationError": return "Błąd komunikacji z kasą";
                case "serviceInfoProgrammedOK": return "Zapisano dane o przeglądzie";
                case "writeError": return "Błąd zapisu:\n";
                // {0} and {1} take two counts, and the line ends in \n: string.Format(t, 5, 3)
                // gives 'JPKID Status: Pamięć chroniona: 5/ Wysłane: 3\n'.
                case "JPKIDStatus": return "JPKID Status: Pamięć chroniona: {0}/ Wysłane: {1}\n";

                // Ends with ': ' so the list of documents follows.
                case "JPKSendDocuments": return "Dokumenty wysyłane w postaci szczegółowej: ";
                case "copyToAllCashiers": return "Kopiuj do wszystkich";

                // Both labels end with 'co: ' (every:) so an interval value follows.
                case "REPO_WAcon": return "REPO_WA połączenie co: ";
                case "REPO_EHcon": return "REPO_EH połaczenie co: ";

                // Repository document types. Each two-letter code after 'Repo' names a document
                // kind, and RepoALL covers all of them.
                case "RepoPR": return "Paragon";
                case "RepoPA": return "Paragon anulowany";
                case "RepoFK": return "Faktura";
                case "RepoFA": return "Faktura anulowana";
                case "RepoRD": return "Raport dobowy";
                case "RepoWN": return "Wydruk niefiskalny";
                case "RepoZE": return "Zdarzenia";
                case "RepoRF": return "Raport z fiskalizacji";
                case "RepoALL": return "Wszystkie typy";

                case "removeToken": return "Kasowanie &tokena";
                case "tokenAbsent": return "Token jest nieobecny";
                case "tokenRemoved": return "Token został usunięty";
                // Log-window texts: select by names, column headers, and buttons to check, uncheck
                // and download.
                case "onlineLogsReadRangeNames": return "według nazw";
                case "onlineLogsWindowNoFilesChosen": return "Nie wybrano żadnych plików!";
                case "onlineLogsWindowDownload": return "Pobierz";
                case "onlineLogsWindowName": return "Nazwa";
                case "onlineLogsWindowDate": return "Data modyfikacji";
                case "onlineLogsWindowSize": return "Rozmiar";
                case "onlineLogsWindowCheckAll": return "&Zaznacz wszystkie";
                case "onlineLogsWindowUncheckAll": return "&Odznacz wszystkie";
                case "onlineLogsWindowDownloadFiles": return "&Pobierz zaznaczone pliki";
                // Ends with ':\n' so the connection target appears on the next line.
                case "connectWithECR": return "Połącz z kasą:\n";
                case "connectDialoCreateShortcutButton": return "&Utwórz skrót dla tych parametrów";
                case "deFormGraphics": return "Pliki graficzne";
                // The key contains '?'. The text is a three-line hint on obtaining the password.
                case "options?Info":
                            return
                              "Aby uzyskać hasło do systemu EKKR\nnależy utworzyć konto do EKKR w portalu\nISOPH support.example/dealer\n";
                case "optionsEnterServicemanNumber": return "Wpisz numer uprawnień serwisanta";
                case "optionsEnterPassword": return "Wpisz hasło do EKKR";
                // Starts with \n so it begins on a new line after earlier text, and ends with ': '
                // for a date.
                case "optionLoginInfo": return "\nUprawnienia ważne do: ";
                case "showEKKRWindowOnFiscalization": return "Po fiskalizacji pokaż okno tworzenia nowej książki w EKKR";
                case "showEKKRWindowOnFiscalizationTip": return "Po fiskalizacji kasy pokaże się okienko do utworzenia nowej ksiażki w EKKR";
                case "optionsEKKRData": return "Dane do Portalu Serwisanta(do EKKR)";
                case "optionsEKKRDataLogin": return "Login/Numer";
                case "optionsEKKRDataPassword": return "Hasło";
                case "optionsEKKRDataVerifyButton": return "&Weryfikacja";
                case "optionsEKKRPasswordVisible": return "Hasło widoczne";
                case "EKKRWindowTitle": return "Nowa książka EKKR";
                case "EKKREnterFactoryNumber": return "Wpisz numer fabryczny";
                case "EKKREnterOwnerNIP": return "Wpisz NIP podatnika";
                case "EKKREnterLoginData": return "Wpisz dane logowania do Portalu Serwisanta";
                case "EKKRConnectionError": return "Błąd połączenia";
                case "EKKRHelpInfoQuestion": return "Te dane można zdefiniować na stałe w opcjach programu: menu Pomoc->Opcje.\nChcesz zrobić to teraz?";
                case "EKKREnterPreviousUniqueNumber": return "Wpisz poprzedni numer unikatowy";
                case "EKKRTabNewBook": return "Nowa książka";
                case "EKKRTabUpdateBook": return "Aktualizacja (wymiana pamięci fiskalnej)";
                case "EKKRTabUpdateInfo": return "Aktualizacja danych elektronicznej książki kasy rejestrującej - po wymianie pamięci fiskalnej";
                case "EKKRFactoryNumber": return "Numer fabryczny";
                case "EKKRTabUpdateOldUniqueNumber": return "Stary numer unikatowy";
                case "EKKRTabUpdateNewUniqueNumber": return "Nowy numer unikatowy";
                case "EKKRTabUpdateUpdateButton": return "&Aktualizuj elektroniczną książkę kasy rejestrującej";
                case "EKKRTabUpdateUniqueNumber": return "Numer unikatowy";
                case "EKKRTabNewBookModel": return "Model";
                case "EKKRTabNewBookConfirmation": return "Potwierdzenie";
                case "EKKRTabNewBookRegistrationNumber": return "Numer ewidencyjny";
                case "EKKRTabNewBookUsageMode": return "Sposób użytkowania";
                case "EKKRTabNewBookOwnersAddress": return "Adres właściciela/siedziba firmy";
                case "EKKRTabNewBookSellersData": return "Dane o sprzedawcy (opcjonalne)";
                case "EKKRTabNewBookServiceData": return "Dane o serwisie (opcjonalne)";
                case "EKKRTabNewBookInstallationPlace": return "Miejsce użytkowania drukarki (opcjonalne)";
                case "EKKRTabNewBookOwnersId": return "NIP podatnika";
                case "EKKRTabNewBookDateAndSignature": return "Data i podpis właściciela";
                case "EKKRTabNewBookInstallationGroup": return "Instalacja";
                // The key contains '&' and must be passed with it.
                case "EKKRTabNewBookDate&Hour": return "Data i godzina";
                case "EKKRTabNewBookCountersState": return "Stan licznika";
                case "EKKRTabNewBookServicemanSignature": return "Podpis serwisanta";
                case "EKKRTabNewBookSealConfirmation": return "Potwierdzenie całości plomb";
                case "EKKRTabNewBookSealOK": return "Plomba nienaruszona";
                case "EKKRTabNewBookServicemenGroup": return "Serwisanci";
                case "EKKRTabNewBookServicemanColumn": return "Serwisant";
                case "EKKRTabNewBookAssignButton": return "&Przypisz";
                case "EKKRTabNewBookCreateBookButton": return "&Stwórz elektroniczną książkę kasy rejestrującej";
                case "maintenanceWindowEnterServicemanID":
                    return "Wpisz identyfikator serwisanta wykonującego przegląd";
                // Error prefixes ending with ':\n', so the returned detail starts a new line.
                case "maintenanceWindowErrorEkkr": return "Błąd zapisu EKKR:\n";
                case "maintenanceWindowNextMaintenanceDataOK": return "Dane o następnym przeglądzie zapisano prawidłowo.";
                case "maintenanceWindowNextMaintenanceDataError":
                    return "Błąd zapisu danych o następnym przeglądzie:\n";
                case "maintenanceWindowNextMaintenanceWriteOK": return "Zapisano wykonanie przeglądu dla kasy online.";
                case "maintenanceWindowNextMaintenanceWriteError":
                    return "Błąd zapisu wykonania przeglądu dla drukarki online:\n";
                // This key ends with ':\n' even though it reports a send, so a server response can
                // follow on the next line.
                case "maintenanceWindowNextMaintenanceEKKRWriteOK": return "Wysyłka danych EKKR:\n";
                case "maintenanceWindowNextMaintenanceEKKRWriteError":
                    return "Błąd wysłania danych do EKKR:\n";
                case "maintenanceWindowNextMaintenanceEKKRConnError": return "Błąd połączenia z EKKR.";
                case "maintenanceWindowNextMaintenanceDate": return "Data następnego przeglądu";
                case "maintenanceWindowNextMaintenanceText": return "Tekst do wyświetlenia";
                // Four line labels for the maintenance display text.
                case "maintenanceWindowNextMaintenanceTextLine1": return "Linia 1";
                case "maintenanceWindowNextMaintenanceTextLine2": return "Linia 2";
                case "maintenanceWindowNextMaintenanceTextLine3": return "Linia 3";
                case "maintenanceWindowNextMaintenanceTextLine4": return "Linia 4";
                case "maintenanceWindowServicemanID": return "Identyfikator wykonującego przegląd";
                case "maintenanceWindowWriteToEKKR": return "Zapisz przegląd do EKKR";
                case "maintenanceWindowWriteToEKKRGroup": return "Zgłoszenie przeglądu do EKKR";
                case "maintenanceWindowWriteToEKKRErrors": return "Stwierdzone nieprawidłowości";
                case "menuTokenDelete": return "&Kasowanie tokena";
                // {0} takes a count: string.Format(t, 4) gives 'i 4 innych' ('and 4 others').
                case "itemsEditOtherErrors": return "i {0} innych";
                // Key-function modifiers: basic, left alt, right alt, both alts.
                case "keysEditKeyFunctions": return "Funkcja klawisza";
                case "keysEditKeyBasic": return "podstawowa";
                case "keysEditKeyLeftAlt": return "lewy alt";
                case "keysEditKeyRightAlt": return "prawy alt";
                case "keysEditKeyBothAlts": return "lewy alt+prawy alt";
                // Shortcut kinds in lower case for list items, starting with 'brak skrótu' (no
                // shortcut).
                case "keysEditShortcut": return "Skrót";
                case "keysEditShortcutNone": return "brak skrótu";
                case "keysEditShortcutArticle": return "towar";
                case "keysEditShortcutFunction": return "funkcja";
                case "keysEditShortcutPayment": return "płatność";
                case "keysEditShortcutCurrency": return "waluta";
                case "keysEditShortcutDiscountSurcharge": return "rabat/narzut";
                case "keysEditApplyButton": return "Za&twierdź";
                case "keysEditECRMiniOnline": return "Mini online";
                case "keysEditECRJotaOnline": return "Jota online";
                case "keysEditUpdateArticlesBase": return "Aktualizacja danych &towarów";
                case "keysEditUpdatePaymentsBase": return "Aktualizacja danych &płatności";
                case "keysEditUpdateCurrenciesBase": return "Aktualizacja danych &walut";
                case "fiscalMemoryIsNotFiscal": return "Pamięć fiskalna w trybie niefiskalnym!";
                case "thisVersionISOlderThan6Months": return "Ta wersja programu ma ponad pół roku.\nNależy sprawdzić, czy jest nowa wersja.\nChcesz zrobić to teraz?\n\n";
                case "errorUpdateCheck": return "Nie można sprawdzić, czy program jest aktualny";
                case "sureToUpdateCerts": return "Na pewno chcesz wgrać bieżące certyfikaty(mogą być nieaktualne)?";
                case "writeOnlyCurrentCashierType": return "Zapis do kasy &bieżącego rodzaju";
                case "writtenSuccessfully": return "Zapisano prawidłowo";
                case "itemEditDialogTableColumnSubTax": return "Podstawka";
                case "itemEditDialogTableColumnSubTaxTip": return "Podstawka (00-99)";
                case "groupEditMaxPrice": return "Maksymalna cena";
                case "groupEditNameCannotBeEmpty": return "Nazwa nie może by pusta";
                case "preXlsxDialogColumnsSubTax": return "Podstawka";
                case "preXlsxDialogColumnsNumberError": return "Błąd liczby";
                case "itemEditDialogIncorrectSubtaxNumber": return "Błędny numer podstawki w linii";
                // 'BRAK NAZWY' in capitals, the text used for an item without a name.
                case "itemEditDialogNoName": return "BRAK NAZWY";
                case "prePrintDialogItemSubTax": return "&Podstawka";
                case "paymentFormRestAllowed": return "Reszta dozwolona";
                case "linkSetButton": return "Ustaw";
                case "linkNumber": return "Numer";
                case "linkName": return "Nazwa";
                case "linkUpdateData": return "A&ktualizuj bazy";
                case "linkDeleteLink": return "&Usuń to wiązanie";
                case "chooseLinkTitle": return "Wybór wiązania";
                // USB mode names, returned exactly as written.
                case "USBModeTCU": return "USB Mode TCU";
                case "USBModeECR": return "USB Mode ECR";
                case "followECRdisplay": return "Postępuj zgodnie z informacjami na wyświetlaczu kasy";
                // The default branch calls back into getString with this key, so changing this
                // text changes every fallback error line. If this case were removed, the call
                // would itself fall to default and return '??unknownError??', making a fallback
                // read '??unknownError??(106)'.
                case "unknownError": return "Unknown error";
                // ecrInfo labels end with ': ' so each number follows on the same line.
                case "ecrInfoInfo": return "Dane z kasy";
                case "ecrInfoMaxPLU": return "Maksymalny numer towaru: ";
                case "ecrInfoFreePLU": return "Liczba wolnych miejsc w bazie: ";
                case "ecrInfoDefinedPLU": return "Liczba zdefiniowanych towarów w bazie: ";
                case "ecrInfoMinDefPLU": return "Najniższy zdefiniowany numer towaru: ";
                case "ecrInfoMaxDefPLU": return "Najwyższy zdefiniowany numer towaru: ";
                case "itemsEditECRInfoButtonTip": return "Informacje o bazie towarowej w kasie";
                case "deleteAllAdditionalBarcodesFromECR": return "Kasuj &dodatkowe kody w kasie";
                case "allAdditionalBarcodesDeleted": return "Skasowano z kasy wszystkie dodatkowe kody kreskowe";
                case "areYouSureToDeleteAllAdditionalbarcodes": return "Na pewno skasować wszystkie dodatkowe kody kreskowe?";
                case "additionalBarcodesFindDuplicates": return "Znajdź &duplikaty kodów";
                // function1 to function24 have plain decimal suffixes. A higher number such as
                // function25 does not start with "error" and returns '??function25??'.
                case "function1": return "Raport dobowy";
                case "function2": return "Raport finansowy";
                case "function3": return "Koniec zmiany";
                case "function4": return "Raport stanu kasy";
                case "function5": return "Raport sprzedaży wg grup zerujący";
                case "function6": return "Raport sprzedaży wg grup";
                case "function7": return "Raport szczegółowy sprzedaży zerujący";
                case "function8": return "Raport szczegółowy sprzedaży";
                case "function9": return "Raport zwrotów opakowań zerujący";
                case "function10": return "Raport zwrotów opakowań";
                case "function11": return "Raport finansowy Z I";
                case "function12": return "Raport finansowy X I";
                case "function13": return "Raport finansowy Z II";
                case "function14": return "Raport finansowy X II";
                case "function15": return "Raport kasowy";
                case "function16": return "Raport godzinowy";
                case "function17": return "Raport okresowy";
                case "function18": return "Odczyt z wagi USB";
                case "function19": return "Doważanie z wagi USB";
                case "function20": return "Odczyt z wagi RS232";
                case "function21": return "Doważanie z wagi RS232";
                case "function22": return "Definicja towaru";
                case "function23": return "Zmiana ceny";
                case "function24": return "Otwarcie doby";
                case "buttonDeleteAllShortcuts": return "&Skasuj wszystkie klawisze w kasie";
                case "areYouSureToDeleteShortcuts": return "Na pewno chcesz skasować wszystkie definicje klawiszy w kasie?";
                case "keysShortcutsDeleted": return "Definicje klawiszy w kasie zostały skasowane";
                // Settings tab and service-table labels: connection, Ethernet, RS and services.
                case "settingsTabConnection": return "Ustawienia łączności";
                case "settingsTabEthernet": return "Ethernet";
                case "settingsTabRS": return "RS";
                case "settingsTabServices": return "Ustawienia usług";
                case "settingService": return "Usługa";
                case "settingsProtocol": return "Protokół";
                case "settingsEncryption": return "Szyfrowanie";
                case "settingsSocket": return "Socket";
                case "settingsPort": return "Port";
                case "settingsServerMode": return "Tryb serwera";
                case "settingsServerIPOrName": return "Serwer (IP lub nazwa)";
                // The date pattern is returned as letters; getString gives it no meaning.
                case "cardsDatePattern": return "RRMMDD";
                case "connectDialogLANName": return "Adres IP/nazwa symboliczna";
                case "connectDialogLANPort": return "Port";
                case "connectDialogLANMUXTimeout": return "Timeout komunikacji z multiplexerem";
                case "infoECRWillPrint": return "Kasa przyjęła zlecenie wydruku";
                // Two-letter codes SB to SL after 'error'; escaped quotes put the field names in
                // double quotes. An unlisted pair such as errorSM still starts with "error" and
                // becomes 'Unknown error(SM)'.
                case "errorSB": return "Niepoprawna długość ramki";
                case "errorSC": return "Niepoprawny format pola CRC";
                case "errorSD": return "Niepoprawna wartość CRC";
                case "errorSE": return "Niepoprawny format ramki";
                case "errorSF": return "Niepoprawny format pola \"command_id\"";
                case "errorSG": return "Niepoprawny format pola \"frame_no\"";
                case "errorSH": return "Niepoprawny format pola \"max_frame_no\"";
                case "errorSI": return "Wartość \"frame_no\" jest większa od \"max_frame_no\"";
                case "errorSJ": return "Nieznana wartość lub niepoprawny format pola \"data_transformation\"";
                case "errorSK": return "Rozkaz podzielony na zbyt wiele ramek";
                case "errorSL": return "Rozkaz chwilowo nie może być przyjęty do obsługi";

                // Reached by null, by the empty string and by every key that matches no case.
                default:
                    // StartsWith is case-sensitive, so 'Error12' does not qualify and returns
                    // '??Error12??'. The empty string does not qualify either and returns '????'.
                    if (txt.StartsWith("error"))
                    {
                        // Substring(5) removes exactly the five letters of "error", so "error106"
                        // gives 'Unknown error(106)', "error-5" gives 'Unknown error(-5)' and
                        // "error" alone gives 'Unknown error()'. No space is inserted before the
                        // parenthesis.
                        return getString("unknownError") + "(" + txt.Substring(5) + ")";
                    }
                    // Any other unmatched key is returned between double question marks, e.g.
                    // "menuFoo" gives '??menuFoo??', so a mistyped key shows up visibly instead of
                    // throwing.
                    return "??" + txt + "??";
            }
        }
    }
}
