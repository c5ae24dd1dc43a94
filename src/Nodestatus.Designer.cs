namespace FeanorConfig
{
    partial class Nodestatus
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
            this.nodeURL = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // nodeURL
            // 
            this.nodeURL.Dock = System.Windows.Forms.DockStyle.Top;
            this.nodeURL.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.nodeURL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.nodeURL.Location = new System.Drawing.Point(0, 0);
            this.nodeURL.Name = "nodeURL";
            this.nodeURL.Size = new System.Drawing.Size(784, 24);
            this.nodeURL.TabIndex = 0;
            this.nodeURL.Text = "URL";
            this.nodeURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(784, 537);
            this.webBrowser1.TabIndex = 1;
            // 
            // Nodestatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.nodeURL);
            this.Name = "Nodestatus";
            this.Text = "Node status";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label nodeURL;
        public System.Windows.Forms.WebBrowser webBrowser1;
    }
}
