namespace WORM
{
    partial class frm_Server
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.ClientList = new System.Windows.Forms.ListView();
            this.colComputerName = new System.Windows.Forms.ColumnHeader();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.btnSendData = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStatus.Location = new System.Drawing.Point(12, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 15);
            this.lblStatus.TabIndex = 0;
            // 
            // ClientList
            // 
            this.ClientList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colComputerName,
            this.colIpAddress,
            this.colResult});
            this.ClientList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ClientList.FullRowSelect = true;
            this.ClientList.GridLines = true;
            this.ClientList.Location = new System.Drawing.Point(12, 32);
            this.ClientList.Name = "ClientList";
            this.ClientList.Size = new System.Drawing.Size(560, 290);
            this.ClientList.TabIndex = 1;
            this.ClientList.UseCompatibleStateImageBehavior = false;
            this.ClientList.View = System.Windows.Forms.View.Details;
            // 
            // colComputerName
            // 
            this.colComputerName.Text = "Computer Name";
            this.colComputerName.Width = 170;
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP Address";
            this.colIpAddress.Width = 120;
            // 
            // colResult
            // 
            this.colResult.Text = "Hardware Check";
            this.colResult.Width = 260;
            // 
            // btnSendData
            // 
            this.btnSendData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendData.Location = new System.Drawing.Point(472, 330);
            this.btnSendData.Name = "btnSendData";
            this.btnSendData.Size = new System.Drawing.Size(100, 23);
            this.btnSendData.TabIndex = 2;
            this.btnSendData.Text = "Send Data";
            this.btnSendData.UseVisualStyleBackColor = true;
            this.btnSendData.Click += new System.EventHandler(this.btnSendData_Click);
            // 
            // frm_Server
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnSendData);
            this.Controls.Add(this.ClientList);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_Server";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_Server";
            this.Load += new System.EventHandler(this.frm_Server_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Server_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.ListView ClientList;
        private System.Windows.Forms.ColumnHeader colComputerName;
        private System.Windows.Forms.ColumnHeader colIpAddress;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.Button btnSendData;
    }
}
