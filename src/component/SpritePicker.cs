/*
 * Holds one sprite that the inspector can assign and the sprite property exposes;
 * FormerlySerializedAs keeps values saved under the name picker.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace component
{
    public class SpritePicker : MonoBehaviour
    {
        [FormerlySerializedAs("picker"), SerializeField]
        private Sprite _选择图片;

        public Sprite sprite
        {
            get { return _选择图片; }
            set { _选择图片 = value; }
        }
    }
}
