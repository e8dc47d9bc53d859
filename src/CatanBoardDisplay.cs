/*
 * Draws a CatanBoard as an offset honeycomb inside a user control, scales hexes, number circles,
 * text and pens to the control's size, and maps clicks back to board cells. recalculateSizes sets
 * hexWidth, hexHeight and CropOffsetX, which OnPaint, GetHexFromPoint and outlineIntersection all
 * share, so the three must keep the same layout math. A resize recomputes sizes and repaints.
 * bestIntersection is set from outside and outlined over the tiles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CatanHelper;
using CatanHelper.BoardLogic;

namespace CatanHelper {
    public partial class CatanBoardDisplay : UserControl {
        /// <summary>
        /// Loop bound for painting and for the index search, kept apart from the board's own
        /// NumHexesPerRow; both assume a 7 by 7 grid.
        /// </summary>
        private const int numHexesWide = 7;

        private CatanBoard board;
        /// <summary>
        /// An X of -1 means there is no corner to outline.
        /// </summary>
        public Coordinate bestIntersection;
        private Dictionary<Terrain, Image> hexImages;
        private Dictionary<Harbor, Image> harborImages;

        //Drawing Objects; initialize once for efficiency
        private SolidBrush probabilityCircleBrush;
        private Pen probabilityCircleOutlinePen;
        private SolidBrush probabilityTextBrush;
        private Font probabilityTextFont;

        private Pen favorableIntersectionPen;

        //Dynamic Sizing and Alignment
        private int hexWidth = 0;
        private int hexHeight = 0;
        private int CropOffsetX = 0;

        private int probabilityCircleDiameter = 0;

        /// <summary>
        /// A 1 by 1 bitmap drawn for plain water, so only the control's background shows there.
        /// </summary>
        private static readonly Image blankImage = new Bitmap(1, 1);

        public CatanBoardDisplay()
            : this(new CatanBoard()) {
        }

        public CatanBoardDisplay(CatanBoard Board) {
            this.InitializeComponent();

            this.DoubleBuffered = true;
            // Starts with the no-outline marker so the first paint skips outlineIntersection.
            bestIntersection = new Coordinate(-1, -1, 0);
            // The drawing objects must exist before recalculateSizes runs, so their widths and
            // font size get scaled to the control.
            this.initializeDrawingObjects();

            BackColor = Color.CornflowerBlue;

            this.hexImages = new Dictionary<Terrain, Image>()
                {
                    {Terrain.Water, new Bitmap(Properties.Resources.desertHexagon.Width, Properties.Resources.desertHexagon.Height)},
                    {Terrain.Desert, Properties.Resources.desertHexagon},
                    {Terrain.Fields, Properties.Resources.fieldsHexagon},
                    {Terrain.Forest, Properties.Resources.forestsHexagon},
                    {Terrain.Hills, Properties.Resources.hillsHexagon},
                    {Terrain.Mountains, Properties.Resources.mountainsHexagon},
                    {Terrain.Plains, Properties.Resources.plainsHexagon}
                };

            // Harbor.None has no entry; OnPaint looks up a harbor image only when isHarbor is
            // true.
            this.harborImages = new Dictionary<Harbor, Image>()
                {
                    {Harbor.General, Properties.Resources.generalHarbor},
                    {Harbor.Brick, Properties.Resources.brickHarbor},
                    {Harbor.Ore, Properties.Resources.oreHarbor},
                    {Harbor.Wheat, Properties.Resources.wheatHarbor},
                    {Harbor.Wood, Properties.Resources.woodHarbor},
                    {Harbor.Wool, Properties.Resources.woolHarbor}
                };

            this.board = Board;
            this.recalculateSizes();
        }

        public Point GetIndexFromHex(IBoardElement element) {
            for (int y = 0; y < CatanBoardDisplay.numHexesWide; y++) {
                for (int x = 0; x < CatanBoardDisplay.numHexesWide; x++) {
                    // Compares references, so this finds the cell that holds that exact object;
                    // when no cell does, the result is (-1, -1).
                    if (this.board.BoardElements[x, y] == element) {
                        return new Point(x, y);
                    }
                }
            }

            return new Point(-1, -1);
        }

        public IBoardElement GetHexFromPoint(Point p) {
            // Inverts the OnPaint layout by rectangles, not hexagon outlines: the row comes from
            // the 0.74 row pitch, then the column removes the half-hex shift of each row and the
            // crop offset, which is 1.5 hex widths for 7 per row. Example with 72 by 63 px hexes
            // at point (100, 50): y = (int)(50 / 46.62) = 1 and x = (int)((100 + 108 - 36) / 72) =
            // 2.
            int y = (int)(p.Y / (hexHeight * 0.74));
            int x = (int)((p.X + hexWidth * 1.5 - y * hexWidth / 2) / hexWidth);

            // Casting truncates toward zero, so points up to one hex left of or above the grid
            // still map to index 0; anything past the array bounds gives null.
            if (x >= 0 && x <= board.BoardElements.GetUpperBound(0) &&
                y >= 0 && y <= board.BoardElements.GetUpperBound(1)) {

                return board.BoardElements[x, y];
            } else {
                return null;
            }
        }

        public void SetBoard(CatanBoard newBoard) {
            this.board = newBoard;

            this.Invalidate(); //Repaint the board
        }

        private void initializeDrawingObjects() {
            this.probabilityCircleBrush = new SolidBrush(Color.LightGoldenrodYellow);
            this.probabilityCircleOutlinePen = new Pen(Color.Black, 1);

            this.probabilityTextBrush = new SolidBrush(Color.Black);
            this.probabilityTextFont = new Font(SystemFonts.DialogFont.FontFamily, 14, FontStyle.Bold, GraphicsUnit.Pixel);

            this.favorableIntersectionPen = new Pen(new SolidBrush(Color.Red), 5);
        }

        private void recalculateSizes() {
            // OnResize can call this before the constructor has set a board or created the drawing
            // objects, so each step checks for null first.
            if(this.board != null) {
                // Seven hexes span the width; rows overlap by 26 percent, so the height holds 6
                // pitches of 0.74 plus one full hex, 5.44 hex heights. Example: 506 by 343 px
                // gives hexWidth 72, hexHeight 63 and CropOffsetX 3 * 0.5 * 72 = 108, half of the
                // bottom row's 216 px shift.
                this.hexWidth = this.Width / board.NumHexesPerRow();
                this.hexHeight = (int)(this.Height / ((board.NumHexesPerRow() - 1) * 0.74 + 1));

                //Crop offset for overlap between hex rows
                this.CropOffsetX = (int)((board.NumHexesPerRow() / 2) * 0.5 * this.hexWidth);
            }

            // Half the smaller hex dimension.
            this.probabilityCircleDiameter = (int)(Math.Min(hexWidth, hexHeight) * 0.5);

            if (this.probabilityCircleOutlinePen != null) {
                this.probabilityCircleOutlinePen.Width = Math.Min(hexWidth, hexHeight) * 0.01f;
            }

            // The text height in pixels is half the circle, so a 31 px circle gives 15.5 px text.
            float fontSize = 0.5f * probabilityCircleDiameter ;

            if (probabilityTextFont != null) {
                // A Font's size can't be changed in place, so a new one is built and the old one
                // is disposed to free its handle.
                Font oldFont = probabilityTextFont;
                probabilityTextFont = new Font(probabilityTextFont.FontFamily, fontSize, probabilityTextFont.Style, GraphicsUnit.Pixel);
                oldFont.Dispose();
            }

            if (favorableIntersectionPen != null) {
                // 0.075 of the smaller hex side, so 63 px hexes give a 4.725 px outline.
                this.favorableIntersectionPen.Width = Math.Min(hexWidth, hexHeight) * 0.075f;
            }
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            
            recalculateSizes();

            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;

            int x = 0, y = 0; //Absolute position on the board
            int circleX = 0, circleY = 0; //Probability circle

            //Stock board
            for (int j = 0; j < numHexesWide; j++) {
                for (int i = 0; i < numHexesWide; i++) {
                    IBoardElement boardElement = board.BoardElements[i, j];
                    Image hexImage = blankImage;

                    if (boardElement.GetType() == typeof(LandHex)) {
                        hexImage = hexImages[((LandHex)boardElement).Type];
                    } else if (boardElement.GetType() == typeof(WaterElement)) {
                        if (((WaterElement)boardElement).isHarbor()) {
                            hexImage = harborImages[((WaterElement)boardElement).HarborType];
                        }
                    }

                    x = i * hexWidth + (int)(j * 0.5 * hexWidth); //Every alternating row is overlapped by 1/2 hex onto the previous row for honeycomb pattern.
                    x -= CropOffsetX; //crop off the extra space from the offset

                    // Example with 72 by 63 px hexes: cell (3, 1) lands at x = 216 + 36 - 108 =
                    // 144 and y = 1 * 46 = 46, because the pitch is cut to whole pixels before the
                    // multiply.
                    y = j * (int)(hexHeight * 0.74); //Each is overlapped by 26% to make a continuous honeycomb pattern

                    // Centers the circle in the hex.
                    circleX = x + (hexWidth - probabilityCircleDiameter) / 2;
                    // A 31 px circle in a 72 by 63 hex sits 20 px in and 16 px down.
                    circleY = y + (hexHeight - probabilityCircleDiameter) / 2;

                    //Draw the Image
                    g.DrawImage(hexImage, new Rectangle(x, y, hexWidth, hexHeight));

                    if (boardElement is LandHex) {//Draw the Probability Circle
                        LandHex land = (LandHex)boardElement;

                        // The desert's 0 is never shown.
                        if (land.Type != Terrain.Desert && land.Type != Terrain.Harbor) {
                            g.FillEllipse(this.probabilityCircleBrush, circleX, circleY, probabilityCircleDiameter, probabilityCircleDiameter);
                            g.DrawArc(this.probabilityCircleOutlinePen, circleX, circleY, probabilityCircleDiameter, probabilityCircleDiameter, 0, 360);
                            g.DrawString(land.Probability.ToString(), this.probabilityTextFont, this.probabilityTextBrush,new Point(circleX + 5, circleY + 5));
                        }
                    }
                }
            }
            
            // Drawn after every tile so the outline stays on top.
            if(this.bestIntersection.X != -1) {
                outlineIntersection(this.bestIntersection, g);
            }

            base.OnPaint(e); //Any events attached to Paint, as well as any finalization of this method call.
        }

        /// <summary>
        /// Places a half-hex box at a corner using the same origin as OnPaint. Example with 72 by
        /// 63 px hexes, corner (2, 1, 0): x = -108 + 144 + 18 + 36 = 90, y = 93.
        /// </summary>
        private void outlineIntersection(Coordinate p, Graphics g) {
            // Starts at the same cropped origin as OnPaint, then adds the column, a quarter hex,
            // and half a hex for each row.
            int x = -this.CropOffsetX;
            x += p.X * hexWidth + hexWidth / 4;
            x += p.Y * (hexWidth / 2);

            int y = (int)((p.Y + 1) * (this.hexHeight * 0.74));

            if (p.I == 1) {
                // Corner 1 moves the box up a quarter hex and right by half a hex: for (2, 1, 1)
                // with 72 by 63 hexes it sits at (126, 78).
                y -= hexHeight / 4;
                x += this.hexWidth / 2;
            }

            g.DrawRectangle(this.favorableIntersectionPen, new Rectangle(x, y, this.hexWidth / 2, this.hexHeight / 2));
        }

    }
}
