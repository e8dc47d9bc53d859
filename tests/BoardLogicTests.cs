/*
 * Checks the board model and the start-position analysis of CatanStrategizer. One test deals a
 * default CatanBoard and counts its terrains, dice numbers and general harbors. Most of the rest
 * build a 7 by 7 grid of plain water through Starts, place a few chosen cells, and read the first
 * coordinate ChooseBestStarts returns, formatted by Text as "x,y,i". Private scoring rules are
 * reached by name through Rule, so each expected int pins one rule's output for a single hex or
 * harbor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CatanHelper.BoardLogic;
using Xunit;

namespace CatanHelper.Tests {
    public class BoardLogicTests {
        [Fact]
        public void DealtBoardHoldsTheFullSetOfTilesNumbersAndHarbors() {
            // Cast enumerates every cell of BoardElements, land and water alike, so the counts
            // below cover the whole dealt board.
            List<IBoardElement> cells = new CatanBoard().BoardElements.Cast<IBoardElement>().ToList();
            List<LandHex> land = cells.OfType<LandHex>().ToList();

            Assert.Equal(19, land.Count);
            // Groups are ordered by the terrain's name rather than its enum value, so the expected
            // string is alphabetical; a missing terrain or a wrong count changes the text.
            Assert.Equal("Desert 1, Fields 4, Forest 4, Hills 3, Mountains 3, Plains 4",
                string.Join(", ", land.GroupBy(h => h.Type).OrderBy(g => g.Key.ToString()).Select(g => g.Key + " " + g.Count())));
            Assert.Equal(0, land.Single(h => h.Type == Terrain.Desert).Probability);
            // Eighteen numbers in all: one 2, one 12, and two each of 3 to 11 except 7, which no
            // non-desert hex may carry.
            Assert.Equal(new[] { 2, 3, 3, 4, 4, 5, 5, 6, 6, 8, 8, 9, 9, 10, 10, 11, 11, 12 },
                land.Where(h => h.Type != Terrain.Desert).Select(h => h.Probability).OrderBy(n => n));
            // Only water cells that report a harbor and whose type is General are counted, so
            // specific-resource harbors are left out.
            Assert.Equal(9, cells.OfType<WaterElement>().Count(w => w.isHarbor() && w.HarborType == Harbor.General));
        }

        [Fact]
        public void AnalysisPutsTheCornerOfThreeRichHexesFirst() {
            // Corner (2, 2) of type 1 touches (2, 2), (3, 2) and (2, 3): 6 + 6 + 5 = 17.
            List<Coordinate> starts = Starts((2, 2, new LandHex(Terrain.Fields, 6)), (3, 2, new LandHex(Terrain.Hills, 8)),
                (2, 3, new LandHex(Terrain.Mountains, 5)));

            Assert.Equal("2,2,1", Text(starts[0]));
        }

        [Theory]
        [InlineData(Terrain.Fields, 1)]
        [InlineData(Terrain.Hills, 1)]
        [InlineData(Terrain.Mountains, 1)]
        [InlineData(Terrain.Forest, 0)]
        [InlineData(Terrain.Plains, 0)]
        [InlineData(Terrain.Desert, 0)]
        public void TerrainBonusGoesToFieldsHillsAndMountains(Terrain type, int expected) {
            // A 6 is used on every row so that only the terrain type varies between cases.
            Assert.Equal(expected, Rule("getPreferredResourceFavorability", new LandHex(type, 6)));
        }

        [Theory]
        [InlineData(new[] { 6, 8 }, 5)]
        [InlineData(new[] { 5, 9 }, 4)]
        [InlineData(new[] { 4, 10 }, 3)]
        [InlineData(new[] { 3, 11 }, 2)]
        [InlineData(new[] { 2, 12 }, 1)]
        [InlineData(new[] { 0 }, 0)]
        public void DiceNumberScoresItsWaysOutOf36(int[] numbers, int expected) {
            foreach (int number in numbers) {
                // Forest is fixed so only the number varies; each score is the count of two-dice
                // rolls out of 36 that give the number, e.g. 6 or 8 comes up 5 ways, and 0 scores
                // 0.
                Assert.Equal(expected, Rule("getDiceNumberFavorability", new LandHex(Terrain.Forest, number)));
            }
        }

        [Theory]
        [InlineData(WaterElement.HarborOrientation.NE, "3,2,0", false)]
        [InlineData(WaterElement.HarborOrientation.E, "3,2,0", false)]
        [InlineData(WaterElement.HarborOrientation.SE, "2,3,0", false)]
        [InlineData(WaterElement.HarborOrientation.SW, "2,3,0", true)]
        [InlineData(WaterElement.HarborOrientation.W, "2,2,0", true)]
        [InlineData(WaterElement.HarborOrientation.NW, "2,2,0", false)]
        public void GeneralHarborScoresOnlyAtTheCornersItsOrientationFaces(WaterElement.HarborOrientation orientation, string firstCorner, bool rightEdgeScores) {
            // The harbor at (2, 3) is the only non-plain cell, so the first start shows which
            // corner each orientation makes it score.
            Assert.Equal(firstCorner, Text(Starts((2, 3, new WaterElement(Harbor.General, orientation)))[0]));
            // At the right edge the harbor touches one corner only, (5, 3) of type 1, in slot 1.
            Assert.Equal(rightEdgeScores, Starts((6, 3, new WaterElement(Harbor.General, orientation))).Count == 1);
        }

        [Fact]
        public void SpecificHarborScoresOnlyBesideAHexOfItsResource() {
            // The NE harbor at (2, 3) faces corner (3, 2) of type 0, which also touches (3, 2).
            Assert.Equal("3,2,0", Text(Starts((2, 3, new WaterElement(Harbor.Wheat)), (3, 2, new LandHex(Terrain.Fields, 9)))[0]));
            // With Forest instead of Fields at (3, 2) the first start moves to "3,1,0", so the
            // lead of "3,2,0" in the line above depends on the hex matching the harbor's resource.
            Assert.Equal("3,1,0", Text(Starts((2, 3, new WaterElement(Harbor.Wheat)), (3, 2, new LandHex(Terrain.Forest, 9)))[0]));
        }

        [Theory]
        [InlineData(new[] { 5, 6, 8, 9 }, 4)]
        [InlineData(new[] { 4, 10 }, 3)]
        [InlineData(new[] { 2, 3, 11, 12 }, 2)]
        public void SpecificHarborSynergyFollowsTheDiceTiers(int[] numbers, int expected) {
            foreach (int number in numbers) {
                // A Fields hex beside a Wheat harbor, with only the dice number varying between
                // cases.
                Assert.Equal(expected, Rule("getHarborSynergyFavorability", new WaterElement(Harbor.Wheat), new LandHex(Terrain.Fields, number)));
            }
        }

        /// <summary>
        /// Every cell starts as water with Harbor.None so that only the listed cells can score; a
        /// later tuple at the same position overwrites an earlier one.
        /// </summary>
        private static List<Coordinate> Starts(params (int X, int Y, IBoardElement Element)[] cells) {
            IBoardElement[,] elements = new IBoardElement[7, 7];
            for (int x = 0; x < 7; x++) {
                for (int y = 0; y < 7; y++) {
                    elements[x, y] = new WaterElement(Harbor.None);
                }
            }
            foreach (var cell in cells) {
                elements[cell.X, cell.Y] = cell.Element;
            }
            return CatanStrategizer.ChooseBestStarts(new CatanBoard(elements));
        }

        private static string Text(Coordinate c) {
            return c.X + "," + c.Y + "," + c.I;
        }

        private static int Rule(string name, params object[] arguments) {
            // GetMethod returns null when no private static method has that name, so a renamed
            // rule fails here with a NullReferenceException; Invoke returns object, hence the cast
            // to int.
            return (int)typeof(CatanStrategizer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);
        }
    }
}
