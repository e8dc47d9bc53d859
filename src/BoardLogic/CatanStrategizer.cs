using System;
using System.Collections.Generic;

namespace CatanHelper.BoardLogic {
    /// <summary>
    /// Scores every corner between cells and picks the highest. A corner's score sums, over its
    /// three neighbors: +1 for fields, hills or mountains, a dice-odds score, and a harbor score
    /// when a harbor faces that corner.
    /// </summary>
    internal static class CatanStrategizer {
        #region Favorability Values for Analysis
        private const int PreferredResourceFavorability = 1;

        private const int Lvl5HexFavorability = 5;
        private const int Lvl4HexFavorability = 4;
        private const int Lvl3HexFavorability = 3;
        private const int Lvl2HexFavorability = 2;
        private const int Lvl1HexFavorability = 1;

        private const int GeneralHarborFavorability = 3;
        private const int BadHarborFavorability = 2;
        private const int ModerateHarborFavorability = 3;
        private const int GreatHarborFavorability = 4;
        #endregion

        /// <summary>
        /// Links each terrain to the harbor that trades its resource. Desert, water and harbor map
        /// to None, which never equals a harbor that isHarbor reports as real.
        /// </summary>
        private static Dictionary<Terrain, Harbor> resourceConverter = new Dictionary<Terrain, Harbor> { 
                { Terrain.Desert, Harbor.None },
                { Terrain.Fields, Harbor.Wheat },
                { Terrain.Forest, Harbor.Wood },
                { Terrain.Hills, Harbor.Brick },
                { Terrain.Mountains, Harbor.Ore },
                { Terrain.Plains, Harbor.Wool },
                { Terrain.Water, Harbor.None },
                { Terrain.Harbor, Harbor.None }
        };

                              

        /// <summary>
        /// Looks for the intersections that are the best to start.
        /// </summary>
        public static List<Coordinate> ChooseBestStarts(CatanBoard board) {
            List<Coordinate> bestIntersections;

            IBoardElement[,] elements = board.BoardElements; 
            // Built fresh on each call, so scores never carry over from an earlier analysis.
            Intersection[,,] analysis = getIntersections(elements);

            //The maximum number of highly favorable intersections
            bestIntersections = new List<Coordinate>();

            // Each new running maximum goes to the front, so element 0 is the best corner and ties
            // keep the first one found. Because this starts at 0 and the comparison is strict, the
            // list stays empty if no corner scores above 0.
            int maxFavorability = 0;

            //Evaluate each intersection for favorability.
            for (int I = 0; I < 2; I++) {
                // Only 0 to 5 are visited, matching the cells getIntersections fills; index 6 of
                // the analysis array stays null.
                for (int i = 0; i < 6; i++) {
                    for (int j = 0; j < 6; j++) {
                        Intersection examined = analysis[i, j, I];

                        // t is the neighbor's slot: 0 is the cell at (X, Y), and 1 and 2 are the
                        // other two, which differ by corner type.
                        for (int t = 0; t < 3; t++) { //Check each type of adjacent element for favorability
                            IBoardElement adjacent = examined.AdjacentElement[t];

                            if (adjacent is LandHex) { //Check terrain for favorability (based on terrain and probability)
                                examined.Favorability += getPreferredResourceFavorability((LandHex)adjacent);

                                examined.Favorability += getDiceNumberFavorability((LandHex)adjacent);
                            } else if (adjacent is WaterElement) { //Check for harbors
                                WaterElement possibleHarbor = (WaterElement)adjacent;

                                if (possibleHarbor.isHarbor()) { //Check if a Harbor is an actual Harbor
                                    // Only two of a water cell's corners lie on its harbor edge.
                                    // Which two depends on its orientation, the corner type and
                                    // the slot t.
                                    if (checkIfHarborApplies(I, possibleHarbor, t)) { //check if the harbor is applicable to this intersection
                                        int harborScore = 0;

                                        if(possibleHarbor.HarborType == Harbor.General) {
                                            harborScore += CatanStrategizer.GeneralHarborFavorability;
                                        } else {
                                            // A specific harbor takes the best synergy among this
                                            // corner's land hexes that produce its resource, or 0
                                            // if none does. Each applicable harbor adds its own
                                            // score.
                                            foreach (IBoardElement harborAdjacentLand in examined.AdjacentElement) {
                                                if (harborAdjacentLand is LandHex && CatanStrategizer.resourceConverter[((LandHex)harborAdjacentLand).Type] == possibleHarbor.HarborType) {
                                                    int synergyScore = getHarborSynergyFavorability(possibleHarbor, (LandHex)harborAdjacentLand);

                                                    if (synergyScore > harborScore) {
                                                        harborScore = synergyScore;
                                                    }
                                                }
                                            }
                                        }
                                        
                                        examined.Favorability += harborScore;
                                    }
                                }
                            }
                        }

                        //only want to add if greater than the current maximum
                        if (examined.Favorability > maxFavorability) {
                            maxFavorability = examined.Favorability;
                            
                            bestIntersections.Insert(0, new Coordinate(i,j,I));
                        }
                    }
                }
            }

            return bestIntersections;
        }

        #region Favorability Calculations
        private static int getPreferredResourceFavorability(LandHex hex) {
            switch (hex.Type) {
                case Terrain.Fields:
                case Terrain.Hills:
                case Terrain.Mountains:
                    return PreferredResourceFavorability;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The score equals the number of two-dice rolls that give the number. For example, 6 and 8
        /// each come up 5 ways out of 36, while 2 and 12 come up one way.
        /// </summary>
        private static int getDiceNumberFavorability(LandHex hex) {
            switch (hex.Probability) {
                case 6:
                case 8:
                    return Lvl5HexFavorability;
                case 5:
                case 9:
                    return Lvl4HexFavorability;
                case 4:
                case 10:
                    return Lvl3HexFavorability;
                case 3:
                case 11:
                    return Lvl2HexFavorability;
                case 2:
                case 12:
                    return Lvl1HexFavorability;
                case 0:
                    //IGNORE: desert
                    return 0;
                // Any other value, 7 included, scores 0. This runs for each corner that touches
                // the hex, so one bad number can raise several message boxes.
                default:
                    System.Windows.Forms.MessageBox.Show("Warning: A hex has an invalid dice roll number (should be between 2 and 12 inclusive, excluding 7).");
                    return 0;
            }
        }

        /// <summary>
        /// harborPosition is the water cell's slot in the corner's neighbor list. SE applies in
        /// slot 0 and NW in slot 2 for both corner types; the other orientations depend on the
        /// type. Unknown orientations never apply.
        /// </summary>
        private static bool checkIfHarborApplies(int intersectionType, WaterElement harbor, int harborPosition) {
            switch (harbor.Orientation) {
                /* Examples of NE harbors on the visual board			*\
				 * 
				 *		У = intersection type -- e.g. for the intersection type y in xy
				 *		X = position in IBoardElement array
                 *      H = harbor
                 * 
				 *			(1) yХ    Хy (0)
				 *			 \ /       \ /
				 *	(2) Х___  Х|yХ  Х|Хy    ___Х (1)
				 *		H   Хy  H  yХ   .\. Х      
				 *			 y Х   Х Y    .\.    
				 *			  .\.  .\.     .\:    
				 *			  .\.  .\.     .\:    
				\*			  .\.  .\.     .\.    */
                case WaterElement.HarborOrientation.NE:
                    if (harborPosition == 1 && intersectionType == 0) return true;

                    if (harborPosition == 2 && intersectionType == 1) return true;

                    return false;
                /* Examples of E harbors on the visual board			*\
				 * 
                 *		У = intersection type -- e.g. for the intersection type y in xy
                 *		X = position in IBoardElement array
                 *      H = harbor
                 *		
                 *			(1) yХ    Хy (0)
				 *		     / *H       \   *H
				 *	Х___Х  Х|yХ   Х|Хy   Х___Х
				 *	     \              /
				 *	      yХ    Хy
				 *					*/
                case WaterElement.HarborOrientation.E:
                    if (harborPosition == 1 && intersectionType == 0) return true;

                    if (harborPosition == 0 && intersectionType == 1) return true;

                    return false;
                /* Examples of SE harbors on the visual board			*\
				 * 
                 *		У = intersection type -- e.g. for the intersection type y in xy
                 *		X = position in IBoardElement array
                 *      H = harbor
                 *		
                 *	 (0)   yХ    Хy
				 *	.\.    / *H       \   *H
				 *	.\:Х  Хy   Х|yХ   Х|Хy
				 *	.\.    \              /
				 *	 .\.    Х___  Х___Х
				 *	  .\.     . H     .
				\*		  .\.   yХ  Хy		*/
                case WaterElement.HarborOrientation.SE:
                    if (harborPosition == 0) return true;

                    return false;
                /* Examples of SW harbors on the visual board			*\
				 * 
                 *		У = intersection type -- e.g. for the intersection type y in xy
                 *		X = position in IBoardElement array
                 *      H = harbor
                 *		
                 *		(0)   yХ    Хy (1)
				 *	 .\.    / *H       \   *H
				 *	.\:XХ Хy   Х|yХ   Х|Хy
				 *	.\.    \              /
				 *	 .\.    Х___  Х___Х
				 *	  .\.   .*H    .
				 *	   .\.   yХ  Хy
				\*		.\.					*/
                case WaterElement.HarborOrientation.SW:
                    if (harborPosition == 0 && intersectionType == 0) return true;

                    if (harborPosition == 1 && intersectionType == 1) return true;

                    return false;
                /* Examples of W harbors on the visual board			*\
				 * 
                 *		У = intersection type -- e.g. for the intersection type y in xy
                 *		X = position in IBoardElement array
                 *      H = harbor
                 *		
                 *     (0)  yХ    Хy (1)
				 *		*H / \*H      \   *H
				 *	Х___/Х|yХ Х|Хy  Х___Х
				 *		 Хy   yХ
				 *		  H
				\*					*/
                case WaterElement.HarborOrientation.W:
                    if (harborPosition == 2 && intersectionType == 0) return true;

                    if (harborPosition == 1 && intersectionType == 1) return true;

                    return false;
                /* Examples of NW harbors on the visual board			*\
				 * 
                 *		У = intersection type -- e.g. for the intersection type y in xy
                 *		X = position in IBoardElement array
                 *      H = harbor
                 *		
                 *		
                 *			(0)    yХ    Хy 
				 *		H / \*H     / *H      \
                 *		 Х___Х Х|yХ   Х|Хy   Х___Х
                 *		   	     Х    Хy (1)
                 *					 y
                 *					 H
                \*											*/
                case WaterElement.HarborOrientation.NW:
                    if (harborPosition == 2) return true;

                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tiers by dice number: 5 to 9 gives 4, 4 or 10 gives 3, and anything else gives 2.
        /// Example: a wheat harbor beside a fields hex numbered 9 or 6 scores 4, while beside a 3
        /// it scores 2.
        /// </summary>
        private static int getHarborSynergyFavorability(WaterElement harbor, LandHex land) {
            if (CatanStrategizer.resourceConverter[land.Type] == harbor.HarborType) {
                
                if(land.Probability == 10 || land.Probability == 4) {
                    return ModerateHarborFavorability;
                } else if(land.Probability >= 5 && land.Probability <= 9) {
                    return GreatHarborFavorability;
                } else {
                    return BadHarborFavorability;
                }
            }

            return 0; //It should never make it this far, because this is only called if the land produces the center of the harbor.
        }
        #endregion

        /// <summary>
        /// The array is 7 by 7 by 2, but only indices 0 to 5 are filled; readers must stay in that
        /// range.
        /// </summary>
        private static Intersection[,,] getIntersections(IBoardElement[,] elements) {
            Intersection[,,] analysis = new Intersection[7, 7, 2];

            for (int I = 0; I < 2; I++) {
                for (int i = 0; i < 6; i++) {
                    for (int j = 0; j < 6; j++) {
                        analysis[i, j, I] = calculateIntersection(elements, new Coordinate(i, j, I));
                    }
                }
            }

            return analysis;
        }

        /// <summary>
        /// A corner touches three cells. Type 0 uses (X, Y), (X - 1, Y + 1) and (X, Y + 1); type 1
        /// uses (X, Y), (X + 1, Y) and (X, Y + 1). Off-grid neighbors become plain water rather
        /// than an out-of-range index.
        /// </summary>
        private static Intersection calculateIntersection(IBoardElement[,] eval, Coordinate p) {
            IBoardElement[] adjacentElements = new IBoardElement[3];

            //Convert to (x, y) coordinates
            int X = p.X;
            int Y = p.Y;

            adjacentElements[0] = eval[X, Y]; //This one is always there; the others might not

            // Coordinate.I is only ever 0 or 1, so one of these branches always runs.
            if (p.I == 0) {
                // With X and Y at most 5 from the callers, only the X - 1 check can fail, at X =
                // 0.
                if (X - 1 >= 0 && Y + 1 <= eval.GetUpperBound(1)) {
                    adjacentElements[1] = eval[X - 1, Y + 1];
                } else {
                    adjacentElements[1] = new WaterElement(Harbor.None);
                }

                if (Y + 1 <= eval.GetUpperBound(1)) {
                    adjacentElements[2] = eval[X, Y + 1];
                } else {
                    adjacentElements[2] = new WaterElement(Harbor.None);
                }
            } else if (p.I == 1) {
                if (X + 1 <= eval.GetUpperBound(0)) {
                    adjacentElements[1] = eval[X + 1, Y];
                } else {
                    adjacentElements[1] = new WaterElement(Harbor.None);
                }

                if (Y + 1 <= eval.GetUpperBound(1)) {
                    adjacentElements[2] = eval[X, Y + 1];
                } else {
                    adjacentElements[2] = new WaterElement(Harbor.None);
                }
            }

            return new Intersection(adjacentElements[0], adjacentElements[1], adjacentElements[2]);
        }
    }

}
