using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WORM
{
    /// <summary>
    /// The main window. It listens for WORM clients, each of which sends one DataObject as JSON
    /// per connection, checks each machine and lists it with its result.
    /// </summary>
    public partial class frm_Server : Form
    {
        /// <summary>
        /// The machines received so far, by computer name. A later send from the same computer
        /// replaces its entry.
        /// </summary>
        public Dictionary<string, DataObject> ClientDataList = new Dictionary<string, DataObject>();

        private TcpListener listener;

        public frm_Server()
        {
            InitializeComponent();
            this.Text = Program.VersionName;
        }

        private void frm_Server_Load(object sender, EventArgs e)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["serverPort"]);
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            lblStatus.Text = "Listening for WORM clients on port " + port + ".";
            Thread acceptThread = new Thread(AcceptClients);
            acceptThread.IsBackground = true;
            acceptThread.Start();
        }

        private void frm_Server_FormClosed(object sender, FormClosedEventArgs e)
        {
            listener.Stop();
        }

        private void AcceptClients()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(ReceiveClient, client);
                }
            }
            catch (Exception)
            {
                // The listener was stopped when the window closed.
            }
        }

        /// <summary>
        /// Reads one connection to its end. Text that is not a DataObject is dropped.
        /// </summary>
        private void ReceiveClient(object state)
        {
            try
            {
                string json;
                using (TcpClient client = (TcpClient)state)
                using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                {
                    json = reader.ReadToEnd();
                }
                DataObject dobj = JsonConvert.DeserializeObject<DataObject>(json);
                // Machines are kept by computer name, so a machine without one can't be listed.
                if (dobj.Computer_Name == null) return;
                dobj.ValidatePc();
                BeginInvoke((Action)(() => AddClient(dobj)));
            }
            catch (Exception)
            {
            }
        }

        private void AddClient(DataObject dobj)
        {
            ClientDataList[dobj.Computer_Name] = dobj;
            ClientList.Items.RemoveByKey(dobj.Computer_Name);
            ListViewItem item = ClientList.Items.Add(dobj.Computer_Name, dobj.Computer_Name, 0);
            item.SubItems.Add(dobj.IP_Address);
            item.SubItems.Add((dobj.IsValidPC ? "Valid" : "Not valid") + dobj.XtendaLabel);
        }

        private void btnSendData_Click(object sender, EventArgs e)
        {
            using (frm_SendData f = new frm_SendData(this))
            {
                f.ShowDialog();
            }
        }
    }
}
