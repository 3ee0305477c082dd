using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.Windows;

using acapp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Autodesk.AutoCAD.Runtime;

namespace CyriMex
{
    public partial class ZoneControl : UserControl
    {
        /// <summary>
        /// Holds the layer name passed to the hatch. The combo box and radio button are kept in
        /// step with it.
        /// </summary>
        private string m_layer;

        // ***********************
        // C O N S T R U C T O R
        // ***********************
        public ZoneControl()
        {
            InitializeComponent();

            //Get current layer in the palette for the first time
            m_layer = Utils.Clayer;             //to be used in make hatch
            //Fill layer combox with layer names
            foreach (string layerName in Utils.GetLayerNames())
            {
                this.cboLayerZone.Items.Add(layerName);
            }
            //select "current layer" 
            this.optCurrentZone.Select();
            cboLayerZone.SelectedItem = m_layer;        //show in cboBox
            //set drawing unit from the modelspace unit
            cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();
            //refresh layers and unit every time the mouse enters the zone hatch control
            this.MouseEnter += new EventHandler(ZoneControl_MouseEnter);
        }

        // *****************************
        // E V E N T   H A N D L E R S
        // *****************************
        private void ZoneControl_MouseEnter(object sender, EventArgs e)
        {
            // With no drawing open, the layer list, layer choice and unit are left as they were.
            if (acapp.DocumentManager.MdiActiveDocument == null)
                return;

            //get the layerNames before any change to the list
            List<string> oldList = Utils.GetLayerNames();

            //update the layer combobox
            this.cboLayerZone.Items.Clear();
            foreach (string layerName in Utils.GetLayerNames())
            {
                this.cboLayerZone.Items.Add(layerName);
            }
            //if m_layer is a member of the layer list
            if (oldList.Contains(m_layer))
            {
                //show m_layer in cboBox
                cboLayerZone.SelectedItem = m_layer;
            }
            else
            {
                //use the current layer
                m_layer = Utils.Clayer;
                // A layer that no longer exists falls back to the current layer, so MakeHatch is
                // never given a missing layer.
                cboLayerZone.SelectedItem = m_layer;        //show in cboBox
            }
            // Keep the radio button checked only while the chosen layer is the current one.
            optCurrentZone.Checked = m_layer == Utils.Clayer;   //update current layer radiobutton                                    
            // Changing the index here also raises cboUnit_SelectedIndexChanged, which pushes the
            // unit to the sibling panels.
            cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();      //update the modelspace unit   
        }
        // ***************
        // L I S T V I E W
        // ***************
        private void listViewZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if no item is selected
            if (this.listViewZone.SelectedIndices.Count == 0)
            {
                // With the boundary buttons disabled, MakeHatch can only run while a pattern is
                // selected, so SelectedIndices[0] is valid there.
                grpBoxBoundaryZone.Enabled = false;             //no hatching possible
                cboAngleZone.SelectedIndex =
                cboScaleZone.SelectedIndex = -1;                //reset the angle and scale
                return;
            }
            this.grpBoxBoundaryZone.Enabled = true;
            //show highlighted item even while focus is elsewhere
            listViewZone.HideSelection = false;
            //Set angle and scale values according to the hatch pattern choosed
            if (listViewZone.SelectedIndices[0] == 0)   //SOLID,                          
            {
                cboAngleZone.SelectedIndex = 0; //0°
                cboScaleZone.SelectedIndex = 2; //1.0
            }
            else //ANSI31/ANSI37
            {
                cboAngleZone.SelectedIndex = 0; //0°
                cboScaleZone.SelectedIndex = 6; //15.0
            }
        }

        // ***********
        // R A D I O
        // ***********
        private void optCurrentZone_Click(object sender, EventArgs e)
        {
            m_layer = Utils.Clayer;
            cboLayerZone.SelectedItem = m_layer;
        }

        // ******
        // L A Y
        // ******
        private void cboLayerZone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With a DropDownList combo, Text is the committed item, i.e. the layer name.
            m_layer = cboLayerZone.Text;
            optCurrentZone.Checked = m_layer == Utils.Clayer; 
        }

        // ************
        // B U T T O N
        // ************
        // Hatch with mode : 0- create border by point       
        private void pointButtonZone_Click(object sender, EventArgs e)
        {
            //pass mode = 0 (border by point) is passed to MakeHatch
            MakeHatch(0);
        }
        // Hatch with mode : 1- create border by selecting object
        private void objectButtonZone_Click(object sender, EventArgs e)
        {
            //pass mode = 1 (boder by selection) is passed to MakeHatch             
            MakeHatch(1);
        }
        // *******
        // U N I T
        // *******
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {           
            //Update the other controls combobox            
            int i = cboUnit.SelectedIndex;
            // Either sibling panel may be null. Each one is updated only when it exists.
            if (HatchPalette.archCtrl != null)              
                HatchPalette.archCtrl.cboUnit.SelectedIndex = i;
            if (HatchPalette.elecCtrl != null)
                HatchPalette.elecCtrl.cboUnit.SelectedIndex = i;
        }
        /// <summary>
        /// Focus is held only while the palette set is docked and the list is open. A floating
        /// palette set is left as is. The same rule applies to the angle and scale drop-downs.
        /// </summary>
        private void cboUnit_DropDown(object sender, EventArgs e)
        {
            //kepp focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }
        private void cboUnit_DropDownClosed(object sender, EventArgs e)
        {
            //release focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }
        // *****
        // A N G L E
        // *****
        private void cboAngleZone_DropDown(object sender, EventArgs e)
        {
            //kepp focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }
        private void cboAngleZone_DropDownClosed(object sender, EventArgs e)
        {
            //release focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }

        // * * * * * scale combo box * * * * *
        private void cboScaleZone_DropDown(object sender, EventArgs e)
        {
            //kepp focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }
        private void cboScaleZone_DropDownClosed(object sender, EventArgs e)
        {
            //release focus
            if (HatchPalette.ps.Dock != DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }

        // ***************************** 
        // M A K E   H A T C H 
        // ***************************** 
        private void MakeHatch(int mode)
        {
            //Edit values
            double angle, scale;
            try
            {
                // An angle that cannot be parsed resets the angle to "0.0", returns focus to the
                // angle box and draws no hatch.
                angle = Converter.StringToAngle(cboAngleZone.Text); //conv string into angle in radian    
            }
            catch
            {
                MessageBox.Show("L'angle doit être un nombre valide");
                cboAngleZone.SelectedIndex = 0;
                cboAngleZone.Focus();
                return;
            }
            // A scale that does not parse shows the scale message, with the scale reset to "1.0".
            try
            {
                scale = Converter.StringToDistance(cboScaleZone.Text);      //conv string into double            
            }
            catch
            {
                MessageBox.Show("L'échelle doit être un nombre valide");
                cboScaleZone.SelectedIndex = 2;
                cboScaleZone.Focus();
                return;
            }              
            // The factor assumes the listed scales are for centimetres and the unit items stay
            // in the order mm, cm, m. Centimetre (index 1) leaves the scale unchanged. For
            // example, 15.0 becomes 150 in mm and 0.15 in m.
            switch (cboUnit.SelectedIndex)
            {
                case 0:                     //if current unit mm 
                    scale *= 10.0;
                    break;

                case 2:                     // if current unit m                        
                    scale *= 0.01;
                    break;
            }
            //Set hatch properties and do hatching based on the selected mode
            HatchPalette.GoHatching(mode, Utils.ZonePat[listViewZone.SelectedIndices[0]], 
                                    m_layer, angle, scale);     
        }

    }
}
