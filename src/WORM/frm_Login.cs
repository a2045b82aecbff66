/*
 * The click handler checks that both fields are filled and posts them as JSON to the login
 * endpoint under Program.restAPIUrl. On status 200 it copies the answer into frm_SendData's static
 * fields before setting DialogResult, which closes the modal dialog. Any other status shows
 * SOLAR's status message and leaves the dialog open for another try.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WORM
{
    /// <summary>
    /// Signs in to SOLAR with the centre code and password. Closes with OK only after SOLAR
    /// accepts, having set frm_SendData's CenterID, CenterName and RoleID from its answer.
    /// </summary>
    public partial class frm_Login : Form
    {
        public frm_Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!ValidateLogin()) return;

            try
            {
                RestClient rs = new RestClient();
                rs.EndPoint = Program.restAPIUrl + "/api/v1/login";
                rs.Method = HttpVerb.POST;
                // Only the centre code is trimmed; the password is sent exactly as typed.
                rs.PostData = JsonConvert.SerializeObject(new { userName = txtUserName.Text.Trim(), password = txtPassword.Text });
                string response = rs.MakeRequest();
                if (rs.statusCode == 200)
                {
                    JObject center = JObject.Parse(response);
                    frm_SendData.CenterID = (string)center["centerCode"];
                    frm_SendData.CenterName = (string)center["centerName"];
                    // A missing or non-numeric roleId throws here, and the catch reports it as a
                    // connection error. By then CenterID and CenterName have already been set
                    // above.
                    frm_SendData.RoleID = (int)center["roleId"];
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show(rs.statusMessage, Program.VersionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show("There was some error while connecting to SOLAR.\nPlease Try Again.", Program.VersionName);
            }
        }

        private bool ValidateLogin()
        {
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("You must enter the Center Code and the Password.", Program.VersionName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus goes to the centre code even when only the password is empty.
                txtUserName.Focus();
                return false;
            }
            return true;
        }
    }
}
