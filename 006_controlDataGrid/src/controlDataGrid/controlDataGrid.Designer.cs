namespace controlDataGrid
{
    partial class controlDataGrid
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
            this.myDataGrid = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // myDataGrid
            // 
            this.myDataGrid.DataMember = "";
            this.myDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.myDataGrid.Location = new System.Drawing.Point(0, 0);
            this.myDataGrid.Name = "myDataGrid";
            this.myDataGrid.Size = new System.Drawing.Size(522, 377);
            this.myDataGrid.TabIndex = 0;
            // 
            // controlDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myDataGrid);
            this.Name = "controlDataGrid";
            this.Size = new System.Drawing.Size(522, 377);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGrid myDataGrid;
    }
}
