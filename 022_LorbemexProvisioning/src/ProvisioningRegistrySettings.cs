/*
 * Reads integer timeout overrides from a registry subkey under the current user, falling back to
 * built-in defaults when the subkey or a value is missing. Callers first give the subkey path to
 * SetProvisioningRegistryKey. After that, Instance opens the subkey once and reuses it until a
 * different path is set.
 */
using System;
using Microsoft.Win32;
using System.Data.SqlClient;

namespace Lorbemex.Provisioning
{
	public class ProvisioningRegistrySettings
	{
		private const int CONNECTION_TIMEOUT = 180;
		private const int DBUPDATECONNECTION_TIMEOUT = 600;
		private const int COMMAND_TIMEOUT = 600;
		private const int BULKCOPY_TIMEOUT = 600;

		/// <summary>
		/// Cached instance shared by all callers; cleared whenever the subkey path changes, so the
		/// next Instance call reopens the registry.
		/// </summary>
		private static ProvisioningRegistrySettings provisioningRegistrySettings = null;
		
		private RegistryKey registryKey;

		/// <summary>
		/// Subkey path below the current user hive; null until SetProvisioningRegistryKey is
		/// called.
		/// </summary>
		private static string provisioningRegistryKey;

		internal ProvisioningRegistrySettings(string provisioningRegistryKey)
		{
			// OpenSubKey returns null when the subkey does not exist, and every property then
			// returns its default.
			registryKey = Registry.CurrentUser.OpenSubKey(provisioningRegistryKey);
		}

		public int ConnectionTimeout
		{
			get
			{
				// Each read goes to the registry, so a value changed while running is picked up on
				// the next read. A value that Convert.ToInt32 cannot convert throws instead of
				// falling back.
				if (registryKey != null)
				{
					object data = registryKey.GetValue("ProvisioningConnectionTimeout");
					if (data != null)
						return Convert.ToInt32(data);
				}
				return CONNECTION_TIMEOUT; // default value
			}
		}

		public int DBUpdateConnectionTimeout
		{
			get
			{
				if (registryKey != null)
				{
					object data = registryKey.GetValue("ProvisioningDBUpdateConnectionTimeout");
					if (data != null)
						return Convert.ToInt32(data);
				}
				return DBUPDATECONNECTION_TIMEOUT; // default value
			}
		}

		public int CommandTimeout
		{
			get
			{
				if (registryKey != null)
				{
					object data = registryKey.GetValue("ProvisioningCommandTimeout");
					if (data != null)
						return Convert.ToInt32(data);
				}
				return COMMAND_TIMEOUT; // default value
			}
		}

		public int BulkcopyTimeout
		{
			get
			{
				if (registryKey != null)
				{
					object data = registryKey.GetValue("ProvisioningBulkcopyTimeout");
					if (data != null)
						return Convert.ToInt32(data);
				}
				// The fallback here is 600.
				return DBUPDATECONNECTION_TIMEOUT; // default value
			}
		}

		public static void SetProvisioningRegistryKey(string provisioningRegistryKey)
		{
			// Setting the same path again keeps the cached instance; only a different path
			// discards it.
			if (ProvisioningRegistrySettings.provisioningRegistryKey != provisioningRegistryKey)
			{
				ProvisioningRegistrySettings.provisioningRegistryKey = provisioningRegistryKey;
				provisioningRegistrySettings = null;
			}
		}

		public static ProvisioningRegistrySettings Instance
		{
			get
			{
				// Null means no path was set yet, so callers must check for null before reading
				// timeouts.
				if (provisioningRegistryKey == null)
					return null;

				if (provisioningRegistrySettings == null)
					provisioningRegistrySettings = new ProvisioningRegistrySettings(provisioningRegistryKey);

				return provisioningRegistrySettings;
			}
		}
	}
}
