/*
 * Holds one colour, white by default, that the inspector can edit and the color property reads or
 * writes; FormerlySerializedAs keeps values saved under the name picker.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace component
{
    public class ColorPicker : MonoBehaviour
    {
        [FormerlySerializedAs("picker"), SerializeField]
        private Color _选择颜色 = Color.white;

        public Color color
        {
            get { return _选择颜色; }
            set { _选择颜色 = value; }
        }
    }
}
