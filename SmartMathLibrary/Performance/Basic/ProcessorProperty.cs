namespace SmartMathLibrary.Performance.Basic
{
    /// <summary>
    /// The properties of a processor; each name is the Win32_Processor property name.
    /// </summary>
    public enum ProcessorProperty
    {
        /// <summary>
        /// The Win32_Processor property AddressWidth.
        /// </summary>
        AddressWidth,

        /// <summary>
        /// The Win32_Processor property Architecture.
        /// </summary>
        Architecture,

        /// <summary>
        /// The Win32_Processor property Availability.
        /// </summary>
        Availability,

        /// <summary>
        /// The Win32_Processor property Caption.
        /// </summary>
        Caption,

        /// <summary>
        /// The Win32_Processor property ConfigManagerErrorCode.
        /// </summary>
        ConfigManagerErrorCode,

        /// <summary>
        /// The Win32_Processor property ConfigManagerUserConfig.
        /// </summary>
        ConfigManagerUserConfig,

        /// <summary>
        /// The Win32_Processor property CpuStatus.
        /// </summary>
        CpuStatus,

        /// <summary>
        /// The Win32_Processor property CreationClassName.
        /// </summary>
        CreationClassName,

        /// <summary>
        /// The Win32_Processor property CurrentClockSpeed.
        /// </summary>
        CurrentClockSpeed,

        /// <summary>
        /// The Win32_Processor property CurrentVoltage.
        /// </summary>
        CurrentVoltage,

        /// <summary>
        /// The Win32_Processor property DataWidth.
        /// </summary>
        DataWidth,

        /// <summary>
        /// The Win32_Processor property Description.
        /// </summary>
        Description,

        /// <summary>
        /// The Win32_Processor property DeviceID.
        /// </summary>
        DeviceID,

        /// <summary>
        /// The Win32_Processor property ErrorCleared.
        /// </summary>
        ErrorCleared,

        /// <summary>
        /// The Win32_Processor property ErrorDescription.
        /// </summary>
        ErrorDescription,

        /// <summary>
        /// The Win32_Processor property ExtClock.
        /// </summary>
        ExtClock,

        /// <summary>
        /// The Win32_Processor property Family.
        /// </summary>
        Family,

        /// <summary>
        /// The Win32_Processor property L2CacheSize.
        /// </summary>
        L2CacheSize,

        /// <summary>
        /// The Win32_Processor property L2CacheSpeed.
        /// </summary>
        L2CacheSpeed,

        /// <summary>
        /// The Win32_Processor property LastErrorCode.
        /// </summary>
        LastErrorCode,

        /// <summary>
        /// The Win32_Processor property Level.
        /// </summary>
        Level,

        /// <summary>
        /// The Win32_Processor property LoadPercentage.
        /// </summary>
        LoadPercentage,

        /// <summary>
        /// The Win32_Processor property Manufacturer.
        /// </summary>
        Manufacturer,

        /// <summary>
        /// The Win32_Processor property MaxClockSpeed.
        /// </summary>
        MaxClockSpeed,

        /// <summary>
        /// The Win32_Processor property Name.
        /// </summary>
        Name,

        /// <summary>
        /// The Win32_Processor property OtherFamilyDescription.
        /// </summary>
        OtherFamilyDescription,

        /// <summary>
        /// The Win32_Processor property PNPDeviceID.
        /// </summary>
        PNPDeviceID,

        /// <summary>
        /// The Win32_Processor property PowerManagementSupported.
        /// </summary>
        PowerManagementSupported,

        /// <summary>
        /// The Win32_Processor property ProcessorId.
        /// </summary>
        ProcessorId,

        /// <summary>
        /// The Win32_Processor property ProcessorType.
        /// </summary>
        ProcessorType,

        /// <summary>
        /// The Win32_Processor property Revision.
        /// </summary>
        Revision,

        /// <summary>
        /// The Win32_Processor property Role.
        /// </summary>
        Role,

        /// <summary>
        /// The Win32_Processor property SocketDesignation.
        /// </summary>
        SocketDesignation,

        /// <summary>
        /// The Win32_Processor property Status.
        /// </summary>
        Status,

        /// <summary>
        /// The Win32_Processor property StatusInfo.
        /// </summary>
        StatusInfo,

        /// <summary>
        /// The Win32_Processor property Stepping.
        /// </summary>
        Stepping,

        /// <summary>
        /// The Win32_Processor property SystemCreationClassName.
        /// </summary>
        SystemCreationClassName,

        /// <summary>
        /// The Win32_Processor property SystemName.
        /// </summary>
        SystemName,

        /// <summary>
        /// The Win32_Processor property UniqueId.
        /// </summary>
        UniqueId,

        /// <summary>
        /// The Win32_Processor property UpgradeMethod.
        /// </summary>
        UpgradeMethod,

        /// <summary>
        /// The Win32_Processor property Version.
        /// </summary>
        Version,

        /// <summary>
        /// The Win32_Processor property VoltageCaps.
        /// </summary>
        VoltageCaps
    }
}
