using System;

namespace FA.Global
{
    public static class Math
    {
        /// <summary>Rounds half away from zero.</summary>
        public static decimal Round(decimal value, int digits)
        {
            return System.Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
    }

    public static class Strings
    {
        /// <summary>The n-th field of the text, counted from 1, or "" when there is none.</summary>
        public static string GetWordNum(string text, int n, char separator)
        {
            string[] words = (text ?? "").Split(separator);
            return n >= 1 && n <= words.Length ? words[n - 1] : "";
        }
    }
}
