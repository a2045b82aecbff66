/*
 * Holds one machine's hardware, operating-system, network, printer and device details as fields
 * and thin wrapper properties, and checks the machine against a minimum hardware configuration.
 * Callers fill the fields that the check reads (pciInfoDetails, isServer, p_noOfCores,
 * _Processor_MaxClockSpeed, p_totalphysicalmemory, _Physical_Drive_Size) before calling
 * ValidatePc. ValidatePc reads shared settings from ClsCenterInfo to decide whether to look for
 * Xtenda cards. It then picks the first HardwareConfig whose pcType matches and passes it to
 * CheckHardwareConfiguration, which sets four per-resource flags that ValidatePc combines into
 * isValidPC. BiometricDevice and USBDeviceInfo are plain field holders for device records.
 */
using System;
using System.IO.Ports;
using System.Management;
using Microsoft.Win32;
using COMMON;
using Newtonsoft.Json;
using System.Windows.Forms;




namespace WORM
{
    /// <summary>
    /// Most private fields are reached only through the matching property below; several public
    /// fields are also wrapped by a property, so the field and the property name the same storage
    /// and writing one changes the other.
    /// </summary>
    public class DataObject
    {
        /// <summary>
        /// The fields from rdDeviceId to rdSerialNo map one-to-one onto the properties RdDeviceId
        /// to RdSerialNo and are not read by the validation code.
        /// </summary>
        private string rdDeviceId;
        public string LocalIpAddress;
        private string deviceProvider;
        private string deviceModel;
        private string deviceVersion;
        private string serialNo;
        private string deviceCode;
        private string sysId;
        private string deviceValidityDate;
        private string createdDate;
        private string modifiedDate;
        private string deviceId;
        private string deviceDescription;
        private int deviceTypeId;
        private string rdSerialNo;
        public string p_bios;
        public string p_osname;
        public string p_osmanufacturer;
        /// <summary>
        /// Backing value for every OS_* property except OS_Name and OS_MaxProcessMemorySize; those
        /// properties read and write its members directly.
        /// </summary>
        public OperatingSystemVersion p_osversion;
        public string p_windowsdirectory;
        public string p_freephysicalmemory;
        /// <summary>
        /// Expected as a number, a space, then a unit; CheckHardwareConfiguration parses only the
        /// text before the first space and compares it with ramInKb/1024.
        /// </summary>
        public string p_totalphysicalmemory;
        /// <summary>
        /// Core count kept as text; CheckHardwareConfiguration converts it with Convert.ToInt32 and
        /// uses it both for the core check and as a multiplier in the clock-speed check.
        /// </summary>
        private string p_noOfCores;
        private string registryMachineID;
        public string p_freevirtualmemory;
        public string p_totalvirtualmemory;
        public string p_pagefilesize;
        public string p_computername;
        /// <summary>
        /// Backing field of the Physical_Drive_Interfacetype property;
        /// _Physical_Drive_Interface_Type, declared further down, is a separate field with no
        /// property.
        /// </summary>
        public string _Physical_Drive_Interfacetype;
        /// <summary>
        /// ValidatePc forces this to true on the JointVentureId 2 / "ictschool" path; the other
        /// path leaves it as the caller set it.
        /// </summary>
        private bool isPcVerification;
        public string p_domain;
        public string p_systemmanufacturer;
        public string p_systemmodel;
        public string p_systemtype;
        public string _Printer;
        public bool _IsTrendMicroInstalled;
        private bool _IsMscitLanClientInstalled;
        /// <summary>
        /// Chooses the "Server" hardware configuration in ValidatePc when no Xtenda card is found;
        /// it has no property and is set directly.
        /// </summary>
        public bool isServer;
        public string _Processor_ID;
        /// <summary>
        /// CheckHardwareConfiguration parses the part before the first space as a number and
        /// compares it with hddCapacityInKb divided by 1024 twice.
        /// </summary>
        public string _Physical_Drive_Size;
        public string _Physical_Drive_Signature;
        public string _Physical_Drive_Interface_Type;
        public string _Processor_Name;
        public PhysicalDrive[] drives;
        private string _MAC_Address;
        private string _Network_Adapter;

        private bool isLaptop;

        public string _Physical_Drive_Partitions;

        private string xtendaLabel;

        public string _Physical_Drive_Model;
        public string p_currenttimezone;
        private bool isUpdate;
        public string physical_drive_filesystem;
        private string p_noOfLogicalProcessors;
        public string physical_drive_freespace;
        public string physical_drive_CTotalsize;
        private string webcamName;

        private int pkMachineId;

        public string _OS_MaxProcessMemorySize;
        public string p_noOfProcessors;
        /// <summary>
        /// Set by ValidatePc only when a HardwareConfig with the needed pcType is found; every
        /// ValidatePc call clears it first.
        /// </summary>
        private bool hardwareConfigAvailable;
        public string p_username;

        public string _Processor_Caption;
        public string _Processor_L2CacheSize;
        public string _Processor_Manufacture;
        /// <summary>
        /// Parsed with Double.Parse, so it must hold a plain number in the current culture's
        /// format; it is multiplied by the core count before the comparison with
        /// processorSpeedInGhz.
        /// </summary>
        public string _Processor_MaxClockSpeed;

        public string _AdapterManufacture;
        public string _AdapterType;
        public string _AdapterNetConnectionID;
        public string _AdapterSpeed;

        public string printerDriverName;

        public string resolution;
        public string monitormanufacture;
        private bool isOffice2007installed;
        private string[] productlist;
        /// <summary>
        /// ValidatePc reads each entry as two parts joined by "^^^": index 0 is the model text and
        /// index 1 is the vendor text.
        /// </summary>
        private string[] pciInfoDetails;
        private string computerSystemProductID;
        private string hddSerialNo;
        private string machineUId;
        private string mMID;
        private bool isDeleted;
        /// <summary>
        /// These results, together with isValidCores and isXtenda, are written by ValidatePc and
        /// CheckHardwareConfiguration; all are reset to false at the start of ValidatePc, so they
        /// reflect only the most recent call.
        /// </summary>
        private bool isValidPC;
        private bool isValidProcessorSpeed;
        private bool isValidRamCapacity;
        private bool isValidHddCapacity;
        private bool isValidCores;
        private bool isXtenda;




        public string RdDeviceId
        {
            get
            {
                return rdDeviceId;
            }
            set
            {
                rdDeviceId = value;
            }
        }

        public string DeviceProvider
        {
            get
            {
                return deviceProvider;
            }
            set
            {
                deviceProvider = value;
            }
        }

        public string DeviceModel
        {
            get
            {
                return deviceModel;
            }
            set
            {
                deviceModel = value;
            }
        }

        public string DeviceVersion
        {
            get
            {
                return deviceVersion;
            }
            set
            {
                deviceVersion = value;
            }
        }

        public string SerialNo
        {
            get
            {
                return serialNo;
            }
            set
            {
                serialNo = value;
            }
        }

        public string DeviceCode
        {
            get
            {
                return deviceCode;
            }
            set
            {
                deviceCode = value;
            }
        }

        public string SysId
        {
            get
            {
                return sysId;
            }
            set
            {
                sysId = value;
            }
        }

        public string DeviceValidityDate
        {
            get
            {
                return deviceValidityDate;
            }
            set
            {
                deviceValidityDate = value;
            }
        }

        public string CreatedDate
        {
            get
            {
                return createdDate;
            }
            set
            {
                createdDate = value;
            }
        }

        public string ModifiedDate
        {
            get
            {
                return modifiedDate;
            }
            set
            {
                modifiedDate = value;
            }
        }

        public string DeviceId
        {
            get
            {
                return deviceId;
            }
            set
            {
                deviceId = value;
            }
        }

        public string DeviceDescription
        {
            get
            {
                return deviceDescription;
            }
            set
            {
                deviceDescription = value;
            }
        }

        public int DeviceTypeId
        {
            get
            {
                return deviceTypeId;
            }
            set
            {
                deviceTypeId = value;
            }
        }

        public string RdSerialNo
        {
            get
            {
                return rdSerialNo;
            }
            set
            {
                rdSerialNo = value;
            }
        }


        public string WebcamName
        {
            get { return webcamName; }
            set { webcamName = value; }
        }

        public bool IsLaptop
        {
            get { return isLaptop; }
            set { isLaptop = value; }
        }

        /// <summary>
        /// Uses the public LocalIpAddress field as its storage, so this property and that field
        /// always hold the same value.
        /// </summary>
        public string IP_Address
        {
            get { return LocalIpAddress; }
            set { LocalIpAddress = value; }
        }


        public string Physical_Drive_Size
        {
            get
            {
                return _Physical_Drive_Size;
            }
            set
            {
                _Physical_Drive_Size = value;
            }
        }


        public string Physical_Drive_Signature
        {
            get
            {
                return _Physical_Drive_Signature;
            }
            set
            {
                _Physical_Drive_Signature = value;
            }
        }


        public string Physical_Drive_Model
        {
            get
            {
                return _Physical_Drive_Model;
            }
            set
            {
                _Physical_Drive_Model = value;
            }
        }

        public bool IsUpdate
        {
            get { return isUpdate; }
            set { isUpdate = value; }
        }

        public string XtendaLabel
        {
            get
            {
                return xtendaLabel;
            }
            set
            {
                xtendaLabel = value;
            }
        }

        public string Physical_Drive_Interfacetype
        {
            get { return _Physical_Drive_Interfacetype; }
            set { _Physical_Drive_Interfacetype = value; }
        }


        public string Physical_Drive_Partitions
        {
            get
            {
                return _Physical_Drive_Partitions;
            }
            set
            {
                _Physical_Drive_Partitions = value;
            }
        }

        public bool IsPcVerification
        {
            get { return isPcVerification; }
            set { isPcVerification = value; }
        }

        public string Physical_Drive_Filesystem
        {
            get { return physical_drive_filesystem; }
            set { physical_drive_filesystem = value; }
        }
        public string Physical_Drive_FreeSpace
        {
            get { return physical_drive_freespace; }
            set { physical_drive_freespace = value; }
        }
        public string Physical_Drive_CTotalsize
        {
            get { return physical_drive_CTotalsize; }
            set { physical_drive_CTotalsize = value; }
        }


        public string OS_Name
        {
            get
            {
                return p_osname;
            }
            set
            {
                p_osname = value;
            }
        }

        /// <summary>
        /// Forwards to the description member of p_osversion; the other OS_* properties forward to
        /// their own members the same way.
        /// </summary>
        public string OS_VersionDesc
        {
            get
            {
                return p_osversion.description;
            }
            set
            {
                p_osversion.description = value;
            }
        }

        public string OS_CsdVersion
        {
            get
            {
                return p_osversion.csdVersion;
            }
            set
            {
                p_osversion.csdVersion = value;
            }
        }

        /// <summary>
        /// The build is stored as a uint. The setter uses uint.Parse, so null throws
        /// ArgumentNullException, non-numeric text throws FormatException, and a negative or
        /// too-large number throws OverflowException. Example: "19045" is stored as 19045 and reads
        /// back as "19045".
        /// </summary>
        public string OS_Build
        {
            get
            {
                return Convert.ToString(p_osversion.build);
            }
            set
            {
                p_osversion.build = uint.Parse(value);
            }
        }

        public string OS_InstallDate
        {
            get
            {
                return p_osversion.installDate;
            }
            set
            {
                p_osversion.installDate = value;
            }
        }

        public string P_NoOfCores
        {
            get { return p_noOfCores; }
            set { p_noOfCores = value; }
        }

        public string OS_Manufacture
        {
            get
            {
                return p_osversion.manufacture;
            }
            set
            {
                p_osversion.manufacture = value;
            }
        }

        public string OS_MaxProcessMemorySize
        {
            get
            {
                return _OS_MaxProcessMemorySize;
            }
            set
            {
                _OS_MaxProcessMemorySize = value;
            }
        }

        public bool HardwareConfigAvailable
        {
            get { return hardwareConfigAvailable; }
            set { hardwareConfigAvailable = value; }
        }

        public string OS_SerialNumber
        {
            get
            {
                return p_osversion.serialNumber;
            }
            set
            {
                p_osversion.serialNumber = value;
            }
        }

        public string OS_SystemDrive
        {
            get
            {
                return p_osversion.systemDrive;
            }
            set
            {
                p_osversion.systemDrive = value;
            }
        }

        public int PkMachineId
        {
            get { return pkMachineId; }
            set { pkMachineId = value; }
        }

        public string OS_WindowsDirectory
        {
            get
            {
                return p_osversion.windowsDirectory;
            }
            set
            {
                p_osversion.windowsDirectory = value;
            }
        }

        public string OS_Version
        {
            get
            {
                return p_osversion.version;
            }
            set
            {
                p_osversion.version = value;
            }
        }

        public string OS_RegisteredUser
        {
            get
            {
                return p_osversion.registeredUser;
            }
            set
            {
                p_osversion.registeredUser = value;
            }
        }

        public string Total_Physical_Memory
        {
            get { return p_totalphysicalmemory; }
            set { p_totalphysicalmemory = value; }
        }

        public string Computer_Name
        {
            get { return p_computername; }
            set { p_computername = value; }
        }

        public string P_NoOfLogicalProcessors
        {
            get { return p_noOfLogicalProcessors; }
            set { p_noOfLogicalProcessors = value; }
        }


        /// <summary>
        /// Get-only, so the value can be set only through the public p_domain field;
        /// System_Manufacturer, CurrentTimeZone, NumberOfProcessors and UserName follow the same
        /// pattern with their own fields.
        /// </summary>
        public string Domain
        {
            get
            {
                return p_domain;
            }
        }


        public string System_Manufacturer
        {
            get
            {
                return p_systemmanufacturer;
            }
        }

        public string System_Model
        {
            get
            {
                return p_systemmodel;
            }
            set
            {
                p_systemmodel = value;
            }
        }

        public string SystemType
        {
            get
            {
                return p_systemtype;
            }
            set
            {
                p_systemtype = value;
            }
        }

        public string CurrentTimeZone
        {
            get
            {
                return p_currenttimezone;
            }
        }


        public string NumberOfProcessors
        {
            get
            {
                return p_noOfProcessors;
            }
        }


        public string UserName
        {
            get
            {
                return p_username;
            }
        }




        public string Processor_Name
        {
            get { return _Processor_Name; }
            set { _Processor_Name = value; }
        }


        public string Processor_ID
        {
            get { return _Processor_ID; }
            set { _Processor_ID = value; }
        }

        public string Processor_Caption
        {
            get { return _Processor_Caption; }
            set { _Processor_Caption = value; }
        }

        public string Processor_L2CacheSize
        {
            get { return _Processor_L2CacheSize; }
            set { _Processor_L2CacheSize = value; }
        }

        public string Processor_Manufacture
        {
            get { return _Processor_Manufacture; }
            set { _Processor_Manufacture = value; }
        }

        public string Processor_MaxClockSpeed
        {
            get { return _Processor_MaxClockSpeed; }
            set { _Processor_MaxClockSpeed = value; }
        }






        public string MAC_Address
        {
            get { return _MAC_Address; }
            set { _MAC_Address = value; }
        }

        /// <summary>
        /// Network_Adapter and Network_adapter both read and write _Network_Adapter, so they always
        /// return the same value.
        /// </summary>
        public string Network_Adapter
        {
            get { return _Network_Adapter; }
            set { _Network_Adapter = value; }
        }

        public string AdapterManufacture
        {
            get { return _AdapterManufacture; }
            set { _AdapterManufacture = value; }
        }

        public string AdapterType
        {
            get { return _AdapterType; }
            set { _AdapterType = value; }
        }

        public string AdapterNetConnectionID
        {
            get { return _AdapterNetConnectionID; }
            set { _AdapterNetConnectionID = value; }
        }

        public string AdapterSpeed
        {
            get { return _AdapterSpeed; }
            set { _AdapterSpeed = value; }
        }


        public string Printer
        {
            get { return _Printer; }
            set { _Printer = value; }
        }

        public string PrinterDriverName
        {
            get { return printerDriverName; }
            set { printerDriverName = value; }
        }

        public bool TrendMicro_Installed
        {
            get { return _IsTrendMicroInstalled; }
            set { _IsTrendMicroInstalled = value; }
        }

        public bool MSCIT_LANClient_Installed
        {
            get { return _IsMscitLanClientInstalled; }
            set { _IsMscitLanClientInstalled = value; }
        }

        public string Network_adapter
        {
            get { return _Network_Adapter; }
            set { _Network_Adapter = value; }
        }

        public string Resolution
        {
            get { return resolution; }
            set { resolution = value; }
        }

        public string MonitorManufacture
        {
            get { return monitormanufacture; }
            set { monitormanufacture = value; }
        }

        public bool IsOffice2007installed
        {
            get { return isOffice2007installed; }
            set { isOffice2007installed = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so any change a caller makes to its elements
        /// is seen by this object.
        /// </summary>
        public string[] ProductList
        {
            get { return productlist; }
            set { productlist = value; }
        }

        /// <summary>
        /// When Xtenda detection applies, this must be set before ValidatePc is called, because its
        /// Length is read outside the per-entry try block.
        /// </summary>
        public string[] PCIInfoDetails
        {
            get { return pciInfoDetails; }
            set { pciInfoDetails = value; }
        }

        public string RegistryMachineID
        {
            get { return registryMachineID; }
            set { registryMachineID = value; }
        }


        public string ComputerSystemProductID
        {
            get { return computerSystemProductID; }
            set { computerSystemProductID = value; }
        }

        public string HddSerialNo
        {
            get { return hddSerialNo; }
            set { hddSerialNo = value; }
        }

        public string MachineUId
        {
            get { return machineUId; }
            set { machineUId = value; }
        }

        public string MMID
        {
            get { return mMID; }
            set { mMID = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        public bool IsValidPC
        {
            get { return isValidPC; }
            set { isValidPC = value; }
        }

        public bool IsValidProcessorSpeed
        {
            get { return isValidProcessorSpeed; }
            set { isValidProcessorSpeed = value; }
        }

        public bool IsValidRamCapacity
        {
            get { return isValidRamCapacity; }
            set { isValidRamCapacity = value; }
        }

        public bool IsValidHddCapacity
        {
            get { return isValidHddCapacity; }
            set { isValidHddCapacity = value; }
        }

        public bool IsValidCores
        {
            get
            {
                return isValidCores;
            }
            set
            {
                isValidCores = value;
            }
        }

        public bool IsXtenda
        {
            get
            {
                return isXtenda;
            }
            set
            {
                isXtenda = value;
            }
        }

        /// <summary>
        /// Starts with the validation flags false and an empty Xtenda label, the same state
        /// ValidatePc resets to; the other fields keep their default null, false or zero.
        /// </summary>
        public DataObject()
        {
            isDeleted = false;
            isValidPC = false;
            isValidProcessorSpeed = false;
            isValidRamCapacity = false;
            isValidHddCapacity = false;
            isXtenda = false;
            xtendaLabel = "";
        }

        /// <summary>
        /// Returns whether the machine meets the HardwareConfig chosen for it and records each
        /// partial result in the IsValid* flags. When no HardwareConfig matches, it returns false
        /// with hardwareConfigAvailable false, and the four resource flags also stay false.
        /// </summary>
        public bool ValidatePc()
        {
            xtendaLabel = "";
            // Clears every result from an earlier call, so a later failed lookup cannot leave a
            // stale true behind.
            isValidHddCapacity = isValidRamCapacity = isValidProcessorSpeed = isValidCores = isValidPC = isXtenda = hardwareConfigAvailable = false;
            bool considerXtenda = false;
            // Joint venture 2 with an "ictschool" type always turns on Xtenda detection; ToLower
            // makes the match ignore case, and a null RicAtcType fails the null test before
            // ToLower is reached.
            if (ClsCenterInfo.JointVentureId == 2 && ClsCenterInfo.RicAtcType != null && ClsCenterInfo.RicAtcType.ToLower().Equals("ictschool"))
            {
                considerXtenda = true;
                isPcVerification = true;
            }
            else
            {
                // Otherwise the first wormProcessConfig whose cpnProcessId equals
                // ClsCenterInfo.CpnProcessId decides; if none matches, considerXtenda stays false.
                foreach (WormProcessConfig wpConfig in ClsCenterInfo.centerType.wormProcessConfig)
                {
                    if (wpConfig.cpnProcessId == ClsCenterInfo.CpnProcessId)
                    {
                        considerXtenda = wpConfig.considerXtenda;
                        break;
                    }
                }
            }
            
            if (considerXtenda)
            {
                // Detection stops at the first qualifying entry. An entry qualifies when its
                // vendor part starts with the prefix checked below and its model part starts with
                // X300, X350, X500 or X550. Because StartsWith is used, a model such as "X3000"
                // also matches.
                for (int i = 0; i < pciInfoDetails.Length; i++)
                {
                    try
                    {
                        string[] delimiter = new string[1] { "^^^" };
                        // An entry without "^^^" splits into a single element, so reading index 1
                        // throws IndexOutOfRangeException; a null entry throws at Split. The empty
                        // catch skips either entry and moves on to the next one.
                        string[] pciInfoBreakup = pciInfoDetails[i].Split(delimiter, StringSplitOptions.None);
                        if (pciInfoBreakup[1].StartsWith("NComputing") && (pciInfoBreakup[0].StartsWith("X300") || pciInfoBreakup[0].StartsWith("X350") || pciInfoBreakup[0].StartsWith("X500") || pciInfoBreakup[0].StartsWith("X550")))
                        {
                            isXtenda = true;
                            break;
                        }
                    }
                    catch { }
                }

                // The label is set only when detection ran; otherwise it keeps the empty value
                // assigned at the top of the method.
                xtendaLabel = isXtenda ? " (Xtenda card detected)" : "";
            }   
            
            // Priority runs from "Xtenda Server" (an Xtenda card was found) to "Server" (isServer)
            // to "Client"; in each case the first config whose pcType matches exactly, with case
            // counted, wins.
            HardwareConfig hwToConsider = null;

            if (isXtenda)
            {
                foreach (HardwareConfig hwConfig in ClsCenterInfo.centerType.hardwareConfigs)
                {
                    if (hwConfig.pcType.Equals("Xtenda Server"))
                    {
                        hwToConsider = hwConfig;
                        hardwareConfigAvailable = true;
                        break;
                    }
                }
            }
            else if(isServer)
            {
                foreach (HardwareConfig hwConfig in ClsCenterInfo.centerType.hardwareConfigs)
                {
                    if (hwConfig.pcType.Equals("Server"))
                    {
                        hwToConsider = hwConfig;
                        hardwareConfigAvailable = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (HardwareConfig hwConfig in ClsCenterInfo.centerType.hardwareConfigs)
                {
                    if (hwConfig.pcType.Equals("Client"))
                    {
                        hwToConsider = hwConfig;
                        hardwareConfigAvailable = true;
                        break;
                    }
                }
            }

            // The loops set both conditions together, so if either is false no config matched and
            // isValidPC keeps its reset value of false.
            if (hardwareConfigAvailable && hwToConsider != null)
            {
                CheckHardwareConfiguration(hwToConsider);

                // All four checks must pass; one failure, such as too little RAM, makes the whole
                // PC invalid.
                if (isValidCores && isValidProcessorSpeed && isValidRamCapacity && isValidHddCapacity)
                    isValidPC = true;
                else
                    isValidPC = false;
            }

            return isValidPC;
        }


        /// <summary>
        /// Sets isValidCores, isValidProcessorSpeed, isValidRamCapacity and isValidHddCapacity by
        /// comparing the fields with the given config. Each check has its own try block, so a value
        /// that fails to parse marks only its own check false and the remaining checks still run.
        /// </summary>
        private void CheckHardwareConfiguration(HardwareConfig hwConfigToCheck)
        {
            // cores starts at 1 and falls back to 1 whenever the core check fails, so the speed
            // check then uses the single-core clock speed.
            int cores = 1;

            try
            {
                cores = Convert.ToInt32(p_noOfCores);
                if (cores >= hwConfigToCheck.noOfProcessorCores)
                    isValidCores = true;
                else
                {
                    cores = 1;
                    isValidCores = false;
                }
            }
            catch (Exception)
            {
                // Reached when p_noOfCores is not valid Int32 text; cores stays 1 because the
                // assignment never completed.
                isValidCores = false;
            }

            try
            {
                double processorMaxClockSpeed = Double.Parse(_Processor_MaxClockSpeed);
                // Example: clock "2.4" with 4 cores gives 9.6, which passes a processorSpeedInGhz
                // of 8. Counted as 1 core, the same clock gives 2.4 and fails.
                processorMaxClockSpeed = processorMaxClockSpeed * cores;

                if (processorMaxClockSpeed >= hwConfigToCheck.processorSpeedInGhz)
                    isValidProcessorSpeed = true;
                else
                    isValidProcessorSpeed = false;
            }
            catch (Exception)
            {
                isValidProcessorSpeed = false;
            }

            try
            {
                // Example: "4096 MB" parses to 4096, and a ramInKb of 4194304 gives 4096, so the
                // check passes. Text with no space is parsed whole; a non-numeric first part
                // throws FormatException, which marks RAM invalid.
                double ramSize = Double.Parse(p_totalphysicalmemory.Split(' ')[0]);
                if (ramSize >= hwConfigToCheck.ramInKb/1024d)
                    isValidRamCapacity = true;
                else
                    isValidRamCapacity = false;
            }
            catch (Exception)
            {
                isValidRamCapacity = false;
            }

            try
            {
                // Example: "500 GB" parses to 500, and an hddCapacityInKb of 524288000 gives 500
                // after dividing by 1024 twice, so the check passes. A null size throws at Split,
                // and the catch turns that into false.
                double hddCapacity = Double.Parse(_Physical_Drive_Size.Split(' ')[0]);
                if (hddCapacity >= (hwConfigToCheck.hddCapacityInKb/1024d/1024d))
                    isValidHddCapacity = true;
                else
                    isValidHddCapacity = false;
            }
            catch(Exception)
            {
                isValidHddCapacity = false;
            }
        }
    }

    /// <summary>
    /// Flat record of a biometric device: its rd-prefixed fields plus centerCode, finYearId,
    /// roleId, cpnProcessId and deviceTypeId; it has no behaviour of its own.
    /// </summary>
    public class BiometricDevice
    {
        public int biometricDeviceId;
        public string centerCode;
        public string rdDeviceId;
        public string rdDeviceProvider;
        public string rdDeviceModel;
        public string rdDeviceVersion;
        public string rdSerialNo;
        public string rdDeviceCode;
        public string rdSysId;
        public string rdDeviceValidityDate;
        public string rdCreatedDate;
        public string uploadDate;
        public string modifiedDate;
        public string deviceId;
        public string deviceDescription;
        public string serialNo;
        public int finYearId;
        public int roleId;
        public int cpnProcessId;
        public int deviceTypeId;
    }

    /// <summary>
    /// Internal record of a detected USB device; its fields repeat DataObject's device fields and
    /// add centerCode, centerName, centerId, pnpDeviceID and deviceName.
    /// </summary>
    class USBDeviceInfo
    {
        public string centerCode;
        public string centerName;
        public string centerId;
        public string rdDeviceId;
        public string deviceProvider;
        public string deviceModel;
        public string deviceVersion;
        public string serialNo;
        public string deviceCode;
        public string sysId;
        public string deviceValidityDate;
        public string createdDate;
        public string modifiedDate;
        public string deviceId;
        public string deviceDescription;
        public string pnpDeviceID;
        public string deviceName;
        public int deviceTypeId;

        public USBDeviceInfo()
        {

        }

        /// <summary>
        /// Fills only deviceId, deviceDescription and deviceName; every other field keeps its
        /// default null or zero until it is assigned.
        /// </summary>
        public USBDeviceInfo(string deviceID, string deviceDescription, string deviceName)
        {
            this.deviceId = deviceID;
            this.deviceDescription = deviceDescription;
            this.deviceName = deviceName;
        }

        /// <summary>
        /// Fills only deviceId and leaves all other fields at their defaults.
        /// </summary>
        public USBDeviceInfo(string deviceID)
        {
            this.deviceId = deviceID;
        }
    }
}
