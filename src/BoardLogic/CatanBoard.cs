/*
 * Builds a random 7 by 7 board of land hexes, harbors and plain water, or wraps a grid the caller
 * supplies, for the display and the analysis code to read. The default constructor draws each land
 * cell's terrain and dice number at random, without replacement, from fixed pools, so every pool
 * entry is used exactly once.
 */
using System;
using System.Collections.Generic;

namespace CatanHelper.BoardLogic {
    public class CatanBoard {
        private IBoardElement[,] boardElements;

        public IBoardElement[,] BoardElements {
            get { return this.boardElements; }
        }


        public CatanBoard() {
            Random r = new Random();

            // Nineteen terrains, one for each of the nineteen 1 cells in the layout, so the draw
            // never runs out.
            List<Terrain> tiles = new List<Terrain>();
            tiles.Add(Terrain.Desert);
            tiles.Add(Terrain.Fields);
            tiles.Add(Terrain.Fields);
            tiles.Add(Terrain.Fields);
            tiles.Add(Terrain.Fields);
            tiles.Add(Terrain.Forest);
            tiles.Add(Terrain.Forest);
            tiles.Add(Terrain.Forest);
            tiles.Add(Terrain.Forest);
            tiles.Add(Terrain.Plains);
            tiles.Add(Terrain.Plains);
            tiles.Add(Terrain.Plains);
            tiles.Add(Terrain.Plains);
            tiles.Add(Terrain.Mountains);
            tiles.Add(Terrain.Mountains);
            tiles.Add(Terrain.Mountains);
            tiles.Add(Terrain.Hills);
            tiles.Add(Terrain.Hills);
            tiles.Add(Terrain.Hills);

            // Eighteen numbers with no 7, one for each non-desert tile; the desert takes 0 instead
            // and draws none.
            List<int> numbers = new List<int>();
            numbers.Add(2);
            numbers.Add(3);
            numbers.Add(3);
            numbers.Add(4);
            numbers.Add(4);
            numbers.Add(5);
            numbers.Add(5);
            numbers.Add(6);
            numbers.Add(6);
            numbers.Add(8);
            numbers.Add(8);
            numbers.Add(9);
            numbers.Add(9);
            numbers.Add(10);
            numbers.Add(10);
            numbers.Add(11);
            numbers.Add(11);
            numbers.Add(12);

            this.boardElements = new IBoardElement[7,7];

            /*
             * 0: Cannot place
             * 1: Regular tile
             * 2: Harbor
             */
            int[,] layout = {
                        {0, 0, 0, 2, 0, 2, 0},
                        {0, 0, 0, 1, 1, 1, 2},
                        {0, 2, 1, 1, 1, 1, 0},
                        {0, 1, 1, 1, 1, 1, 2},
                        {2, 1, 1, 1, 1, 0, 0},
                        {0, 1, 1, 1, 2, 0, 0},
                        {2, 0, 2, 0, 0, 0, 0},
                    };

            //Create elements from the layout
            for (int y = 0; y < 7; y++) {
                for (int x = 0; x < 7; x++) {
                    // The literal is read as layout[x, y], so each written row of it is one x
                    // column of the board.
                    if (layout[x, y] == 1) {
                        Terrain type = tiles[r.Next(0, tiles.Count)]; //Randomly choose a tile type and number

                        // Remove drops only the first matching entry, so the pool loses just one
                        // copy of that terrain.
                        tiles.Remove(type);

                        if (type == Terrain.Desert) {
                            this.boardElements[x, y] = new LandHex(type, 0);
                        } else {
                            int prob = numbers[r.Next(0, numbers.Count)];

                            this.boardElements[x, y] = new LandHex(type, prob);

                            numbers.Remove(prob);
                        }
                    } else if(layout[x,y] == 2) {
                        // Harbors start as general harbors with the default NE orientation.
                        this.boardElements[x, y] = new WaterElement(Harbor.General);
                    } else {
                        this.boardElements[x, y] = new WaterElement(Harbor.None);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the given array itself, so edits made through either reference are seen by both.
        /// </summary>
        public CatanBoard(IBoardElement[,] BoardElements) {
            this.boardElements = BoardElements;
        }

        public float WidthInHexes() {
            // The second bound uses integer division: for a 7 by 7 grid this is 6 + 1 + 6 / 2 =
            // 10.
            return this.boardElements.GetUpperBound(0) + 1 + this.boardElements.GetUpperBound(1) / 2;
        }

        public int NumHexesPerRow() {
            // Fixed at 7 whatever the array size; the display sizes its hexes from this value.
            return 7;
        }
    }
}
