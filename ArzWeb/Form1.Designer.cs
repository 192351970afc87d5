namespace ArzWeb
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel22 = new System.Windows.Forms.Panel();
            this.wbarz = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gv = new System.Windows.Forms.DataGridView();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel22.Controls.Add(this.gv);
            this.panel22.Controls.Add(this.wbarz);
            this.panel22.Location = new System.Drawing.Point(43, 50);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1061, 471);
            this.panel22.TabIndex = 13;
            // 
            // wbarz
            // 
            this.wbarz.Location = new System.Drawing.Point(43, 24);
            this.wbarz.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbarz.Name = "wbarz";
            this.wbarz.ScriptErrorsSuppressed = true;
            this.wbarz.Size = new System.Drawing.Size(311, 366);
            this.wbarz.TabIndex = 33;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gv
            // 
            this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv.Location = new System.Drawing.Point(745, 114);
            this.gv.Name = "gv";
            this.gv.Size = new System.Drawing.Size(240, 150);
            this.gv.TabIndex = 34;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 632);
            this.Controls.Add(this.panel22);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.WebBrowser wbarz;
        private System.Windows.Forms.DataGridView gv;
    }
}
