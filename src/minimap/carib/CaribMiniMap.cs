using framework.gui;
using framwork.cc;

namespace minimap.carib
{
    /// <summary>
    /// The map of the Caribbean (scene 3): the same map panel on the Caribbean chart.
    /// </summary>
    public class CaribMiniMap : MiniMap
    {
        public CaribMiniMap()
        {
        }

        public new static void Show()
        {
            InitPanel<CaribMiniMap>("caribminimap", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            base.InitFace();
            SetTitle(C.c("加勒比地图"));
        }
    }
}
