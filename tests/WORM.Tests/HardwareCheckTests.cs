/*
 * Each test turns a sample client's JSON into a DataObject, optionally editing the text first. It
 * then checks what ValidatePc returns together with the per-part flags it leaves on the object.
 * xUnit makes a new instance for every test, so the constructor reads CenterInfo.json before each
 * one. The tests then change ClsCenterInfo's static CpnProcessId, JointVentureId, RicAtcType and
 * config list to pick which hardware config applies.
 */
using System;
using System.IO;
using System.Linq;
using COMMON;
using Newtonsoft.Json;
using Xunit;

namespace WORM.Tests
{
    /// <summary>
    /// ValidatePc against the centre data that ships with the program, whose process 3 looks for
    /// an Xtenda card and process 4 does not.
    /// </summary>
    public class HardwareCheckTests
    {
        public HardwareCheckTests()
        {
            ClsCenterInfo.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CenterInfo.json"));
        }

        /// <summary>
        /// Replace edits every occurrence in the whole JSON, so from must occur only where the
        /// change is meant; a null from leaves the JSON untouched.
        /// </summary>
        private static DataObject Machine(string client, string from = null, string to = null)
        {
            string json = Ui.Client(client);
            return JsonConvert.DeserializeObject<DataObject>(from == null ? json : json.Replace(from, to));
        }

        [Fact]
        public void ClientConfig_PassesAMachineThatMeetsEveryRequirement_AndARepeatCallKeepsNoEarlierPass()
        {
            DataObject machine = Machine("lab-pc-01");
            Assert.True(machine.ValidatePc());
            Assert.True(machine.IsValidCores && machine.IsValidProcessorSpeed && machine.IsValidRamCapacity && machine.IsValidHddCapacity);

            // Lowering only the memory makes the second call fail on RAM alone, which shows the
            // flags from the first call are recomputed, not kept.
            machine.Total_Physical_Memory = "2048 MB";
            Assert.False(machine.ValidatePc());
            Assert.False(machine.IsValidRamCapacity);
            Assert.True(machine.IsValidCores && machine.IsValidProcessorSpeed && machine.IsValidHddCapacity);
        }

        [Fact]
        public void TooFewCores_FailCores_AndTheClockIsComparedForOneCore()
        {
            // 3.4 GHz on 4 cores passes the Client's 4 GHz; on 1 core it does not.
            DataObject machine = Machine("lab-pc-01", "\"P_NoOfCores\": \"4\"", "\"P_NoOfCores\": \"1\"");
            Assert.False(machine.ValidatePc());
            Assert.False(machine.IsValidCores);
            Assert.False(machine.IsValidProcessorSpeed);
        }

        [Fact]
        public void ServerFlag_ChecksTheMachineAgainstTheServerConfig()
        {
            // 300 GB passes the Client's 250 GB but not the Server's 500 GB.
            DataObject machine = Machine("lab-pc-01", "\"500\"", "\"300\"");
            Assert.True(machine.ValidatePc());
            // Setting isServer after loading switches the next call to the Server config with no
            // other edit.
            machine.isServer = true;
            Assert.False(machine.ValidatePc());
            Assert.False(machine.IsValidHddCapacity);
        }

        [Fact]
        public void XtendaCard_IsLookedForAsTheProcessConfigSays_AndChecksAgainstTheXtendaServerConfig()
        {
            // 8192 MB passes the Server's 8 GB but not the Xtenda Server's 16 GB.
            DataObject machine = Machine("lab-server", "16384 MB", "8192 MB");
            // Each entry is a device description and a vendor joined by ^^^; the second entry is
            // the NComputing card.
            machine.PCIInfoDetails = new[] { "Intel(R) Ethernet Connection I219-V^^^Intel Corporation", "X550^^^NComputing Inc." };

            ClsCenterInfo.CpnProcessId = 4;
            Assert.True(machine.ValidatePc());
            Assert.False(machine.IsXtenda);
            Assert.Equal("", machine.XtendaLabel);

            // Process 3 looks for the card, finds it, and judges the machine against the Xtenda
            // Server config instead.
            ClsCenterInfo.CpnProcessId = 3;
            Assert.False(machine.ValidatePc());
            Assert.True(machine.IsXtenda);
            Assert.Equal(" (Xtenda card detected)", machine.XtendaLabel);
            Assert.False(machine.IsValidRamCapacity);

            // Three near misses (another vendor, another device name, no ^^^ separator) must all
            // go unrecognised without the call throwing.
            machine.PCIInfoDetails = new[] { "X550^^^Other Vendor", "Y550^^^NComputing", "no delimiter" };
            machine.ValidatePc();
            Assert.False(machine.IsXtenda);
        }

        [Fact]
        public void JointVenture2IctSchool_AlwaysLooksForTheCard()
        {
            DataObject machine = Machine("lab-server");
            machine.PCIInfoDetails = new[] { "X300^^^NComputing" };
            ClsCenterInfo.CpnProcessId = 4;
            ClsCenterInfo.JointVentureId = 2;

            // With joint venture 2 and process 4, the card is looked for only when RicAtcType is
            // ICTSchool; a null type must not throw.
            ClsCenterInfo.RicAtcType = null;
            machine.ValidatePc();
            Assert.False(machine.IsXtenda);

            ClsCenterInfo.RicAtcType = "ICTSchool";
            machine.ValidatePc();
            Assert.True(machine.IsXtenda);
            Assert.True(machine.IsPcVerification);
        }

        [Fact]
        public void NoConfigForTheMachinesType_LeavesItNotValid()
        {
            // The config list is edited in place on the loaded static data, so the change lasts
            // until the centre data is loaded again.
            ClsCenterInfo.centerType.hardwareConfigs = ClsCenterInfo.centerType.hardwareConfigs.Where(c => c.pcType != "Client").ToArray();
            DataObject machine = Machine("lab-pc-01");
            Assert.False(machine.ValidatePc());
            Assert.False(machine.HardwareConfigAvailable);
        }
    }
}
