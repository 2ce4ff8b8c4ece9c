using UnityEngine;

namespace Game
{
    /// <summary>A scrolling grid under a parent, for copies of one item.</summary>
    public class GridsContainer : ScrollBase
    {
        public static GridsContainer CreateGridsContainer(Transform parent, GameObject item, bool isHorizontal)
        {
            if (parent == null)
            {
                Debuger.LogError("GridsContainer: no parent");
                return null;
            }
            return Create<GridsContainer>(parent, item, isHorizontal);
        }
    }
}
