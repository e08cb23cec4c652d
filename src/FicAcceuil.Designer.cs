namespace DortaLia
{
    partial class FicAcceuil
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPorts = new System.Windows.Forms.Label();
            this.cbPorts = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.tbBaud = new System.Windows.Forms.TextBox();
            this.SP1 = new System.IO.Ports.SerialPort(this.components);
            this.btnStart = new System.Windows.Forms.Button();
            this.tbPression = new System.Windows.Forms.TextBox();
            this.lblPression = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.lblHumidite = new System.Windows.Forms.Label();
            this.tbHumidite = new System.Windows.Forms.TextBox();
            this.lblC = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPorts
            // 
            this.lblPorts.AutoSize = true;
            this.lblPorts.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorts.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPorts.Location = new System.Drawing.Point(12, 12);
            this.lblPorts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new System.Drawing.Size(52, 24);
            this.lblPorts.TabIndex = 0;
            this.lblPorts.Text = "Ports";
            // 
            // cbPorts
            // 
            this.cbPorts.FormattingEnabled = true;
            this.cbPorts.Location = new System.Drawing.Point(16, 36);
            this.cbPorts.Margin = new System.Windows.Forms.Padding(4);
            this.cbPorts.Name = "cbPorts";
            this.cbPorts.Size = new System.Drawing.Size(100, 31);
            this.cbPorts.TabIndex = 1;
            this.cbPorts.SelectedIndexChanged += new System.EventHandler(this.cbPorts_SelectedIndexChanged);
            this.cbPorts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbPorts_MouseDown);
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaud.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBaud.Location = new System.Drawing.Point(120, 16);
            this.lblBaud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(132, 24);
            this.lblBaud.TabIndex = 2;
            this.lblBaud.Text = "Bauds (imposé)";
            // 
            // tbBaud
            // 
            this.tbBaud.Location = new System.Drawing.Point(168, 44);
            this.tbBaud.Margin = new System.Windows.Forms.Padding(4);
            this.tbBaud.Name = "tbBaud";
            this.tbBaud.ReadOnly = true;
            this.tbBaud.Size = new System.Drawing.Size(78, 28);
            this.tbBaud.TabIndex = 3;
            this.tbBaud.Text = "9600";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 76);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 34);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tbPression
            // 
            this.tbPression.Location = new System.Drawing.Point(13, 145);
            this.tbPression.Margin = new System.Windows.Forms.Padding(4);
            this.tbPression.Name = "tbPression";
            this.tbPression.ReadOnly = true;
            this.tbPression.Size = new System.Drawing.Size(132, 28);
            this.tbPression.TabIndex = 5;
            // 
            // lblPression
            // 
            this.lblPression.AutoSize = true;
            this.lblPression.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPression.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPression.Location = new System.Drawing.Point(13, 121);
            this.lblPression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPression.Name = "lblPression";
            this.lblPression.Size = new System.Drawing.Size(114, 24);
            this.lblPression.TabIndex = 6;
            this.lblPression.Text = "Pression (Pa)";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTemperature.Location = new System.Drawing.Point(13, 185);
            this.lblTemperature.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(154, 24);
            this.lblTemperature.TabIndex = 8;
            this.lblTemperature.Text = "Température ( °C)";
            // 
            // tbTemperature
            // 
            this.tbTemperature.Location = new System.Drawing.Point(13, 209);
            this.tbTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.tbTemperature.Name = "tbTemperature";
            this.tbTemperature.ReadOnly = true;
            this.tbTemperature.Size = new System.Drawing.Size(132, 28);
            this.tbTemperature.TabIndex = 7;
            // 
            // lblHumidite
            // 
            this.lblHumidite.AutoSize = true;
            this.lblHumidite.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHumidite.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblHumidite.Location = new System.Drawing.Point(13, 237);
            this.lblHumidite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHumidite.Name = "lblHumidite";
            this.lblHumidite.Size = new System.Drawing.Size(119, 24);
            this.lblHumidite.TabIndex = 10;
            this.lblHumidite.Text = "Humidité (%)";
            // 
            // tbHumidite
            // 
            this.tbHumidite.Location = new System.Drawing.Point(13, 265);
            this.tbHumidite.Margin = new System.Windows.Forms.Padding(4);
            this.tbHumidite.Name = "tbHumidite";
            this.tbHumidite.ReadOnly = true;
            this.tbHumidite.Size = new System.Drawing.Size(132, 28);
            this.tbHumidite.TabIndex = 9;
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.Location = new System.Drawing.Point(188, 269);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(64, 24);
            this.lblC.TabIndex = 11;
            this.lblC.Text = "© XYZ";
            // 
            // FicAcceuil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.NavajoWhite;
            this.ClientSize = new System.Drawing.Size(259, 310);
            this.Controls.Add(this.lblC);
            this.Controls.Add(this.lblHumidite);
            this.Controls.Add(this.tbHumidite);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.tbTemperature);
            this.Controls.Add(this.lblPression);
            this.Controls.Add(this.tbPression);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.tbBaud);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.cbPorts);
            this.Controls.Add(this.lblPorts);
            this.Font = new System.Drawing.Font("Sitka Text", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(275, 357);
            this.Name = "FicAcceuil";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Station Metéo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FicAcceuil_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.ComboBox cbPorts;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.TextBox tbBaud;
        private System.IO.Ports.SerialPort SP1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox tbPression;
        private System.Windows.Forms.Label lblPression;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.TextBox tbTemperature;
        private System.Windows.Forms.Label lblHumidite;
        private System.Windows.Forms.TextBox tbHumidite;
        private System.Windows.Forms.Label lblC;
    }
}
