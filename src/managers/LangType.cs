/*
 * Defines the language codes as public string constants and maps Unity system languages to them;
 * GetAll collects the codes by reflection, and the mapping is built lazily on first read.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;


namespace managers
{
	public class LangType
	{
		public const string all = "all";
		public const string chs = "chs";
		public const string cht = "cht";
		public const string en = "en";



		/// <summary>	系统类型对应的 </summary>
		private static Dictionary<SystemLanguage, string> _sysLangTypeDict;

		/// <summary>
		/// Every public field is read by reflection, so a new public constant is picked up
		/// automatically; only the all marker is skipped, leaving chs, cht and en.
		/// </summary>
		public static List<string> GetAll()
		{
			var lst = new List<string>();
			var t = typeof(LangType);
			var res = t.GetFields();
			foreach (var item in res)
			{
				var value = item.GetValue(t);
				if (value != all)
				{
					lst.Add(value.ToString());
				}
			}
			return lst;
		}

		/// <summary>
		/// Chinese and ChineseSimplified both map to chs; unlisted system languages have no entry.
		/// </summary>
		public static Dictionary<SystemLanguage, string> sysLangTypeDict
		{
			get
			{
				if (_sysLangTypeDict == null)
				{
					_sysLangTypeDict = new Dictionary<SystemLanguage, string>();
					sysLangTypeDict[SystemLanguage.ChineseTraditional] = cht;
					sysLangTypeDict[SystemLanguage.Chinese] = chs;
					sysLangTypeDict[SystemLanguage.ChineseSimplified] = chs;
					sysLangTypeDict[SystemLanguage.English] = en;
				}
				return _sysLangTypeDict;
			}
		}
	}
}
