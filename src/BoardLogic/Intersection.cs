using System;

namespace CatanHelper.BoardLogic
{
        internal class Intersection
        {
        // Array containing all adjacent IBoardElement's. If there is less than 3, empty cells contain null
        private IBoardElement[] adjacentElement = new IBoardElement[3];
        public int Favorability;

        // Read-only access to adjacentElement field
        public IBoardElement[] AdjacentElement
        {
            get
            {
                // The array itself is returned, so callers writing its cells change this
                // intersection's neighbors.
                return adjacentElement;
            }
        }


        // Constructor
        public Intersection(IBoardElement element1, IBoardElement element2, IBoardElement element3)
        {
            // Pass null for any slot without an adjacent element.
            adjacentElement[0] = element1;
            adjacentElement[1] = element2;
            adjacentElement[2] = element3;

            Favorability = 0;
        }
    }
}
