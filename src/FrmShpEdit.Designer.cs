namespace ShpColour
{
    partial class FrmShpEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShpEdit));
            this.lblRed = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.lblBlue = new System.Windows.Forms.Label();
            this.btnStore = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblColour = new System.Windows.Forms.Label();
            this.lblCurColour = new System.Windows.Forms.Label();
            this.btnResetColour = new System.Windows.Forms.Button();
            this.btnPickColour = new System.Windows.Forms.Button();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.btnSaveHalf = new System.Windows.Forms.Button();
            this.btnSaveAndGo = new System.Windows.Forms.Button();
            this.grbNewCol = new System.Windows.Forms.GroupBox();
            this.txtBlue = new System.Windows.Forms.TextBox();
            this.txtGreen = new System.Windows.Forms.TextBox();
            this.txtRed = new System.Windows.Forms.TextBox();
            this.grbCurCol = new System.Windows.Forms.GroupBox();
            this.lblCurBlue = new System.Windows.Forms.Label();
            this.lblCurGreen = new System.Windows.Forms.Label();
            this.lblCurRed = new System.Windows.Forms.Label();
            this.grbShp = new System.Windows.Forms.GroupBox();
            this.btnLastFrame = new System.Windows.Forms.Button();
            this.btnFirstFrame = new System.Windows.Forms.Button();
            this.lblNrOfFrames = new System.Windows.Forms.Label();
            this.lblSlash = new System.Windows.Forms.Label();
            this.lblCurFrame = new System.Windows.Forms.Label();
            this.btnNextFrame = new System.Windows.Forms.Button();
            this.btnPrevFrame = new System.Windows.Forms.Button();
            this.lblFrame = new System.Windows.Forms.Label();
            this.txtFileToEdit = new System.Windows.Forms.TextBox();
            this.btnChangeFile = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grbNewCol.SuspendLayout();
            this.grbCurCol.SuspendLayout();
            this.grbShp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(9, 117);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(27, 13);
            this.lblRed.TabIndex = 23;
            this.lblRed.Text = "Red";
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new System.Drawing.Point(9, 143);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(36, 13);
            this.lblGreen.TabIndex = 24;
            this.lblGreen.Text = "Green";
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new System.Drawing.Point(9, 169);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(28, 13);
            this.lblBlue.TabIndex = 25;
            this.lblBlue.Text = "Blue";
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point(263, 191);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(139, 24);
            this.btnStore.TabIndex = 15;
            this.btnStore.Text = "Store this SHP\'s colours";
            this.toolTip1.SetToolTip(this.btnStore, "Store all of the current SHP\'s colours in memory");
            this.btnStore.UseVisualStyleBackColor = true;
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Enabled = false;
            this.btnRestore.Location = new System.Drawing.Point(263, 221);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(139, 24);
            this.btnRestore.TabIndex = 16;
            this.btnRestore.Text = "Save stored colours (???)";
            this.toolTip1.SetToolTip(this.btnRestore, "Saves the stored colours to the currently opened SHP file. You can open a new fil" +
        "e before doing this.");
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 32000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // lblColour
            // 
            this.lblColour.BackColor = System.Drawing.Color.Lime;
            this.lblColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColour.Location = new System.Drawing.Point(6, 97);
            this.lblColour.Margin = new System.Windows.Forms.Padding(0);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(88, 20);
            this.lblColour.TabIndex = 32;
            this.toolTip1.SetToolTip(this.lblColour, "Edit colour preview");
            // 
            // lblCurColour
            // 
            this.lblCurColour.BackColor = System.Drawing.Color.DimGray;
            this.lblCurColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurColour.Location = new System.Drawing.Point(6, 97);
            this.lblCurColour.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurColour.Name = "lblCurColour";
            this.lblCurColour.Size = new System.Drawing.Size(88, 20);
            this.lblCurColour.TabIndex = 30;
            this.toolTip1.SetToolTip(this.lblCurColour, "Current colour of SHP frame");
            // 
            // btnResetColour
            // 
            this.btnResetColour.Image = global::ShpColour.Properties.Resources.undo_16;
            this.btnResetColour.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetColour.Location = new System.Drawing.Point(6, 120);
            this.btnResetColour.Name = "btnResetColour";
            this.btnResetColour.Size = new System.Drawing.Size(88, 24);
            this.btnResetColour.TabIndex = 10;
            this.btnResetColour.Text = "Reset";
            this.btnResetColour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnResetColour, "Reverts edited colour to current frame\'s colour");
            this.btnResetColour.UseVisualStyleBackColor = true;
            this.btnResetColour.Click += new System.EventHandler(this.btnResetColour_Click);
            // 
            // btnPickColour
            // 
            this.btnPickColour.Image = global::ShpColour.Properties.Resources.about_16;
            this.btnPickColour.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPickColour.Location = new System.Drawing.Point(6, 120);
            this.btnPickColour.Name = "btnPickColour";
            this.btnPickColour.Size = new System.Drawing.Size(88, 24);
            this.btnPickColour.TabIndex = 11;
            this.btnPickColour.Text = "Pick Colour";
            this.btnPickColour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPickColour, "Opens a colour selection dialog");
            this.btnPickColour.UseVisualStyleBackColor = true;
            this.btnPickColour.Click += new System.EventHandler(this.btnPickColour_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Image = global::ShpColour.Properties.Resources.save_fnt_16;
            this.btnSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAll.Location = new System.Drawing.Point(263, 161);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(139, 24);
            this.btnSaveAll.TabIndex = 14;
            this.btnSaveAll.Text = "Save to all frames";
            this.btnSaveAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSaveAll, "Save new colour to all frames");
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // btnSaveHalf
            // 
            this.btnSaveHalf.Image = global::ShpColour.Properties.Resources.save_fnt_16;
            this.btnSaveHalf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHalf.Location = new System.Drawing.Point(263, 131);
            this.btnSaveHalf.Name = "btnSaveHalf";
            this.btnSaveHalf.Size = new System.Drawing.Size(139, 24);
            this.btnSaveHalf.TabIndex = 13;
            this.btnSaveHalf.Text = "Save to 50% frames";
            this.btnSaveHalf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSaveHalf, "Save new colour to non-shadow frames");
            this.btnSaveHalf.UseVisualStyleBackColor = true;
            this.btnSaveHalf.Click += new System.EventHandler(this.btnSaveHalf_Click);
            // 
            // btnSaveAndGo
            // 
            this.btnSaveAndGo.Image = global::ShpColour.Properties.Resources.save_fnt_16;
            this.btnSaveAndGo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndGo.Location = new System.Drawing.Point(263, 101);
            this.btnSaveAndGo.Name = "btnSaveAndGo";
            this.btnSaveAndGo.Size = new System.Drawing.Size(139, 24);
            this.btnSaveAndGo.TabIndex = 12;
            this.btnSaveAndGo.Text = "Save to current frame";
            this.btnSaveAndGo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSaveAndGo, "Save new colour to current frame");
            this.btnSaveAndGo.UseVisualStyleBackColor = true;
            this.btnSaveAndGo.Click += new System.EventHandler(this.btnSaveAndGo_Click);
            // 
            // grbNewCol
            // 
            this.grbNewCol.Controls.Add(this.btnPickColour);
            this.grbNewCol.Controls.Add(this.lblColour);
            this.grbNewCol.Controls.Add(this.txtBlue);
            this.grbNewCol.Controls.Add(this.txtGreen);
            this.grbNewCol.Controls.Add(this.txtRed);
            this.grbNewCol.Location = new System.Drawing.Point(157, 95);
            this.grbNewCol.Name = "grbNewCol";
            this.grbNewCol.Size = new System.Drawing.Size(100, 150);
            this.grbNewCol.TabIndex = 31;
            this.grbNewCol.TabStop = false;
            this.grbNewCol.Text = "New Colour:";
            // 
            // txtBlue
            // 
            this.txtBlue.Location = new System.Drawing.Point(6, 71);
            this.txtBlue.Name = "txtBlue";
            this.txtBlue.Size = new System.Drawing.Size(88, 20);
            this.txtBlue.TabIndex = 9;
            this.txtBlue.Text = "0";
            this.txtBlue.TextChanged += new System.EventHandler(this.txtBlue_TextChanged);
            this.txtBlue.Leave += new System.EventHandler(this.txtBlue_Leave);
            // 
            // txtGreen
            // 
            this.txtGreen.Location = new System.Drawing.Point(6, 45);
            this.txtGreen.Name = "txtGreen";
            this.txtGreen.Size = new System.Drawing.Size(88, 20);
            this.txtGreen.TabIndex = 8;
            this.txtGreen.Text = "0";
            this.txtGreen.TextChanged += new System.EventHandler(this.txtGreen_TextChanged);
            this.txtGreen.Leave += new System.EventHandler(this.txtGreen_Leave);
            // 
            // txtRed
            // 
            this.txtRed.Location = new System.Drawing.Point(6, 19);
            this.txtRed.Name = "txtRed";
            this.txtRed.Size = new System.Drawing.Size(88, 20);
            this.txtRed.TabIndex = 7;
            this.txtRed.Text = "0";
            this.txtRed.TextChanged += new System.EventHandler(this.txtRed_TextChanged);
            this.txtRed.Leave += new System.EventHandler(this.txtRed_Leave);
            // 
            // grbCurCol
            // 
            this.grbCurCol.Controls.Add(this.lblCurColour);
            this.grbCurCol.Controls.Add(this.btnResetColour);
            this.grbCurCol.Controls.Add(this.lblCurBlue);
            this.grbCurCol.Controls.Add(this.lblCurGreen);
            this.grbCurCol.Controls.Add(this.lblCurRed);
            this.grbCurCol.Location = new System.Drawing.Point(51, 95);
            this.grbCurCol.Name = "grbCurCol";
            this.grbCurCol.Size = new System.Drawing.Size(100, 150);
            this.grbCurCol.TabIndex = 26;
            this.grbCurCol.TabStop = false;
            this.grbCurCol.Text = "Current Colour:";
            // 
            // lblCurBlue
            // 
            this.lblCurBlue.AutoSize = true;
            this.lblCurBlue.Location = new System.Drawing.Point(6, 74);
            this.lblCurBlue.Name = "lblCurBlue";
            this.lblCurBlue.Size = new System.Drawing.Size(13, 13);
            this.lblCurBlue.TabIndex = 29;
            this.lblCurBlue.Text = "0";
            // 
            // lblCurGreen
            // 
            this.lblCurGreen.AutoSize = true;
            this.lblCurGreen.Location = new System.Drawing.Point(6, 48);
            this.lblCurGreen.Name = "lblCurGreen";
            this.lblCurGreen.Size = new System.Drawing.Size(13, 13);
            this.lblCurGreen.TabIndex = 28;
            this.lblCurGreen.Text = "0";
            // 
            // lblCurRed
            // 
            this.lblCurRed.AutoSize = true;
            this.lblCurRed.Location = new System.Drawing.Point(6, 22);
            this.lblCurRed.Name = "lblCurRed";
            this.lblCurRed.Size = new System.Drawing.Size(13, 13);
            this.lblCurRed.TabIndex = 27;
            this.lblCurRed.Text = "0";
            // 
            // grbShp
            // 
            this.grbShp.Controls.Add(this.btnLastFrame);
            this.grbShp.Controls.Add(this.btnFirstFrame);
            this.grbShp.Controls.Add(this.lblNrOfFrames);
            this.grbShp.Controls.Add(this.lblSlash);
            this.grbShp.Controls.Add(this.lblCurFrame);
            this.grbShp.Controls.Add(this.btnNextFrame);
            this.grbShp.Controls.Add(this.btnPrevFrame);
            this.grbShp.Controls.Add(this.lblFrame);
            this.grbShp.Controls.Add(this.txtFileToEdit);
            this.grbShp.Controls.Add(this.btnChangeFile);
            this.grbShp.Location = new System.Drawing.Point(12, 12);
            this.grbShp.Name = "grbShp";
            this.grbShp.Size = new System.Drawing.Size(390, 77);
            this.grbShp.TabIndex = 18;
            this.grbShp.TabStop = false;
            this.grbShp.Text = "SHP Controls:";
            // 
            // btnLastFrame
            // 
            this.btnLastFrame.Image = global::ShpColour.Properties.Resources.width_right;
            this.btnLastFrame.Location = new System.Drawing.Point(356, 47);
            this.btnLastFrame.Name = "btnLastFrame";
            this.btnLastFrame.Size = new System.Drawing.Size(24, 24);
            this.btnLastFrame.TabIndex = 6;
            this.btnLastFrame.UseVisualStyleBackColor = true;
            this.btnLastFrame.Click += new System.EventHandler(this.btnLastFrame_Click);
            // 
            // btnFirstFrame
            // 
            this.btnFirstFrame.Image = global::ShpColour.Properties.Resources.width_left;
            this.btnFirstFrame.Location = new System.Drawing.Point(124, 47);
            this.btnFirstFrame.Name = "btnFirstFrame";
            this.btnFirstFrame.Size = new System.Drawing.Size(24, 24);
            this.btnFirstFrame.TabIndex = 3;
            this.btnFirstFrame.UseVisualStyleBackColor = true;
            this.btnFirstFrame.Click += new System.EventHandler(this.btnFirstFrame_Click);
            // 
            // lblNrOfFrames
            // 
            this.lblNrOfFrames.AutoSize = true;
            this.lblNrOfFrames.Location = new System.Drawing.Point(260, 53);
            this.lblNrOfFrames.Name = "lblNrOfFrames";
            this.lblNrOfFrames.Size = new System.Drawing.Size(13, 13);
            this.lblNrOfFrames.TabIndex = 22;
            this.lblNrOfFrames.Text = "1";
            this.lblNrOfFrames.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSlash
            // 
            this.lblSlash.AutoSize = true;
            this.lblSlash.Location = new System.Drawing.Point(246, 53);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(12, 13);
            this.lblSlash.TabIndex = 21;
            this.lblSlash.Text = "/";
            // 
            // lblCurFrame
            // 
            this.lblCurFrame.AutoSize = true;
            this.lblCurFrame.Location = new System.Drawing.Point(207, 53);
            this.lblCurFrame.MaximumSize = new System.Drawing.Size(40, 13);
            this.lblCurFrame.MinimumSize = new System.Drawing.Size(40, 13);
            this.lblCurFrame.Name = "lblCurFrame";
            this.lblCurFrame.Size = new System.Drawing.Size(40, 13);
            this.lblCurFrame.TabIndex = 20;
            this.lblCurFrame.Text = "1";
            this.lblCurFrame.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNextFrame
            // 
            this.btnNextFrame.Image = global::ShpColour.Properties.Resources.shift_right;
            this.btnNextFrame.Location = new System.Drawing.Point(326, 47);
            this.btnNextFrame.Name = "btnNextFrame";
            this.btnNextFrame.Size = new System.Drawing.Size(24, 24);
            this.btnNextFrame.TabIndex = 5;
            this.btnNextFrame.UseVisualStyleBackColor = true;
            this.btnNextFrame.Click += new System.EventHandler(this.btnNextFrame_Click);
            // 
            // btnPrevFrame
            // 
            this.btnPrevFrame.Image = global::ShpColour.Properties.Resources.shift_left;
            this.btnPrevFrame.Location = new System.Drawing.Point(154, 47);
            this.btnPrevFrame.Name = "btnPrevFrame";
            this.btnPrevFrame.Size = new System.Drawing.Size(24, 24);
            this.btnPrevFrame.TabIndex = 4;
            this.btnPrevFrame.UseVisualStyleBackColor = true;
            this.btnPrevFrame.Click += new System.EventHandler(this.btnPrevFrame_Click);
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(74, 53);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(39, 13);
            this.lblFrame.TabIndex = 19;
            this.lblFrame.Text = "Frame:";
            // 
            // txtFileToEdit
            // 
            this.txtFileToEdit.Location = new System.Drawing.Point(120, 21);
            this.txtFileToEdit.Name = "txtFileToEdit";
            this.txtFileToEdit.ReadOnly = true;
            this.txtFileToEdit.Size = new System.Drawing.Size(264, 20);
            this.txtFileToEdit.TabIndex = 2;
            this.txtFileToEdit.TabStop = false;
            this.txtFileToEdit.WordWrap = false;
            // 
            // btnChangeFile
            // 
            this.btnChangeFile.Image = global::ShpColour.Properties.Resources.open_fnt_16;
            this.btnChangeFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangeFile.Location = new System.Drawing.Point(6, 19);
            this.btnChangeFile.Name = "btnChangeFile";
            this.btnChangeFile.Size = new System.Drawing.Size(107, 24);
            this.btnChangeFile.TabIndex = 1;
            this.btnChangeFile.Text = "Open File...";
            this.btnChangeFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeFile.UseVisualStyleBackColor = true;
            this.btnChangeFile.Click += new System.EventHandler(this.btnChangeFile_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::ShpColour.Properties.Resources.clear_16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(12, 251);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(390, 24);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(306, 1);
            this.label1.MaximumSize = new System.Drawing.Size(109, 13);
            this.label1.MinimumSize = new System.Drawing.Size(109, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "GUI by JaldaLix";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmShpEdit
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 287);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grbShp);
            this.Controls.Add(this.grbCurCol);
            this.Controls.Add(this.grbNewCol);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnStore);
            this.Controls.Add(this.btnSaveAll);
            this.Controls.Add(this.btnSaveHalf);
            this.Controls.Add(this.btnSaveAndGo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblBlue);
            this.Controls.Add(this.lblGreen);
            this.Controls.Add(this.lblRed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmShpEdit";
            this.Text = "TS/RA2 SHP Radar Colour Editor - by Galvavel";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmShpEdit_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmShpEdit_DragEnter);
            this.grbNewCol.ResumeLayout(false);
            this.grbNewCol.PerformLayout();
            this.grbCurCol.ResumeLayout(false);
            this.grbCurCol.PerformLayout();
            this.grbShp.ResumeLayout(false);
            this.grbShp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSaveAndGo;
        private System.Windows.Forms.Button btnSaveHalf;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.Button btnStore;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grbNewCol;
        private System.Windows.Forms.Button btnPickColour;
        private System.Windows.Forms.Label lblColour;
        private System.Windows.Forms.TextBox txtBlue;
        private System.Windows.Forms.TextBox txtGreen;
        private System.Windows.Forms.TextBox txtRed;
        private System.Windows.Forms.GroupBox grbCurCol;
        private System.Windows.Forms.Label lblCurColour;
        private System.Windows.Forms.Button btnResetColour;
        private System.Windows.Forms.Label lblCurBlue;
        private System.Windows.Forms.Label lblCurGreen;
        private System.Windows.Forms.Label lblCurRed;
        private System.Windows.Forms.GroupBox grbShp;
        private System.Windows.Forms.Button btnLastFrame;
        private System.Windows.Forms.Button btnFirstFrame;
        private System.Windows.Forms.Label lblNrOfFrames;
        private System.Windows.Forms.Label lblSlash;
        private System.Windows.Forms.Label lblCurFrame;
        private System.Windows.Forms.Button btnNextFrame;
        private System.Windows.Forms.Button btnPrevFrame;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.TextBox txtFileToEdit;
        private System.Windows.Forms.Button btnChangeFile;
        private System.Windows.Forms.Label label1;


    }
}
