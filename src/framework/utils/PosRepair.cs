/*
 * Gives a position that advances at speed per second of Time.time from a start value, and eases in
 * the corrections passed to SetNum. GetRepair must be called once per frame, because a correction
 * is spread over 100 calls of easeInOutSine and then folded into the start value.
 */
using framework.gui.events;
using UnityEngine;
namespace framework.utils
{
	public class PosRepair
	{
		private float beginNum;
		private float offsetPX;
		private float offsetNum;
		private int offsetFrameNum;
		private int offsetFrameTotal;
		private float beginTime;
		private float speed;
		private const int repairFrame = 100;
		public PosRepair (float x,float speed)
		{
			this.speed = speed;
			beginNum = x;
			beginTime = Time.time;
		}

		public void SetNum(float endNum){
			// Corrections add up, measured from beginNum, which first takes in the distance already
			// travelled.
			beginNum += GetDistance ();
			offsetPX += endNum - beginNum;
			beginTime = Time.time;
			ResetRepair ();
			offsetFrameTotal = repairFrame;
		}

		private float GetDistance(){
			float diff = (Time.time - beginTime);
			return diff * speed;
		}

		public float GetRepair(){
			if (offsetFrameTotal > 0) {
				offsetFrameNum++;
				offsetNum = Equations.easeInOutSine (offsetFrameNum, 0, offsetPX, offsetFrameTotal);
				// With speed 0, start 0 and SetNum(10), call 50 returns 5. Call 100 moves 10 into
				// beginNum and clears offsetNum, so that call and every later one return 10.
				if (offsetFrameNum == offsetFrameTotal) {
					beginNum += offsetPX + GetDistance ();
					beginTime = Time.time;
					offsetPX = 0;
					ResetRepair ();
					Debug.Log (offsetNum + ",,,,," + beginNum);
				}
			}
		
			return offsetNum + beginNum + GetDistance();
		}

		private void ResetRepair(){
			offsetNum = 0;
			offsetFrameNum = 0;
			offsetFrameTotal = 0;
		}
	}
}
