namespace ZALVATIA
{
    /// <summary>
    /// Czasy oczekiwania (w sekundach) zapisywane do konfig.txt przez fileFunctions.zapiszKonfig(int):
    /// ODCZYT_LOGOW na czas odczytu logów, NIC po nim (zwykły czas, jak zapiszKonfig(5) w comm).
    /// </summary>
    public enum poleSystemu
    {
        NIC = 5,
        ODCZYT_LOGOW = 30
    }
}
