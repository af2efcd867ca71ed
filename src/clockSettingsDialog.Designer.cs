namespace ZALVATIA
{
    partial class clockSettingsDialog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(clockSettingsDialog));
            this.labelData = new mLabel();
            this.data = new System.Windows.Forms.DateTimePicker();
            this.labelGodzina = new mLabel();
            this.czas = new System.Windows.Forms.DateTimePicker();
            this.bZapisz = new blButton();
            this.bAnuluj = new blButton();
            this.cUzyjBiezacegoCzasuSystemu = new mCheckBox();
            this.bOdswiez = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelData.ForeColor = System.Drawing.Color.Yellow;
            this.labelData.Location = new System.Drawing.Point(23, 59);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(41, 16);
            this.labelData.TabIndex = 3;
            this.labelData.Text = "Data";
            // 
            // data
            // 
            this.data.CalendarForeColor = System.Drawing.Color.Yellow;
            this.data.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
            this.data.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.data.CalendarTitleForeColor = System.Drawing.Color.Yellow;
            this.data.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.data.Location = new System.Drawing.Point(127, 57);
            this.data.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.data.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.data.Name = "data";
            this.data.Size = new System.Drawing.Size(200, 20);
            this.data.TabIndex = 4;
            // 
            // labelGodzina
            // 
            this.labelGodzina.AutoSize = true;
            this.labelGodzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelGodzina.ForeColor = System.Drawing.Color.Yellow;
            this.labelGodzina.Location = new System.Drawing.Point(23, 108);
            this.labelGodzina.Name = "labelGodzina";
            this.labelGodzina.Size = new System.Drawing.Size(65, 16);
            this.labelGodzina.TabIndex = 5;
            this.labelGodzina.Text = "Godzina";
            // 
            // czas
            // 
            this.czas.CustomFormat = "HH:mm";
            this.czas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.czas.Location = new System.Drawing.Point(127, 104);
            this.czas.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.czas.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.czas.Name = "czas";
            this.czas.ShowUpDown = true;
            this.czas.Size = new System.Drawing.Size(200, 20);
            this.czas.TabIndex = 6;
            // 
            // bZapisz
            // 
            this.bZapisz.AutoSize = true;
            this.bZapisz.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisz.Location = new System.Drawing.Point(72, 179);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(75, 25);
            this.bZapisz.TabIndex = 7;
            this.bZapisz.Text = "&Zapisz";
            this.bZapisz.UseVisualStyleBackColor = false;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(243, 179);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 8;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            // 
            // cUzyjBiezacegoCzasuSystemu
            // 
            this.cUzyjBiezacegoCzasuSystemu.AutoSize = true;
            this.cUzyjBiezacegoCzasuSystemu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cUzyjBiezacegoCzasuSystemu.ForeColor = System.Drawing.Color.Yellow;
            this.cUzyjBiezacegoCzasuSystemu.Location = new System.Drawing.Point(54, 144);
            this.cUzyjBiezacegoCzasuSystemu.Name = "cUzyjBiezacegoCzasuSystemu";
            this.cUzyjBiezacegoCzasuSystemu.Size = new System.Drawing.Size(239, 20);
            this.cUzyjBiezacegoCzasuSystemu.TabIndex = 9;
            this.cUzyjBiezacegoCzasuSystemu.Text = "&Użyj bieżącego czasu systemu";
            this.cUzyjBiezacegoCzasuSystemu.UseVisualStyleBackColor = true;
            this.cUzyjBiezacegoCzasuSystemu.CheckedChanged += new System.EventHandler(this.cUzyjBiezacegoCzasuSystemu_CheckedChanged);
            // 
            // bOdswiez
            // 
            this.bOdswiez.BackColor = System.Drawing.Color.White;
            this.bOdswiez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdswiez.Image = ((System.Drawing.Image)(resources.GetObject("bOdswiez.Image")));
            this.bOdswiez.Location = new System.Drawing.Point(347, 81);
            this.bOdswiez.Name = "bOdswiez";
            this.bOdswiez.Size = new System.Drawing.Size(23, 23);
            this.bOdswiez.TabIndex = 24;
            this.bOdswiez.UseVisualStyleBackColor = false;
            this.bOdswiez.Click += new System.EventHandler(this.bOdswiez_Click);
            // 
            // clockSettingsDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(402, 226);
            this.Controls.Add(this.bOdswiez);
            this.Controls.Add(this.cUzyjBiezacegoCzasuSystemu);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bZapisz);
            this.Controls.Add(this.czas);
            this.Controls.Add(this.labelGodzina);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.data);
            this.Name = "clockSettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.clockSettingsDialog_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.data, 0);
            this.Controls.SetChildIndex(this.labelData, 0);
            this.Controls.SetChildIndex(this.labelGodzina, 0);
            this.Controls.SetChildIndex(this.czas, 0);
            this.Controls.SetChildIndex(this.bZapisz, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.Controls.SetChildIndex(this.cUzyjBiezacegoCzasuSystemu, 0);
            this.Controls.SetChildIndex(this.bOdswiez, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mLabel labelData;
        private System.Windows.Forms.DateTimePicker data;
        private mLabel labelGodzina;
        private System.Windows.Forms.DateTimePicker czas;
        private blButton bZapisz;
        private blButton bAnuluj;
        private mCheckBox cUzyjBiezacegoCzasuSystemu;
        private System.Windows.Forms.Button bOdswiez;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
