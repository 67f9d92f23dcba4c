namespace Zalrevik
{
    partial class frmWelratix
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
            this.btnWelratix = new System.Windows.Forms.Button();
            this.dgvAtleti = new System.Windows.Forms.DataGridView();
            this.dgvSalti = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtleti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalti)).BeginInit();
            this.SuspendLayout();
            // 
            // btnWelratix
            // 
            this.btnWelratix.Location = new System.Drawing.Point(181, 43);
            this.btnWelratix.Name = "btnWelratix";
            this.btnWelratix.Size = new System.Drawing.Size(383, 57);
            this.btnWelratix.TabIndex = 0;
            this.btnWelratix.Text = "CREA FILE DIVISI";
            this.btnWelratix.UseVisualStyleBackColor = true;
            this.btnWelratix.Click += new System.EventHandler(this.btnWelratix_Click);
            // 
            // dgvAtleti
            // 
            this.dgvAtleti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAtleti.Location = new System.Drawing.Point(48, 120);
            this.dgvAtleti.Name = "dgvAtleti";
            this.dgvAtleti.Size = new System.Drawing.Size(255, 170);
            this.dgvAtleti.TabIndex = 1;
            // 
            // dgvSalti
            // 
            this.dgvSalti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalti.Location = new System.Drawing.Point(424, 120);
            this.dgvSalti.Name = "dgvSalti";
            this.dgvSalti.Size = new System.Drawing.Size(250, 170);
            this.dgvSalti.TabIndex = 2;
            // 
            // frmWelratix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvSalti);
            this.Controls.Add(this.dgvAtleti);
            this.Controls.Add(this.btnWelratix);
            this.Name = "frmWelratix";
            this.Text = "Welratix";
            this.Load += new System.EventHandler(this.frmWelratix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtleti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalti)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnWelratix;
        private System.Windows.Forms.DataGridView dgvAtleti;
        private System.Windows.Forms.DataGridView dgvSalti;
    }
}
