/*
 * Drives the real forms in process: each test creates MainForm or a picker, shows it, finds
 * controls by name anywhere in the control tree and clicks buttons with PerformClick. Results are
 * read back from the model objects the forms edit, from the display's bestIntersection, or from
 * pixels the board display paints into a bitmap. Centre recomputes the display's layout so a test
 * can hit a given cell's middle whatever size the window has.
 */
using System.Drawing;
using System.Windows.Forms;
using CatanHelper.BoardLogic;
using Xunit;

namespace CatanHelper.Tests {
    public class FormTests {
        [Fact]
        public void StartShowsTheWindowAndPaintsADealtBoard() {
            using (MainForm form = new MainForm()) {
                form.Show();
                CatanBoardDisplay display = Display(form);
                using (Bitmap painted = new Bitmap(display.Width, display.Height)) {
                    // DrawToBitmap renders the control's painting into the bitmap, so pixel
                    // colours can be read without capturing the screen.
                    display.DrawToBitmap(painted, new Rectangle(0, 0, display.Width, display.Height));

                    // The water shows at the corner; the middle cell is always land, so its centre is a
                    // tile or its number circle.
                    Assert.Equal(Color.CornflowerBlue.ToArgb(), painted.GetPixel(2, 2).ToArgb());
                    Point centre = Centre(display, 3, 3);
                    Assert.NotEqual(Color.CornflowerBlue.ToArgb(), painted.GetPixel(centre.X, centre.Y).ToArgb());
                }
            }
        }

        [Fact]
        public void HexPickerWritesTheChosenTerrainAndNumberBackToTheClickedHex() {
            using (MainForm form = new MainForm()) {
                form.Show();
                CatanBoardDisplay display = Display(form);
                // Hit-testing the computed centre of cell (3, 3) must find that hex, and mapping
                // it back must give the same index, so Centre and the display's layout agree.
                LandHex hex = (LandHex)display.GetHexFromPoint(Centre(display, 3, 3));
                Assert.Equal(new Point(3, 3), display.GetIndexFromHex(hex));

                // The combo box is set by item text, so "9" must equal an item exactly.
                Pick(new HexPicker(hex), "radioButton_mountains", p => Find<ComboBox>(p, "comboBox_probability").SelectedItem = "9");
                Assert.Equal(Terrain.Mountains, hex.Type);
                Assert.Equal(9, hex.Probability);

                // No number is chosen for the desert, yet the hex must end with probability 0.
                Pick(new HexPicker(hex), "radioButton_desert", p => { });
                Assert.Equal(Terrain.Desert, hex.Type);
                Assert.Equal(0, hex.Probability);
            }
        }

        [Fact]
        public void HarborPickerWritesTheChosenHarborType() {
            WaterElement harbor = new WaterElement(Harbor.General);

            Pick(new HarborPicker(harbor), "radioButton_ore", p => { });

            Assert.Equal(Harbor.Ore, harbor.HarborType);
        }

        [Fact]
        public void AnalyzeBoardOutlinesACorner() {
            using (MainForm form = new MainForm()) {
                form.Show();
                CatanBoardDisplay display = Display(form);
                // -1 means no corner is outlined before any analysis has run.
                Assert.Equal(-1, display.bestIntersection.X);

                Find<Button>(form, "button_analyzeBoard").PerformClick();

                Assert.InRange(display.bestIntersection.X, 0, 5);
                Assert.InRange(display.bestIntersection.Y, 0, 5);

                // An all-desert table with specific harbors scores no corner, so the outline goes.
                for (int i = 0; i < 7; i++) {
                    for (int j = 0; j < 7; j++) {
                        // Cells are found through the display by their painted centre; anything
                        // that is not a LandHex is cast to WaterElement.
                        IBoardElement element = display.GetHexFromPoint(Centre(display, i, j));
                        if (element is LandHex) {
                            ((LandHex)element).Type = Terrain.Desert;
                            ((LandHex)element).Probability = 0;
                        } else if (((WaterElement)element).isHarbor()) {
                            ((WaterElement)element).HarborType = Harbor.Ore;
                        }
                    }
                }
                Find<Button>(form, "button_analyzeBoard").PerformClick();
                Assert.Equal(-1, display.bestIntersection.X);
            }
        }

        private static void Pick(Form picker, string choice, System.Action<Form> more) {
            // The using block disposes the picker after done is clicked; more runs after the radio
            // choice and before done, so extra fields are set on the same open form.
            using (picker) {
                picker.Show();
                Find<RadioButton>(picker, choice).Checked = true;
                more(picker);
                Find<Button>(picker, "button_done").PerformClick();
            }
        }

        private static CatanBoardDisplay Display(Form form) {
            return Find<CatanBoardDisplay>(form, "catanBoard");
        }

        private static T Find<T>(Control parent, string name) where T : Control {
            // Passing true searches nested containers too; [0] throws if no control has the name
            // and takes the first match if several do.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // The painted centre of cell (i, j), worked out as CatanBoardDisplay.OnPaint places it.
        private static Point Centre(CatanBoardDisplay display, int i, int j) {
            // Seven cells fill the width; seven rows, each stepped down by 0.74 of a hex height,
            // span 6 * 0.74 + 1 = 5.44 hex heights.
            int hexWidth = display.Width / 7;
            int hexHeight = (int)(display.Height / (6 * 0.74 + 1));
            // Each row shifts half a hex right, less 1.5 hexes so row 3 is unshifted; e.g. width
            // 700 and height 544 give hexWidth 100, hexHeight 100, and cell (3, 3) has x = 300 +
            // 150 - 150 = 300.
            int x = i * hexWidth + (int)(j * 0.5 * hexWidth) - (int)(3 * 0.5 * hexWidth);
            // Continuing the example, the centre is (300 + 50, 3 * 74 + 50) = (350, 272).
            return new Point(x + hexWidth / 2, j * (int)(hexHeight * 0.74) + hexHeight / 2);
        }
    }
}
