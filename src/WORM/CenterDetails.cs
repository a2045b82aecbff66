namespace WORM
{
    /// <summary>
    /// One upload to SOLAR: the centre and the details of each of its machines. Unused slots of
    /// machineDetails are null. It only holds fields and has no behaviour.
    /// </summary>
    public class CenterDetails
    {
        public string centerCode;
        public string centerName;
        public string mobileNo;
        public string scrutinizersName;
        public MachineDetail[] machineDetails;
    }

    /// <summary>
    /// One machine's details as uploaded to SOLAR. It only holds fields and has no behaviour.
    /// </summary>
    public class MachineDetail
    {
        public string uploadDate;
        public string scrutinizersName;
        public string mobileNo;
        public int roleId;
        public bool lserverFlag;
        public string vsActivationKey;
        public string computerName;
        public string systemManufacturer;
        public string systemModel;
        public string currentTimeZone;
        public string domain;
        public int totalProcessor;
        public string systemType;
        public string userName;
        public bool trendMicroInstalled;
        public bool office2007Installed;
        public string osname;
        public string osversion;
        public string oscsdVersion;
        public string osBuild;
        public string osInstallDate;
        public string osManufacture;
        public string osMaxProcessMemSize;
        public string osSerialNumber;
        public string osSystemDrive;
        public string osWindowsDirectory;
        public string osRegisteredUser;
        public long totalPhysicalMemory;
        public long size;
        public string physicalDriveModel;
        public string interfaceType;
        public string physicalDrvPartition;
        public string physicalDFileSystem;
        public string physicalDFreeSpace;
        public string physicalDCTotalSpace;
        public PhysicalDrive[] drives;
        public string processorId;
        public string processorName;
        public string processorCaption;
        public string processorL2CacheSize;
        public string processorManufacture;
        public string processorClockSpeed;
        public string ipAddress;
        public string macAddress;
        public string networkAdapter;
        public string adapterManufacture;
        public string adapterType;
        public string adapterNetConnId;
        public string adapterSpeed;
        public string printer;
        public string printerDriveName;
        public string resolution;
        public string monitorManufacture;
        public string registryMachineID;
        public string computerSystemProductID;
        public string hddSerialNo;
        public string machineUId;
        public string mmId;
        public bool validHddCapacity;
        public bool validProcessorSpeed;
        public bool validRamCapacity;
        public bool validPC;
        public bool deleted;
        public string[] softwareList;
        public string[] pcicardList;
        public int uploadType;
        public bool isLaptop;
    }

    /// <summary>
    /// One physical drive of a machine, with the same per-drive values that DataObject holds for
    /// its first drive. It only holds fields and has no behaviour.
    /// </summary>
    public class PhysicalDrive
    {
        public string model;
        public string size;
        public string signature;
        public string interfaceType;
        public string partitions;
    }
}
