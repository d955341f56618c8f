using System;
using UnityEngine;

namespace map.model
{
    /// <summary>
    /// Layout data that rides on the root of a ship prefab: the art size, where the name plate and
    /// the captain plate sit, the wave offset for each of the eight directions, and the battle
    /// rects.
    /// </summary>
    public class ShipFaceData : MonoBehaviour
    {
        public float width;
        public float height;
        /// <summary>
        /// Anchor of the name plate and the life bar.
        /// </summary>
        public Vector3 uiPos;
        /// <summary>
        /// Anchor of the captain plate in battle.
        /// </summary>
        public Vector3 ui1Pos;
        /// <summary>
        /// One entry per direction 0 to 7, read with the direction id as index.
        /// </summary>
        public WaveData[] wave = new WaveData[]
        {
            new WaveData(), new WaveData(), new WaveData(), new WaveData(),
            new WaveData(), new WaveData(), new WaveData(), new WaveData()
        };
        public FightData fight = new FightData();
    }

    /// <summary>
    /// Local placement of the wave child for one direction.
    /// </summary>
    [Serializable]
    public class WaveData
    {
        public Vector3 pos = Vector3.zero;
        public Vector3 scale = Vector3.one;
        public Quaternion rotation = Quaternion.identity;
    }

    /// <summary>
    /// Battle rects of a ship, in the local space of its face.
    /// </summary>
    [Serializable]
    public class FightData
    {
        /// <summary>
        /// The area that takes hits: position and size.
        /// </summary>
        public float4 sufferPos_Size;
        /// <summary>
        /// Where shields, heals and the death burst play: position and scale.
        /// </summary>
        public float4 eftPos_Scale;
        /// <summary>
        /// The muzzles: position and scale of each one; shots cycle through them.
        /// </summary>
        public float4[] firePos_Scale = new float4[1];
    }
}
