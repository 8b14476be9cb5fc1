/*
 * Counts Si and No votes in a Windows Forms window: each of those buttons increments its own
 * counter, Resultat shows both counts, and Netejar zeroes them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button botoResultat;
		private System.Windows.Forms.Button botoNetejar;
		private System.Windows.Forms.Button botoNo;
		private System.Windows.Forms.Button botoSi;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.botoResultat = new System.Windows.Forms.Button();
			this.botoNetejar = new System.Windows.Forms.Button();
			this.botoNo = new System.Windows.Forms.Button();
			this.botoSi = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// botoResultat
			// 
			this.botoResultat.Location = new System.Drawing.Point(28, 145);
			this.botoResultat.Name = "botoResultat";
			this.botoResultat.Size = new System.Drawing.Size(75, 23);
			this.botoResultat.TabIndex = 0;
			this.botoResultat.Text = "Resultat";
			this.botoResultat.UseVisualStyleBackColor = true;
			this.botoResultat.Click += new System.EventHandler(this.botoResultat_Click);
			// 
			// botoNetejar
			// 
			this.botoNetejar.Location = new System.Drawing.Point(182, 145);
			this.botoNetejar.Name = "botoNetejar";
			this.botoNetejar.Size = new System.Drawing.Size(75, 23);
			this.botoNetejar.TabIndex = 1;
			this.botoNetejar.Text = "Netejar";
			this.botoNetejar.UseVisualStyleBackColor = true;
			this.botoNetejar.Click += new System.EventHandler(this.botoNetejar_Click);
			// 
			// botoNo
			// 
			this.botoNo.Location = new System.Drawing.Point(182, 45);
			this.botoNo.Name = "botoNo";
			this.botoNo.Size = new System.Drawing.Size(75, 23);
			this.botoNo.TabIndex = 2;
			this.botoNo.Text = "No";
			this.botoNo.UseVisualStyleBackColor = true;
			this.botoNo.Click += new System.EventHandler(this.botoNo_Click);
			// 
			// botoSi
			// 
			this.botoSi.Location = new System.Drawing.Point(28, 45);
			this.botoSi.Name = "botoSi";
			this.botoSi.Size = new System.Drawing.Size(75, 23);
			this.botoSi.TabIndex = 3;
			this.botoSi.Text = "Si";
			this.botoSi.UseVisualStyleBackColor = true;
			this.botoSi.Click += new System.EventHandler(this.botoSi_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.botoSi);
			this.Controls.Add(this.botoNo);
			this.Controls.Add(this.botoNetejar);
			this.Controls.Add(this.botoResultat);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Public counters, so other code can also read or change them; both start at zero for each
		/// new form.
		/// </summary>
		public int si = 0;
		public int no = 0;

		public Form1()
		{
			InitializeComponent();
		}

		private void botoSi_Click(object sender, System.EventArgs e)
		{
			si++;
		}

		private void botoNo_Click(object sender, System.EventArgs e)
		{
			no++;
		}

		private void botoResultat_Click(object sender, System.EventArgs e)
		{
			// The OK/Cancel result is ignored, so either button just closes the box; after two Si
			// clicks and one No click it reads "Si: 2" and "No: 1" on separate lines.
			MessageBox.Show("Si: " + si + "\nNo: " + no, "Resultat", MessageBoxButtons.OKCancel);
		}

		private void botoNetejar_Click(object sender, System.EventArgs e)
		{
			// The chained assignment zeroes both counters, so the next Resultat shows 0 and 0.
			si = no = 0;
		}
	}
}
