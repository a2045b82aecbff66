namespace WORM
{
    partial class frm_SendData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_SendData));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.rb_WormClient = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_Center = new System.Windows.Forms.RadioButton();
            this.rb_Mobile = new System.Windows.Forms.RadioButton();
            this.rb_Other = new System.Windows.Forms.RadioButton();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.rb_WormClient);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 326);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 274);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(450, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new System.Drawing.Point(369, 292);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "Submit";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // rb_WormClient
            // 
            this.rb_WormClient.AutoSize = true;
            this.rb_WormClient.Checked = true;
            this.rb_WormClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rb_WormClient.Location = new System.Drawing.Point(11, 293);
            this.rb_WormClient.Name = "rb_WormClient";
            this.rb_WormClient.Size = new System.Drawing.Size(228, 19);
            this.rb_WormClient.TabIndex = 2;
            this.rb_WormClient.TabStop = true;
            this.rb_WormClient.Text = "Hardware Details From Worm Clients";
            this.rb_WormClient.UseVisualStyleBackColor = true;
            this.rb_WormClient.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(173, 11);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(358, 140);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtOther);
            this.groupBox1.Controls.Add(this.rb_Other);
            this.groupBox1.Controls.Add(this.rb_Mobile);
            this.groupBox1.Controls.Add(this.rb_Center);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox1.Location = new System.Drawing.Point(178, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 126);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Partner Type ";
            // 
            // rb_Center
            // 
            this.rb_Center.AutoSize = true;
            this.rb_Center.Checked = true;
            this.rb_Center.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rb_Center.Location = new System.Drawing.Point(15, 19);
            this.rb_Center.Name = "rb_Center";
            this.rb_Center.Size = new System.Drawing.Size(207, 19);
            this.rb_Center.TabIndex = 3;
            this.rb_Center.Text = "Authorized Learning Center (ALC)";
            this.rb_Center.UseVisualStyleBackColor = true;
            this.rb_Center.CheckedChanged += new System.EventHandler(this.rb_Center_CheckedChanged);
            // 
            // rb_Mobile
            // 
            this.rb_Mobile.AutoSize = true;
            this.rb_Mobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rb_Mobile.Location = new System.Drawing.Point(15, 45);
            this.rb_Mobile.Name = "rb_Mobile";
            this.rb_Mobile.Size = new System.Drawing.Size(201, 19);
            this.rb_Mobile.TabIndex = 4;
            this.rb_Mobile.Text = "Mobile/Satellite Learning Center";
            this.rb_Mobile.UseVisualStyleBackColor = true;
            this.rb_Mobile.CheckedChanged += new System.EventHandler(this.rb_Mobile_CheckedChanged);
            // 
            // rb_Other
            // 
            this.rb_Other.AutoSize = true;
            this.rb_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rb_Other.Location = new System.Drawing.Point(15, 70);
            this.rb_Other.Name = "rb_Other";
            this.rb_Other.Size = new System.Drawing.Size(147, 19);
            this.rb_Other.TabIndex = 5;
            this.rb_Other.Text = "Other Channel Partner";
            this.rb_Other.UseVisualStyleBackColor = true;
            this.rb_Other.CheckedChanged += new System.EventHandler(this.rb_Other_CheckedChanged);
            // 
            // txtOther
            // 
            this.txtOther.Enabled = false;
            this.txtOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOther.Location = new System.Drawing.Point(101, 95);
            this.txtOther.MaxLength = 200;
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(235, 21);
            this.txtOther.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.Location = new System.Drawing.Point(46, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Specify:";
            // 
            // frm_SendData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 326);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_SendData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_SendData";
            this.Load += new System.EventHandler(this.frm_SendData_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RadioButton rb_WormClient;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_Other;
        private System.Windows.Forms.RadioButton rb_Mobile;
        private System.Windows.Forms.RadioButton rb_Center;
        private System.Windows.Forms.TextBox txtOther;
        private System.Windows.Forms.Label label1;
    }
}
