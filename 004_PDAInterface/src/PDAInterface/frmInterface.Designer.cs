namespace PDAInterface
{
    partial class frmInterface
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlGombok = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMindenEszkoz = new System.Windows.Forms.Button();
            this.btnApk = new System.Windows.Forms.Button();
            this.btnVisma = new System.Windows.Forms.Button();
            this.btnSyrius = new System.Windows.Forms.Button();
            this.btnCETelepites = new System.Windows.Forms.Button();
            this.btnCEFrissites = new System.Windows.Forms.Button();
            this.btnRegisztracio = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pnlGombok.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGombok
            // 
            this.pnlGombok.Controls.Add(this.btnMindenEszkoz);
            this.pnlGombok.Controls.Add(this.btnApk);
            this.pnlGombok.Controls.Add(this.btnVisma);
            this.pnlGombok.Controls.Add(this.btnSyrius);
            this.pnlGombok.Controls.Add(this.btnCETelepites);
            this.pnlGombok.Controls.Add(this.btnCEFrissites);
            this.pnlGombok.Controls.Add(this.btnRegisztracio);
            this.pnlGombok.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGombok.Location = new System.Drawing.Point(0, 0);
            this.pnlGombok.Name = "pnlGombok";
            this.pnlGombok.Size = new System.Drawing.Size(640, 70);
            this.pnlGombok.TabIndex = 0;
            // 
            // btnMindenEszkoz
            // 
            this.btnMindenEszkoz.Name = "btnMindenEszkoz";
            this.btnMindenEszkoz.Size = new System.Drawing.Size(150, 28);
            this.btnMindenEszkoz.TabIndex = 0;
            this.btnMindenEszkoz.Text = "Küldés minden eszközre";
            this.btnMindenEszkoz.UseVisualStyleBackColor = true;
            this.btnMindenEszkoz.Click += new System.EventHandler(this.btnMindenEszkoz_Click);
            // 
            // btnApk
            // 
            this.btnApk.Name = "btnApk";
            this.btnApk.Size = new System.Drawing.Size(120, 28);
            this.btnApk.TabIndex = 1;
            this.btnApk.Text = "APK telepítés";
            this.btnApk.UseVisualStyleBackColor = true;
            this.btnApk.Click += new System.EventHandler(this.btnApk_Click);
            // 
            // btnVisma
            // 
            this.btnVisma.Name = "btnVisma";
            this.btnVisma.Size = new System.Drawing.Size(150, 28);
            this.btnVisma.TabIndex = 2;
            this.btnVisma.Text = "Visma törzsadatok";
            this.btnVisma.UseVisualStyleBackColor = true;
            this.btnVisma.Click += new System.EventHandler(this.btnVisma_Click);
            // 
            // btnSyrius
            // 
            this.btnSyrius.Name = "btnSyrius";
            this.btnSyrius.Size = new System.Drawing.Size(120, 28);
            this.btnSyrius.TabIndex = 3;
            this.btnSyrius.Text = "SYRIUS kapcsolat";
            this.btnSyrius.UseVisualStyleBackColor = true;
            this.btnSyrius.Click += new System.EventHandler(this.btnSyrius_Click);
            // 
            // btnCETelepites
            // 
            this.btnCETelepites.Name = "btnCETelepites";
            this.btnCETelepites.Size = new System.Drawing.Size(150, 28);
            this.btnCETelepites.TabIndex = 4;
            this.btnCETelepites.Text = "PDA telepítés (CE)";
            this.btnCETelepites.UseVisualStyleBackColor = true;
            this.btnCETelepites.Click += new System.EventHandler(this.btnCETelepites_Click);
            // 
            // btnCEFrissites
            // 
            this.btnCEFrissites.Name = "btnCEFrissites";
            this.btnCEFrissites.Size = new System.Drawing.Size(150, 28);
            this.btnCEFrissites.TabIndex = 5;
            this.btnCEFrissites.Text = "PDA programfrissítés (CE)";
            this.btnCEFrissites.UseVisualStyleBackColor = true;
            this.btnCEFrissites.Click += new System.EventHandler(this.btnCEFrissites_Click);
            // 
            // btnRegisztracio
            // 
            this.btnRegisztracio.Name = "btnRegisztracio";
            this.btnRegisztracio.Size = new System.Drawing.Size(120, 28);
            this.btnRegisztracio.TabIndex = 6;
            this.btnRegisztracio.Text = "PDA regisztráció";
            this.btnRegisztracio.UseVisualStyleBackColor = true;
            this.btnRegisztracio.Click += new System.EventHandler(this.btnRegisztracio_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus.Location = new System.Drawing.Point(0, 70);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(640, 284);
            this.txtStatus.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 354);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(640, 16);
            this.progressBar.TabIndex = 2;
            // 
            // frmInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 370);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pnlGombok);
            this.Name = "frmInterface";
            this.Text = "PDAInterface";
            this.Shown += new System.EventHandler(this.frmInterface_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInterface_FormClosed);
            this.pnlGombok.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlGombok;
        private System.Windows.Forms.Button btnMindenEszkoz;
        private System.Windows.Forms.Button btnApk;
        private System.Windows.Forms.Button btnVisma;
        private System.Windows.Forms.Button btnSyrius;
        private System.Windows.Forms.Button btnCETelepites;
        private System.Windows.Forms.Button btnCEFrissites;
        private System.Windows.Forms.Button btnRegisztracio;
        public System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
