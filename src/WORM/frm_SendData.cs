/*
 * Collects hardware inventory records gathered by the server form and uploads them as JSON to a
 * REST endpoint, after the user picks a partner type, logs in and confirms center details. A send
 * runs validation first, then the login dialog, then the center dialog. It then builds a
 * CenterDetails object whose machineDetails array holds one MachineDetail per non-deleted client.
 * Deleted clients become rows of a freshly built DataTable instead. The center and person values
 * come from static fields shared by every instance and read at send time. Server entries also get
 * an activation key derived from this computer's network adapter MAC address and disk signature,
 * both read through WMI.
 */
using System;
using System.Data;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WORM
{
    public partial class frm_SendData : Form
    {

        /// <summary>
        /// Source of the client list and the per-client data map: the list's item count sizes the
        /// upload array, and the map's values are walked to fill it.
        /// </summary>
        private frm_Server Server;

        /// <summary>
        /// Static, so every instance of this form sees the same values; btnSend_Click and
        /// XmlOfDeletedMachineDetails read them when a send runs, and CenterID must be non-null by
        /// then because ToString is called on it.
        /// </summary>
        public static string CenterID;
        public static int RoleID;
        public static string CenterName;
        public static string LLC;
        public static string RLC;
        public static string PersonName;
        /// <summary>
        /// Written unchanged into uploadDate on every entry and row; no date format is applied
        /// here.
        /// </summary>
        public static string Date;
        public static string MobileNo;


        /// <summary>
        /// Rebuilt on every send by CreateDataTable and holds one row per deleted machine.
        /// </summary>
        public DataTable dt;


        /// <summary>
        /// Keeps the server form so a later send can read its client collections; nothing is read
        /// from it until Submit is pressed.
        /// </summary>
        public frm_SendData(frm_Server _server)
        {
            Server = _server;
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending; the static fields keep whatever values they already held.
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Stops before any dialog opens when Other Channel Partner is chosen but no partner
            // text is given.
            bool isValid = ValidateCenterType();

            if (!isValid) return;

            // Each step needs an OK result: cancelling the login or the center info dialog ends
            // the send with nothing built and the form still open.
            frm_Login login = new frm_Login();
            if (login.ShowDialog() == DialogResult.OK)
            {              
                    // Receives the current static CenterID; the values copied into cd below are
                    // read only after this dialog returns OK.
                    frmCenterInfo centerInfo = new frmCenterInfo(CenterID);
                    if (centerInfo.ShowDialog() == DialogResult.OK)
                    {
                        CenterDetails cd = new CenterDetails();
                        cd.centerCode = CenterID.ToString();
                        cd.centerName = CenterName;
                        cd.mobileNo = MobileNo;
                        cd.scrutinizersName = PersonName;
                      

                        // Must run before the loop, since deleted clients are written as rows into
                        // the table this creates; a fresh table each time keeps rows from an
                        // earlier send out.
                        CreateDataTable();

                        // The designer leaves this hidden button checked, so with the designer
                        // settings this branch runs; if it were unchecked, cd and the table would
                        // be built but nothing uploaded.
                        if (rb_WormClient.Checked)
                        {
                            // Sized by the client list's item count, not by the number of data
                            // objects; slots left for deleted or failed machines stay null and are
                            // serialized as JSON nulls after the filled entries.
                            MachineDetail[] MacDetailList = new MachineDetail[Server.ClientList.Items.Count];
                            // Next free slot; advanced only after a machine is filled without
                            // error, so filled entries stay packed from index zero.
                            int arrayCnt = 0;

                            // Null entries in the map are skipped; each remaining client goes to
                            // the table when marked deleted, or to the next array slot otherwise.
                            foreach (DataObject dobj in Server.ClientDataList.Values)
                            {
                                if (dobj != null)
                                {                                  
                                    if (dobj.IsDeleted)
                                    {
                                        XmlOfDeletedMachineDetails(dobj);
                                    }
                                    else
                                    {
                                            // Upload date, name, mobile number and role come from
                                            // the static fields, so they are the same on every
                                            // entry.
                                            MacDetailList[arrayCnt] = new MachineDetail();

                                            MacDetailList[arrayCnt].uploadDate = Date;
                                            MacDetailList[arrayCnt].scrutinizersName = PersonName;
                                            MacDetailList[arrayCnt].mobileNo = MobileNo;
                                            MacDetailList[arrayCnt].roleId = RoleID;

                                            try
                                            {
                                                // Only entries marked as server get the flag and a
                                                // key; the key is computed on the computer running
                                                // this form, and a WMI failure lands in the catch
                                                // below and drops this entry.
                                                if (dobj.isServer)
                                                {
                                                    MacDetailList[arrayCnt].lserverFlag = true;
                                                    MacDetailList[arrayCnt].vsActivationKey = GetActivationKey();
                                                }
                                                MacDetailList[arrayCnt].computerName = dobj.Computer_Name;
                                                MacDetailList[arrayCnt].systemManufacturer = dobj.System_Manufacturer;
                                                MacDetailList[arrayCnt].systemModel = dobj.System_Model;
                                                MacDetailList[arrayCnt].currentTimeZone = dobj.CurrentTimeZone;
                                                MacDetailList[arrayCnt].domain = dobj.Domain;

                                                // Convert.ToInt32 gives 0 for a null value; text
                                                // that is not a whole number throws and the machine
                                                // is dropped.
                                                MacDetailList[arrayCnt].totalProcessor = Convert.ToInt32(dobj.NumberOfProcessors);
                                                MacDetailList[arrayCnt].systemType = dobj.SystemType;
                                                MacDetailList[arrayCnt].userName = dobj.UserName;
                                                MacDetailList[arrayCnt].trendMicroInstalled = dobj.TrendMicro_Installed;

                                                MacDetailList[arrayCnt].office2007Installed = dobj.IsOffice2007installed;

                                                MacDetailList[arrayCnt].osname = dobj.OS_Name;
                                                MacDetailList[arrayCnt].osversion = dobj.OS_Version;
                                                MacDetailList[arrayCnt].oscsdVersion = dobj.OS_CsdVersion;
                                                MacDetailList[arrayCnt].osBuild = dobj.OS_Build;
                                                MacDetailList[arrayCnt].osInstallDate = dobj.OS_InstallDate;
                                                MacDetailList[arrayCnt].osManufacture = dobj.OS_Manufacture;

                                                MacDetailList[arrayCnt].osMaxProcessMemSize = dobj.OS_MaxProcessMemorySize;
                                                MacDetailList[arrayCnt].osSerialNumber = dobj.OS_SerialNumber;
                                                MacDetailList[arrayCnt].osSystemDrive = dobj.OS_SystemDrive;
                                                MacDetailList[arrayCnt].osWindowsDirectory = dobj.OS_WindowsDirectory;
                                                MacDetailList[arrayCnt].osRegisteredUser = dobj.OS_RegisteredUser;

                                                 // Strips the MB suffix and multiplies by 1024: "2048
                                                 // MB" becomes "2048", then 2097152. Text with
                                                 // decimals or any other suffix fails long.Parse and
                                                 // the machine is dropped.
                                                 MacDetailList[arrayCnt].totalPhysicalMemory = (long.Parse(dobj.Total_Physical_Memory.Replace("MB", "").Trim()) * 1024);

                                                // Parsed with the current culture, then rounded half
                                                // to even: "465.76" gives 466, then 466 * 1024 *
                                                // 1024 = 488636416, while "2.5" would round to 2.
                                                // The cast comes before the multiplications, so they
                                                // are done in 64 bits.
                                                double size = Math.Round(float.Parse(dobj.Physical_Drive_Size));
                                                 MacDetailList[arrayCnt].size = (long)(size) * 1024 * 1024;

                                                MacDetailList[arrayCnt].physicalDriveModel = dobj.Physical_Drive_Model;
                                                MacDetailList[arrayCnt].interfaceType = dobj.Physical_Drive_Interfacetype;

                                                MacDetailList[arrayCnt].physicalDrvPartition = dobj.Physical_Drive_Partitions;

                                                MacDetailList[arrayCnt].physicalDFileSystem = dobj.Physical_Drive_Filesystem;
                                                MacDetailList[arrayCnt].physicalDFreeSpace = dobj.Physical_Drive_FreeSpace;
                                                MacDetailList[arrayCnt].physicalDCTotalSpace = dobj.Physical_Drive_CTotalsize;
                                                MacDetailList[arrayCnt].drives = dobj.drives;

                                                MacDetailList[arrayCnt].processorId = dobj.Processor_ID;
                                                MacDetailList[arrayCnt].processorName = dobj.Processor_Name;
                                                MacDetailList[arrayCnt].processorCaption = dobj.Processor_Caption;
                                                MacDetailList[arrayCnt].processorL2CacheSize = dobj.Processor_L2CacheSize;
                                                MacDetailList[arrayCnt].processorManufacture = dobj.Processor_Manufacture;
                                                MacDetailList[arrayCnt].processorClockSpeed = dobj.Processor_MaxClockSpeed;

                                                MacDetailList[arrayCnt].ipAddress = dobj.IP_Address;
                                                MacDetailList[arrayCnt].macAddress = dobj.MAC_Address;
                                                MacDetailList[arrayCnt].networkAdapter = dobj.Network_adapter;
                                                MacDetailList[arrayCnt].adapterManufacture = dobj.AdapterManufacture;
                                                MacDetailList[arrayCnt].adapterType = dobj.AdapterType;
                                                MacDetailList[arrayCnt].adapterNetConnId = dobj.AdapterNetConnectionID;
                                                MacDetailList[arrayCnt].adapterSpeed = dobj.AdapterSpeed;
                                                MacDetailList[arrayCnt].printer = dobj.Printer;
                                                MacDetailList[arrayCnt].printerDriveName = dobj.PrinterDriverName;
                                                MacDetailList[arrayCnt].resolution = dobj.Resolution;
                                                MacDetailList[arrayCnt].monitorManufacture = dobj.MonitorManufacture;
                                                MacDetailList[arrayCnt].registryMachineID = dobj.RegistryMachineID;
                                                MacDetailList[arrayCnt].computerSystemProductID = dobj.ComputerSystemProductID;
                                                MacDetailList[arrayCnt].hddSerialNo = dobj.HddSerialNo;
                                                MacDetailList[arrayCnt].machineUId = dobj.MachineUId;
                                                MacDetailList[arrayCnt].mmId = dobj.MMID;
                                                MacDetailList[arrayCnt].validHddCapacity = dobj.IsValidHddCapacity;
                                                MacDetailList[arrayCnt].validProcessorSpeed = dobj.IsValidProcessorSpeed;
                                                MacDetailList[arrayCnt].validRamCapacity = dobj.IsValidRamCapacity;
                                                MacDetailList[arrayCnt].validPC = dobj.IsValidPC;
                                                // Always false at this point, since deleted clients
                                                // take the other branch.
                                                MacDetailList[arrayCnt].deleted = dobj.IsDeleted;
                                                MacDetailList[arrayCnt].softwareList = dobj.ProductList;

                                                // Passed as the list itself here, while the
                                                // deleted-row path joins it into one string.
                                                MacDetailList[arrayCnt].pcicardList = dobj.PCIInfoDetails;
                                                MacDetailList[arrayCnt].uploadType = 1;

                                                MacDetailList[arrayCnt].isLaptop = dobj.IsLaptop;


                                                // Reassigns the same array reference after each
                                                // success, so cd points at the whole array once any
                                                // machine is filled; if none succeeds, this method
                                                // never assigns it.
                                                cd.machineDetails = MacDetailList;
                                                arrayCnt++;
                                            }
                                            catch (Exception)
                                            {
                                                // The half-filled slot is cleared and reused by the
                                                // next machine, because arrayCnt is not advanced here.
                                                MacDetailList[arrayCnt] = null;
                                                MessageBox.Show("There was some error while collecting the data.", Program.VersionName);
                                            }
                                    }
                                }
                            }
                            // A failure while building or sending the request shows the retry
                            // message and leaves the form open; a completed request closes the
                            // form whatever the status code.
                            try
                            {
                                string responseString = "";
                               
                                    RestClient rs = new RestClient();
                                    rs.EndPoint = Program.restAPIUrl + "/api/v1/worm-data";
                                    rs.Method = HttpVerb.POST;
                                    // The whole CenterDetails object, array included, is
                                    // serialized with Json.NET default settings.
                                    string json = JsonConvert.SerializeObject(cd);
                                    rs.PostData = json;
                                    responseString = rs.MakeRequest();
                                    // Only status 200 counts as success, and the response body
                                    // text is shown inside the success message; any other code
                                    // shows the client's status message as an error.
                                    if (rs.statusCode == 200)
                                        MessageBox.Show("Congratulations!!!\n" + responseString + " Computer details uploaded successfully on SOLAR.\nKindly verify in your SOLAR login.", Program.VersionName);
                                    else
                                        MessageBox.Show(rs.statusMessage, Program.VersionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                

                                

                                this.Close();
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("There was some error while sending the data.\nPlease Try to send data Again.", Program.VersionName);
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Columns added by name alone are string-typed, so the bool and int values written later
        /// are stored as text. These names are the keys XmlOfDeletedMachineDetails writes to; a
        /// name changed here but not there makes that write throw and the row is dropped.
        /// </summary>
        private DataTable CreateDataTable()
        {
            dt = new DataTable();
            dt.TableName = "CYRIRIO";
            dt.Columns.Add("centerCode");
            dt.Columns.Add("centerName");
            dt.Columns.Add("mobileNo");
            dt.Columns.Add("scrutinizersName");
            dt.Columns.Add("uploadDate");
             dt.Columns.Add("roleId");            
            dt.Columns.Add("LServerFlag");
            dt.Columns.Add("computerName");
            dt.Columns.Add("systemManufacturer");
            dt.Columns.Add("systemModel");
            dt.Columns.Add("currentTimeZone");
            dt.Columns.Add("domain");
            dt.Columns.Add("totalProcessor");
            dt.Columns.Add("systemType");
            dt.Columns.Add("userName");
            dt.Columns.Add("trendMicroInstalled");
            dt.Columns.Add("isOffice2007Installed");
            dt.Columns.Add("OSName");
            dt.Columns.Add("OSVersion");
            dt.Columns.Add("oscsdVersion");
            dt.Columns.Add("osBuild");
            dt.Columns.Add("osInstallDate");
            dt.Columns.Add("osManufacture");
            dt.Columns.Add("osMaxProcessMemSize");
            dt.Columns.Add("osSerialNumber");
            dt.Columns.Add("osSystemDrive");
            dt.Columns.Add("osWindowsDirectory");
            dt.Columns.Add("osRegisteredUser");
            dt.Columns.Add("totalPhysicalMemory");
            dt.Columns.Add("size");
            dt.Columns.Add("physicalDriveModel");
            dt.Columns.Add("interfaceType");
            dt.Columns.Add("physicalDrvPartition");
            dt.Columns.Add("physicalDFileSystem");
            dt.Columns.Add("physicalDFreeSpace");
            dt.Columns.Add("physicalDCTotalSpace");

            dt.Columns.Add("processorId");
            dt.Columns.Add("processorName");
            dt.Columns.Add("processorCaption");
            dt.Columns.Add("processorL2CacheSize");
            dt.Columns.Add("processorManufacture");
            dt.Columns.Add("processorClockSpeed");
            dt.Columns.Add("ipAddress");
            dt.Columns.Add("macAddress");
            dt.Columns.Add("networkAdapter");
            dt.Columns.Add("adapterManufacture");
            dt.Columns.Add("adapterType");
            dt.Columns.Add("adapterNetConnId");
            dt.Columns.Add("adapterSpeed");

            dt.Columns.Add("printer");
            dt.Columns.Add("printerDriveName");
            dt.Columns.Add("resolution");
            dt.Columns.Add("monitorManufacture");
            dt.Columns.Add("registryMachineID");
            dt.Columns.Add("computerSystemProductID");
            dt.Columns.Add("hddSerialNo");
            dt.Columns.Add("machineUId");
            dt.Columns.Add("mmId");

            dt.Columns.Add("validHddCapacity");
            dt.Columns.Add("validProcessorSpeed");
            dt.Columns.Add("validRamCapacity");
            dt.Columns.Add("validPC");
            dt.Columns.Add("deleted");
            dt.Columns.Add("pcicardList");
            dt.Columns.Add("uploadType");
            return dt;
        }


      
        /// <summary>
        /// Appends one row to dt for a deleted client, copying the static center fields and the
        /// client's hardware values. Any exception is swallowed, and that client simply gets no
        /// row. Examples are a null dt, an unparsable memory or drive size, or a null PCI list.
        /// </summary>
        public void XmlOfDeletedMachineDetails(DataObject dobj)
        {
            try
            {
                DataRow row = dt.NewRow();
                row["centerCode"] = CenterID.ToString();
                row["centerName"] = CenterName;
                row["mobileNo"] = MobileNo;
                row["scrutinizersName"] = PersonName;
                row["uploadDate"] = Date;
                row["roleId"] = RoleID;
                // Left as DBNull for non-server clients; unlike the upload path, no activation key
                // is computed for these rows.
                if (dobj.isServer)
                {
                    row["LServerFlag"] = true;
                }
                row["computerName"] = dobj.Computer_Name;
                row["systemManufacturer"] = dobj.System_Manufacturer;
                row["systemModel"] = dobj.System_Model;
                row["currentTimeZone"] = dobj.CurrentTimeZone;
                row["domain"] = dobj.Domain;
                row["totalProcessor"] = Convert.ToInt32(dobj.NumberOfProcessors);
                row["systemType"] = dobj.SystemType;
                row["userName"] = dobj.UserName;
                row["trendMicroInstalled"] = dobj.TrendMicro_Installed;

                row["isOffice2007Installed"] = dobj.IsOffice2007installed;
                row["OSName"] = dobj.OS_Name;
                row["OSVersion"] = dobj.OS_Version;
                row["oscsdVersion"] = dobj.OS_CsdVersion;
                row["osBuild"] = dobj.OS_Build;
                row["osInstallDate"] = dobj.OS_InstallDate;
                row["osManufacture"] = dobj.OS_Manufacture;
                row["osMaxProcessMemSize"] = dobj.OS_MaxProcessMemorySize;
                row["osSerialNumber"] = dobj.OS_SerialNumber;
                row["osSystemDrive"] = dobj.OS_SystemDrive;
                row["osWindowsDirectory"] = dobj.OS_WindowsDirectory;
                row["osRegisteredUser"] = dobj.OS_RegisteredUser;
                // Same conversions as the upload path but stored as text: "2048 MB" becomes
                // "2097152", and a drive size of "465.76" becomes "488636416".
                row["totalPhysicalMemory"] = Convert.ToString(long.Parse(dobj.Total_Physical_Memory.Replace("MB", "").Trim()) * 1024);

                double size = Math.Round(float.Parse(dobj.Physical_Drive_Size));
                row["size"] = Convert.ToString((long)(size) * 1024 * 1024);
                row["physicalDriveModel"] = dobj.Physical_Drive_Model;
                row["interfaceType"] = dobj.Physical_Drive_Interfacetype;

                row["physicalDrvPartition"] = dobj.Physical_Drive_Partitions;
                row["physicalDFileSystem"] = dobj.Physical_Drive_Filesystem;
                row["physicalDFreeSpace"] = dobj.Physical_Drive_FreeSpace;
                row["physicalDCTotalSpace"] = dobj.Physical_Drive_CTotalsize;


                row["processorId"] = dobj.Processor_ID;
                row["processorName"] = dobj.Processor_Name;
                row["processorCaption"] = dobj.Processor_Caption;
                row["processorL2CacheSize"] = dobj.Processor_L2CacheSize;
                row["processorManufacture"] = dobj.Processor_Manufacture;
                row["processorClockSpeed"] = dobj.Processor_MaxClockSpeed;

                row["ipAddress"] = dobj.IP_Address;
                row["macAddress"] = dobj.MAC_Address;
                row["networkAdapter"] = dobj.Network_adapter;
                row["adapterManufacture"] = dobj.AdapterManufacture;
                row["adapterType"] = dobj.AdapterType;
                row["adapterNetConnId"] = dobj.AdapterNetConnectionID;
                row["adapterSpeed"] = dobj.AdapterSpeed;

                row["printer"] = dobj.Printer;
                row["printerDriveName"] = dobj.PrinterDriverName;
                row["resolution"] = dobj.Resolution;
                row["monitorManufacture"] = dobj.MonitorManufacture;
                row["registryMachineID"] = dobj.RegistryMachineID;
                row["computerSystemProductID"] = dobj.ComputerSystemProductID;
                row["hddSerialNo"] = dobj.HddSerialNo;
                row["machineUId"] = dobj.MachineUId;
                row["mmId"] = dobj.MMID;
                row["validHddCapacity"] = dobj.IsValidHddCapacity;
                row["validProcessorSpeed"] = dobj.IsValidProcessorSpeed;
                row["validRamCapacity"] = dobj.IsValidRamCapacity;
                row["validPC"] = dobj.IsValidPC;
                row["deleted"] = dobj.IsDeleted;

                // Joins PCI entries, each followed by the marker text: ["A", "B"] gives
                // "ABreaklineBBreakline", and an empty array gives an empty string.
                string pcicardList = "";
                for (int ind = 0; ind < dobj.PCIInfoDetails.Length; ind++)
                {
                    pcicardList += dobj.PCIInfoDetails[ind] + "Breakline";
                }
                row["pcicardList"] = pcicardList;
                row["uploadType"] = 1;


                // The row joins the table only after every field was set, so a failure earlier
                // leaves dt unchanged.
                dt.Rows.Add(row);
               

            }
            catch
            {
            }
        }

        /// <summary>
        /// Places the caret near the end of the read-only text with nothing selected, then focuses
        /// Submit. The resource text must be non-empty, since the start index is Length - 1.
        /// </summary>
        private void frm_SendData_Load(object sender, EventArgs e)
        {
            textBox1.Select(textBox1.Text.Length - 1, 0);
            btnSend.Select(); 
        }

        

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of text with SHA-1 and returns lowercase hex, two
        /// digits for each of the 20 hash bytes, so the result is always 40 characters long.
        /// </summary>
        private static string GetSHA1(string text)
        {
            var textBytes = (new UnicodeEncoding()).GetBytes(text);
            var cryptoTransformSha1 = new SHA1Managed();
            string result = "";
            var hash = cryptoTransformSha1.ComputeHash(textBytes);
            foreach (var h in hash)
                result += string.Format("{0:x2}", h);
            return result;
        }

        /// <summary>
        /// Builds a key from local WMI data. It takes the MAC address of the first IP-enabled
        /// adapter that has an IP address and a non-blank MAC, removes the colons and writes it
        /// backwards. It then appends the first non-empty disk signature, also written backwards.
        /// For MAC 00:1A:2B and signature 12345 the result is B2A10054321. With no qualifying
        /// adapter the key is the reversed signature alone.
        /// </summary>
        private string GetActivationKey()
        {
            string uid = "";
            ConnectionOptions options = new ConnectionOptions();
            options.Username = null;
            options.Password = null;
            // A three-second timeout is set on both the connection options and the scope's own
            // options; null user name and password mean the current user's credentials are used.
            options.Timeout = new System.TimeSpan(0, 0, 0, 3, 0);
            // A path without a server name addresses the local computer, so the key always
            // describes the machine running this form.
            ManagementPath path = new ManagementPath(@"root\cimv2");
            ManagementScope scope = new ManagementScope(path, options);
            scope.Options.Timeout = new System.TimeSpan(0, 0, 0, 3, 0);
            ManagementObjectCollection results;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, new ObjectQuery("Select * from Win32_NetworkAdapterConfiguration Where IPEnabled = True"));

            results = searcher.Get();
            String MACAddress = "";
            foreach (ManagementObject mo in results)
            {
                if (mo["IPAddress"] != null && mo["MACAddress"].ToString().Trim() != "")
                {
                    MACAddress = mo["MACAddress"].ToString();
                    break;
                }
            }
            MACAddress = MACAddress.Replace(":", "");

            String harddiskID = "";
            searcher = new ManagementObjectSearcher(scope, new ObjectQuery("Select signature,size, interfacetype from Win32_DiskDrive"));
            results = searcher.Get();
            // Stops at the first disk whose signature text is non-empty. A disk with no
            // signature, such as a GPT disk, gives empty text and the next disk is read.
            foreach (ManagementObject mo in results)
            {
                harddiskID = Convert.ToString(mo["signature"]);
                if (harddiskID.Length > 0)
                {
                    break;
                }
            }
            char[] macChars = MACAddress.ToCharArray();
            char[] signatureChars = harddiskID.ToCharArray();
            for (int i = macChars.Length - 1; i >= 0; i--)
            {
                uid = uid + macChars[i];

            }
            for (int i = signatureChars.Length - 1; i >= 0; i--)
            {
                uid = uid + signatureChars[i];

            }
            return uid;
        }



        /// <summary>
        /// The three partner buttons share groupBox1, so checking one unchecks the others, and each
        /// handler acts only on the button that became checked. Center and Mobile clear and disable
        /// the Specify box.
        /// </summary>
        private void rb_Center_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Center.Checked)
            {
                txtOther.Text = "";
                txtOther.Enabled = false;
            }
        }

        private void rb_Mobile_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Mobile.Checked)
            {
                txtOther.Text = "";
                txtOther.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the box even when returning to Other, so earlier text is never kept, then focuses
        /// it for typing.
        /// </summary>
        private void rb_Other_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Other.Checked)
            {
                txtOther.Text = "";
                txtOther.Enabled = true;
                txtOther.Focus();
            }

        }

        /// <summary>
        /// Only Other needs extra input, and text made only of spaces counts as missing. Returns
        /// false after warning and focusing the box, so btnSend_Click stops before the login
        /// dialog.
        /// </summary>
        private bool ValidateCenterType()
        {
            if (rb_Other.Checked && txtOther.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must specify a Partner Type.", Program.VersionName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOther.Focus();
                return false;
            }
            return true;
        } 

    }
}
