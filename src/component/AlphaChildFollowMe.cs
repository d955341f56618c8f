/*
 * Keeps the colour, alpha included, of each direct child's Image equal to the Image on this
 * object. Awake gathers the child Images once and copies the colour, and Update copies it again
 * every frame, so children added after Awake are not followed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace component
{
    /// <summary>
    /// 子节点透明度跟随父节点
    /// </summary>
    public class AlphaChildFollowMe : MonoBehaviour
    {

        List<Image> childImg;

        Image image;

        void Awake()
        {
            image = GetComponent<Image>();

            childImg = new List<Image>(transform.childCount);

            for (int i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                var img = child.GetComponent<Image>();
                childImg.Add(img);
                img.color = image.color;
            }
        }

        void Update()
        {
            foreach (var image in childImg)
            {
                image.color = this.image.color;
            }
        }
    }
}
