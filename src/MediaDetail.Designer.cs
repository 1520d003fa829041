namespace StudentPortalApp
{
    partial class MediaDetail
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.Label();
            this.pnlMedia = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lblTitle.Size = new System.Drawing.Size(800, 55);
            this.lblTitle.TabIndex = 0;
            // 
            // lblLink
            // 
            this.lblLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLink.ForeColor = System.Drawing.Color.Gray;
            this.lblLink.Location = new System.Drawing.Point(0, 55);
            this.lblLink.Name = "lblLink";
            this.lblLink.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLink.Size = new System.Drawing.Size(800, 20);
            this.lblLink.TabIndex = 1;
            this.lblLink.Visible = false;
            // 
            // pnlMedia
            // 
            this.pnlMedia.AutoScroll = true;
            this.pnlMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMedia.Location = new System.Drawing.Point(0, 75);
            this.pnlMedia.Name = "pnlMedia";
            this.pnlMedia.Size = new System.Drawing.Size(800, 525);
            this.pnlMedia.TabIndex = 2;
            // 
            // MediaDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlMedia);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.lblTitle);
            this.Name = "MediaDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Panel pnlMedia;
    }
}
