namespace Datenzugriff_EntityFramework
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboCD = new System.Windows.Forms.ComboBox();
            this.grdCDTrack = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdCDTrack)).BeginInit();
            this.SuspendLayout();
            // 
            // cboCD
            // 
            this.cboCD.FormattingEnabled = true;
            this.cboCD.Location = new System.Drawing.Point(12, 12);
            this.cboCD.Name = "cboCD";
            this.cboCD.Size = new System.Drawing.Size(541, 21);
            this.cboCD.TabIndex = 0;
            this.cboCD.SelectedIndexChanged += new System.EventHandler(this.cboCD_SelectedIndexChanged);
            // 
            // grdCDTrack
            // 
            this.grdCDTrack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCDTrack.Location = new System.Drawing.Point(12, 39);
            this.grdCDTrack.Name = "grdCDTrack";
            this.grdCDTrack.Size = new System.Drawing.Size(541, 211);
            this.grdCDTrack.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 262);
            this.Controls.Add(this.grdCDTrack);
            this.Controls.Add(this.cboCD);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCDTrack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboCD;
        private System.Windows.Forms.DataGridView grdCDTrack;
    }
}
