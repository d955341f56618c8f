/*
 * Shared mutable statics: a 1920×1080 reference resolution and a notch value of 150.
 */
using UnityEngine;

namespace framework.gui
{
    public class ScreenSize
    {
        public static Vector2 Resolution = new Vector2(1920, 1080);
        public static int Notch = 150;
    }
}
