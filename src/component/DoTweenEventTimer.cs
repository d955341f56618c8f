/*
 * Component that only stores a duration value set in the inspector.
 */
using UnityEngine;
using DG.Tweening;

namespace component
{
    public class DoTweenEventTimer : MonoBehaviour
    {

        public float duration;

    }
}
