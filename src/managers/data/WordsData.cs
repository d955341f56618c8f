/*
 * Holds the bad-word list and replaces each occurrence in a text with asterisks of the same
 * length, e.g. bad word "bc" turns "abcd" into "a**d".
 */
using System.Collections.Generic;


namespace managers.data
{
    public class WordsData
    {

        static List<string> badwords;

        public static void InitData(List<string> badwordsSelravik)
        {
            WordsData.badwords = badwordsSelravik;
        }

        public static string ProcessBad(string word)
        {
            foreach (string bw in badwords)
            {
                if (word.Contains(bw))
                {
                    word = word.Replace(bw, string.Empty.PadRight(bw.Length, '*'));
                }
            }
            return word;
        }
    }
}
