/*
 * Colour constants and helpers for Unity rich text. They wrap strings in color, size and bold
 * tags. They also swap UI Image materials to gray or blue shader effects and map quality numbers
 * to colours.
 */
using UnityEngine;
using UnityEngine.UI;

namespace framework.utils
{
	public static class Style {

		public const string rolename = "#04d1ff";
		public const string server = "#ffdb66";
		public const string extraNum = "#00FF00"; //容积
		public const string extra = "#00FF00";
		public const string less = "#FF0000";
		public const string normal = "#ffffff";
		public const string prominent = "#DFAC59"; //报事，贸易，建造任务书边框颜色
		public const string money = "#DDDDDDFF"; //铜钱
		public const string tongbao = "#FFEB64FF"; //银两
		public const string honor = "#82E600FF"; //声望
		public const string Private = "#FF00FFFF"; //紫色
		public const string strength = "#FFFF00";

		//<color=red>字符</color>
		public static string SetColor(this string str,string color){
			// For example, "abc".SetColor("#ff0000") gives "<color=#ff0000>abc</color>".
			string s = "<color="+color+">"+str+"</color>";
			return s;
		}
		//<size=22>字符</size>
		public static string SetSize(this string str,string size){
			string s = "<size="+size+">"+str+"</size>";
			return s;
		}
		//加粗
		public static string SetBord(string str){
			return "<b>"+str+"</b>";
		}

		public static void SetGray(Image image,bool gray,bool useNew=false){
			// A new material is made whenever the current one is not named "UI/gray", or useNew is
			// set. _UseGray then switches the effect on (1) or off (0).
			if (image.material.name != "UI/gray" || useNew) {
				image.material = new Material (Resources.Load<Shader>("UI/shader/gray"));
			}
			image.material.SetInt ("_UseGray",gray?1:0);
		}

		public static void SetBlue(Image image,bool blue){
			if (image.material.name != "UI/blue") {
				image.material = new Material (Resources.Load<Shader>("UI/shader/blue"));
			}
			image.material.SetInt ("_UseGray",blue?1:0);
		}
		/// <summary>
		/// Works like SetBlue, and also writes the quality colour's red, green and blue into the
		/// shader's scale properties.
		/// </summary>
		public static void SetQualityBlue(Image image,int q,bool blue){
			if (image.material.name != "UI/blue") {
				image.material = new Material (Resources.Load<Shader>("UI/shader/blue"));
			}
			Color color = global::utils.UnityUtils.GetColor(GetQualityColor (q));
			image.material.SetInt ("_UseGray",blue?1:0);
			image.material.SetFloat ("_RScale", color.r);
			image.material.SetFloat ("_GScale",color.g);
			image.material.SetFloat ("_BScale",color.b);
		}

		public static string GetQualityColor(int quality){
			switch (quality) {
			case 1:
				return "#D9D9D9";
			case 2:
				return "#00FF00";
			case 3:
				return "#00CCFF";
			case 4:
				return "#FF00FF";
			case 5:
				return "#FF6633";	
			case 6:
				// Quality 6 reuses the strength constant. Any unlisted quality, 0 included, falls
				// back to the quality 1 colour.
				return strength;
			case 7:
				return "#FF3366";
			case -1:
				return "#C1C1C1";
			case -2:
				return "#00FFFF";

			default: return "#D9D9D9";
			}
		}
		/// <summary>
		/// Static but not const, so it can be reassigned at run time.
		/// </summary>
		public static string GM = "#FF155D";
	}
}
