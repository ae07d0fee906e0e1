/*
 * Reads processor data through WMI by querying the Win32_Processor class in the root\CIMV2
 * namespace, and returns one array entry per processor object found. CollectInformations copies a
 * fixed set of properties into typed ProcessorInformation fields. CollectSpecialInformation
 * returns the raw value of one property chosen by a ProcessorProperty value. Both methods size
 * their result array from the count of one query, then fill it by enumerating a second query and
 * advancing a write index per object. An exception raised while filling is replaced by
 * InformationNotFoundException, and the original exception is discarded.
 */
namespace SmartMathLibrary.Performance.Basic {

	/// <summary>
	/// Represents a class on which you can get the processor properties.
	/// </summary>

	using System;
	using System.Globalization;
	using System.Management;

	public static class ProcessorInformationProvider {

		/// <summary>
		/// Collects all processor informations on the computer which is avaible for this framework.
		/// </summary>
		/// <returns>Returns the collected informations on a ProcessorInformation[] array.</returns>
		public static ProcessorInformation[] CollectInformations() {
			Int32					I = 0;
			ManagementObjectSearcher Searcher = new ManagementObjectSearcher( "root\\CIMV2", "SELECT * FROM Win32_Processor" );
			// The array length comes from a first Get() call made outside the try block. A WMI
			// failure here therefore propagates as its own exception, not as
			// InformationNotFoundException.
			ProcessorInformation[]	Informations = new ProcessorInformation[ Searcher.Get().Count ];
			try {
				// Get() runs the query again, and its objects fill the array from slot 0. If this
				// enumeration yields more objects than the first count, the index write fails and
				// is reported as InformationNotFoundException.
				foreach (ManagementObject Member in Searcher.Get()) {
					Informations[ I ] = new ProcessorInformation();
					// Each property is copied only when WMI reports a value. A null value leaves
					// the field at whatever a new ProcessorInformation holds by default.
					if ( Member[ "AddressWidth" ] != null ) {
						// Numeric values are converted through their text using the current
						// culture. Non-numeric text, or a number outside the UInt16 range, throws
						// and aborts the whole collection, not just this field.
						Informations[ I ].AddressWidth = UInt16.Parse( Member[ "AddressWidth" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Architecture" ] != null ) {
						Informations[ I ].Architecture = UInt16.Parse( Member[ "Architecture" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Availability" ] != null ) {
						Informations[ I ].Availability = UInt16.Parse( Member[ "Availability" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Caption" ] != null ) {
						Informations[ I ].Caption = Member[ "Caption" ].ToString();
					}
					if ( Member[ "ConfigManagerErrorCode" ] != null ) {
						Informations[ I ].ConfigManagerErrorCode = UInt32.Parse( Member[ "ConfigManagerErrorCode" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "ConfigManagerUserConfig" ] != null ) {
						// Boolean properties go through ToString and Boolean.Parse. Boolean.Parse
						// accepts the "True" and "False" text that a boxed Boolean produces.
						Informations[ I ].ConfigManagerUserConfig = Boolean.Parse( Member[ "ConfigManagerUserConfig" ].ToString() );
					}
					if ( Member[ "CpuStatus" ] != null ) {
						Informations[ I ].CpuStatus = UInt16.Parse( Member[ "CpuStatus" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "CreationClassName" ] != null ) {
						Informations[ I ].CreationClassName = Member[ "CreationClassName" ].ToString();
					}
					if ( Member[ "CurrentClockSpeed" ] != null ) {
						Informations[ I ].CurrentClockSpeed = UInt32.Parse( Member[ "CurrentClockSpeed" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "CurrentVoltage" ] != null ) {
						Informations[ I ].CurrentVoltage = UInt16.Parse( Member[ "CurrentVoltage" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Description" ] != null ) {
						Informations[ I ].Description = Member[ "Description" ].ToString();
					}
					if ( Member[ "DeviceID" ] != null ) {
						Informations[ I ].DeviceID = Member[ "DeviceID" ].ToString();
					}
					if ( Member[ "ErrorCleared" ] != null ) {
						Informations[ I ].ErrorCleared = Boolean.Parse( Member[ "ErrorCleared" ].ToString() );
					}
					if ( Member[ "ErrorDescription" ] != null ) {
						Informations[ I ].ErrorDescription = Member[ "ErrorDescription" ].ToString();
					}
					if ( Member[ "ExtClock" ] != null ) {
						Informations[ I ].ExtClock = UInt32.Parse( Member[ "ExtClock" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Family" ] != null ) {
						Informations[ I ].Family = UInt16.Parse( Member[ "Family" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "L2CacheSize" ] != null ) {
						Informations[ I ].L2CacheSize = UInt32.Parse( Member[ "L2CacheSize" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "L2CacheSpeed" ] != null ) {
						Informations[ I ].L2CacheSpeed = UInt32.Parse( Member[ "L2CacheSpeed" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "LastErrorCode" ] != null ) {
						Informations[ I ].LastErrorCode = UInt32.Parse( Member[ "LastErrorCode" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Level" ] != null ) {
						Informations[ I ].Level = UInt16.Parse( Member[ "Level" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "LoadPercentage" ] != null ) {
						Informations[ I ].LoadPercentage = UInt16.Parse( Member[ "LoadPercentage" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Manufacturer" ] != null ) {
						Informations[ I ].Manufacturer = Member[ "Manufacturer" ].ToString();
					}
					if ( Member[ "MaxClockSpeed" ] != null ) {
						Informations[ I ].MaxClockSpeed = UInt32.Parse( Member[ "MaxClockSpeed" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Name" ] != null ) {
						Informations[ I ].Name = Member[ "Name" ].ToString();
					}
					if ( Member[ "OtherFamilyDescription" ] != null ) {
						Informations[ I ].OtherFamilyDescription = Member[ "OtherFamilyDescription" ].ToString();
					}
					if ( Member[ "PNPDeviceID" ] != null ) {
						Informations[ I ].PNPDeviceID = Member[ "PNPDeviceID" ].ToString();
					}
					if ( Member[ "PowerManagementSupported" ] != null ) {
						Informations[ I ].PowerManagementSupported = Boolean.Parse( Member[ "PowerManagementSupported" ].ToString() );
					}
					if ( Member[ "ProcessorId" ] != null ) {
						Informations[ I ].ProcessorId = Member[ "ProcessorId" ].ToString();
					}
					if ( Member[ "ProcessorType" ] != null ) {
						Informations[ I ].ProcessorType = UInt16.Parse( Member[ "ProcessorType" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Revision" ] != null ) {
						Informations[ I ].Revision = UInt16.Parse( Member[ "Revision" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Role" ] != null ) {
						Informations[ I ].Role = Member[ "Role" ].ToString();
					}
					if ( Member[ "SocketDesignation" ] != null ) {
						Informations[ I ].SocketDesignation = Member[ "SocketDesignation" ].ToString();
					}
					if ( Member[ "Status" ] != null ) {
						Informations[ I ].Status = Member[ "Status" ].ToString();
					}
					if ( Member[ "StatusInfo" ] != null ) {
						Informations[ I ].StatusInfo = UInt16.Parse( Member[ "StatusInfo" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Stepping" ] != null ) {
						Informations[ I ].Stepping = Member[ "Stepping" ].ToString();
					}
					if ( Member[ "SystemCreationClassName" ] != null ) {
						Informations[ I ].SystemCreationClassName = Member[ "SystemCreationClassName" ].ToString();
					}
					if ( Member[ "SystemName" ] != null ) {
						Informations[ I ].SystemName = Member[ "SystemName" ].ToString();
					}
					if ( Member[ "UniqueId" ] != null ) {
						Informations[ I ].UniqueId = Member[ "UniqueId" ].ToString();
					}
					if ( Member[ "UpgradeMethod" ] != null ) {
						Informations[ I ].UpgradeMethod = UInt16.Parse( Member[ "UpgradeMethod" ].ToString(), CultureInfo.CurrentCulture );
					}
					if ( Member[ "Version" ] != null ) {
						Informations[ I ].Version = Member[ "Version" ].ToString();
					}
					if ( Member[ "VoltageCaps" ] != null ) {
						Informations[ I ].VoltageCaps = UInt32.Parse( Member[ "VoltageCaps" ].ToString(), CultureInfo.CurrentCulture );
					}
					I++;
				}
			} catch {
				// The bare catch turns every failure inside the loop into this one exception type.
				// That includes parse errors, an index past the array end and WMI errors raised
				// during enumeration.
				throw new InformationNotFoundException( "Cannot find the specified information." );
			}
			// The array holds one entry per enumerated processor. If WMI reports no processors,
			// the array is empty.
			return Informations;
		}

		/// <summary>
		/// Collects a specified processor information on the computer.
		/// </summary>
		/// <param name="property">The value which has to be collected like "DeviceID" or "Manufacturer".</param>
		/// <returns>Returns an object array with the collected informations.</returns>
		public static object[] CollectSpecialInformation( ProcessorProperty property ) {
			Int32					I = 0;
			ManagementObjectSearcher Searcher = new ManagementObjectSearcher( "root\\CIMV2", "SELECT * FROM Win32_Processor" );
			object[]				Informations = new object[ Searcher.Get().Count ];
			try {
				foreach (ManagementObject Member in Searcher.Get()) {
					// The enum member's name is used verbatim as the WMI property name. A member
					// whose name differs from a Win32_Processor property fails here and surfaces
					// as InformationNotFoundException. The stored value is the raw WMI object,
					// possibly null, with no conversion.
					Informations[ I ] = Member[ property.ToString() ];
					I++;
				}
			} catch {
				throw new InformationNotFoundException( "Cannot find the specified information." );
			}
			return Informations;
		}

	} // end class

} // end namespace
