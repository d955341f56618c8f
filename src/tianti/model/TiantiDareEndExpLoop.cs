/*
 * Animates a point gain over one second with DOTween, from currPoint - addPoint up to currPoint.
 * At each step it reports progress within the point band that contains the animated value, and it
 * calls done when the tween completes.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using messages.down;
using static protobufdata.Param;

namespace tianti.model
{
    public class TiantiDareEndExpLoop
    {
        private Action<float,float> rateCall;
        private List<List<int>> points;
        private Action done;
        private TiantiDareEnd data;

        public TiantiDareEndExpLoop(int currPoint, int addPoint, Action<float,float> rateCall, Action done)
        {
            this.rateCall = rateCall;
            this.done = done;
            int startPoint = currPoint - addPoint;
            
            points = new List<List<int>>();

            foreach (TtPoint point in managers.data.YuanyangData.ttPoint)
            {
                // Keeps the bands that overlap the animated range. With currPoint 250 and addPoint
                // 100, bands 100-200 and 200-300 both qualify.
                if (point.point[1] >= startPoint && point.point[0] <= currPoint)
                {
                    points.Add(point.point);
                }
            }

            Tweener tweener = DOTween.To(OnUpdate, startPoint, currPoint, 1);
            tweener.onComplete = OnComplete;
        }

        private void OnComplete()
        {
            done();
        }

        private void OnUpdate(float v)
        {
            foreach (List<int> point in points)
            {
                if (point[0] <= v && v <= point[1])
                {
                    // Fraction through the band: v 150 in band 100-200 gives 0.5. At a shared
                    // boundary the first matching band in list order wins, and a value in no band
                    // produces no call.
                    float rate = (v - point[0]) / (point[1] - point[0]);
                    
                    rateCall(rate,v);
                    
                    break;
                }
            }
        }
    }
}
