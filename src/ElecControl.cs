/*
 * A WinForms user control, hosted in an AutoCAD palette set, lets the user pick one of three hatch
 * patterns, an angle, a scale, a model-space unit and a target layer, then start hatching by
 * picking points or by selecting objects. The chosen layer is held in m_layer, which the
 * named-layer radio buttons, the current-layer radio button, the layer combo and the mouse-enter
 * refresh all write while keeping the other controls in step. MakeHatch parses the angle and
 * scale, rescales the scale by unit and passes everything to HatchPalette.GoHatching with the
 * pattern from Utils.ElecPat at the list's selected index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Autodesk.AutoCAD.Runtime;
using AcAp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CyriMex
{
    public class ElecControl : System.Windows.Forms.UserControl
    {
        private IContainer components;
        /// <summary>
        /// Layer handed to GoHatching; it can hold one of the four named layers even when the
        /// drawing lacks it, in which case the name exists only as a combo item.
        /// </summary>
        string m_layer;

        #region DECLARATIONS

        private GroupBox grpBoxAngleScaleElec;
        internal ComboBox cboScaleElec;
        private Label lblScaleElec;
        internal ComboBox cboAngleElec;
        private Label lblAngleelec;
        internal GroupBox grpBoxPatElec;
        internal ListView listViewElec;
        private GroupBox grpBoxOthersElec;
        internal ComboBox cboLayerElec;
        private Label lblLayerElec;
        internal RadioButton optCurrentElec;
        private GroupBox grpBoxLayerElec;
        private RadioButton optChemins;
        private RadioButton optCanauxAllege;
        private RadioButton optCanauxMedicaux;
        private RadioButton optCanauxSol;
        private GroupBox grpBoxBoundaryElec;
        private Label lblObjectelec;
        private Label lblPointElec;
        internal Button pointButtonElec;
        internal Button objectButtonElec;
        private ImageList imageListElec;
        private Label lblUnit;
        internal ComboBox cboUnit;
        #endregion

        public ElecControl()
        {
            InitializeComponent();

            m_layer = Utils.Clayer;

            foreach (var l in Utils.GetLayerNames())
                cboLayerElec.Items.Add(l);

            optCurrentElec.Select();
            cboLayerElec.SelectedItem = m_layer;

            // The returned value is used directly as an index into the three unit items, so
            // anything outside 0..2 would make the setter throw.
            cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();

            // Each time the pointer enters, the layer list is rebuilt, so layers added or removed
            // in the drawing since the last visit are picked up.
            MouseEnter += ElecControl_MouseEnter;
        }

        void ElecControl_MouseEnter(object sender, EventArgs e)
        {
            if (AcAp.DocumentManager.MdiActiveDocument == null)
                return;

            var names = Utils.GetLayerNames();

            // A named layer chosen by radio button may not exist in the drawing yet; it is put
            // back so the rebuild does not drop the pending choice.
            if ((m_layer == "E-I042--H-(ch-cables-hachures)" || m_layer == "E-I043-4H-(can-sol-hachures)" || m_layer == "E-I043-6H-(can-allege-hachures)" || m_layer == "E-I043-6H-(can-medic-hachures)")
                && !names.Contains(m_layer))
                names.Add(m_layer);

            cboLayerElec.Items.Clear();

            foreach (var l in names)
                cboLayerElec.Items.Add(l);

            if (names.Contains(m_layer))
                cboLayerElec.SelectedItem = m_layer;
            else
            {
                // Any other layer that has vanished from the drawing falls back to the current
                // layer.
                m_layer = Utils.Clayer;
                cboLayerElec.SelectedItem = m_layer;
            }

            optCurrentElec.Checked = m_layer == Utils.Clayer;

            cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();
        }

        private void listViewElec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the boundary buttons are disabled, because MakeHatch reads
            // SelectedIndices[0] and would fail on an empty selection.
            if (listViewElec.SelectedIndices.Count == 0)
            {
                grpBoxBoundaryElec.Enabled = false;
                cboAngleElec.SelectedIndex = -1;
                cboScaleElec.SelectedIndex = -1;
                return;
            }
            else
                grpBoxBoundaryElec.Enabled = true;

            listViewElec.HideSelection = false;

            // Item 2 defaults to scale item 2 ("1.0"), the others to item 4 ("3.5"); angle item 0
            // is "0.0".
            if (listViewElec.SelectedIndices[0] == 2)
            {
                cboAngleElec.SelectedIndex = 0;
                cboScaleElec.SelectedIndex = 2;
                return;
            }

            cboAngleElec.SelectedIndex = 0;
            cboScaleElec.SelectedIndex = 4;
        }

        /// <summary>
        /// All four named-layer handlers follow one shape: set the fixed name, add it to the combo
        /// if missing, select it, and check "current layer" only when that name is the current
        /// layer.
        /// </summary>
        private void optChemins_Click(object sender, EventArgs e)
        {
            m_layer = "E-I042--H-(ch-cables-hachures)";

            if (!cboLayerElec.Items.Contains(m_layer))
                cboLayerElec.Items.Add(m_layer);
            cboLayerElec.SelectedItem = m_layer;
            // optCurrentElec sits in a different group box from the named radios, so WinForms does
            // not uncheck it automatically; it must be synced by hand here.
            optCurrentElec.Checked = (m_layer == Utils.Clayer);
        }

        private void optCanauxSol_Click(object sender, EventArgs e)
        {
            m_layer = "E-I043-4H-(can-sol-hachures)";

            if (!cboLayerElec.Items.Contains(m_layer))
                cboLayerElec.Items.Add(m_layer);
            cboLayerElec.SelectedItem = m_layer;
            optCurrentElec.Checked = (m_layer == Utils.Clayer);
        }

        private void optCanauxAllege_Click(object sender, EventArgs e)
        {
            m_layer = "E-I043-6H-(can-allege-hachures)";

            if (!cboLayerElec.Items.Contains(m_layer))
                cboLayerElec.Items.Add(m_layer);
            cboLayerElec.SelectedItem = m_layer;
            optCurrentElec.Checked = (m_layer == Utils.Clayer);
        }

        private void optCanauxMedicaux_Click(object sender, EventArgs e)
        {
            m_layer = "E-I043-6H-(can-medic-hachures)";

            if (!cboLayerElec.Items.Contains(m_layer))
                cboLayerElec.Items.Add(m_layer);
            cboLayerElec.SelectedItem = m_layer;
            optCurrentElec.Checked = (m_layer == Utils.Clayer);
        }

        private void optCurrentElec_Click(object sender, EventArgs e)
        {
            m_layer = Utils.Clayer;
            cboLayerElec.SelectedItem = m_layer;

            // The named radios share one group box, so at most one of these can end up checked,
            // and all end up unchecked when the current layer is none of them.
            optChemins.Checked = (m_layer == "E-I042--H-(ch-cables-hachures)");
            optCanauxSol.Checked = (m_layer == "E-I043-4H-(can-sol-hachures)");
            optCanauxAllege.Checked = (m_layer == "E-I043-6H-(can-allege-hachures)");
            optCanauxMedicaux.Checked = (m_layer == "E-I043-6H-(can-medic-hachures)");
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when other handlers set
        /// SelectedItem, so this sync does not retrigger itself.
        /// </summary>
        private void cboLayerElec_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so Text is always one of its items.
            m_layer = cboLayerElec.Text;
            optCurrentElec.Checked = (m_layer == Utils.Clayer);

            switch (m_layer)
            {
                case "E-I042--H-(ch-cables-hachures)":
                    optChemins.Checked = true;
                    break;
                case "E-I043-4H-(can-sol-hachures)":
                    optCanauxSol.Checked = true;
                    break;
                case "E-I043-6H-(can-allege-hachures)":
                    optCanauxAllege.Checked = true;
                    break;
                case "E-I043-6H-(can-medic-hachures)":
                    optCanauxMedicaux.Checked = true;
                    break;
                default:
                    optChemins.Checked = false;
                    optCanauxSol.Checked = false;
                    optCanauxAllege.Checked = false;
                    optCanauxMedicaux.Checked = false;
                    break;
            }
        }

        private void pointButtonElec_Click(object sender, EventArgs e)
        {
            // Mode 0 is sent for the point-picking button, 1 for the object-selecting button;
            // GoHatching decides what each means.
            MakeHatch(0);
        }

        private void objectButtonElec_Click(object sender, EventArgs e)
        {
            MakeHatch(1);
        }

        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int u = cboUnit.SelectedIndex;

            // The sibling unit combos are updated only once those controls exist, keeping every
            // tab on the same unit.
            if (HatchPalette.zoneCtrl != null)
                HatchPalette.zoneCtrl.cboUnit.SelectedIndex = u;

            if (HatchPalette.archCtrl != null)
                HatchPalette.archCtrl.cboUnit.SelectedIndex = u;
        }

        private void cboUnit_DropDown(object sender, EventArgs e)
        {
            // Focus is kept in the docked palette set while the list is open, so that opening the
            // list does not hand focus away; closing it hands focus back.
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }

        private void cboUnit_DropDownClosed(object sender, EventArgs e)
        {
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }

        /// <summary>
        /// The angle and scale combos keep palette focus open while their lists are shown, exactly
        /// as the unit combo does.
        /// </summary>
        private void cboAngleElec_DropDown(object sender, EventArgs e)
        {
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }

        private void cboAngleElec_DropDownClosed(object sender, EventArgs e)
        {
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }

        private void cboScaleElec_DropDown(object sender, EventArgs e)
        {
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = true;
        }

        private void cboScaleElec_DropDownClosed(object sender, EventArgs e)
        {
            if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
                HatchPalette.ps.KeepFocus = false;
        }

        /// <summary>
        /// The nested try parses the angle first; a bad scale is caught by the inner catch, so the
        /// user sees the scale message, not the angle one. Either failure resets that field to a
        /// default item, focuses it and aborts without hatching.
        /// </summary>
        private void MakeHatch(int mode)
        {
            double ang, scale;
            try
            {
                ang = Converter.StringToAngle(cboAngleElec.Text);
                try
                {
                    scale = Converter.StringToDistance(cboScaleElec.Text);
                }
                catch
                {
                    MessageBox.Show("L'échelle doit être un nombre valide");
                    cboScaleElec.SelectedIndex = 2;
                    cboScaleElec.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("L'angle doit être un nombre valide");
                cboAngleElec.SelectedIndex = 0;
                cboAngleElec.Focus();
                return;
            }
            // Scale is adjusted by unit index: millimetres ×10, metres ×0.01, centimetres
            // unchanged. For example, 3.5 becomes 35 in millimetres and 0.035 in metres.
            switch (cboUnit.SelectedIndex)
            {
                case 0:
                    scale *= 10;
                    break;
                case 2:
                    scale *= 0.01;
                    break;
                default:
                    break;
            }
            // SelectedIndices[0] relies on the boundary buttons being enabled only while a list
            // item is selected.
            HatchPalette.GoHatching(mode, Utils.ElecPat[listViewElec.SelectedIndices[0]], m_layer, ang, scale);
        }

        #region Handle Control's Original Dispose method
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the image list.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The order of combo items matters: listViewElec_SelectedIndexChanged and MakeHatch pick
        /// defaults by index, and cboUnit's index drives the scale factor. The angle and scale
        /// combos are editable, which is why MakeHatch must parse them. The boundary group starts
        /// disabled until a pattern is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("CHEMINS DE CABLE", 0);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("CANAUX DE SOL", 1);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("CANAUX D'ALLEGE", 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElecControl));
            this.grpBoxAngleScaleElec = new System.Windows.Forms.GroupBox();
            this.cboScaleElec = new System.Windows.Forms.ComboBox();
            this.lblScaleElec = new System.Windows.Forms.Label();
            this.cboAngleElec = new System.Windows.Forms.ComboBox();
            this.lblAngleelec = new System.Windows.Forms.Label();
            this.grpBoxPatElec = new System.Windows.Forms.GroupBox();
            this.listViewElec = new System.Windows.Forms.ListView();
            this.imageListElec = new System.Windows.Forms.ImageList(this.components);
            this.grpBoxOthersElec = new System.Windows.Forms.GroupBox();
            this.cboLayerElec = new System.Windows.Forms.ComboBox();
            this.lblLayerElec = new System.Windows.Forms.Label();
            this.optCurrentElec = new System.Windows.Forms.RadioButton();
            this.grpBoxLayerElec = new System.Windows.Forms.GroupBox();
            this.optChemins = new System.Windows.Forms.RadioButton();
            this.optCanauxAllege = new System.Windows.Forms.RadioButton();
            this.optCanauxMedicaux = new System.Windows.Forms.RadioButton();
            this.optCanauxSol = new System.Windows.Forms.RadioButton();
            this.grpBoxBoundaryElec = new System.Windows.Forms.GroupBox();
            this.lblObjectelec = new System.Windows.Forms.Label();
            this.lblPointElec = new System.Windows.Forms.Label();
            this.pointButtonElec = new System.Windows.Forms.Button();
            this.objectButtonElec = new System.Windows.Forms.Button();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.grpBoxAngleScaleElec.SuspendLayout();
            this.grpBoxPatElec.SuspendLayout();
            this.grpBoxOthersElec.SuspendLayout();
            this.grpBoxLayerElec.SuspendLayout();
            this.grpBoxBoundaryElec.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxAngleScaleElec
            // 
            this.grpBoxAngleScaleElec.Controls.Add(this.cboScaleElec);
            this.grpBoxAngleScaleElec.Controls.Add(this.lblScaleElec);
            this.grpBoxAngleScaleElec.Controls.Add(this.cboAngleElec);
            this.grpBoxAngleScaleElec.Controls.Add(this.lblAngleelec);
            this.grpBoxAngleScaleElec.Location = new System.Drawing.Point(16, 164);
            this.grpBoxAngleScaleElec.Name = "grpBoxAngleScaleElec";
            this.grpBoxAngleScaleElec.Size = new System.Drawing.Size(253, 70);
            this.grpBoxAngleScaleElec.TabIndex = 4;
            this.grpBoxAngleScaleElec.TabStop = false;
            this.grpBoxAngleScaleElec.Text = "Angle et échelle";
            // 
            // cboScaleElec
            // 
            this.cboScaleElec.FormattingEnabled = true;
            this.cboScaleElec.Items.AddRange(new object[] {
            "0.04",
            "0.08",
            "1.0",
            "2.0",
            "3.5",
            "10.0",
            "15.0",
            "20.0",
            "30.0",
            "60.0",
            "62.5"});
            this.cboScaleElec.Location = new System.Drawing.Point(135, 40);
            this.cboScaleElec.Name = "cboScaleElec";
            this.cboScaleElec.Size = new System.Drawing.Size(94, 21);
            this.cboScaleElec.TabIndex = 3;
            this.cboScaleElec.DropDown += new System.EventHandler(this.cboScaleElec_DropDown);
            this.cboScaleElec.DropDownClosed += new System.EventHandler(this.cboScaleElec_DropDownClosed);
            // 
            // lblScaleElec
            // 
            this.lblScaleElec.AutoSize = true;
            this.lblScaleElec.Location = new System.Drawing.Point(132, 23);
            this.lblScaleElec.Name = "lblScaleElec";
            this.lblScaleElec.Size = new System.Drawing.Size(42, 13);
            this.lblScaleElec.TabIndex = 2;
            this.lblScaleElec.Text = "Echelle";
            // 
            // cboAngleElec
            // 
            this.cboAngleElec.FormattingEnabled = true;
            this.cboAngleElec.Items.AddRange(new object[] {
            "0.0",
            "45.0",
            "90.0"});
            this.cboAngleElec.Location = new System.Drawing.Point(15, 40);
            this.cboAngleElec.Name = "cboAngleElec";
            this.cboAngleElec.Size = new System.Drawing.Size(98, 21);
            this.cboAngleElec.TabIndex = 1;
            this.cboAngleElec.DropDown += new System.EventHandler(this.cboAngleElec_DropDown);
            this.cboAngleElec.DropDownClosed += new System.EventHandler(this.cboAngleElec_DropDownClosed);
            // 
            // lblAngleelec
            // 
            this.lblAngleelec.AutoSize = true;
            this.lblAngleelec.Location = new System.Drawing.Point(12, 23);
            this.lblAngleelec.Name = "lblAngleelec";
            this.lblAngleelec.Size = new System.Drawing.Size(34, 13);
            this.lblAngleelec.TabIndex = 0;
            this.lblAngleelec.Text = "Angle";
            // 
            // grpBoxPatElec
            // 
            this.grpBoxPatElec.Controls.Add(this.listViewElec);
            this.grpBoxPatElec.Location = new System.Drawing.Point(16, 20);
            this.grpBoxPatElec.Name = "grpBoxPatElec";
            this.grpBoxPatElec.Size = new System.Drawing.Size(253, 103);
            this.grpBoxPatElec.TabIndex = 3;
            this.grpBoxPatElec.TabStop = false;
            this.grpBoxPatElec.Text = "Type et motif CADnorm - SIA 400";
            // 
            // listViewElec
            // 
            this.listViewElec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewElec.HideSelection = false;
            this.listViewElec.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem27,
            listViewItem28,
            listViewItem29});
            this.listViewElec.Location = new System.Drawing.Point(10, 20);
            this.listViewElec.MultiSelect = false;
            this.listViewElec.Name = "listViewElec";
            this.listViewElec.Size = new System.Drawing.Size(233, 72);
            this.listViewElec.SmallImageList = this.imageListElec;
            this.listViewElec.TabIndex = 0;
            this.listViewElec.UseCompatibleStateImageBehavior = false;
            this.listViewElec.View = System.Windows.Forms.View.List;
            this.listViewElec.SelectedIndexChanged += new System.EventHandler(this.listViewElec_SelectedIndexChanged);
            // 
            // imageListElec
            // 
            this.imageListElec.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListElec.ImageStream")));
            this.imageListElec.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListElec.Images.SetKeyName(0, "H_C_CABLES.BMP");
            this.imageListElec.Images.SetKeyName(1, "H_C_SOL.BMP");
            this.imageListElec.Images.SetKeyName(2, "H_C_ALL.BMP");
            // 
            // grpBoxOthersElec
            // 
            this.grpBoxOthersElec.Controls.Add(this.cboLayerElec);
            this.grpBoxOthersElec.Controls.Add(this.lblLayerElec);
            this.grpBoxOthersElec.Controls.Add(this.optCurrentElec);
            this.grpBoxOthersElec.Location = new System.Drawing.Point(16, 490);
            this.grpBoxOthersElec.Name = "grpBoxOthersElec";
            this.grpBoxOthersElec.Size = new System.Drawing.Size(253, 100);
            this.grpBoxOthersElec.TabIndex = 5;
            this.grpBoxOthersElec.TabStop = false;
            this.grpBoxOthersElec.Text = "Autres calques";
            // 
            // cboLayerElec
            // 
            this.cboLayerElec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayerElec.FormattingEnabled = true;
            this.cboLayerElec.Location = new System.Drawing.Point(17, 70);
            this.cboLayerElec.Name = "cboLayerElec";
            this.cboLayerElec.Size = new System.Drawing.Size(217, 21);
            this.cboLayerElec.TabIndex = 5;
            this.cboLayerElec.SelectionChangeCommitted += new System.EventHandler(this.cboLayerElec_SelectionChangeCommitted);
            // 
            // lblLayerElec
            // 
            this.lblLayerElec.AutoSize = true;
            this.lblLayerElec.Location = new System.Drawing.Point(14, 53);
            this.lblLayerElec.Name = "lblLayerElec";
            this.lblLayerElec.Size = new System.Drawing.Size(88, 13);
            this.lblLayerElec.TabIndex = 4;
            this.lblLayerElec.Text = "Choisir un calque";
            // 
            // optCurrentElec
            // 
            this.optCurrentElec.AutoSize = true;
            this.optCurrentElec.Location = new System.Drawing.Point(15, 25);
            this.optCurrentElec.Name = "optCurrentElec";
            this.optCurrentElec.Size = new System.Drawing.Size(98, 17);
            this.optCurrentElec.TabIndex = 3;
            this.optCurrentElec.TabStop = true;
            this.optCurrentElec.Text = "Calque Courant";
            this.optCurrentElec.UseVisualStyleBackColor = true;
            this.optCurrentElec.Click += new System.EventHandler(this.optCurrentElec_Click);
            // 
            // grpBoxLayerElec
            // 
            this.grpBoxLayerElec.Controls.Add(this.optChemins);
            this.grpBoxLayerElec.Controls.Add(this.optCanauxAllege);
            this.grpBoxLayerElec.Controls.Add(this.optCanauxMedicaux);
            this.grpBoxLayerElec.Controls.Add(this.optCanauxSol);
            this.grpBoxLayerElec.Location = new System.Drawing.Point(16, 365);
            this.grpBoxLayerElec.Name = "grpBoxLayerElec";
            this.grpBoxLayerElec.Size = new System.Drawing.Size(253, 120);
            this.grpBoxLayerElec.TabIndex = 7;
            this.grpBoxLayerElec.TabStop = false;
            this.grpBoxLayerElec.Text = "Calques CADnorm";
            // 
            // optChemins
            // 
            this.optChemins.AutoSize = true;
            this.optChemins.Location = new System.Drawing.Point(15, 20);
            this.optChemins.Name = "optChemins";
            this.optChemins.Size = new System.Drawing.Size(109, 17);
            this.optChemins.TabIndex = 6;
            this.optChemins.TabStop = true;
            this.optChemins.Text = "Chemins de cable";
            this.optChemins.UseVisualStyleBackColor = true;
            this.optChemins.Click += new System.EventHandler(this.optChemins_Click);
            // 
            // optCanauxAllege
            // 
            this.optCanauxAllege.AutoSize = true;
            this.optCanauxAllege.Location = new System.Drawing.Point(15, 68);
            this.optCanauxAllege.Name = "optCanauxAllege";
            this.optCanauxAllege.Size = new System.Drawing.Size(100, 17);
            this.optCanauxAllege.TabIndex = 1;
            this.optCanauxAllege.TabStop = true;
            this.optCanauxAllege.Text = "Canaux d\'allège";
            this.optCanauxAllege.UseVisualStyleBackColor = true;
            this.optCanauxAllege.Click += new System.EventHandler(this.optCanauxAllege_Click);
            // 
            // optCanauxMedicaux
            // 
            this.optCanauxMedicaux.AutoSize = true;
            this.optCanauxMedicaux.Location = new System.Drawing.Point(15, 92);
            this.optCanauxMedicaux.Name = "optCanauxMedicaux";
            this.optCanauxMedicaux.Size = new System.Drawing.Size(109, 17);
            this.optCanauxMedicaux.TabIndex = 2;
            this.optCanauxMedicaux.TabStop = true;
            this.optCanauxMedicaux.Text = "Canaux médicaux";
            this.optCanauxMedicaux.UseVisualStyleBackColor = true;
            this.optCanauxMedicaux.Click += new System.EventHandler(this.optCanauxMedicaux_Click);
            // 
            // optCanauxSol
            // 
            this.optCanauxSol.AutoSize = true;
            this.optCanauxSol.Location = new System.Drawing.Point(15, 44);
            this.optCanauxSol.Name = "optCanauxSol";
            this.optCanauxSol.Size = new System.Drawing.Size(92, 17);
            this.optCanauxSol.TabIndex = 0;
            this.optCanauxSol.TabStop = true;
            this.optCanauxSol.Text = "Canaux de sol";
            this.optCanauxSol.UseVisualStyleBackColor = true;
            this.optCanauxSol.Click += new System.EventHandler(this.optCanauxSol_Click);
            // 
            // grpBoxBoundaryElec
            // 
            this.grpBoxBoundaryElec.Controls.Add(this.lblObjectelec);
            this.grpBoxBoundaryElec.Controls.Add(this.lblPointElec);
            this.grpBoxBoundaryElec.Controls.Add(this.pointButtonElec);
            this.grpBoxBoundaryElec.Controls.Add(this.objectButtonElec);
            this.grpBoxBoundaryElec.Enabled = false;
            this.grpBoxBoundaryElec.Location = new System.Drawing.Point(16, 240);
            this.grpBoxBoundaryElec.Name = "grpBoxBoundaryElec";
            this.grpBoxBoundaryElec.Size = new System.Drawing.Size(253, 120);
            this.grpBoxBoundaryElec.TabIndex = 6;
            this.grpBoxBoundaryElec.TabStop = false;
            this.grpBoxBoundaryElec.Text = "Contours";
            // 
            // lblObjectelec
            // 
            this.lblObjectelec.AutoSize = true;
            this.lblObjectelec.Location = new System.Drawing.Point(45, 70);
            this.lblObjectelec.Name = "lblObjectelec";
            this.lblObjectelec.Size = new System.Drawing.Size(114, 26);
            this.lblObjectelec.TabIndex = 3;
            this.lblObjectelec.Text = "Ajout: sélectionner des\r\nobjets";
            // 
            // lblPointElec
            // 
            this.lblPointElec.AutoSize = true;
            this.lblPointElec.Location = new System.Drawing.Point(45, 35);
            this.lblPointElec.Name = "lblPointElec";
            this.lblPointElec.Size = new System.Drawing.Size(118, 13);
            this.lblPointElec.TabIndex = 2;
            this.lblPointElec.Text = "Ajout: choisir des points";
            // 
            // pointButtonElec
            // 
            this.pointButtonElec.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pointButtonElec.Image = ((System.Drawing.Image)(resources.GetObject("pointButtonElec.Image")));
            this.pointButtonElec.Location = new System.Drawing.Point(15, 30);
            this.pointButtonElec.Name = "pointButtonElec";
            this.pointButtonElec.Size = new System.Drawing.Size(23, 23);
            this.pointButtonElec.TabIndex = 1;
            this.pointButtonElec.UseVisualStyleBackColor = true;
            this.pointButtonElec.Click += new System.EventHandler(this.pointButtonElec_Click);
            // 
            // objectButtonElec
            // 
            this.objectButtonElec.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.objectButtonElec.Image = ((System.Drawing.Image)(resources.GetObject("objectButtonElec.Image")));
            this.objectButtonElec.Location = new System.Drawing.Point(15, 70);
            this.objectButtonElec.Name = "objectButtonElec";
            this.objectButtonElec.Size = new System.Drawing.Size(23, 23);
            this.objectButtonElec.TabIndex = 0;
            this.objectButtonElec.UseVisualStyleBackColor = true;
            this.objectButtonElec.Click += new System.EventHandler(this.objectButtonElec_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Items.AddRange(new object[] {
            "Millimètre",
            "Centimètre",
            "Mètre"});
            this.cboUnit.Location = new System.Drawing.Point(151, 136);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(105, 21);
            this.cboUnit.TabIndex = 10;
            this.cboUnit.DropDown += new System.EventHandler(this.cboUnit_DropDown);
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            this.cboUnit.DropDownClosed += new System.EventHandler(this.cboUnit_DropDownClosed);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(16, 139);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(115, 13);
            this.lblUnit.TabIndex = 9;
            this.lblUnit.Text = "Unité de l\'espace objet";
            // 
            // ElecControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.grpBoxOthersElec);
            this.Controls.Add(this.grpBoxLayerElec);
            this.Controls.Add(this.grpBoxBoundaryElec);
            this.Controls.Add(this.grpBoxAngleScaleElec);
            this.Controls.Add(this.grpBoxPatElec);
            this.Name = "ElecControl";
            this.Size = new System.Drawing.Size(285, 760);
            this.grpBoxAngleScaleElec.ResumeLayout(false);
            this.grpBoxAngleScaleElec.PerformLayout();
            this.grpBoxPatElec.ResumeLayout(false);
            this.grpBoxOthersElec.ResumeLayout(false);
            this.grpBoxOthersElec.PerformLayout();
            this.grpBoxLayerElec.ResumeLayout(false);
            this.grpBoxLayerElec.PerformLayout();
            this.grpBoxBoundaryElec.ResumeLayout(false);
            this.grpBoxBoundaryElec.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
