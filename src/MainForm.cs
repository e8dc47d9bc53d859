/*
 * Runs the main window: it keeps one CatanBoard shared with the display, opens a picker dialog for
 * a clicked land hex or harbor, and runs the start analysis when the button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CatanHelper;
using CatanHelper.BoardLogic;
using CatanHelper.Properties;

namespace CatanHelper {
    public partial class MainForm : Form {
        private CatanBoard board;

        public MainForm() {
            InitializeComponent();

            // The display's default constructor built its own board; SetBoard replaces it with
            // this one so edits and analysis use the same object.
            board = new CatanBoard();

            catanBoard.SetBoard(board);
        }

        private void catanBoard_MouseClick(object sender, MouseEventArgs e) {
            IBoardElement result = this.catanBoard.GetHexFromPoint(e.Location);

            if (result != null) {
                if (result is WaterElement) {
                    // Clicks on plain water open nothing.
                    if (((WaterElement)result).isHarbor()) {
                        HarborPicker pickHarbor = new HarborPicker((WaterElement)result);

                        // ShowDialog blocks until the dialog closes, and a closed modal form is
                        // not disposed, so Dispose is called here; the repaint then shows any
                        // change to the element.
                        pickHarbor.ShowDialog();
                        pickHarbor.Dispose();

                        this.catanBoard.Invalidate();
                    }
                } else if (result is LandHex) {
                    HexPicker pickHex = new HexPicker((LandHex)result);

                    pickHex.ShowDialog();
                    pickHex.Dispose();

                    this.catanBoard.Invalidate();
                }
            }
        }

        private void button_analyzeBoard_Click(object sender, EventArgs e) {
            List<Coordinate> bestIntersections = CatanStrategizer.ChooseBestStarts(this.board);

            // Element 0 holds the highest score; with no corner scoring above 0 nothing is outlined.
            this.catanBoard.bestIntersection = bestIntersections.Count > 0 ? bestIntersections[0] : new Coordinate(-1, -1, 0);

            this.catanBoard.Invalidate();
        }
    }
}
