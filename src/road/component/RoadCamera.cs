using UnityEngine;

namespace road.component
{
    /// <summary>
    /// Camera of the sea route. It moves only along x, follows target once one is set, and never
    /// shows past either end of the route.
    /// </summary>
    public class RoadCamera : global::component.MainCamera
    {
        /// <summary>
        /// The object the camera keeps centred, usually the player's ship.
        /// </summary>
        public GameObject target;

        /// <summary>
        /// Route length in world units.
        /// </summary>
        private float length;

        public void SetData(int length)
        {
            this.length = length;
        }

        /// <summary>
        /// Centres the camera on x, held so that the view stays within 0..length. A route shorter
        /// than the view is centred on its middle.
        /// </summary>
        public void LookPos(float x)
        {
            float halfW = cameraItem.orthographicSize * cameraItem.aspect;
            float min = halfW;
            float max = length - halfW;
            if (max < min)
            {
                x = length / 2f;
            }
            else if (x < min)
            {
                x = min;
            }
            else if (x > max)
            {
                x = max;
            }
            Vector3 pos = transform.position;
            pos.x = x;
            transform.position = pos;
        }

        void LateUpdate()
        {
            if (target != null)
            {
                LookPos(target.transform.position.x);
            }
        }
    }
}
