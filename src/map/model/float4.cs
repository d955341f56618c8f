using System;

namespace map.model
{
    /// <summary>
    /// Four floats that place a part of the ship art: x and y are the position, w and h the width
    /// and height (or the x and y scale, for the *_Scale fields).
    /// </summary>
    [Serializable]
    public struct float4
    {
        public float x;
        public float y;
        public float w;
        public float h;
    }
}
