/*
 * Names one board corner by hex cell X and Y plus I, which selects one of the two corners the
 * analysis tracks for each cell.
 */
namespace CatanHelper.BoardLogic {
    public class Coordinate {
        private int x;
        private int y;
        private int i; //0 = North, 1 = South

        public int X { 
            get { return x; }
            set { x = value; }
        }

        public int Y {
            get { return y; }
            set { y = value; }
        }

        public int I {
            get { return i; }
            set {
                if (value == 0 || value == 1) {
                    i = value;
                } else {
                    i = 0;
                }
            }
        }

        public Coordinate(int X, int Y, int I) {
            this.X = X;
            this.Y = Y;
            this.I = I;
        }
    }
}
