/*
 * Defines the two kinds of board cell: land hexes with a terrain and a dice number, and water
 * cells that may carry a harbor with a facing.
 */
namespace CatanHelper.BoardLogic {

    public class LandHex : IBoardElement {
        private Terrain type;
        /// <summary>
        /// Dice number of the hex; the generated board gives the desert 0.
        /// </summary>
        private int probability;

        public Terrain Type {
            get { return type; }
            set { type = value; }
        }

        public LandHex(Terrain Type, int Probability) {
            this.Type = Type;
            this.probability = Probability;
        }

        public int Probability {
            get { return probability; }
            set { probability = value; }
        }
    }

    public class WaterElement : IBoardElement {
        /// <summary>
        /// The harbor analysis matches this facing against the corner type and the neighbor slot.
        /// </summary>
        public enum HarborOrientation { NE = 0, E = 1, SE = 2, SW = 3, W = 4, NW = 5 };
        private Harbor harborType;
        private HarborOrientation orientation;

        public Harbor HarborType {
            get { return harborType; }
            set { harborType = value; }
        }

        public HarborOrientation Orientation {
            get { return orientation; }
            set { orientation = value; }
        }

        /// <summary>
        /// Orientation defaults to NE, which is what every harbor on the generated board gets.
        /// </summary>
        public WaterElement(Harbor Type)
            : this(Type, HarborOrientation.NE) {
        }

        public WaterElement(Harbor Type, HarborOrientation Orientation) {
            this.HarborType = Type;
            this.Orientation = Orientation;
        }

        /// <summary>
        /// True for every harbor type except None, General included.
        /// </summary>
        public bool isHarbor() {
            if (this.harborType != Harbor.None) {
                return true;
            } else {
                return false;
            }
        }
    }

}
