namespace RouterBits
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imgBitImage = new C1.Win.Input.C1PictureBox();
            this.c1Button1 = new C1.Win.Input.C1Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new C1.Win.Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new C1.Win.Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.imgBitDims = new C1.Win.Input.C1PictureBox();
            this.txtNotes = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lstBits = new C1.Win.List.C1List();
            this.barSave = new System.Windows.Forms.ProgressBar();
            this.drpGroup = new C1.Win.List.C1Combo();
            this.numCounter = new C1.Win.Input.C1NumericEdit();
            this.numGroup = new C1.Win.Input.C1NumericEdit();
            this.c1Button2 = new C1.Win.Input.C1Button();
            this.numSize = new C1.Win.Input.C1NumericEdit();
            this.txtImageFile = new C1.Win.Input.C1TextBox();
            this.txtImageDescription = new C1.Win.Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numCount = new C1.Win.Input.C1NumericEdit();
            this.c1Button3 = new C1.Win.Input.C1Button();
            this.c1Button4 = new C1.Win.Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgBitImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBitDims)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button4)).BeginInit();
            this.SuspendLayout();
            // 
            // imgBitImage
            // 
            this.imgBitImage.Image = ((System.Drawing.Image)(resources.GetObject("imgBitImage.Image")));
            this.imgBitImage.ImageLocation = "F:\\RouterBitData\\Images";
            this.imgBitImage.Location = new System.Drawing.Point(12, 73);
            this.imgBitImage.Name = "imgBitImage";
            this.imgBitImage.Size = new System.Drawing.Size(496, 396);
            this.imgBitImage.TabIndex = 1;
            this.imgBitImage.TabStop = false;
            // 
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(539, 662);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(169, 47);
            this.c1Button1.TabIndex = 2;
            this.c1Button1.Text = "c1Button1";
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Group";
            // 
            // txtCode
            // 
            this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Location = new System.Drawing.Point(511, 138);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(337, 23);
            this.txtCode.TabIndex = 5;
            this.txtCode.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(511, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(511, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(511, 195);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(337, 42);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Value = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(511, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Notes";
            // 
            // imgBitDims
            // 
            this.imgBitDims.Image = ((System.Drawing.Image)(resources.GetObject("imgBitDims.Image")));
            this.imgBitDims.ImageLocation = "F:\\RouterBitData\\Images";
            this.imgBitDims.Location = new System.Drawing.Point(12, 475);
            this.imgBitDims.Name = "imgBitDims";
            this.imgBitDims.Size = new System.Drawing.Size(496, 314);
            this.imgBitDims.TabIndex = 10;
            this.imgBitDims.TabStop = false;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(511, 258);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(337, 200);
            this.txtNotes.TabIndex = 11;
            this.txtNotes.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1598, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // lstBits
            // 
            this.lstBits.DeadAreaBackColor = System.Drawing.SystemColors.ControlDark;
            this.lstBits.Location = new System.Drawing.Point(908, 92);
            this.lstBits.MatchEntryTimeout = ((long)(2000));
            this.lstBits.Name = "lstBits";
            this.lstBits.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.lstBits.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.lstBits.PreviewInfo.ZoomFactor = 75D;
            this.lstBits.PropBag = resources.GetString("lstBits.PropBag");
            this.lstBits.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.lstBits.Size = new System.Drawing.Size(639, 697);
            this.lstBits.TabIndex = 13;
            this.lstBits.Text = "c1List1";
            this.lstBits.Click += new System.EventHandler(this.lstBits_Click);
            this.lstBits.DoubleClick += new System.EventHandler(this.lstBits_DoubleClick);
            // 
            // barSave
            // 
            this.barSave.Location = new System.Drawing.Point(10, 852);
            this.barSave.Name = "barSave";
            this.barSave.Size = new System.Drawing.Size(1560, 22);
            this.barSave.TabIndex = 14;
            this.barSave.Visible = false;
            // 
            // drpGroup
            // 
            this.drpGroup.Caption = "";
            this.drpGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.drpGroup.ColumnHeaders = false;
            this.drpGroup.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.drpGroup.EditorBorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.drpGroup.Location = new System.Drawing.Point(514, 90);
            this.drpGroup.MatchEntryTimeout = ((long)(2000));
            this.drpGroup.MaxDropDownItems = ((short)(5));
            this.drpGroup.MaxLength = 32767;
            this.drpGroup.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.drpGroup.Name = "drpGroup";
            this.drpGroup.PropBag = resources.GetString("drpGroup.PropBag");
            this.drpGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.drpGroup.Size = new System.Drawing.Size(334, 24);
            this.drpGroup.TabIndex = 15;
            this.drpGroup.TextChanged += new System.EventHandler(this.drpGroup_TextChanged);
            this.drpGroup.DoubleClick += new System.EventHandler(this.drpGroup_DoubleClick);
            // 
            // numCounter
            // 
            this.numCounter.Location = new System.Drawing.Point(539, 504);
            this.numCounter.Name = "numCounter";
            this.numCounter.Size = new System.Drawing.Size(105, 23);
            this.numCounter.TabIndex = 16;
            this.numCounter.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numGroup
            // 
            this.numGroup.Location = new System.Drawing.Point(650, 504);
            this.numGroup.Name = "numGroup";
            this.numGroup.Size = new System.Drawing.Size(105, 23);
            this.numGroup.TabIndex = 17;
            this.numGroup.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // c1Button2
            // 
            this.c1Button2.Location = new System.Drawing.Point(725, 648);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(123, 36);
            this.c1Button2.TabIndex = 18;
            this.c1Button2.Text = "Save";
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // numSize
            // 
            this.numSize.Location = new System.Drawing.Point(761, 504);
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(87, 23);
            this.numSize.TabIndex = 19;
            this.numSize.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtImageFile
            // 
            this.txtImageFile.Location = new System.Drawing.Point(511, 547);
            this.txtImageFile.Name = "txtImageFile";
            this.txtImageFile.Size = new System.Drawing.Size(337, 23);
            this.txtImageFile.TabIndex = 20;
            this.txtImageFile.Value = "";
            // 
            // txtImageDescription
            // 
            this.txtImageDescription.Location = new System.Drawing.Point(514, 619);
            this.txtImageDescription.Name = "txtImageDescription";
            this.txtImageDescription.Size = new System.Drawing.Size(337, 23);
            this.txtImageDescription.TabIndex = 21;
            this.txtImageDescription.Value = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(520, 601);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 15);
            this.label5.TabIndex = 23;
            this.label5.Text = "Dims";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(511, 530);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 15);
            this.label6.TabIndex = 24;
            this.label6.Text = "Image File";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(761, 486);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 15);
            this.label7.TabIndex = 25;
            this.label7.Text = "Size";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(650, 486);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 15);
            this.label8.TabIndex = 26;
            this.label8.Text = "Group";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(539, 486);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 15);
            this.label9.TabIndex = 27;
            this.label9.Text = "Counter";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(1041, 795);
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(87, 23);
            this.numCount.TabIndex = 28;
            this.numCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // c1Button3
            // 
            this.c1Button3.Location = new System.Drawing.Point(649, 778);
            this.c1Button3.Name = "c1Button3";
            this.c1Button3.Size = new System.Drawing.Size(151, 35);
            this.c1Button3.TabIndex = 29;
            this.c1Button3.Text = "c1Button3";
            this.c1Button3.Click += new System.EventHandler(this.c1Button3_Click);
            // 
            // c1Button4
            // 
            this.c1Button4.Location = new System.Drawing.Point(725, 690);
            this.c1Button4.Name = "c1Button4";
            this.c1Button4.Size = new System.Drawing.Size(123, 36);
            this.c1Button4.TabIndex = 30;
            this.c1Button4.Text = "Update";
            this.c1Button4.Click += new System.EventHandler(this.c1Button4_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1598, 887);
            this.Controls.Add(this.c1Button4);
            this.Controls.Add(this.c1Button3);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtImageDescription);
            this.Controls.Add(this.txtImageFile);
            this.Controls.Add(this.numSize);
            this.Controls.Add(this.c1Button2);
            this.Controls.Add(this.numGroup);
            this.Controls.Add(this.numCounter);
            this.Controls.Add(this.drpGroup);
            this.Controls.Add(this.barSave);
            this.Controls.Add(this.lstBits);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.imgBitDims);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1Button1);
            this.Controls.Add(this.imgBitImage);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgBitImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBitDims)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private C1.Win.Input.C1PictureBox imgBitImage;
        private C1.Win.Input.C1Button c1Button1;
        private System.Windows.Forms.Label label1;
        private C1.Win.Input.C1TextBox txtCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private C1.Win.Input.C1TextBox txtDescription;
        private System.Windows.Forms.Label label4;
        private C1.Win.Input.C1PictureBox imgBitDims;
        private System.Windows.Forms.RichTextBox txtNotes;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private C1.Win.List.C1List lstBits;
        private System.Windows.Forms.ProgressBar barSave;
        private C1.Win.List.C1Combo drpGroup;
        private C1.Win.Input.C1NumericEdit numCounter;
        private C1.Win.Input.C1NumericEdit numGroup;
        private C1.Win.Input.C1Button c1Button2;
        private C1.Win.Input.C1NumericEdit numSize;
        private C1.Win.Input.C1TextBox txtImageFile;
        private C1.Win.Input.C1TextBox txtImageDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private C1.Win.Input.C1NumericEdit numCount;
        private C1.Win.Input.C1Button c1Button3;
        private C1.Win.Input.C1Button c1Button4;
    }
}
