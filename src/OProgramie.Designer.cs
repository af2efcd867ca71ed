namespace ZALVATIA
{
    partial class OProgramie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.Label lWersja;
        private System.Windows.Forms.LinkLabel lMail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private blButton blButton1;
        private System.Windows.Forms.Label lZDnia;
        private mTabControl mTabControl1;
        private System.Windows.Forms.TabPage tabPage1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OProgramie));
            this.labelProgram = new System.Windows.Forms.Label();
            this.lWersja = new System.Windows.Forms.Label();
            this.lMail = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.blButton1 = new ZALVATIA.blButton();
            this.lZDnia = new System.Windows.Forms.Label();
            this.mTabControl1 = new ZALVATIA.mTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(575, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(547, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(519, 1);
            // 
            // labelProgram
            // 
            this.labelProgram.AutoSize = true;
            this.labelProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelProgram.ForeColor = System.Drawing.Color.Red;
            this.labelProgram.Location = new System.Drawing.Point(28, 135);
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.Size = new System.Drawing.Size(267, 20);
            this.labelProgram.TabIndex = 3;
            this.labelProgram.Text = "Program serwisowy dla kasy K10";
            // 
            // lWersja
            // 
            this.lWersja.AutoSize = true;
            this.lWersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lWersja.ForeColor = System.Drawing.Color.Red;
            this.lWersja.Location = new System.Drawing.Point(107, 175);
            this.lWersja.Name = "lWersja";
            this.lWersja.Size = new System.Drawing.Size(69, 20);
            this.lWersja.TabIndex = 4;
            this.lWersja.Text = "Wersja ";
            // 
            // lMail
            // 
            this.lMail.AutoSize = true;
            this.lMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMail.LinkColor = System.Drawing.Color.White;
            this.lMail.Location = new System.Drawing.Point(97, 246);
            this.lMail.Name = "lMail";
            this.lMail.Size = new System.Drawing.Size(107, 16);
            this.lMail.TabIndex = 5;
            this.lMail.TabStop = true;
            this.lMail.Text = "help@vendor.example";
            this.toolTip1.SetToolTip(this.lMail, "Uwagi, propozycje...");
            this.lMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLabel_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-4, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(324, 76);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "www.vendor.example");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // blButton1
            // 
            this.blButton1.AutoSize = true;
            this.blButton1.BackColor = System.Drawing.Color.Gray;
            this.blButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.blButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blButton1.ForeColor = System.Drawing.Color.Yellow;
            this.blButton1.Location = new System.Drawing.Point(103, 315);
            this.blButton1.Name = "blButton1";
            this.blButton1.Size = new System.Drawing.Size(102, 33);
            this.blButton1.TabIndex = 8;
            this.blButton1.Text = "&OK";
            this.blButton1.UseVisualStyleBackColor = false;
            this.blButton1.Click += new System.EventHandler(this.blButton1_Click);
            // 
            // lZDnia
            // 
            this.lZDnia.AutoSize = true;
            this.lZDnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lZDnia.ForeColor = System.Drawing.Color.Red;
            this.lZDnia.Location = new System.Drawing.Point(79, 195);
            this.lZDnia.Name = "lZDnia";
            this.lZDnia.Size = new System.Drawing.Size(62, 20);
            this.lZDnia.TabIndex = 9;
            this.lZDnia.Text = "z dnia ";
            // 
            // mTabControl1
            // 
            this.mTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.mTabControl1.Controls.Add(this.tabPage1);
            this.mTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.mTabControl1.Location = new System.Drawing.Point(0, 26);
            this.mTabControl1.Name = "mTabControl1";
            this.mTabControl1.SelectedIndex = 0;
            this.mTabControl1.Size = new System.Drawing.Size(328, 464);
            this.mTabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.labelProgram);
            this.tabPage1.Controls.Add(this.lWersja);
            this.tabPage1.Controls.Add(this.lMail);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.blButton1);
            this.tabPage1.Controls.Add(this.lZDnia);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(320, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "O programie";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Image = global::ZALVATIA.Properties.Resources.testyobrazmaly;
            this.pictureBox2.Location = new System.Drawing.Point(0, 379);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(320, 60);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // OProgramie
            // 
            this.AcceptButton = this.blButton1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.blButton1;
            this.ClientSize = new System.Drawing.Size(328, 490);
            this.Controls.Add(this.mTabControl1);
            this.MinimumSize = new System.Drawing.Size(200, 300);
            this.Name = "OProgramie";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.OProgramie_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.mTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
