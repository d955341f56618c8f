using System.Collections.Generic;
using fightyy.view;
using static protobufdata.Param;

namespace fightyy.model
{
    /// <summary>
    /// Keeps the ocean battle's ship faces (per ship id) and cannonballs (per kind) for reuse.
    /// </summary>
    public static class FightYYPool
    {
        private static FightYYShipAb ab;
        private static Dictionary<int, List<FightYYShipFace>> faceDict = new Dictionary<int, List<FightYYShipFace>>();
        private static List<BallYY> shotBalls = new List<BallYY>();
        private static List<BallYY> missBalls = new List<BallYY>();

        /// <summary>
        /// A face of the ship: one of the same ship id that was returned, or a new one.
        /// </summary>
        public static FightYYShipFace GetFace(Ship ship)
        {
            List<FightYYShipFace> list;
            if (faceDict.TryGetValue(ship.id, out list))
            {
                while (list.Count > 0)
                {
                    FightYYShipFace face = list[list.Count - 1];
                    list.RemoveAt(list.Count - 1);
                    // A face destroyed with an old battle scene cannot be used again.
                    if (face.gameObject != null)
                    {
                        return face;
                    }
                }
            }

            if (ab == null)
            {
                ab = new FightYYShipAb();
            }
            return new FightYYShipFace(ab, ship);
        }

        /// <summary>
        /// Stops the face's motion, hides it and keeps it for that ship id.
        /// </summary>
        public static void ReturnFace(FightYYShipFace face)
        {
            face.Reset();
            face.gameObject.SetActive(false);
            List<FightYYShipFace> list;
            if (!faceDict.TryGetValue(face.data.id, out list))
            {
                list = new List<FightYYShipFace>();
                faceDict[face.data.id] = list;
            }
            list.Add(face);
        }

        /// <summary>
        /// isShot picks a ball that bursts on the target; the other kind only falls there.
        /// </summary>
        public static BallYY GetBall(bool isShot)
        {
            List<BallYY> list = isShot ? shotBalls : missBalls;
            while (list.Count > 0)
            {
                BallYY ball = list[list.Count - 1];
                list.RemoveAt(list.Count - 1);
                if (ball.gameObject != null)
                {
                    return ball;
                }
            }
            return new BallYY(isShot);
        }

        public static void ReturnBall(BallYY ball)
        {
            ball.Clear();
            (ball.isShot ? shotBalls : missBalls).Add(ball);
        }
    }
}
