namespace CyriMex
{
    partial class ZoneControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("TRAMES DE ZONE(SOLID)", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("TRAMES DE ZONE (ANSI31)", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("TRAMES DE ZONE (ANSI37)", 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoneControl));
            this.grpBoxAngleScaleZone = new System.Windows.Forms.GroupBox();
            this.cboScaleZone = new System.Windows.Forms.ComboBox();
            this.lblScaleZone = new System.Windows.Forms.Label();
            this.cboAngleZone = new System.Windows.Forms.ComboBox();
            this.lblAngleZone = new System.Windows.Forms.Label();
            this.grpBoxPatZone = new System.Windows.Forms.GroupBox();
            this.listViewZone = new System.Windows.Forms.ListView();
            this.imageListZone = new System.Windows.Forms.ImageList(this.components);
            this.grpBoxBoundaryZone = new System.Windows.Forms.GroupBox();
            this.lblObjectZone = new System.Windows.Forms.Label();
            this.lblPointZone = new System.Windows.Forms.Label();
            this.pointButtonZone = new System.Windows.Forms.Button();
            this.objectButtonZone = new System.Windows.Forms.Button();
            this.grpBoxLayerZone = new System.Windows.Forms.GroupBox();
            this.cboLayerZone = new System.Windows.Forms.ComboBox();
            this.lblLayerZone = new System.Windows.Forms.Label();
            this.optCurrentZone = new System.Windows.Forms.RadioButton();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.grpBoxAngleScaleZone.SuspendLayout();
            this.grpBoxPatZone.SuspendLayout();
            this.grpBoxBoundaryZone.SuspendLayout();
            this.grpBoxLayerZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxAngleScaleZone
            // 
            this.grpBoxAngleScaleZone.Controls.Add(this.cboScaleZone);
            this.grpBoxAngleScaleZone.Controls.Add(this.lblScaleZone);
            this.grpBoxAngleScaleZone.Controls.Add(this.cboAngleZone);
            this.grpBoxAngleScaleZone.Controls.Add(this.lblAngleZone);
            this.grpBoxAngleScaleZone.Location = new System.Drawing.Point(16, 162);
            this.grpBoxAngleScaleZone.Name = "grpBoxAngleScaleZone";
            this.grpBoxAngleScaleZone.Size = new System.Drawing.Size(252, 70);
            this.grpBoxAngleScaleZone.TabIndex = 8;
            this.grpBoxAngleScaleZone.TabStop = false;
            this.grpBoxAngleScaleZone.Text = "Angle et échelle";
            // 
            // cboScaleZone
            // 
            this.cboScaleZone.FormattingEnabled = true;
            this.cboScaleZone.Items.AddRange(new object[] {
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
            this.cboScaleZone.Location = new System.Drawing.Point(135, 40);
            this.cboScaleZone.Name = "cboScaleZone";
            this.cboScaleZone.Size = new System.Drawing.Size(94, 21);
            this.cboScaleZone.TabIndex = 3;
            this.cboScaleZone.DropDown += new System.EventHandler(this.cboScaleZone_DropDown);
            this.cboScaleZone.DropDownClosed += new System.EventHandler(this.cboScaleZone_DropDownClosed);
            // 
            // lblScaleZone
            // 
            this.lblScaleZone.AutoSize = true;
            this.lblScaleZone.Location = new System.Drawing.Point(132, 23);
            this.lblScaleZone.Name = "lblScaleZone";
            this.lblScaleZone.Size = new System.Drawing.Size(42, 13);
            this.lblScaleZone.TabIndex = 2;
            this.lblScaleZone.Text = "Echelle";
            // 
            // cboAngleZone
            // 
            this.cboAngleZone.FormattingEnabled = true;
            this.cboAngleZone.Items.AddRange(new object[] {
            "0.0",
            "45.0",
            "90.0"});
            this.cboAngleZone.Location = new System.Drawing.Point(15, 40);
            this.cboAngleZone.Name = "cboAngleZone";
            this.cboAngleZone.Size = new System.Drawing.Size(98, 21);
            this.cboAngleZone.TabIndex = 1;
            this.cboAngleZone.DropDown += new System.EventHandler(this.cboAngleZone_DropDown);
            this.cboAngleZone.DropDownClosed += new System.EventHandler(this.cboAngleZone_DropDownClosed);
            // 
            // lblAngleZone
            // 
            this.lblAngleZone.AutoSize = true;
            this.lblAngleZone.Location = new System.Drawing.Point(12, 23);
            this.lblAngleZone.Name = "lblAngleZone";
            this.lblAngleZone.Size = new System.Drawing.Size(34, 13);
            this.lblAngleZone.TabIndex = 0;
            this.lblAngleZone.Text = "Angle";
            // 
            // grpBoxPatZone
            // 
            this.grpBoxPatZone.Controls.Add(this.listViewZone);
            this.grpBoxPatZone.Location = new System.Drawing.Point(16, 20);
            this.grpBoxPatZone.Name = "grpBoxPatZone";
            this.grpBoxPatZone.Size = new System.Drawing.Size(252, 101);
            this.grpBoxPatZone.TabIndex = 7;
            this.grpBoxPatZone.TabStop = false;
            this.grpBoxPatZone.Text = "Type et motif CADnorm - SIA 400";
            // 
            // listViewZone
            // 
            this.listViewZone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewZone.HideSelection = false;
            this.listViewZone.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listViewZone.Location = new System.Drawing.Point(10, 19);
            this.listViewZone.MultiSelect = false;
            this.listViewZone.Name = "listViewZone";
            this.listViewZone.Size = new System.Drawing.Size(233, 72);
            this.listViewZone.SmallImageList = this.imageListZone;
            this.listViewZone.TabIndex = 0;
            this.listViewZone.UseCompatibleStateImageBehavior = false;
            this.listViewZone.View = System.Windows.Forms.View.List;
            this.listViewZone.SelectedIndexChanged += new System.EventHandler(this.listViewZone_SelectedIndexChanged);
            // 
            // imageListZone
            // 
            this.imageListZone.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListZone.ImageStream")));
            this.imageListZone.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListZone.Images.SetKeyName(0, "H_ZONES_SOLID.BMP");
            this.imageListZone.Images.SetKeyName(1, "H_ZONES_ANSI31.BMP");
            this.imageListZone.Images.SetKeyName(2, "H_ZONES_ANSI37.BMP");
            // 
            // grpBoxBoundaryZone
            // 
            this.grpBoxBoundaryZone.Controls.Add(this.lblObjectZone);
            this.grpBoxBoundaryZone.Controls.Add(this.lblPointZone);
            this.grpBoxBoundaryZone.Controls.Add(this.pointButtonZone);
            this.grpBoxBoundaryZone.Controls.Add(this.objectButtonZone);
            this.grpBoxBoundaryZone.Enabled = false;
            this.grpBoxBoundaryZone.Location = new System.Drawing.Point(16, 238);
            this.grpBoxBoundaryZone.Name = "grpBoxBoundaryZone";
            this.grpBoxBoundaryZone.Size = new System.Drawing.Size(252, 120);
            this.grpBoxBoundaryZone.TabIndex = 10;
            this.grpBoxBoundaryZone.TabStop = false;
            this.grpBoxBoundaryZone.Text = "Contours";
            // 
            // lblObjectZone
            // 
            this.lblObjectZone.AutoSize = true;
            this.lblObjectZone.Location = new System.Drawing.Point(45, 70);
            this.lblObjectZone.Name = "lblObjectZone";
            this.lblObjectZone.Size = new System.Drawing.Size(114, 26);
            this.lblObjectZone.TabIndex = 3;
            this.lblObjectZone.Text = "Ajout: sélectionner des\r\nobjets";
            // 
            // lblPointZone
            // 
            this.lblPointZone.AutoSize = true;
            this.lblPointZone.Location = new System.Drawing.Point(45, 35);
            this.lblPointZone.Name = "lblPointZone";
            this.lblPointZone.Size = new System.Drawing.Size(118, 13);
            this.lblPointZone.TabIndex = 2;
            this.lblPointZone.Text = "Ajout: choisir des points";
            // 
            // pointButtonZone
            // 
            this.pointButtonZone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pointButtonZone.Image = ((System.Drawing.Image)(resources.GetObject("pointButtonZone.Image")));
            this.pointButtonZone.Location = new System.Drawing.Point(15, 30);
            this.pointButtonZone.Name = "pointButtonZone";
            this.pointButtonZone.Size = new System.Drawing.Size(23, 23);
            this.pointButtonZone.TabIndex = 1;
            this.pointButtonZone.UseVisualStyleBackColor = true;
            this.pointButtonZone.Click += new System.EventHandler(this.pointButtonZone_Click);
            // 
            // objectButtonZone
            // 
            this.objectButtonZone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.objectButtonZone.Image = ((System.Drawing.Image)(resources.GetObject("objectButtonZone.Image")));
            this.objectButtonZone.Location = new System.Drawing.Point(15, 70);
            this.objectButtonZone.Name = "objectButtonZone";
            this.objectButtonZone.Size = new System.Drawing.Size(23, 23);
            this.objectButtonZone.TabIndex = 0;
            this.objectButtonZone.UseVisualStyleBackColor = true;
            this.objectButtonZone.Click += new System.EventHandler(this.objectButtonZone_Click);
            // 
            // grpBoxLayerZone
            // 
            this.grpBoxLayerZone.Controls.Add(this.cboLayerZone);
            this.grpBoxLayerZone.Controls.Add(this.lblLayerZone);
            this.grpBoxLayerZone.Controls.Add(this.optCurrentZone);
            this.grpBoxLayerZone.Location = new System.Drawing.Point(16, 364);
            this.grpBoxLayerZone.Name = "grpBoxLayerZone";
            this.grpBoxLayerZone.Size = new System.Drawing.Size(252, 100);
            this.grpBoxLayerZone.TabIndex = 9;
            this.grpBoxLayerZone.TabStop = false;
            this.grpBoxLayerZone.Text = "Calques";
            // 
            // cboLayerZone
            // 
            this.cboLayerZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayerZone.FormattingEnabled = true;
            this.cboLayerZone.Location = new System.Drawing.Point(17, 70);
            this.cboLayerZone.Name = "cboLayerZone";
            this.cboLayerZone.Size = new System.Drawing.Size(214, 21);
            this.cboLayerZone.TabIndex = 5;
            this.cboLayerZone.SelectionChangeCommitted += new System.EventHandler(this.cboLayerZone_SelectionChangeCommitted);
            // 
            // lblLayerZone
            // 
            this.lblLayerZone.AutoSize = true;
            this.lblLayerZone.Location = new System.Drawing.Point(14, 53);
            this.lblLayerZone.Name = "lblLayerZone";
            this.lblLayerZone.Size = new System.Drawing.Size(88, 13);
            this.lblLayerZone.TabIndex = 4;
            this.lblLayerZone.Text = "Choisir un calque";
            // 
            // optCurrentZone
            // 
            this.optCurrentZone.AutoSize = true;
            this.optCurrentZone.Location = new System.Drawing.Point(15, 25);
            this.optCurrentZone.Name = "optCurrentZone";
            this.optCurrentZone.Size = new System.Drawing.Size(98, 17);
            this.optCurrentZone.TabIndex = 3;
            this.optCurrentZone.TabStop = true;
            this.optCurrentZone.Text = "Calque Courant";
            this.optCurrentZone.UseVisualStyleBackColor = true;
            this.optCurrentZone.Click += new System.EventHandler(this.optCurrentZone_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Items.AddRange(new object[] {
            "Millimètre",
            "Centimètre",
            "Mètre"});
            this.cboUnit.Location = new System.Drawing.Point(151, 134);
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
            this.lblUnit.Location = new System.Drawing.Point(16, 137);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(115, 13);
            this.lblUnit.TabIndex = 9;
            this.lblUnit.Text = "Unité de l\'espace objet";
            // 
            // ZoneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.grpBoxBoundaryZone);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.grpBoxLayerZone);
            this.Controls.Add(this.grpBoxAngleScaleZone);
            this.Controls.Add(this.grpBoxPatZone);
            this.Name = "ZoneControl";
            this.Size = new System.Drawing.Size(285, 760);
            this.grpBoxAngleScaleZone.ResumeLayout(false);
            this.grpBoxAngleScaleZone.PerformLayout();
            this.grpBoxPatZone.ResumeLayout(false);
            this.grpBoxBoundaryZone.ResumeLayout(false);
            this.grpBoxBoundaryZone.PerformLayout();
            this.grpBoxLayerZone.ResumeLayout(false);
            this.grpBoxLayerZone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxAngleScaleZone;
        internal System.Windows.Forms.ComboBox cboScaleZone;
        private System.Windows.Forms.Label lblScaleZone;
        internal System.Windows.Forms.ComboBox cboAngleZone;
        private System.Windows.Forms.Label lblAngleZone;
        internal System.Windows.Forms.GroupBox grpBoxPatZone;
        internal System.Windows.Forms.ListView listViewZone;
        private System.Windows.Forms.ImageList imageListZone;
        private System.Windows.Forms.GroupBox grpBoxBoundaryZone;
        private System.Windows.Forms.Label lblObjectZone;
        private System.Windows.Forms.Label lblPointZone;
        internal System.Windows.Forms.Button pointButtonZone;
        internal System.Windows.Forms.Button objectButtonZone;
        private System.Windows.Forms.GroupBox grpBoxLayerZone;
        internal System.Windows.Forms.ComboBox cboLayerZone;
        private System.Windows.Forms.Label lblLayerZone;
        internal System.Windows.Forms.RadioButton optCurrentZone;
        internal System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.Label lblUnit;
    }
}
