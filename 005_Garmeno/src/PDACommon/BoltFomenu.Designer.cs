using System;

namespace Garmeno.PDACommon
{
    public class BoltFomenu : Garmeno.Base.BaseControl
    {
        #region Vezérlők és változók

        // a komponensek kezeléséhez szükséges változó
        private System.ComponentModel.IContainer components = null;


        protected XmlUtils.XmlControl.XmlButton Bevetelezes;
        protected XmlUtils.XmlControl.XmlButton Rendeles;
        protected XmlUtils.XmlControl.XmlButton Boltkozi;
        protected XmlUtils.XmlControl.XmlButton Leltar;
        protected XmlUtils.XmlControl.XmlButton Bizonylatok;
        protected XmlUtils.XmlControl.XmlButton Cimke;
        protected XmlUtils.XmlControl.XmlButton Arutasitas;
        public XmlUtils.XmlControl.XmlButton Egyeb;
        public XmlUtils.XmlControl.XmlButton btnSocket;
        public XmlUtils.XmlControl.XmlButton btnArufeltoltes;
        public XmlUtils.XmlControl.XmlButton Cimkenyomtatas;
        #endregion

        #region Dispose

        /// <summary>
        /// A használt erőforrások feldolgozása.
        /// </summary>
        /// <param name="disposing">igaz, ha az felügyelt erőforrásokat szabadítani kell; különben hamis.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponens tervező által generált kód
        /// <summary>
        /// Ez egy tervezőtámogatást igénylő metódus - ne módosítsa
        /// a tartalmát ennek a metódusnak a kódszerkesztővel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Bevetelezes = new XmlUtils.XmlControl.XmlButton();
            this.Rendeles = new XmlUtils.XmlControl.XmlButton();
            this.Boltkozi = new XmlUtils.XmlControl.XmlButton();
            this.Leltar = new XmlUtils.XmlControl.XmlButton();
            this.Bizonylatok = new XmlUtils.XmlControl.XmlButton();
            this.Cimke = new XmlUtils.XmlControl.XmlButton();
            this.Arutasitas = new XmlUtils.XmlControl.XmlButton();
            this.Egyeb = new XmlUtils.XmlControl.XmlButton();
            this.Cimkenyomtatas = new XmlUtils.XmlControl.XmlButton();
            this.btnSocket = new XmlUtils.XmlControl.XmlButton();
            this.btnArufeltoltes = new XmlUtils.XmlControl.XmlButton();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 182);
            this.Vissza.Visible = false;
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 182);
            this.Tovabb.Visible = false;
            
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(109, 182);
            
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(76, 182);
            
             
            // 
            // Bevetelezes
            // 
            this.Bevetelezes.BackColor = System.Drawing.Color.Black;
            this.Bevetelezes.ClickedSound = false;
            this.Bevetelezes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Bevetelezes.ForeColor = System.Drawing.Color.White;
            this.Bevetelezes.ForeColorCustomize = true;
            this.Bevetelezes.GradientColor = System.Drawing.Color.Black;
            this.Bevetelezes.GradientShow = false;
            this.Bevetelezes.Location = new System.Drawing.Point(6, 0);
            this.Bevetelezes.Name = "Bevetelezes";
            this.Bevetelezes.Size = new System.Drawing.Size(227, 31);
            this.Bevetelezes.TabIndex = 2;
            this.Bevetelezes.TabStop = false;
            this.Bevetelezes.Text = "1 - Bevételezés";
            this.Bevetelezes.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Bevetelezes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            // 
            // Rendeles
            // 
            this.Rendeles.BackColor = System.Drawing.Color.Black;
            this.Rendeles.ClickedSound = false;
            this.Rendeles.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Rendeles.ForeColor = System.Drawing.Color.White;
            this.Rendeles.ForeColorCustomize = true;
            this.Rendeles.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Rendeles.GradientColor = System.Drawing.Color.Black;
            this.Rendeles.GradientShow = false;
            this.Rendeles.Location = new System.Drawing.Point(6, 34);
            this.Rendeles.Name = "Rendeles";
            this.Rendeles.Size = new System.Drawing.Size(227, 31);
            this.Rendeles.TabIndex = 3;
            this.Rendeles.TabStop = false;
            this.Rendeles.Text = "2 - Rendelés";
            this.Rendeles.TextAlign =  XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Rendeles.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            // 
            // Boltkozi
            // 
            this.Boltkozi.BackColor = System.Drawing.Color.Black;
            this.Boltkozi.ClickedSound = false;
            this.Boltkozi.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Boltkozi.ForeColor = System.Drawing.Color.White;
            this.Boltkozi.ForeColorCustomize = true;
            this.Boltkozi.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Boltkozi.GradientColor = System.Drawing.Color.Black;
            this.Boltkozi.GradientShow = false;
            this.Boltkozi.Location = new System.Drawing.Point(6, 143);
            this.Boltkozi.Name = "Boltkozi";
            this.Boltkozi.Size = new System.Drawing.Size(113, 31);
            this.Boltkozi.TabIndex = 5;
            this.Boltkozi.TabStop = false;
            this.Boltkozi.Text = "5 - Boltközi";
            this.Boltkozi.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Boltkozi.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            // 
            // Leltar
            // 
            this.Leltar.BackColor = System.Drawing.Color.Black;
            this.Leltar.ClickedSound = false;
            this.Leltar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Leltar.ForeColor = System.Drawing.Color.White;
            this.Leltar.ForeColorCustomize = true;
            this.Leltar.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Leltar.GradientColor = System.Drawing.Color.Black;
            this.Leltar.GradientShow = false;
            this.Leltar.Location = new System.Drawing.Point(6, 69);
            this.Leltar.Name = "Leltar";
            this.Leltar.Size = new System.Drawing.Size(227, 31);
            this.Leltar.TabIndex = 6;
            this.Leltar.TabStop = false;
            this.Leltar.Text = "3 - Leltár";
            this.Leltar.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Leltar.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            // 
            // Bizonylatok
            // 
            this.Bizonylatok.BackColor = System.Drawing.Color.Black;
            this.Bizonylatok.ClickedSound = false;
            this.Bizonylatok.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Bizonylatok.ForeColor = System.Drawing.Color.White;
            this.Bizonylatok.ForeColorCustomize = true;
            this.Bizonylatok.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Bizonylatok.GradientColor = System.Drawing.Color.Black;
            this.Bizonylatok.GradientShow = false;
            this.Bizonylatok.Location = new System.Drawing.Point(125, 180);
            this.Bizonylatok.Name = "Bizonylatok";
            this.Bizonylatok.Size = new System.Drawing.Size(108, 31);
            this.Bizonylatok.TabIndex = 7;
            this.Bizonylatok.TabStop = false;
            this.Bizonylatok.Text = "0 - Biz.";
            this.Bizonylatok.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Bizonylatok.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            // 
            // Cimke
            // 
            this.Cimke.BackColor = System.Drawing.Color.Black;
            this.Cimke.ClickedSound = false;
            this.Cimke.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cimke.ForeColor = System.Drawing.Color.White;
            this.Cimke.ForeColorCustomize = true;
            this.Cimke.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Cimke.GradientColor = System.Drawing.Color.Black;
            this.Cimke.GradientShow = false;
            this.Cimke.Location = new System.Drawing.Point(6, 106);
            this.Cimke.Name = "Cimke";
            this.Cimke.Size = new System.Drawing.Size(227, 31);
            this.Cimke.TabIndex = 8;
            this.Cimke.TabStop = false;
            this.Cimke.Text = "4 - Árell./Címke";
            this.Cimke.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Cimke.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            this.Cimke.Click += new System.EventHandler(this.Cimke_Click);
            // 
            // Arutasitas
            // 
            this.Arutasitas.BackColor = System.Drawing.Color.Black;
            this.Arutasitas.ClickedSound = false;
            this.Arutasitas.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Arutasitas.ForeColor = System.Drawing.Color.White;
            this.Arutasitas.ForeColorCustomize = true;
            this.Arutasitas.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Arutasitas.GradientColor = System.Drawing.Color.Black;
            this.Arutasitas.GradientShow = false;
            this.Arutasitas.Location = new System.Drawing.Point(6, 180);
            this.Arutasitas.Name = "Arutasitas";
            this.Arutasitas.Size = new System.Drawing.Size(113, 31);
            this.Arutasitas.TabIndex = 9;
            this.Arutasitas.TabStop = false;
            this.Arutasitas.Text = "7 - Árut.";
            this.Arutasitas.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Arutasitas.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
            this.Arutasitas.Click += new System.EventHandler(this.Arutasitas_Click);
            // 
            // Egyeb
            // 
            this.Egyeb.BackColor = System.Drawing.Color.Black;
            this.Egyeb.ClickedSound = false;
            this.Egyeb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Egyeb.ForeColor = System.Drawing.Color.White;
            this.Egyeb.ForeColorCustomize = true;
            this.Egyeb.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Egyeb.GradientColor = System.Drawing.Color.Black;
            this.Egyeb.GradientShow = false;
            this.Egyeb.Location = new System.Drawing.Point(125, 143);
            this.Egyeb.Name = "Egyeb";
            this.Egyeb.Size = new System.Drawing.Size(108, 31);
            this.Egyeb.TabIndex = 10;
            this.Egyeb.TabStop = false;
            this.Egyeb.Text = "6 - Egyéb";
            this.Egyeb.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right;
            this.Egyeb.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Ice;
           
            // 
            // Cimkenyomtatas
            // 
            this.Cimkenyomtatas.ClickedSound = false;
            this.Cimkenyomtatas.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cimkenyomtatas.ForeColorCustomize = true;
            this.Cimkenyomtatas.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Cimkenyomtatas.Location = new System.Drawing.Point(67, 165);
            this.Cimkenyomtatas.Name = "Cimkenyomtatas";
            this.Cimkenyomtatas.Size = new System.Drawing.Size(108, 31);
            this.Cimkenyomtatas.TabIndex = 11;
            this.Cimkenyomtatas.TabStop = false;
            this.Cimkenyomtatas.Text = "8 - Cimkenyomtatás";
            this.Cimkenyomtatas.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;  
            this.Cimkenyomtatas.Visible = false;
            this.Cimkenyomtatas.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Vista;
            // 
            // btnSocket
            // 
            this.btnSocket.ClickedSound = false;
			this.btnSocket.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnSocket.ForeColorCustomize = true;
            this.btnSocket.ForeColorDisabled = System.Drawing.Color.Gray;
            this.btnSocket.Location = new System.Drawing.Point(6,128 );
            this.btnSocket.Name = "btnSocket";
            this.btnSocket.Size = new System.Drawing.Size(227, 31);
            this.btnSocket.TabIndex = 11;
            this.btnSocket.TabStop = false;
            this.btnSocket.Text = "9 - Adatküldés/fogadás";
            this.btnSocket.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.btnSocket.Visible = false;
            this.btnSocket.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Vista;
            // 
            // btnArufeltoltes
            // 
            this.btnArufeltoltes.ClickedSound = false;
            this.btnArufeltoltes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnArufeltoltes.ForeColorCustomize = true;
            this.btnArufeltoltes.ForeColorDisabled = System.Drawing.Color.Gray;
            this.btnArufeltoltes.Location = new System.Drawing.Point(6, 91);
            this.btnArufeltoltes.Name = "btnArufeltoltes";
            this.btnArufeltoltes.Size = new System.Drawing.Size(227, 31);
            this.btnArufeltoltes.TabIndex = 11;
            this.btnArufeltoltes.TabStop = false;
            this.btnArufeltoltes.Text = "Árufeltöltés";
            this.btnArufeltoltes.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.btnArufeltoltes.Visible = false;
            this.btnArufeltoltes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Vista;
            this.btnArufeltoltes.Click += new System.EventHandler(this.btnArufeltoltes_Click);

            // BoltFomenu
            // 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btnArufeltoltes);
            this.Controls.Add(this.btnSocket);
            this.Controls.Add(this.Cimkenyomtatas);
            this.Controls.Add(this.Egyeb);
            this.Controls.Add(this.Bizonylatok);
            this.Controls.Add(this.Arutasitas);
            this.Controls.Add(this.Cimke);
            this.Controls.Add(this.Rendeles);
            this.Controls.Add(this.Leltar);
            this.Controls.Add(this.Boltkozi);
            this.Controls.Add(this.Bevetelezes);
            this.Name = "BoltFomenu";
            this.Size = new System.Drawing.Size(240, 215);
            this.Title = "Garmeno";
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Bevetelezes, 0);
            this.Controls.SetChildIndex(this.Boltkozi, 0);
            this.Controls.SetChildIndex(this.Leltar, 0);
            this.Controls.SetChildIndex(this.Rendeles, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.Cimke, 0);
            this.Controls.SetChildIndex(this.Arutasitas, 0);
            this.Controls.SetChildIndex(this.Bizonylatok, 0);
            this.Controls.SetChildIndex(this.Egyeb, 0);
            this.Controls.SetChildIndex(this.Cimkenyomtatas, 0);
            this.Controls.SetChildIndex(this.btnSocket, 0);
            this.Controls.SetChildIndex(this.btnArufeltoltes, 0);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

        #region Konstruktorok és destruktorok
        public BoltFomenu()
        {
            InitializeComponent();
        }
        #endregion

        #region Metódusok

        // Eseménykezelést rendel hozzá a businesslayerben megadott metódusokhoz
        public override void SetBusinessObject(Garmeno.Base.BusinessObject bl)
        {
            base.SetBusinessObject(bl);
            this.Bevetelezes.Click += new EventHandler((Business as Bolti.FomenuClass).Bevetelezes_Click);
            this.Rendeles.Click += new EventHandler((Business as Bolti.FomenuClass).Rendeles_Click);
            this.Boltkozi.Click += new EventHandler((Business as Bolti.FomenuClass).Boltkozi_Click);
            this.Leltar.Click += new EventHandler((Business as Bolti.FomenuClass).Leltar_Click);
            this.Bizonylatok.Click += new EventHandler((Business as Bolti.FomenuClass).Bizonylatok_Click);
            this.Egyeb.Click += new EventHandler((Business as Bolti.FomenuClass).Egyebtipus_Click);
            this.Cimkenyomtatas.Click += new EventHandler((Business as Bolti.FomenuClass).Cimkenyomtatas_Click);
            this.btnSocket.Click += new EventHandler((Business as Bolti.FomenuClass).Socket_Click);
        }
                        
        #endregion

        private void Cimke_Click(object sender, EventArgs e)
        {
            (Business as Bolti.FomenuClass).Cimkegyujtes();
        }

		private void Arutasitas_Click(object sender, EventArgs e)
		{
			(Business as Bolti.FomenuClass).Arutasitas();
        }

        private void btnArufeltoltes_Click(object sender, EventArgs e)
        {
            (Business as Bolti.FomenuClass).Arufeltoltes();
        }

        
    }
}
