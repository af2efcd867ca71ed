namespace ZALVATIA
{
    public static class Utils
    {
        /// <summary>
        /// Zamienia bajt w stronie kodowej Latin2 (852) na znak, tak jak wyświetla go Windows.
        /// </summary>
        public static char lat2win(byte znak)
        {
            return constants.codePageLatin2.GetChars(new byte[] { znak })[0];
        }
    }
}
