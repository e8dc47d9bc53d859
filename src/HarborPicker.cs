/*
 * Lets the user set the harbor type of one WaterElement. The constructor checks the radio button
 * that matches the current HarborType. The Done handler reads the checked button and writes the
 * matching Harbor value straight into the same object before closing, so the caller sees the
 * change in the instance it passed in.
 */
using CatanHelper.BoardLogic;
using System;
using System.Windows.Forms;

namespace CatanHelper {
    public partial class HarborPicker : Form {
        WaterElement harbor;

        public HarborPicker(WaterElement harbor) {
            InitializeComponent();
            this.harbor = harbor;

            if(harbor.HarborType == Harbor.Brick) {
                radioButton_brick.Checked = true;
            }
            else if(harbor.HarborType == Harbor.Ore) {
                radioButton_ore.Checked = true;
            }
            else if(harbor.HarborType == Harbor.Wheat) {
                radioButton_wheat.Checked = true;
            }
            else if(harbor.HarborType == Harbor.Wool) {
                radioButton_wool.Checked = true;
            }
            else if(harbor.HarborType == Harbor.Wood) {
                radioButton_wood.Checked = true;
            }
            else // general
            {
                // Any other HarborType, General included, shows as the general button.
                radioButton_general.Checked = true;
            }
        }

        /// <summary>
        /// All six buttons sit on the form itself, so they form one group and at most one is
        /// checked; if none is, General is written.
        /// </summary>
        private void button_done_Click(object sender, EventArgs e) {
            if(radioButton_brick.Checked) {
                harbor.HarborType = Harbor.Brick;
            }
            else if(radioButton_ore.Checked) {
                harbor.HarborType = Harbor.Ore;
            }
            else if(radioButton_wheat.Checked) {
                harbor.HarborType = Harbor.Wheat;
            }
            else if(radioButton_wood.Checked) {
                harbor.HarborType = Harbor.Wood;
            }
            else if(radioButton_wool.Checked) {
                harbor.HarborType = Harbor.Wool;
            }
            else // general
            {
                harbor.HarborType = Harbor.General;
            }

            this.Close();
        }
    }
}
