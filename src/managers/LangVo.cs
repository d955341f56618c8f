/*
 * Holds a main language and extras, and merges them into all, a duplicate-free list headed by the
 * main language.
 */
using System.Collections.Generic;
using UnityEngine;

namespace managers
{
	public class LangVo
	{
		public string main;

		public string[] others;

		public List<string> all;

		public LangVo(string mainLang, params string[] lang)
		{
			this.main = mainLang;
			others = lang;
			if (mainLang == LangType.all)
			{
				all = LangType.GetAll();
			}
			else
			{
				all = new List<string>();
				all.Add(this.main);
				foreach (string item in others)
				{
					// An all marker among the extras discards what was gathered and ends the loop.
					if (item == LangType.all)
					{
						all = LangType.GetAll();
						break;
					}

					if (!all.Contains(item))
					{
						all.Add(item);
					}
				}
			}
		}
	}
}
