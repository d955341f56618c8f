/*
 * Translates strings through a dictionary built from the current language's text. Init does
 * nothing for chs and leaves the dictionary null, so c returns each string unchanged; otherwise c
 * returns the mapped text, or the input when it has no entry.
 */
using System.Collections.Generic;
using managers;
using UnityEngine;

namespace framwork.cc
{
    static class C
    {

        static string sep = new string(System.Convert.ToChar(3), 1);

        static string wrap = "\n\r";

        static Dictionary<string, string> langDict;

        public static string c(this string v)
        {
            if (langDict == null)
            {
                return v;
            }
            return langDict.ContainsKey(v) ? langDict[v] : v;
        }


        public static void Init()
        {
            if (Proxies.lang.lang == "chs")
            {
                return;
            }
            string n = Proxies.lang.GetTxt();
            char[] separcator = wrap.ToCharArray();
            char[] p = sep.ToCharArray();
            // Splitting on both \n and \r leaves empty pieces between them, which the loop skips;
            // each remaining line is key, separator, value, and a repeated key keeps the later
            // value.
            string[] b = n.Split(separcator);
            langDict = new Dictionary<string, string>(b.Length);
            for (var i = 0; i < b.Length; i++)
            {
                var text = b[i];
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                string[] splitArr = text.Split(p);
                langDict[splitArr[0]] = splitArr[1];
            }
        }
    }
}
