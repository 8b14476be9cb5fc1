namespace controlDataGridSpace
{
    partial class controlDataGrid
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGrid = new dataGridPersonalitzatSpace.dataGridPersonalitzat();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGrid.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGrid.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataGrid.CaptionBackColor = System.Drawing.Color.DarkKhaki;
            this.dataGrid.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGrid.CaptionForeColor = System.Drawing.Color.Black;
            this.dataGrid.DataMember = "";
            this.dataGrid.FlatMode = true;
            this.dataGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGrid.ForeColor = System.Drawing.Color.Black;
            this.dataGrid.GridLineColor = System.Drawing.Color.Silver;
            this.dataGrid.HeaderBackColor = System.Drawing.Color.Black;
            this.dataGrid.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGrid.HeaderForeColor = System.Drawing.Color.White;
            this.dataGrid.LinkColor = System.Drawing.Color.DarkSlateBlue;
            this.dataGrid.Location = new System.Drawing.Point(3, 3);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ParentRowsBackColor = System.Drawing.Color.LightGray;
            this.dataGrid.ParentRowsForeColor = System.Drawing.Color.Black;
            this.dataGrid.SelectionBackColor = System.Drawing.Color.Firebrick;
            this.dataGrid.SelectionForeColor = System.Drawing.Color.White;
            this.dataGrid.Size = new System.Drawing.Size(584, 296);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.Titol = "";
            this.dataGrid.VullTitol = true;
            // 
            // controlDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid);
            this.Name = "controlDataGrid";
            this.Size = new System.Drawing.Size(590, 302);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public dataGridPersonalitzatSpace.dataGridPersonalitzat dataGrid;

    }
}
