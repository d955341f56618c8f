/*
 * Sine easing: easeInOutSine moves from b at t=0 to b+c at t=d.
 */
using framework.gui;

namespace framework.utils
{
	//缓动函数
	public class Equations {	
		//摆动
		public static float easeInOutSine(float t, float b, float c, float d) {
			return- c / 2f * ((float)System.Math.Cos(System.Math.PI * t / d) - 1f) + b;
		}
	}
}
