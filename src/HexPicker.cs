/*
 * Lets the user set the terrain and probability number of one LandHex. The constructor shows the
 * hex's current values. The Done handler parses the chosen number first, then the terrain, writing
 * both into the passed-in hex, which TheHex also returns. A desert is saved with probability 0;
 * any other terrain needs a number, or the dialog stays open.
 */
using CatanHelper.BoardLogic;
using System;
using System.Windows.Forms;

namespace CatanHelper {
    public partial class HexPicker : Form {
        private LandHex theHex;
        public LandHex TheHex {
            get {
                return theHex;
            }
        }

        public HexPicker(LandHex TheHex) {
            InitializeComponent();

            this.theHex = TheHex;

            // prep contents
            if(theHex.Type == Terrain.Desert) {
                radioButton_desert.Checked = true;
            }
            else if(theHex.Type == Terrain.Fields) {
                radioButton_fields.Checked = true;
            }
            else if(theHex.Type == Terrain.Forest) {
                radioButton_forest.Checked = true;
            }
            else if(theHex.Type == Terrain.Hills) {
                radioButton_hills.Checked = true;
            }
            else if(theHex.Type == Terrain.Mountains) {
                radioButton_mountains.Checked = true;
            }
            else if(theHex.Type == Terrain.Plains) {
                radioButton_plains.Checked = true;
            }

            // The list holds 2 to 6 and 8 to 12, so a probability such as 0 from a desert matches
            // no item and leaves the box empty.
            this.comboBox_probability.SelectedItem = this.theHex.Probability.ToString();
        }

        private void button_done_Click(object sender, EventArgs e) {
            // With nothing selected, ToString throws and the old probability is kept; only a desert
            // may close without a number.
            try {
                theHex.Probability = int.Parse(this.comboBox_probability.SelectedItem.ToString());
            }
            catch(Exception ex) {
                Console.Error.WriteLine("Failed to parse probability number from combobox item:\n" + ex.Message);

                // Returning here keeps the form open with the hex's Type unchanged.
                if (!radioButton_desert.Checked) {
                    MessageBox.Show("Choose a probability number for this hex.");
                    return;
                }
            }

            if(radioButton_desert.Checked) {
                theHex.Type = Terrain.Desert;
                theHex.Probability = 0; // Desert never has probability
            }
            else if(radioButton_fields.Checked) {
                theHex.Type = Terrain.Fields;
            }
            else if(radioButton_forest.Checked) {
                theHex.Type = Terrain.Forest;
            }
            else if(radioButton_hills.Checked) {
                theHex.Type = Terrain.Hills;
            }
            else if(radioButton_mountains.Checked) {
                theHex.Type = Terrain.Mountains;
            }
            else if(radioButton_plains.Checked) {
                theHex.Type = Terrain.Plains;
            }
            else {
                theHex.Type = Terrain.Water;
            }

            this.Close();
        }
    }
}
