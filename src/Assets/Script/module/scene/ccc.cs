/*
 * Declares an empty MonoBehaviour component with no fields or methods.
 */
using UnityEngine;

namespace Assets.Script.module.scene
{
    public class ccc : MonoBehaviour
    {
    }
}
