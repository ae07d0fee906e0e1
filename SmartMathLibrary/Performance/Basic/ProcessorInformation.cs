using System;



namespace SmartMathLibrary.Performance.Basic

{

    /// <summary>

    /// Provides all relevant processor information via built-in .NET possibilities.

    /// </summary>

    public struct ProcessorInformation

    {

        #region Fields

        /// <summary>
        /// This is a struct, so every assignment copies all fields. Changing a property on a copy,
        /// such as an array element read into a local, leaves the original unchanged. A default
        /// instance has all numbers at zero, all bools false and all strings null.
        /// </summary>
        private ushort addressWidth;

        private ushort architecture;

        private ushort availability;

        /// <summary>
        /// The string fields stay null until they are set. Readers have to allow for null.
        /// </summary>
        private string caption;

        private uint configManagerErrorCode;

        private bool configManagerUserConfig;

        private ushort cpuStatus;

        private string creationClassName;

        /// <summary>
        /// The speeds are stored as plain numbers. This type fixes no unit for them.
        /// </summary>
        private uint currentClockSpeed;

        private ushort currentVoltage;

        private ushort dataWidth;

        private string description;

        private string deviceID;

        private bool errorCleared;

        private string errorDescription;

        private uint extClock;

        private ushort family;

        /// <summary>
        /// The cache values carry no unit here. They are kept exactly as the caller supplies them.
        /// </summary>
        private uint l2CacheSize;

        private uint l2CacheSpeed;

        private uint lastErrorCode;

        private ushort level;

        private ushort loadPercentage;

        private string manufacturer;

        private uint maxClockSpeed;

        private string name;

        private string otherFamilyDescription;

        private string pnpDeviceID;

        private bool powerManagementSupported;

        private string processorId;

        private ushort processorType;

        private ushort revision;

        private string role;

        private string socketDesignation;

        private string status;

        private ushort statusInfo;

        private string stepping;

        private string systemCreationClassName;

        private string systemName;

        private string uniqueId;

        private ushort upgradeMethod;

        private string version;

        private uint voltageCaps;

        #endregion



        #region Properties

        /// <summary>

        /// Gets or sets the address width.

        /// </summary>

        public ushort AddressWidth

        {

            // None of the setters validate anything. Any value in the range of the field's type is
            // accepted, and related fields are not checked against each other.
            set { this.addressWidth = value; }

            get { return this.addressWidth; }

        }



        /// <summary>

        /// Gets or sets the processor architecture.

        /// </summary>

        public ushort Architecture

        {

            set { this.architecture = value; }

            get { return this.architecture; }

        }



        /// <summary>

        /// Gets or sets the processor's availability.

        /// </summary>

        public ushort Availability

        {

            set { this.availability = value; }

            get { return this.availability; }

        }



        /// <summary>

        /// Gets or sets the processor information's caption.

        /// </summary>

        public string Caption

        {

            set { this.caption = value; }

            get { return this.caption; }

        }



        /// <summary>

        /// Gets or sets the configuration manager's error code.

        /// </summary>

        public uint ConfigManagerErrorCode

        {

            set { this.configManagerErrorCode = value; }

            get { return this.configManagerErrorCode; }

        }



        /// <summary>

        /// Gets or sets the user configuration.

        /// </summary>

        public bool ConfigManagerUserConfig

        {

            set { this.configManagerUserConfig = value; }

            get { return this.configManagerUserConfig; }

        }



        /// <summary>

        /// Gets or sets the current processor status.

        /// </summary>

        public ushort CpuStatus

        {

            set { this.cpuStatus = value; }

            get { return this.cpuStatus; }

        }



        /// <summary>

        /// Gets or sets the processor's class-name.

        /// </summary>

        public string CreationClassName

        {

            set { this.creationClassName = value; }

            get { return this.creationClassName; }

        }



        /// <summary>

        /// Gets or sets the current clock speed.

        /// </summary>

        public uint CurrentClockSpeed

        {

            set { this.currentClockSpeed = value; }

            get { return this.currentClockSpeed; }

        }



        /// <summary>

        /// Gets or sets the current voltage.

        /// </summary>

        public ushort CurrentVoltage

        {

            set { this.currentVoltage = value; }

            get { return this.currentVoltage; }

        }



        /// <summary>

        /// Gets or sets the data width.

        /// </summary>

        public ushort DataWidth

        {

            set { this.dataWidth = value; }

            get { return this.dataWidth; }

        }



        /// <summary>

        /// Gets or sets the description.

        /// </summary>

        public string Description

        {

            set { this.description = value; }

            get { return this.description; }

        }



        /// <summary>

        /// Gets or sets the device id.

        /// </summary>

        public string DeviceID

        {

            set { this.deviceID = value; }

            get { return this.deviceID; }

        }



        /// <summary>

        /// Gets or sets whether the error was cleared.

        /// </summary>

        public bool ErrorCleared

        {

            set { this.errorCleared = value; }

            get { return this.errorCleared; }

        }



        /// <summary>

        /// Gets or sets the error description.

        /// </summary>

        public string ErrorDescription

        {

            set { this.errorDescription = value; }

            get { return this.errorDescription; }

        }



        /// <summary>

        /// Gets or sets the external clock.

        /// </summary>

        public uint ExtClock

        {

            set { this.extClock = value; }

            get { return this.extClock; }

        }



        /// <summary>

        /// Gets or sets the processor's family.

        /// </summary>

        public ushort Family

        {

            set { this.family = value; }

            get { return this.family; }

        }



        /// <summary>

        /// Gets or sets the L2 cache size.

        /// </summary>

        public uint L2CacheSize

        {

            set { this.l2CacheSize = value; }

            get { return this.l2CacheSize; }

        }



        /// <summary>

        /// Gets or sets the L2 cache speed.

        /// </summary>

        public uint L2CacheSpeed

        {

            set { this.l2CacheSpeed = value; }

            get { return this.l2CacheSpeed; }

        }



        /// <summary>

        /// Gets or sets the last error code.

        /// </summary>

        public uint LastErrorCode

        {

            set { this.lastErrorCode = value; }

            get { return this.lastErrorCode; }

        }



        /// <summary>

        /// Gets or sets the processor level.

        /// </summary>

        public ushort Level

        {

            set { this.level = value; }

            get { return this.level; }

        }



        /// <summary>

        /// Gets or sets the percentage load of the processor.

        /// </summary>

        public ushort LoadPercentage

        {

            // This is a ushort with no upper bound check, so values above 100 are stored as given.
            set { this.loadPercentage = value; }

            get { return this.loadPercentage; }

        }



        /// <summary>

        /// Gets or sets the manufacturer.

        /// </summary>

        public string Manufacturer

        {

            set { this.manufacturer = value; }

            get { return this.manufacturer; }

        }



        /// <summary>

        /// Gets or sets the max clock-speed for the processor.

        /// </summary>

        public uint MaxClockSpeed

        {

            set { this.maxClockSpeed = value; }

            get { return this.maxClockSpeed; }

        }



        /// <summary>

        /// Gets or sets the processor's name.

        /// </summary>

        public string Name

        {

            set { this.name = value; }

            get { return this.name; }

        }



        /// <summary>

        /// Gets or sets the other family description.

        /// </summary>

        public string OtherFamilyDescription

        {

            set { this.otherFamilyDescription = value; }

            get { return this.otherFamilyDescription; }

        }



        /// <summary>

        /// Gets or sets the pnp device id.

        /// </summary>

        public string PNPDeviceID

        {

            set { this.pnpDeviceID = value; }

            get { return this.pnpDeviceID; }

        }



        /// <summary>

        /// Gets or sets whether the power metamanagement is supported.

        /// </summary>

        public bool PowerManagementSupported

        {

            set { this.powerManagementSupported = value; }

            get { return this.powerManagementSupported; }

        }



        /// <summary>

        /// Gets or sets the processor id.

        /// </summary>

        public string ProcessorId

        {

            set { this.processorId = value; }

            get { return this.processorId; }

        }



        /// <summary>

        /// Gets or sets the processor type.

        /// </summary>

        public ushort ProcessorType

        {

            set { this.processorType = value; }

            get { return this.processorType; }

        }



        /// <summary>

        /// Gets or sets the revision.

        /// </summary>

        public ushort Revision

        {

            set { this.revision = value; }

            get { return this.revision; }

        }



        /// <summary>

        /// Gets or sets the roles.

        /// </summary>

        public string Role

        {

            set { this.role = value; }

            get { return this.role; }

        }



        /// <summary>

        /// Gets or sets the socket designation.

        /// </summary>

        public string SocketDesignation

        {

            set { this.socketDesignation = value; }

            get { return this.socketDesignation; }

        }



        /// <summary>

        /// Gets or sets the current status.

        /// </summary>

        public string Status

        {

            set { this.status = value; }

            get { return this.status; }

        }



        /// <summary>

        /// Gets or sets the status info.

        /// </summary>

        public ushort StatusInfo

        {

            set { this.statusInfo = value; }

            get { return this.statusInfo; }

        }



        /// <summary>

        /// Gets or sets the stepping.

        /// </summary>

        public string Stepping

        {

            set { this.stepping = value; }

            get { return this.stepping; }

        }



        /// <summary>

        /// Gets or sets the system creation class name.

        /// </summary>

        public string SystemCreationClassName

        {

            set { this.systemCreationClassName = value; }

            get { return this.systemCreationClassName; }

        }



        /// <summary>

        /// Gets or sets the name of the system.

        /// </summary>

        public string SystemName

        {

            set { this.systemName = value; }

            get { return this.systemName; }

        }



        /// <summary>

        /// Gets or sets the unique id.

        /// </summary>

        public string UniqueId

        {

            set { this.uniqueId = value; }

            get { return this.uniqueId; }

        }



        /// <summary>

        /// Gets or sets the processor's upgrade method.

        /// </summary>

        public ushort UpgradeMethod

        {

            set { this.upgradeMethod = value; }

            get { return this.upgradeMethod; }

        }



        /// <summary>

        /// Gets or sets the version.

        /// </summary>

        public string Version

        {

            set { this.version = value; }

            get { return this.version; }

        }



        /// <summary>

        /// Gets or sets the voltage caps.

        /// </summary>

        public uint VoltageCaps

        {

            set { this.voltageCaps = value; }

            get { return this.voltageCaps; }

        }
        #endregion

    }

}
