/*
 * Turns a chosen material pattern, angle, scale, drawing unit and layer into a hatch request for
 * HatchPalette.GoHatching. Picking a list item fills the angle and scale boxes with presets and
 * enables the boundary buttons, which both go through MakeHatch with mode 0 for points or 1 for
 * objects. The target layer name lives in m_layer; the option buttons, the layer box and the
 * mouse-enter refresh each update it and keep the other controls in step. The unit box writes the
 * model-space unit through Utils and copies its index onto HatchPalette.zoneCtrl and elecCtrl when
 * they exist.
 */
namespace CyriMex;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

/// <summary>Palette page for architectural hatch patterns.</summary>
public class ArchControl : UserControl
{
    /// <summary>
    /// Layer that hatches go to; it may name one of the three HACHURES layers even before that
    /// layer exists in the drawing.
    /// </summary>
    private string m_layer;

    /// <summary>Required designer variable.</summary>
    private IContainer components;

    private GroupBox grpBoxAngleScaleArch;
    internal ComboBox cboScaleArch;
    private Label lblScaleArch;
    internal ComboBox cboAngleArch;
    private Label lblAngleArch;
    internal GroupBox grpBoxPatArch;
    internal ListView listViewArch;
    private GroupBox grpBoxOthersArch;
    internal RadioButton optCurrentArch;
    internal ComboBox cboLayerArch;
    private Label lblLayerArch;
    private GroupBox grpBoxBoundaryArch;
    private Label lblObjectArch;
    private Label lblPointArch;
    internal Button pointButtonArch;
    internal Button objectButtonArch;
    private GroupBox grpBoxLayerArch;
    private RadioButton optHachures;
    private RadioButton optNonPorteurs;
    private RadioButton optPorteurs;
    private ImageList imageListArch;
    private Label lblUnit;
    internal ComboBox cboUnit;

    public ArchControl()
    {
        InitializeComponent();

        // Starts on the current layer, which is why the current-layer option is selected just
        // after.
        m_layer = Utils.Clayer;

        foreach (string item in Utils.GetLayerNames())
            cboLayerArch.Items.Add(item);

        optCurrentArch.Select();

        cboLayerArch.SelectedItem = Utils.Clayer;

        // The unit box's handler is already attached here, so this assignment also calls
        // Utils.SetModelSpaceUnit with the value just read.
        cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();

        MouseEnter += ArchControl_MouseEnter;
    }

    /// <summary>
    /// Rebuilds the layer list each time the pointer enters, so layers added or removed in the
    /// drawing appear without reopening the palette; nothing happens when no document is active.
    /// </summary>
    private void ArchControl_MouseEnter(object sender, EventArgs e)
    {
        if (Application.DocumentManager.MdiActiveDocument == null)
            return;

        var layers = Utils.GetLayerNames();

        // A chosen HACHURES layer that is not yet in the drawing is kept in the list so it stays
        // selectable.
        if (m_layer == "HACHURES_PORTEURS" || m_layer == "HACHURES_NON_PORTEURS"
            || m_layer == "HACHURES")
        {
            if (!layers.Contains(m_layer))
                layers.Add(m_layer);
        }

        cboLayerArch.Items.Clear();

        foreach (string item in layers)
            cboLayerArch.Items.Add(item);

        if (layers.Contains(m_layer))
        {
            cboLayerArch.SelectedItem = m_layer;
        }
        else
        {
            // Any other chosen layer that has disappeared falls back to the current layer.
            m_layer = Utils.Clayer;
            cboLayerArch.SelectedItem = m_layer;
        }

        // The current-layer option sits in a different group box from the three HACHURES options,
        // so WinForms does not clear it automatically and each handler sets it by hand.
        optCurrentArch.Checked = m_layer == Utils.Clayer;

        cboUnit.SelectedIndex = Utils.GetModelSpaceUnit();
    }

    /// <summary>
    /// Presets are combo indices, not values: for example, item 17 (CARRELAGE 10x10) picks angle
    /// index 0 ("0.0") and scale index 5 ("10.0"). Item 23 picks scale index 10 ("62.5"), and
    /// unlisted items get "0.0" and "1.0". Reordering either combo's items changes every preset.
    /// </summary>
    private void listViewArch_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (listViewArch.SelectedIndices.Count == 0)
        {
            // With nothing selected the boundary buttons are disabled, so MakeHatch always finds a
            // selected index.
            grpBoxBoundaryArch.Enabled = false;
            cboAngleArch.SelectedIndex = -1;
            cboScaleArch.SelectedIndex = -1;
            return;
        }

        grpBoxBoundaryArch.Enabled = true;

        listViewArch.HideSelection = false;

        switch (listViewArch.SelectedIndices[0])
        {
            case 0:
                cboAngleArch.SelectedIndex = 2;
                cboScaleArch.SelectedIndex = 2;
                break;

            case 1:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 3;
                break;

            case 2:
                cboAngleArch.SelectedIndex = 1;
                cboScaleArch.SelectedIndex = 3;
                break;

            case 4:
                cboAngleArch.SelectedIndex = 2;
                cboScaleArch.SelectedIndex = 2;
                break;

            case 10:
                cboAngleArch.SelectedIndex = 1;
                cboScaleArch.SelectedIndex = 3;
                break;

            case 12:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 0;
                break;

            case 13:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 1;
                break;

            case 14:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 1;
                break;

            case 15:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 1;
                break;

            case 17:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 5;
                break;

            case 18:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 6;
                break;

            case 19:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 7;
                break;

            case 20:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 8;
                break;

            case 21:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 8;
                break;

            case 22:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 9;
                break;

            case 23:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 10;
                break;

            default:
                cboAngleArch.SelectedIndex = 0;
                cboScaleArch.SelectedIndex = 2;
                break;
        }
    }

    private void optPorteurs_Click(object sender, EventArgs e)
    {
        m_layer = "HACHURES_PORTEURS";
        // The box is a DropDownList, so the name must be in Items before SelectedItem can pick it.
        if (!cboLayerArch.Items.Contains(m_layer))
            cboLayerArch.Items.Add(m_layer);
        cboLayerArch.SelectedItem = m_layer;
        optCurrentArch.Checked = m_layer == Utils.Clayer;
    }

    private void optNonPorteurs_Click(object sender, EventArgs e)
    {
        m_layer = "HACHURES_NON_PORTEURS";
        if (!cboLayerArch.Items.Contains(m_layer))
            cboLayerArch.Items.Add(m_layer);
        cboLayerArch.SelectedItem = m_layer;
        optCurrentArch.Checked = m_layer == Utils.Clayer;
    }

    private void optHachures_Click(object sender, EventArgs e)
    {
        m_layer = "HACHURES";
        if (!cboLayerArch.Items.Contains(m_layer))
            cboLayerArch.Items.Add(m_layer);
        cboLayerArch.SelectedItem = m_layer;
        optCurrentArch.Checked = m_layer == Utils.Clayer;
    }

    private void optCourantArch_Click(object sender, EventArgs e)
    {
        // Syncing the three HACHURES options keeps one of them checked when the current layer is
        // itself one of those layers.
        m_layer = Utils.Clayer;
        cboLayerArch.SelectedItem = m_layer;
        optPorteurs.Checked = m_layer == "HACHURES_PORTEURS";
        optNonPorteurs.Checked = m_layer == "HACHURES_NON_PORTEURS";
        optHachures.Checked = m_layer == "HACHURES";
    }

    /// <summary>
    /// SelectionChangeCommitted fires only on a user choice, not on the programmatic SelectedItem
    /// sets above, so these handlers do not trigger each other.
    /// </summary>
    private void cboLayersArch_SelectionChangeCommitted(object sender, EventArgs e)
    {
        m_layer = cboLayerArch.Text;
        optCurrentArch.Checked = m_layer == Utils.Clayer;

        switch (m_layer)
        {
            case "HACHURES_PORTEURS":
                // Checking one option clears its siblings in the same group box; the default case
                // clears all three because no HACHURES layer is chosen.
                optPorteurs.Checked = true;
                break;

            case "HACHURES_NON_PORTEURS":
                optNonPorteurs.Checked = true;
                break;

            case "HACHURES":
                optHachures.Checked = true;
                break;

            default:
                optPorteurs.Checked = false;
                optNonPorteurs.Checked = false;
                optHachures.Checked = false;
                break;
        }
    }

    private void pointButtonArch_Click(object sender, EventArgs e)
    {
        MakeHatch(0);
    }

    private void objectButtonArch_Click(object sender, EventArgs e)
    {
        MakeHatch(1);
    }

    private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        Utils.SetModelSpaceUnit(cboUnit.SelectedIndex);
        int comboUnitIndex = cboUnit.SelectedIndex;

        // Copies the index onto the other palette pages so they all show the same model-space
        // unit.
        if (HatchPalette.zoneCtrl != null)
            HatchPalette.zoneCtrl.cboUnit.SelectedIndex = comboUnitIndex;

        if (HatchPalette.elecCtrl != null)
            HatchPalette.elecCtrl.cboUnit.SelectedIndex = comboUnitIndex;
    }

    private void cboUnit_DropDown(object sender, EventArgs e)
    {
        // While the palette set is docked, KeepFocus is set when a list opens and cleared when it
        // closes.
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = true;
    }

    private void cboUnit_DropDownClosed(object sender, EventArgs e)
    {
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = false;
    }

    private void cboAngleArch_DropDown(object sender, EventArgs e)
    {
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = true;
    }

    private void cboAngleArch_DropDownClosed(object sender, EventArgs e)
    {
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = false;
    }

    private void cboScaleArch_DropDown(object sender, EventArgs e)
    {
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = true;
    }

    private void cboScaleArch_DropDownClosed(object sender, EventArgs e)
    {
        if (HatchPalette.ps.Dock != Autodesk.AutoCAD.Windows.DockSides.None)
            HatchPalette.ps.KeepFocus = false;
    }

    /// <summary>
    /// The angle is parsed before the scale, so a bad angle reports only the angle error and the
    /// scale is never read.
    /// </summary>
    private void MakeHatch(int mode)
    {
        double angle, scale;
        try
        {
            angle = Autodesk.AutoCAD.Runtime.Converter.StringToAngle(cboAngleArch.Text);

            try
            {
                scale = Autodesk.AutoCAD.Runtime.Converter.StringToDistance(cboScaleArch.Text);
            }
            catch
            {
                MessageBox.Show("L'échelle doit être un nombre valide");
                // A scale that does not parse resets to "1.0" (index 2) and gives the box focus
                // for correction.
                cboScaleArch.SelectedIndex = 2;
                cboScaleArch.Focus();
                return;
            }
        }
        catch
        {
            MessageBox.Show("L'angle doit être un nombre valide");
            // The angle resets to "0.0" (index 0).
            cboAngleArch.SelectedIndex = 0;
            cboAngleArch.Focus();
            return;
        }

        // The scale is adjusted for the unit index; centimetre (index 1) is left
        // unchanged. For example, "2.0" becomes 20 in millimetres (index 0) and 0.02 in
        // metres (index 2).
        switch (cboUnit.SelectedIndex)
        {
            case 0:
                scale *= 10;
                break;

            case 2:
                scale *= 0.01;
                break;
        }

        // The list position is used directly as the index into Utils.ArchPat, so the item
        // order in the list must match that table.
        HatchPalette.GoHatching(mode, Utils.ArchPat[listViewArch.SelectedIndices[0]], m_layer, angle,
            scale);
    }

    /// <summary>Clean up any resources being used.</summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>Required method for Designer support - do not modify the contents of this method with the code
    ///     editor.</summary>
    private void InitializeComponent()
    {
        components = new Container();
        ListViewItem listViewItem1 = new ListViewItem("AGGLOMERE CIMENT", 0);
        ListViewItem listViewItem2 = new ListViewItem("BETON", 1);
        ListViewItem listViewItem3 = new ListViewItem("BETON PREFABRIQUE", 2);
        ListViewItem listViewItem4 = new ListViewItem("BOIS AGGLOMERE", 3);
        ListViewItem listViewItem5 = new ListViewItem("BRIQUE CIMENT", 4);
        ListViewItem listViewItem6 = new ListViewItem("BRIQUE TERRE CUITE", 5);
        ListViewItem listViewItem7 = new ListViewItem("MASTIC", 6);
        ListViewItem listViewItem8 = new ListViewItem("MATERIAUX ABSORBANT OU ISOLANT", 7);
        ListViewItem listViewItem9 = new ListViewItem("MATERIAUX INDETERMINE", 8);
        ListViewItem listViewItem10 = new ListViewItem("METAL", 9);
        ListViewItem listViewItem11 = new ListViewItem("PIERRE ARTIFICIELLE", 10);
        ListViewItem listViewItem12 = new ListViewItem("PIERRE NATURELLE", 11);
        ListViewItem listViewItem13 = new ListViewItem("PLATRE MORTIER", 12);
        ListViewItem listViewItem14 = new ListViewItem("SABLE", 13);
        ListViewItem listViewItem15 = new ListViewItem("TAVILLONS", 14);
        ListViewItem listViewItem16 = new ListViewItem("TOUT VENANT", 15);
        ListViewItem listViewItem17 = new ListViewItem("VERRE", 16);
        ListViewItem listViewItem18 = new ListViewItem("CARRELAGE 10x10", 17);
        ListViewItem listViewItem19 = new ListViewItem("CARRELAGE 15x15", 18);
        ListViewItem listViewItem20 = new ListViewItem("CARRELAGE 20x20", 19);
        ListViewItem listViewItem21 = new ListViewItem("CARRELAGE 30x30", 20);
        ListViewItem listViewItem22 = new ListViewItem("CARRELAGE 60x30", 21);
        ListViewItem listViewItem23 = new ListViewItem("FAUX PLAFOND 600", 22);
        ListViewItem listViewItem24 = new ListViewItem("FAUX PLAFOND 6250", 23);
        ListViewItem listViewItem25 = new ListViewItem("PARQUET", 24);
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ArchControl));
        grpBoxAngleScaleArch = new GroupBox();
        cboScaleArch = new ComboBox();
        lblScaleArch = new Label();
        cboAngleArch = new ComboBox();
        lblAngleArch = new Label();
        grpBoxPatArch = new GroupBox();
        listViewArch = new ListView();
        imageListArch = new ImageList(components);
        grpBoxOthersArch = new GroupBox();
        optCurrentArch = new RadioButton();
        cboLayerArch = new ComboBox();
        lblLayerArch = new Label();
        grpBoxBoundaryArch = new GroupBox();
        lblObjectArch = new Label();
        lblPointArch = new Label();
        pointButtonArch = new Button();
        objectButtonArch = new Button();
        grpBoxLayerArch = new GroupBox();
        optHachures = new RadioButton();
        optNonPorteurs = new RadioButton();
        optPorteurs = new RadioButton();
        lblUnit = new Label();
        cboUnit = new ComboBox();
        grpBoxAngleScaleArch.SuspendLayout();
        grpBoxPatArch.SuspendLayout();
        grpBoxOthersArch.SuspendLayout();
        grpBoxBoundaryArch.SuspendLayout();
        grpBoxLayerArch.SuspendLayout();
        SuspendLayout();
        //
        // grpBoxAngleScaleArch
        //
        grpBoxAngleScaleArch.Controls.Add(cboScaleArch);
        grpBoxAngleScaleArch.Controls.Add(lblScaleArch);
        grpBoxAngleScaleArch.Controls.Add(cboAngleArch);
        grpBoxAngleScaleArch.Controls.Add(lblAngleArch);
        grpBoxAngleScaleArch.Location = new Point(16, 335);
        grpBoxAngleScaleArch.Name = "grpBoxAngleScaleArch";
        grpBoxAngleScaleArch.Size = new Size(253, 70);
        grpBoxAngleScaleArch.TabIndex = 3;
        grpBoxAngleScaleArch.TabStop = false;
        grpBoxAngleScaleArch.Text = "Angle et échelle";
        //
        // cboScaleArch
        //
        cboScaleArch.FormattingEnabled = true;
        cboScaleArch.Items.AddRange(new object[]
            {"0.04", "0.08", "1.0", "2.0", "3.5", "10.0", "15.0", "20.0", "30.0", "60.0", "62.5"});
        cboScaleArch.Location = new Point(135, 40);
        cboScaleArch.Name = "cboScaleArch";
        cboScaleArch.Size = new Size(94, 21);
        cboScaleArch.TabIndex = 3;
        cboScaleArch.DropDown += cboScaleArch_DropDown;
        cboScaleArch.DropDownClosed += cboScaleArch_DropDownClosed;
        //
        // lblScaleArch
        //
        lblScaleArch.AutoSize = true;
        lblScaleArch.Location = new Point(132, 23);
        lblScaleArch.Name = "lblScaleArch";
        lblScaleArch.Size = new Size(42, 13);
        lblScaleArch.TabIndex = 2;
        lblScaleArch.Text = "Echelle";
        //
        // cboAngleArch
        //
        cboAngleArch.FormattingEnabled = true;
        cboAngleArch.Items.AddRange(new object[] {"0.0", "45.0", "90.0"});
        cboAngleArch.Location = new Point(15, 40);
        cboAngleArch.Name = "cboAngleArch";
        cboAngleArch.Size = new Size(98, 21);
        cboAngleArch.TabIndex = 1;
        cboAngleArch.DropDown += cboAngleArch_DropDown;
        cboAngleArch.DropDownClosed += cboAngleArch_DropDownClosed;
        //
        // lblAngleArch
        //
        lblAngleArch.AutoSize = true;
        lblAngleArch.Location = new Point(12, 23);
        lblAngleArch.Name = "lblAngleArch";
        lblAngleArch.Size = new Size(34, 13);
        lblAngleArch.TabIndex = 0;
        lblAngleArch.Text = "Angle";
        //
        // grpBoxPatArch
        //
        grpBoxPatArch.Controls.Add(listViewArch);
        grpBoxPatArch.Location = new Point(16, 20);
        grpBoxPatArch.MaximumSize = new Size(253, 275);
        grpBoxPatArch.MinimumSize = new Size(253, 275);
        grpBoxPatArch.Name = "grpBoxPatArch";
        grpBoxPatArch.Size = new Size(253, 275);
        grpBoxPatArch.TabIndex = 2;
        grpBoxPatArch.TabStop = false;
        grpBoxPatArch.Text = "Type et motif LanlaVan - SIA 400";
        //
        // listViewArch
        //
        listViewArch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        listViewArch.HideSelection = false;
        listViewArch.Items.AddRange(new ListViewItem[]
        {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25
        });
        listViewArch.Location = new Point(10, 20);
        listViewArch.MultiSelect = false;
        listViewArch.Name = "listViewArch";
        listViewArch.Size = new Size(232, 245);
        listViewArch.SmallImageList = imageListArch;
        listViewArch.TabIndex = 0;
        listViewArch.UseCompatibleStateImageBehavior = false;
        listViewArch.View = View.List;
        listViewArch.SelectedIndexChanged += listViewArch_SelectedIndexChanged;
        //
        // imageListArch
        //
        imageListArch.ImageStream = (ImageListStreamer)resources.GetObject("imageListArch.ImageStream");
        imageListArch.TransparentColor = Color.Transparent;
        imageListArch.Images.SetKeyName(0, "H_AGGLOMERE-CIMENT.BMP");
        imageListArch.Images.SetKeyName(1, "H_BETON.BMP");
        imageListArch.Images.SetKeyName(2, "H_BETON-PREFA.BMP");
        imageListArch.Images.SetKeyName(3, "H_BOIS-AGGLOMERE.BMP");
        imageListArch.Images.SetKeyName(4, "H_BRIQUE-CIMENT.BMP");
        imageListArch.Images.SetKeyName(5, "H_BRIQUE-TERRE-CUITE.BMP");
        imageListArch.Images.SetKeyName(6, "H_MASTIC.BMP");
        imageListArch.Images.SetKeyName(7, "H_ISOLANT.BMP");
        imageListArch.Images.SetKeyName(8, "H_INDETERMINE.BMP");
        imageListArch.Images.SetKeyName(9, "H_METAL.BMP");
        imageListArch.Images.SetKeyName(10, "H_PIERRE-ARTIFICIELLE.BMP");
        imageListArch.Images.SetKeyName(11, "H_PIERRE-NATURELLE.BMP");
        imageListArch.Images.SetKeyName(12, "H_PLATRE-MORTIER.BMP");
        imageListArch.Images.SetKeyName(13, "H_SABLE.BMP");
        imageListArch.Images.SetKeyName(14, "H_TAVILLONS.BMP");
        imageListArch.Images.SetKeyName(15, "H_TOUT-VENANT.BMP");
        imageListArch.Images.SetKeyName(16, "H_VERRE.BMP");
        imageListArch.Images.SetKeyName(17, "H_CARRELAGE_100.BMP");
        imageListArch.Images.SetKeyName(18, "H_CARRELAGE_150.BMP");
        imageListArch.Images.SetKeyName(19, "H_CARRELAGE_200.BMP");
        imageListArch.Images.SetKeyName(20, "H_CARRELAGE_300.BMP");
        imageListArch.Images.SetKeyName(21, "H_CARRELAGE_60x30.BMP");
        imageListArch.Images.SetKeyName(22, "H_FAUX-PLAFOND_600.BMP");
        imageListArch.Images.SetKeyName(23, "H_FAUX-PLAFOND_6250.BMP");
        imageListArch.Images.SetKeyName(24, "H_PARQUET_915x76.BMP");
        //
        // grpBoxOthersArch
        //
        grpBoxOthersArch.Controls.Add(optCurrentArch);
        grpBoxOthersArch.Controls.Add(cboLayerArch);
        grpBoxOthersArch.Controls.Add(lblLayerArch);
        grpBoxOthersArch.Location = new Point(16, 638);
        grpBoxOthersArch.Name = "grpBoxOthersArch";
        grpBoxOthersArch.Size = new Size(253, 110);
        grpBoxOthersArch.TabIndex = 6;
        grpBoxOthersArch.TabStop = false;
        grpBoxOthersArch.Text = "Autres calques";
        //
        // optCurrentArch
        //
        optCurrentArch.AutoSize = true;
        optCurrentArch.Location = new Point(15, 25);
        optCurrentArch.Name = "optCurrentArch";
        optCurrentArch.Size = new Size(98, 17);
        optCurrentArch.TabIndex = 3;
        optCurrentArch.TabStop = true;
        optCurrentArch.Text = "Calque Courant";
        optCurrentArch.UseVisualStyleBackColor = true;
        optCurrentArch.Click += optCourantArch_Click;
        //
        // cboLayerArch
        //
        cboLayerArch.DropDownStyle = ComboBoxStyle.DropDownList;
        cboLayerArch.FormattingEnabled = true;
        cboLayerArch.Location = new Point(17, 70);
        cboLayerArch.Name = "cboLayerArch";
        cboLayerArch.Size = new Size(214, 21);
        cboLayerArch.TabIndex = 5;
        cboLayerArch.SelectionChangeCommitted += cboLayersArch_SelectionChangeCommitted;
        //
        // lblLayerArch
        //
        lblLayerArch.AutoSize = true;
        lblLayerArch.Location = new Point(14, 53);
        lblLayerArch.Name = "lblLayerArch";
        lblLayerArch.Size = new Size(88, 13);
        lblLayerArch.TabIndex = 4;
        lblLayerArch.Text = "Choisir un calque";
        //
        // grpBoxBoundaryArch
        //
        grpBoxBoundaryArch.Controls.Add(lblObjectArch);
        grpBoxBoundaryArch.Controls.Add(lblPointArch);
        grpBoxBoundaryArch.Controls.Add(pointButtonArch);
        grpBoxBoundaryArch.Controls.Add(objectButtonArch);
        grpBoxBoundaryArch.Enabled = false;
        grpBoxBoundaryArch.Location = new Point(16, 411);
        grpBoxBoundaryArch.Name = "grpBoxBoundaryArch";
        grpBoxBoundaryArch.Size = new Size(253, 109);
        grpBoxBoundaryArch.TabIndex = 4;
        grpBoxBoundaryArch.TabStop = false;
        grpBoxBoundaryArch.Text = "Contours";
        //
        // lblObjectArch
        //
        lblObjectArch.AutoSize = true;
        lblObjectArch.Location = new Point(45, 70);
        lblObjectArch.Name = "lblObjectArch";
        lblObjectArch.Size = new Size(114, 26);
        lblObjectArch.TabIndex = 3;
        lblObjectArch.Text = "Ajout: sélectionner des\r\nobjets";
        //
        // lblPointArch
        //
        lblPointArch.AutoSize = true;
        lblPointArch.Location = new Point(45, 35);
        lblPointArch.Name = "lblPointArch";
        lblPointArch.Size = new Size(118, 13);
        lblPointArch.TabIndex = 2;
        lblPointArch.Text = "Ajout: choisir des points";
        //
        // pointButtonArch
        //
        pointButtonArch.DialogResult = DialogResult.OK;
        pointButtonArch.Image = (Image)resources.GetObject("pointButtonArch.Image");
        pointButtonArch.Location = new Point(15, 30);
        pointButtonArch.Name = "pointButtonArch";
        pointButtonArch.Size = new Size(23, 23);
        pointButtonArch.TabIndex = 1;
        pointButtonArch.UseVisualStyleBackColor = true;
        pointButtonArch.Click += pointButtonArch_Click;
        //
        // objectButtonArch
        //
        objectButtonArch.DialogResult = DialogResult.OK;
        objectButtonArch.Image = (Image)resources.GetObject("objectButtonArch.Image");
        objectButtonArch.Location = new Point(15, 70);
        objectButtonArch.Name = "objectButtonArch";
        objectButtonArch.Size = new Size(23, 23);
        objectButtonArch.TabIndex = 0;
        objectButtonArch.UseVisualStyleBackColor = true;
        objectButtonArch.Click += objectButtonArch_Click;
        //
        // grpBoxLayerArch
        //
        grpBoxLayerArch.Controls.Add(optHachures);
        grpBoxLayerArch.Controls.Add(optNonPorteurs);
        grpBoxLayerArch.Controls.Add(optPorteurs);
        grpBoxLayerArch.Location = new Point(16, 526);
        grpBoxLayerArch.Name = "grpBoxLayerArch";
        grpBoxLayerArch.Size = new Size(253, 106);
        grpBoxLayerArch.TabIndex = 5;
        grpBoxLayerArch.TabStop = false;
        grpBoxLayerArch.Text = "Calques LanlaVan";
        //
        // optHachures
        //
        optHachures.AutoSize = true;
        optHachures.Location = new Point(15, 80);
        optHachures.Name = "optHachures";
        optHachures.Size = new Size(71, 17);
        optHachures.TabIndex = 2;
        optHachures.TabStop = true;
        optHachures.Text = "Hachures";
        optHachures.UseVisualStyleBackColor = true;
        optHachures.Click += optHachures_Click;
        //
        // optNonPorteurs
        //
        optNonPorteurs.AutoSize = true;
        optNonPorteurs.Location = new Point(15, 55);
        optNonPorteurs.Name = "optNonPorteurs";
        optNonPorteurs.Size = new Size(136, 17);
        optNonPorteurs.TabIndex = 1;
        optNonPorteurs.TabStop = true;
        optNonPorteurs.Text = "Hachures Non Porteurs";
        optNonPorteurs.UseVisualStyleBackColor = true;
        optNonPorteurs.Click += optNonPorteurs_Click;
        //
        // optPorteurs
        //
        optPorteurs.AutoSize = true;
        optPorteurs.Location = new Point(15, 30);
        optPorteurs.Name = "optPorteurs";
        optPorteurs.Size = new Size(113, 17);
        optPorteurs.TabIndex = 0;
        optPorteurs.TabStop = true;
        optPorteurs.Text = "Hachures Porteurs";
        optPorteurs.UseVisualStyleBackColor = true;
        optPorteurs.Click += optPorteurs_Click;
        //
        // lblUnit
        //
        lblUnit.AutoSize = true;
        lblUnit.Location = new Point(16, 310);
        lblUnit.Name = "lblUnit";
        lblUnit.Size = new Size(115, 13);
        lblUnit.TabIndex = 7;
        lblUnit.Text = "Unité de l'espace objet";
        //
        // cboUnit
        //
        cboUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        cboUnit.FormattingEnabled = true;
        cboUnit.Items.AddRange(new object[] {"Millimètre", "Centimètre", "Mètre"});
        cboUnit.Location = new Point(151, 307);
        cboUnit.Name = "cboUnit";
        cboUnit.Size = new Size(107, 21);
        cboUnit.TabIndex = 8;
        cboUnit.DropDown += cboUnit_DropDown;
        cboUnit.SelectedIndexChanged += cboUnit_SelectedIndexChanged;
        cboUnit.DropDownClosed += cboUnit_DropDownClosed;
        //
        // ArchControl
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoScroll = true;
        Controls.Add(cboUnit);
        Controls.Add(lblUnit);
        Controls.Add(grpBoxOthersArch);
        Controls.Add(grpBoxBoundaryArch);
        Controls.Add(grpBoxLayerArch);
        Controls.Add(grpBoxAngleScaleArch);
        Controls.Add(grpBoxPatArch);
        Name = "ArchControl";
        Size = new Size(285, 760);
        grpBoxAngleScaleArch.ResumeLayout(false);
        grpBoxAngleScaleArch.PerformLayout();
        grpBoxPatArch.ResumeLayout(false);
        grpBoxOthersArch.ResumeLayout(false);
        grpBoxOthersArch.PerformLayout();
        grpBoxBoundaryArch.ResumeLayout(false);
        grpBoxBoundaryArch.PerformLayout();
        grpBoxLayerArch.ResumeLayout(false);
        grpBoxLayerArch.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
