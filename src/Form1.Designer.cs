namespace FrameExtracter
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.btNext = new System.Windows.Forms.Button();
            this.btFinale = new System.Windows.Forms.Button();
            this.pbPreview2 = new System.Windows.Forms.PictureBox();
            this.btNext2 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btUpload = new System.Windows.Forms.Button();
            this.btTurn2 = new System.Windows.Forms.Button();
            this.btSkip = new System.Windows.Forms.Button();
            this.lbNaam = new System.Windows.Forms.Label();
            this.btTurn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.Color.White;
            this.pbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPreview.Location = new System.Drawing.Point(3, 153);
            this.pbPreview.Name = "pbPreview";
            this.tableLayoutPanel1.SetRowSpan(this.pbPreview, 3);
            this.pbPreview.Size = new System.Drawing.Size(954, 732);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.TabIndex = 0;
            this.pbPreview.TabStop = false;
            // 
            // btNext
            // 
            this.btNext.BackColor = System.Drawing.Color.White;
            this.btNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btNext.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNext.Location = new System.Drawing.Point(3, 966);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(954, 117);
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Frame start";
            this.btNext.UseVisualStyleBackColor = false;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btFinale
            // 
            this.btFinale.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btFinale, 2);
            this.btFinale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btFinale.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFinale.Location = new System.Drawing.Point(3, 1089);
            this.btFinale.Name = "btFinale";
            this.btFinale.Size = new System.Drawing.Size(1914, 117);
            this.btFinale.TabIndex = 2;
            this.btFinale.Text = "Volgende oefening";
            this.btFinale.UseVisualStyleBackColor = false;
            this.btFinale.Click += new System.EventHandler(this.btFinale_Click);
            // 
            // pbPreview2
            // 
            this.pbPreview2.BackColor = System.Drawing.Color.White;
            this.pbPreview2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPreview2.Location = new System.Drawing.Point(963, 153);
            this.pbPreview2.Name = "pbPreview2";
            this.tableLayoutPanel1.SetRowSpan(this.pbPreview2, 3);
            this.pbPreview2.Size = new System.Drawing.Size(954, 732);
            this.pbPreview2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview2.TabIndex = 3;
            this.pbPreview2.TabStop = false;
            // 
            // btNext2
            // 
            this.btNext2.BackColor = System.Drawing.Color.White;
            this.btNext2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btNext2.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNext2.Location = new System.Drawing.Point(963, 966);
            this.btNext2.Name = "btNext2";
            this.btNext2.Size = new System.Drawing.Size(954, 117);
            this.btNext2.TabIndex = 4;
            this.btNext2.Text = "Frame eind";
            this.btNext2.UseVisualStyleBackColor = false;
            this.btNext2.Click += new System.EventHandler(this.btNext2_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.Controls.Add(this.btUpload, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.btTurn2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btSkip, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbPreview, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btFinale, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.btNext2, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbPreview2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btNext, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbNaam, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btTurn, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1971, 1287);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // btUpload
            // 
            this.btUpload.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btUpload, 2);
            this.btUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUpload.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUpload.Location = new System.Drawing.Point(3, 1212);
            this.btUpload.Name = "btUpload";
            this.btUpload.Size = new System.Drawing.Size(1914, 72);
            this.btUpload.TabIndex = 12;
            this.btUpload.Text = "Versturen";
            this.btUpload.UseVisualStyleBackColor = false;
            this.btUpload.Click += new System.EventHandler(this.btUpload_Click);
            // 
            // btTurn2
            // 
            this.btTurn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTurn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTurn2.Location = new System.Drawing.Point(963, 891);
            this.btTurn2.Name = "btTurn2";
            this.btTurn2.Size = new System.Drawing.Size(954, 69);
            this.btTurn2.TabIndex = 9;
            this.btTurn2.Text = "Draai 90 graden";
            this.btTurn2.UseVisualStyleBackColor = true;
            this.btTurn2.Click += new System.EventHandler(this.btTurn2_Click);
            // 
            // btSkip
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btSkip, 2);
            this.btSkip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSkip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSkip.Location = new System.Drawing.Point(3, 78);
            this.btSkip.Name = "btSkip";
            this.btSkip.Size = new System.Drawing.Size(1914, 69);
            this.btSkip.TabIndex = 8;
            this.btSkip.Text = "Overslaan";
            this.btSkip.UseVisualStyleBackColor = true;
            this.btSkip.Click += new System.EventHandler(this.btSkip_Click);
            // 
            // lbNaam
            // 
            this.lbNaam.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbNaam, 2);
            this.lbNaam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNaam.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNaam.Location = new System.Drawing.Point(3, 0);
            this.lbNaam.Name = "lbNaam";
            this.lbNaam.Size = new System.Drawing.Size(1914, 75);
            this.lbNaam.TabIndex = 6;
            this.lbNaam.Text = "Oefeningnaam";
            this.lbNaam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNaam.Click += new System.EventHandler(this.lbNaam_Click);
            // 
            // btTurn
            // 
            this.btTurn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTurn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTurn.Location = new System.Drawing.Point(3, 891);
            this.btTurn.Name = "btTurn";
            this.btTurn.Size = new System.Drawing.Size(954, 69);
            this.btTurn.TabIndex = 7;
            this.btTurn.Text = "Draai 90 graden";
            this.btTurn.UseVisualStyleBackColor = true;
            this.btTurn.Click += new System.EventHandler(this.btTurn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(1923, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 75);
            this.label1.TabIndex = 10;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1923, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 75);
            this.label2.TabIndex = 11;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1971, 1287);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Video snijder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btFinale;
        private System.Windows.Forms.PictureBox pbPreview2;
        private System.Windows.Forms.Button btNext2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbNaam;
        private System.Windows.Forms.Button btTurn;
        private System.Windows.Forms.Button btSkip;
        private System.Windows.Forms.Button btTurn2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btUpload;
    }
}
