namespace FrameExtracter
{
    partial class InlogForm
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
            this.lbSportschool = new System.Windows.Forms.Label();
            this.tbSportschool = new System.Windows.Forms.TextBox();
            this.btInloggen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSportschool
            // 
            this.lbSportschool.AutoSize = true;
            this.lbSportschool.Location = new System.Drawing.Point(12, 15);
            this.lbSportschool.Name = "lbSportschool";
            this.lbSportschool.Size = new System.Drawing.Size(120, 13);
            this.lbSportschool.TabIndex = 0;
            this.lbSportschool.Text = "Naam van de sportschool";
            // 
            // tbSportschool
            // 
            this.tbSportschool.Location = new System.Drawing.Point(15, 35);
            this.tbSportschool.Name = "tbSportschool";
            this.tbSportschool.Size = new System.Drawing.Size(250, 20);
            this.tbSportschool.TabIndex = 1;
            // 
            // btInloggen
            // 
            this.btInloggen.Location = new System.Drawing.Point(15, 65);
            this.btInloggen.Name = "btInloggen";
            this.btInloggen.Size = new System.Drawing.Size(250, 30);
            this.btInloggen.TabIndex = 2;
            this.btInloggen.Text = "Inloggen";
            this.btInloggen.UseVisualStyleBackColor = true;
            this.btInloggen.Click += new System.EventHandler(this.btInloggen_Click);
            // 
            // InlogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.Controls.Add(this.lbSportschool);
            this.Controls.Add(this.tbSportschool);
            this.Controls.Add(this.btInloggen);
            this.Name = "InlogForm";
            this.Text = "Inloggen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSportschool;
        private System.Windows.Forms.TextBox tbSportschool;
        private System.Windows.Forms.Button btInloggen;
    }
}
