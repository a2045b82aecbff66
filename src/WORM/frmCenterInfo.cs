using System;
using System.Windows.Forms;

namespace WORM
{
    /// <summary>
    /// Shows the centre that signed in and asks for the scrutinizer's name and mobile number. OK
    /// sets frm_SendData's PersonName, MobileNo and Date (today).
    /// </summary>
    public partial class frmCenterInfo : Form
    {
        public frmCenterInfo(string centerId)
        {
            InitializeComponent();
            lblCenterCode.Text = centerId;
            lblCenterName.Text = frm_SendData.CenterName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateDetails()) return;

            frm_SendData.PersonName = txtPersonName.Text.Trim();
            frm_SendData.MobileNo = txtMobileNo.Text.Trim();
            frm_SendData.Date = DateTime.Now.ToString("yyyy-MM-dd");
            this.DialogResult = DialogResult.OK;
        }

        private bool ValidateDetails()
        {
            if (txtPersonName.Text.Trim().Length == 0 || txtMobileNo.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter the Scrutinizer's Name and Mobile No.", Program.VersionName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPersonName.Focus();
                return false;
            }
            return true;
        }
    }
}
