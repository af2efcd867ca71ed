namespace ZALVATIA
{
    /// <summary>
    /// Edytor klawiszy nie należy do tej wersji; zostaje tylko tablica funkcji kasy, z której
    /// korzysta KeyData. Pusta tablica znaczy, że KeyData zapisuje numer funkcji bez zmiany.
    /// </summary>
    public static class keysEdit
    {
        public static int[] funkcjeWKasie = new int[0];
    }
}
