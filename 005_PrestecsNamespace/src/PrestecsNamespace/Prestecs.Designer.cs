namespace PrestecsNamespace
{
    partial class Prestecs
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
            this.label1 = new System.Windows.Forms.Label();
            this.prestecListBox = new System.Windows.Forms.ListBox();
            this.prestecDataGridView = new System.Windows.Forms.DataGridView();
            this.prestecButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.prestecDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Usuaris:";
            // 
            // prestecListBox
            // 
            this.prestecListBox.FormattingEnabled = true;
            this.prestecListBox.Location = new System.Drawing.Point(65, 13);
            this.prestecListBox.Name = "prestecListBox";
            this.prestecListBox.Size = new System.Drawing.Size(215, 69);
            this.prestecListBox.TabIndex = 1;
            this.prestecListBox.SelectedIndexChanged += new System.EventHandler(this.prestecListBox_SelectedIndexChanged);
            // 
            // prestecDataGridView
            // 
            this.prestecDataGridView.AllowUserToAddRows = false;
            this.prestecDataGridView.AllowUserToDeleteRows = false;
            this.prestecDataGridView.AllowUserToOrderColumns = true;
            this.prestecDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.prestecDataGridView.Location = new System.Drawing.Point(16, 88);
            this.prestecDataGridView.Name = "prestecDataGridView";
            this.prestecDataGridView.ReadOnly = true;
            this.prestecDataGridView.Size = new System.Drawing.Size(264, 166);
            this.prestecDataGridView.TabIndex = 2;
            // 
            // prestecButton
            // 
            this.prestecButton.Location = new System.Drawing.Point(98, 260);
            this.prestecButton.Name = "prestecButton";
            this.prestecButton.Size = new System.Drawing.Size(102, 23);
            this.prestecButton.TabIndex = 3;
            this.prestecButton.Text = "Passar a préstec";
            this.prestecButton.UseVisualStyleBackColor = true;
            this.prestecButton.Click += new System.EventHandler(this.prestecButton_Click);
            // 
            // Prestecs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 289);
            this.Controls.Add(this.prestecButton);
            this.Controls.Add(this.prestecDataGridView);
            this.Controls.Add(this.prestecListBox);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Prestecs";
            this.Text = "Passar Prestec";
            this.Load += new System.EventHandler(this.Prestecs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.prestecDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox prestecListBox;
        private System.Windows.Forms.DataGridView prestecDataGridView;
        private System.Windows.Forms.Button prestecButton;
    }
}
