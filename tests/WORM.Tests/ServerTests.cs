using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using COMMON;
using Newtonsoft.Json.Linq;
using Solar;
using Xunit;

namespace WORM.Tests
{
    public class ServerTests
    {
        /// <summary>
        /// SubItems[2] is the Hardware Check column and SubItems[1] the IP Address column. Items
        /// returns null for a name with no row, which then fails with a NullReferenceException.
        /// </summary>
        private static string Result(frm_Server server, string computer)
        {
            return server.ClientList.Items[computer].SubItems[2].Text;
        }

        [Fact]
        public void Start_LoadsTheCentreDataAndListsEachClientSentToItsPortWithItsResult()
        {
            frm_Server server = null;
            // The program's Main is called by reflection with no arguments, so the window tested
            // is the one its own start-up opens.
            new Ui()
                .On<frm_Server>(f =>
                {
                    server = f;
                    // There are three sends but only two machines: the text that is not machine
                    // JSON must add no row and must not stop later sends from being listed.
                    Ui.Send("not a machine");
                    Ui.Send(Ui.Client("lab-pc-02"));
                    Ui.Send(Ui.Client("lab-pc-01").Replace("192.168.1.21", "192.168.1.99"));
                })
                .On<frm_Server>(f => f.Close(), f => f.ClientList.Items.Count == 2)
                .Run(() => typeof(frm_Server).Assembly.EntryPoint.Invoke(null, null));

            Assert.Equal(3, ClsCenterInfo.centerType.hardwareConfigs.Length);
            Assert.Equal("Valid", Result(server, "LAB-PC-01"));
            Assert.Equal("Not valid", Result(server, "LAB-PC-02"));
            // ClientDataList holds the DataObject behind each row, keyed by computer name,
            // carrying the flags ValidatePc set.
            Assert.False(server.ClientDataList["LAB-PC-02"].IsValidRamCapacity);

            // A later send from the same computer replaces its entry.
            server = new frm_Server();
            server.Show();
            Ui.Receive(server, Ui.Client("lab-pc-01").Replace("192.168.1.21", "192.168.1.99"));
            Ui.Send(Ui.Client("lab-pc-01"));
            // Application.DoEvents keeps this thread's message queue moving so the form can handle
            // the arrival. After ten seconds the wait gives up and the asserts below fail instead
            // of hanging.
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (server.ClientDataList["LAB-PC-01"].IP_Address != "192.168.1.21" && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.Equal("192.168.1.21", server.ClientList.Items["LAB-PC-01"].SubItems[1].Text);
            // One row, not two, shows the entry was replaced.
            Assert.Equal(1, server.ClientList.Items.Count);
            server.Close();
        }

        [Fact]
        public void SendData_ShowsItsInstructions_AsksToSpecifyOtherPartnerType_AndCancelCloses()
        {
            frm_Server server = new frm_Server();
            server.Show();
            frm_SendData sendData = null;
            Ui ui = new Ui()
                .On<frm_SendData>(f =>
                {
                    sendData = f;
                    // textBox1, pictureBox1, btnSend and rb_Other are the dialog's private
                    // controls, read by their field names.
                    Assert.NotEmpty(((TextBox)Ui.Field(f, "textBox1")).Text);
                    Assert.NotNull(((PictureBox)Ui.Field(f, "pictureBox1")).Image);
                    Assert.Same(Ui.Field(f, "btnSend"), f.ActiveControl);
                    ((RadioButton)Ui.Field(f, "rb_Other")).Checked = true;
                    // Sending with Other checked but no partner type given is refused with a
                    // message and leaves the dialog open.
                    Ui.Click(f, "btnSend");
                })
                .Message()
                .On<frm_SendData>(f => Ui.Click(f, "btnCancel"));
            ui.Run(() => Ui.Click(server, "btnSendData"));
            server.Close();

            Assert.Equal(new[] { "You must specify a Partner Type." }, ui.Messages);
            Assert.True(sendData.IsDisposed);
        }

        /// <summary>Lists the given clients in a shown server, starts the SOLAR stand-in, and
        /// submits with a wrong and then the right password, answering the given number of
        /// message boxes after the centre's details. Returns the upload SOLAR stored.</summary>
        private static JObject Submit(Ui ui, int messages, out frm_SendData sendData, params string[] clients)
        {
            // A new folder per call means Assert.Single below sees only this submit's upload.
            string uploads = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            SolarServer solar = new SolarServer("http://localhost:5181/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centres.json"), uploads);
            solar.Start();
            // The centre data is loaded here because the server form is opened directly, not
            // through the program's start-up.
            ClsCenterInfo.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CenterInfo.json"));
            frm_Server server = new frm_Server();
            server.Show();
            foreach (string client in clients)
                Ui.Receive(server, client);

            frm_SendData shown = null;
            ui.On<frm_SendData>(f => { shown = f; Ui.Click(f, "btnSend"); })
                .On<frm_Login>(f => { Ui.Type(f, "txtUserName", "ALC1001"); Ui.Type(f, "txtPassword", "wrong"); Ui.Click(f, "btnLogin"); })
                .Message()
                .On<frm_Login>(f => { Ui.Type(f, "txtPassword", "sunrise@1001"); Ui.Click(f, "btnLogin"); })
                .On<frmCenterInfo>(f => { Ui.Type(f, "txtPersonName", "Asha Patil"); Ui.Type(f, "txtMobileNo", "9876543210"); Ui.Click(f, "btnOK"); });
            // These answer the boxes after the centre details. The first submit test gets a
            // collection error and the success note; the second gets only the success note.
            for (int i = 0; i < messages; i++)
                ui.Message();
            ui.Run(() => Ui.Click(server, "btnSendData"));
            server.Close();
            solar.Stop();

            sendData = shown;
            string[] stored = Directory.GetFiles(uploads);
            Assert.Single(stored);
            return JObject.Parse(File.ReadAllText(stored[0]));
        }

        [Fact]
        public void Submit_SignsInToSolar_AndUploadsTheMachinesThatAreNotDeleted()
        {
            // The last machine's memory can't be read, so collecting it fails and it takes no slot.
            string unreadable = Ui.Client("lab-pc-01").Replace("LAB-PC-01", "LAB-PC-04").Replace("8192 MB", "unknown");
            Ui ui = new Ui();
            frm_SendData sendData;
            JObject upload = Submit(ui, 2, out sendData, Ui.Client("lab-pc-01"), Ui.Client("lab-pc-02"), Ui.Client("lab-pc-03"), unreadable);

            // Four machines are listed but only two are uploaded: LAB-PC-04 fails collection and
            // LAB-PC-03 is held back, remaining in sendData.dt.
            Assert.Equal(new[] {
                "Invalid Center Code or Password.",
                "There was some error while collecting the data.",
                "Congratulations!!!\n2 Computer details uploaded successfully on SOLAR.\nKindly verify in your SOLAR login." }, ui.Messages);
            Assert.Equal("ALC1001", (string)upload["centerCode"]);
            Assert.Equal("Asha Patil", (string)upload["scrutinizersName"]);
            // Null entries are removed first, so the check holds whether or not the array keeps
            // empty slots.
            JToken[] machines = upload["machineDetails"].Where(m => m.Type != JTokenType.Null).ToArray();
            Assert.Equal(new[] { "LAB-PC-01", "LAB-PC-02" }, machines.Select(m => (string)m["computerName"]));
            // 8192 MB in the client JSON arrives as 8388608, which is 8192 × 1024.
            Assert.Equal(8388608L, (long)machines[0]["totalPhysicalMemory"]);
            Assert.False((bool)machines[1]["validRamCapacity"]);
            Assert.Equal(5, (int)machines[0]["roleId"]);
            Assert.Equal("LAB-PC-03", sendData.dt.Rows.Cast<System.Data.DataRow>().Single()["computerName"]);
            Assert.True(sendData.IsDisposed);
        }
    
        [Fact]
        public void Submit_GivesAServerMachineTheActivationKeyOfThisComputer()
        {
            // The WMI stub reads wmi.json through this variable, which stays set for the rest of
            // the test process.
            Environment.SetEnvironmentVariable("WMI_INSTANCES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi.json"));
            Ui ui = new Ui();
            frm_SendData sendData;
            JObject upload = Submit(ui, 1, out sendData, Ui.Client("lab-server"));

            // Index 1 is used because Messages[0] is the wrong-password message.
            Assert.StartsWith("Congratulations!!!\n1 Computer", ui.Messages[1]);
            JToken server = upload["machineDetails"][0];
            // The expected key is 001A2B3C4D5E (the MAC without colons) and 12345 with their
            // characters in reverse order: E5D4C3B2A100, then 54321.
            Assert.True((bool)server["lserverFlag"]);
            // The first IP-enabled adapter's MAC 00:1A:2B:3C:4D:5E and the first disk signature, 12345
            // (the disk before it has none, as a GPT disk), reversed.
            Assert.Equal("E5D4C3B2A10054321", (string)server["vsActivationKey"]);
        }
    }
}
