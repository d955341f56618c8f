/*
 * Chooses the display language and loads its asset bundle once, at construction, then reads
 * sprites and the language text from that bundle.
 */
using System;
using System.Linq;
using System.IO;
using UnityEngine;
using framework;

namespace managers
{
    public class LangProxy
    {
        private AssetBundle langAb;
        public string lang;

        public LangProxy()
        {
            // Leaves sysLang null if the system language has no entry in sysLangTypeDict.
            LangType.sysLangTypeDict.TryGetValue(Application.systemLanguage, out var sysLang);
            var platLang = plat.Plat.GetPlatByName(sea.Config.plat).lang;

            // The system language is used only when the platform lists it; otherwise the
            // platform's main language picks the bundle lang/<lang>.assetbundle under the
            // streaming assets path.
            if (platLang.all.Contains(sysLang))
            {
                this.lang = sysLang;
            }
            else
            {
                this.lang = platLang.main;
            }

            var path = Path.Combine(Application.streamingAssetsPath, "lang") + "/" + lang + ".assetbundle";
            this.langAb = AssetBundle.LoadFromFile(path);
        }

        public Sprite GetSprite(string main, string name)
        {
            var al = this.langAb.LoadAssetWithSubAssets<Sprite>(main);
            // Returns the first sub-sprite with the given name, or null when none matches.
            return al.FirstOrDefault((sprite) => sprite.name == name);
        }

        public string GetTxt()
        {
            var textAsset = this.langAb.LoadAsset<TextAsset>("lang");
            return textAsset.text;
        }
    }
}
