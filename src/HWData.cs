/*
 * Declares plain value-type records for host details: network adapters with their address and
 * subnet pairs, operating system version data, processor data and time zone data. They hold public
 * fields only, with no logic, so callers fill and read them directly.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;

/// <summary>
/// Both fields are reference types, so a default instance holds two nulls.
/// </summary>
public struct IPAddresses
{
    public IPAddress address;
    public IPAddress subnet;
}

public struct NetworkAdapter
{
    /// <summary>
    /// Null in a default instance; each element pairs an address with its subnet.
    /// </summary>
    public IPAddresses[] networkaddress;
    public bool DHCPEnabled;
    public string name;
    public string databasePath;
    public string MACAddress;
    public string adapterType;
    public string manufacture;
    public string netconnectionID;
    /// <summary>
    /// Held as text, unlike Processor.speed, which is a float.
    /// </summary>
    public string speed;
}

public struct OperatingSystemVersion
{
    public UInt32 servicepackmajor;
    public UInt32 servicepackminor;
    public UInt32 major;
    public UInt32 minor;
    public UInt32 type;
    public UInt32 build;
    public String description;
    public String caption;
    public String csdVersion;
    public UInt64 maxProcessMemorySize;
    public String installDate;
    public String manufacture;
    public String serialNumber;
    public String systemDrive;
    public String windowsDirectory;
    public String version;
    public String registeredUser;
    public UInt64 totalVisibleMemorySize;

}

public struct Processor
{
    public String name;
    public float speed;
    public String architecture;
    public String processorID;
    public String l2CacheSize;
    public String caption;
    public String manufacture;
    /// <summary>
    /// Text, so comparing it with speed needs parsing first.
    /// </summary>
    public string maxClockSpeed;
}

public struct TimezoneInfo
{
    public String standardname;
    /// <summary>
    /// Signed, so offsets on either side of zero fit.
    /// </summary>
    public int minoffset;

}
