namespace ZALVATIA
{
    partial class formDatePicker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.data1 = new System.Windows.Forms.DateTimePicker();
            this.labelOdDaty = new mLabel();
            this.data2 = new System.Windows.Forms.DateTimePicker();
            this.labelDoDaty = new mLabel();
            this.bOK = new blButton();
            this.bAnuluj = new blButton();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(602, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(574, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(546, 1);
            // 
            // data1
            // 
            this.data1.CalendarForeColor = System.Drawing.Color.Yellow;
            this.data1.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
            this.data1.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.data1.CalendarTitleForeColor = System.Drawing.Color.Yellow;
            this.data1.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.data1.CustomFormat = "";
            this.data1.Location = new System.Drawing.Point(116, 61);
            this.data1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.data1.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.data1.Name = "data1";
            this.data1.Size = new System.Drawing.Size(155, 20);
            this.data1.TabIndex = 5;
            this.data1.ValueChanged += new System.EventHandler(this.data1_ValueChanged);
            // 
            // labelOdDaty
            // 
            this.labelOdDaty.AutoSize = true;
            this.labelOdDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelOdDaty.ForeColor = System.Drawing.Color.Yellow;
            this.labelOdDaty.Location = new System.Drawing.Point(28, 65);
            this.labelOdDaty.Name = "labelOdDaty";
            this.labelOdDaty.Size = new System.Drawing.Size(62, 16);
            this.labelOdDaty.TabIndex = 6;
            this.labelOdDaty.Text = "Od daty";
            // 
            // data2
            // 
            this.data2.CalendarForeColor = System.Drawing.Color.Yellow;
            this.data2.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
            this.data2.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.data2.CalendarTitleForeColor = System.Drawing.Color.Yellow;
            this.data2.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.data2.CustomFormat = "";
            this.data2.Location = new System.Drawing.Point(116, 105);
            this.data2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.data2.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.data2.Name = "data2";
            this.data2.Size = new System.Drawing.Size(155, 20);
            this.data2.TabIndex = 7;
            // 
            // labelDoDaty
            // 
            this.labelDoDaty.AutoSize = true;
            this.labelDoDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDoDaty.ForeColor = System.Drawing.Color.Yellow;
            this.labelDoDaty.Location = new System.Drawing.Point(28, 109);
            this.labelDoDaty.Name = "labelDoDaty";
            this.labelDoDaty.Size = new System.Drawing.Size(62, 16);
            this.labelDoDaty.TabIndex = 8;
            this.labelDoDaty.Text = "Do daty";
            // 
            // bOK
            // 
            this.bOK.AutoSize = true;
            this.bOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOK.ForeColor = System.Drawing.Color.Yellow;
            this.bOK.Location = new System.Drawing.Point(55, 149);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 25);
            this.bOK.TabIndex = 9;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(196, 149);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 10;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            // 
            // formDatePicker
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(328, 192);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.labelDoDaty);
            this.Controls.Add(this.data2);
            this.Controls.Add(this.labelOdDaty);
            this.Controls.Add(this.data1);
            this.Name = "formDatePicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.data1, 0);
            this.Controls.SetChildIndex(this.labelOdDaty, 0);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.data2, 0);
            this.Controls.SetChildIndex(this.labelDoDaty, 0);
            this.Controls.SetChildIndex(this.bOK, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker data1;
        private mLabel labelOdDaty;
        private System.Windows.Forms.DateTimePicker data2;
        private mLabel labelDoDaty;
        private blButton bOK;
        private blButton bAnuluj;
    }
}
