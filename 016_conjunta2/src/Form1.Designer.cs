namespace conjunta2 {
	partial class Form1 {
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing) {
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.ControlsExercicis = new System.Windows.Forms.GroupBox();
			this.executarSPButton = new System.Windows.Forms.Button();
			this.pareFillNetButton = new System.Windows.Forms.Button();
			this.pareFillButton = new System.Windows.Forms.Button();
			this.estilsCheckBox = new System.Windows.Forms.CheckBox();
			this.columnaDateTimePickerCheckBox = new System.Windows.Forms.CheckBox();
			this.onEstasCheckBox = new System.Windows.Forms.CheckBox();
			this.autocompletarCheckBox = new System.Windows.Forms.CheckBox();
			this.amagarColumnaCheckBox = new System.Windows.Forms.CheckBox();
			this.seleccionarFileraCheckBox = new System.Windows.Forms.CheckBox();
			this.evitarInsercioNovesFilesCheckBox = new System.Windows.Forms.CheckBox();
			this.evitarOrdenacioColumnesCheckBox = new System.Windows.Forms.CheckBox();
			this.controlDataGrid = new controlDataGrid.controlDataGrid();
			this.ControlsExercicis.SuspendLayout();
			this.SuspendLayout();
			// 
			// ControlsExercicis
			// 
			this.ControlsExercicis.Controls.Add(this.executarSPButton);
			this.ControlsExercicis.Controls.Add(this.pareFillNetButton);
			this.ControlsExercicis.Controls.Add(this.pareFillButton);
			this.ControlsExercicis.Controls.Add(this.estilsCheckBox);
			this.ControlsExercicis.Controls.Add(this.columnaDateTimePickerCheckBox);
			this.ControlsExercicis.Controls.Add(this.onEstasCheckBox);
			this.ControlsExercicis.Controls.Add(this.autocompletarCheckBox);
			this.ControlsExercicis.Controls.Add(this.amagarColumnaCheckBox);
			this.ControlsExercicis.Controls.Add(this.seleccionarFileraCheckBox);
			this.ControlsExercicis.Controls.Add(this.evitarInsercioNovesFilesCheckBox);
			this.ControlsExercicis.Controls.Add(this.evitarOrdenacioColumnesCheckBox);
			this.ControlsExercicis.Location = new System.Drawing.Point(12, 12);
			this.ControlsExercicis.Name = "ControlsExercicis";
			this.ControlsExercicis.Size = new System.Drawing.Size(184, 273);
			this.ControlsExercicis.TabIndex = 0;
			this.ControlsExercicis.TabStop = false;
			this.ControlsExercicis.Text = "Exercicis ";
			// 
			// executarSPButton
			// 
			this.executarSPButton.Location = new System.Drawing.Point(6, 244);
			this.executarSPButton.Name = "executarSPButton";
			this.executarSPButton.Size = new System.Drawing.Size(172, 23);
			this.executarSPButton.TabIndex = 15;
			this.executarSPButton.Text = "Executar Stored Procedure";
			this.executarSPButton.UseVisualStyleBackColor = true;
			// 
			// pareFillNetButton
			// 
			this.pareFillNetButton.Location = new System.Drawing.Point(6, 197);
			this.pareFillNetButton.Name = "pareFillNetButton";
			this.pareFillNetButton.Size = new System.Drawing.Size(172, 23);
			this.pareFillNetButton.TabIndex = 14;
			this.pareFillNetButton.Text = "Datagrid Pare-Fill-Net";
			this.pareFillNetButton.UseVisualStyleBackColor = true;
			// 
			// pareFillButton
			// 
			this.pareFillButton.Location = new System.Drawing.Point(6, 128);
			this.pareFillButton.Name = "pareFillButton";
			this.pareFillButton.Size = new System.Drawing.Size(172, 23);
			this.pareFillButton.TabIndex = 13;
			this.pareFillButton.Text = "DataGrid Pare-Fill";
			this.pareFillButton.UseVisualStyleBackColor = true;
			// 
			// estilsCheckBox
			// 
			this.estilsCheckBox.AutoSize = true;
			this.estilsCheckBox.Location = new System.Drawing.Point(6, 226);
			this.estilsCheckBox.Name = "estilsCheckBox";
			this.estilsCheckBox.Size = new System.Drawing.Size(74, 17);
			this.estilsCheckBox.TabIndex = 9;
			this.estilsCheckBox.Text = "Amb Estils";
			this.estilsCheckBox.UseVisualStyleBackColor = true;
			this.estilsCheckBox.CheckedChanged += new System.EventHandler(this.estilsCheckBox_CheckedChanged);
			// 
			// columnaDateTimePickerCheckBox
			// 
			this.columnaDateTimePickerCheckBox.AutoSize = true;
			this.columnaDateTimePickerCheckBox.Location = new System.Drawing.Point(6, 180);
			this.columnaDateTimePickerCheckBox.Name = "columnaDateTimePickerCheckBox";
			this.columnaDateTimePickerCheckBox.Size = new System.Drawing.Size(164, 17);
			this.columnaDateTimePickerCheckBox.TabIndex = 7;
			this.columnaDateTimePickerCheckBox.Text = "Columna amb Datetimepicker";
			this.columnaDateTimePickerCheckBox.UseVisualStyleBackColor = true;
			this.columnaDateTimePickerCheckBox.CheckedChanged += new System.EventHandler(this.columnaDateTimePickerCheckBox_CheckedChanged);
			// 
			// onEstasCheckBox
			// 
			this.onEstasCheckBox.AutoSize = true;
			this.onEstasCheckBox.Location = new System.Drawing.Point(6, 157);
			this.onEstasCheckBox.Name = "onEstasCheckBox";
			this.onEstasCheckBox.Size = new System.Drawing.Size(135, 17);
			this.onEstasCheckBox.TabIndex = 6;
			this.onEstasCheckBox.Text = "Al Clickar Diu On Estás";
			this.onEstasCheckBox.UseVisualStyleBackColor = true;
			this.onEstasCheckBox.CheckedChanged += new System.EventHandler(this.onEstasCheckBox_CheckedChanged);
			// 
			// autocompletarCheckBox
			// 
			this.autocompletarCheckBox.AutoSize = true;
			this.autocompletarCheckBox.Location = new System.Drawing.Point(6, 111);
			this.autocompletarCheckBox.Name = "autocompletarCheckBox";
			this.autocompletarCheckBox.Size = new System.Drawing.Size(171, 17);
			this.autocompletarCheckBox.TabIndex = 4;
			this.autocompletarCheckBox.Text = "Autocompletar Auto_increment";
			this.autocompletarCheckBox.UseVisualStyleBackColor = true;
			this.autocompletarCheckBox.CheckedChanged += new System.EventHandler(this.autocompletarCheckBox_CheckedChanged);
			// 
			// amagarColumnaCheckBox
			// 
			this.amagarColumnaCheckBox.AutoSize = true;
			this.amagarColumnaCheckBox.Location = new System.Drawing.Point(6, 88);
			this.amagarColumnaCheckBox.Name = "amagarColumnaCheckBox";
			this.amagarColumnaCheckBox.Size = new System.Drawing.Size(106, 17);
			this.amagarColumnaCheckBox.TabIndex = 3;
			this.amagarColumnaCheckBox.Text = "Amagar Columna";
			this.amagarColumnaCheckBox.UseVisualStyleBackColor = true;
			this.amagarColumnaCheckBox.CheckedChanged += new System.EventHandler(this.amagarColumnaCheckBox_CheckedChanged);
			// 
			// seleccionarFileraCheckBox
			// 
			this.seleccionarFileraCheckBox.AutoSize = true;
			this.seleccionarFileraCheckBox.Location = new System.Drawing.Point(6, 65);
			this.seleccionarFileraCheckBox.Name = "seleccionarFileraCheckBox";
			this.seleccionarFileraCheckBox.Size = new System.Drawing.Size(157, 17);
			this.seleccionarFileraCheckBox.TabIndex = 2;
			this.seleccionarFileraCheckBox.Text = "Al Clickar Seleccionar Filera";
			this.seleccionarFileraCheckBox.UseVisualStyleBackColor = true;
			this.seleccionarFileraCheckBox.CheckedChanged += new System.EventHandler(this.seleccionarFileraCheckBox_CheckedChanged);
			// 
			// evitarInsercioNovesFilesCheckBox
			// 
			this.evitarInsercioNovesFilesCheckBox.AutoSize = true;
			this.evitarInsercioNovesFilesCheckBox.Location = new System.Drawing.Point(6, 42);
			this.evitarInsercioNovesFilesCheckBox.Name = "evitarInsercioNovesFilesCheckBox";
			this.evitarInsercioNovesFilesCheckBox.Size = new System.Drawing.Size(160, 17);
			this.evitarInsercioNovesFilesCheckBox.TabIndex = 1;
			this.evitarInsercioNovesFilesCheckBox.Text = "Evitar Inserció Noves Fileres";
			this.evitarInsercioNovesFilesCheckBox.UseVisualStyleBackColor = true;
			this.evitarInsercioNovesFilesCheckBox.CheckedChanged += new System.EventHandler(this.evitarInsercioNovesFilesCheckBox_CheckedChanged);
			// 
			// evitarOrdenacioColumnesCheckBox
			// 
			this.evitarOrdenacioColumnesCheckBox.AutoSize = true;
			this.evitarOrdenacioColumnesCheckBox.Location = new System.Drawing.Point(6, 20);
			this.evitarOrdenacioColumnesCheckBox.Name = "evitarOrdenacioColumnesCheckBox";
			this.evitarOrdenacioColumnesCheckBox.Size = new System.Drawing.Size(154, 17);
			this.evitarOrdenacioColumnesCheckBox.TabIndex = 0;
			this.evitarOrdenacioColumnesCheckBox.Text = "Evitar Ordenació Columnes";
			this.evitarOrdenacioColumnesCheckBox.UseVisualStyleBackColor = true;
			this.evitarOrdenacioColumnesCheckBox.CheckedChanged += new System.EventHandler(this.evitarOrdenacioColumnesCheckBox_CheckedChanged);
			// 
			// controlDataGrid
			// 
			this.controlDataGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.controlDataGrid.Location = new System.Drawing.Point(202, 0);
			this.controlDataGrid.Name = "controlDataGrid";
			this.controlDataGrid.Size = new System.Drawing.Size(426, 300);
			this.controlDataGrid.TabIndex = 1;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(628, 300);
			this.Controls.Add(this.controlDataGrid);
			this.Controls.Add(this.ControlsExercicis);
			this.Name = "Form1";
			this.Text = "Exercicis de profit";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_Unload);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ControlsExercicis.ResumeLayout(false);
			this.ControlsExercicis.PerformLayout();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.GroupBox ControlsExercicis;
		private System.Windows.Forms.CheckBox estilsCheckBox;
		private System.Windows.Forms.CheckBox columnaDateTimePickerCheckBox;
		private System.Windows.Forms.CheckBox onEstasCheckBox;
		private System.Windows.Forms.CheckBox autocompletarCheckBox;
		private System.Windows.Forms.CheckBox amagarColumnaCheckBox;
		private System.Windows.Forms.CheckBox seleccionarFileraCheckBox;
		private System.Windows.Forms.CheckBox evitarInsercioNovesFilesCheckBox;
		private System.Windows.Forms.CheckBox evitarOrdenacioColumnesCheckBox;
		private controlDataGrid.controlDataGrid controlDataGrid;
		private System.Windows.Forms.Button executarSPButton;
		private System.Windows.Forms.Button pareFillNetButton;
		private System.Windows.Forms.Button pareFillButton;
	}
}
