using UnityEngine;

namespace fight.model
{
    /// <summary>
    /// A pooled battle object. FightPool hands it out as in use; it goes back to the pool when the
    /// object is hidden again after it was shown.
    /// </summary>
    public class PoolObj : MonoBehaviour
    {
        /// <summary>
        /// Set by FightPool when the object is handed out, cleared when it is hidden.
        /// </summary>
        internal bool inUse;

        protected virtual void OnDisable()
        {
            inUse = false;
        }
    }
}
