/*
 * Loads and saves the two halves of a provisioning system as XML files. The per-user manager lives
 * under the local application data folder, and the shared info lives under the common application
 * data folder, each under a company and a product folder taken from the type's assembly
 * attributes. GetSystem reads both files only when both exist and otherwise builds fresh ones.
 * SerializeSystem creates the folders, writes both files and opens the shared file to the built-in
 * Users group.
 */
using System;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Reflection;
using System.IO;

namespace Lorbemex.Provisioning
{
	internal class ProvisioningSerializer
	{
		public ProvisioningSystem GetSystem(Type provisioningManagerType, Type provisioningInfoType)
		{
			string provisioningManagerPath = GetProvisioningManagerPath(provisioningManagerType);
			string provisioningInfoPath = GetProvisioningInfoPath(provisioningInfoType);			
			
			ProvisioningManager provisioningManager;
			ProvisioningInfo provisioningInfo;
			
			// Both files must exist; if only one is there, both objects start fresh, so deleting
			// the info file also discards the saved manager state.
			if (File.Exists(provisioningInfoPath) && File.Exists(provisioningManagerPath))
			{
				provisioningManager = (ProvisioningManager)Deserialize(provisioningManagerType, provisioningManagerPath);
				provisioningInfo = (ProvisioningInfo)Deserialize(provisioningInfoType, provisioningInfoPath);
			}
			else
			{
				// Requires a public parameterless constructor: GetConstructor returns null
				// otherwise, and the Invoke call then throws NullReferenceException.
				provisioningManager = (ProvisioningManager)provisioningManagerType.GetConstructor(Type.EmptyTypes).Invoke(null);
				provisioningManager.Initialize();

				provisioningInfo = (ProvisioningInfo)provisioningInfoType.GetConstructor(Type.EmptyTypes).Invoke(null);
				provisioningInfo.Initialize();
			}

			return new ProvisioningSystem(provisioningManager, provisioningInfo);
		}

		public void SerializeSystem(ProvisioningSystem system)
		{
			// Folders are created first because FileStream with FileMode.Create does not create
			// missing directories.
			CreateFolders(system.CurrentUserProvisioningManager.GetType(), system.AllUsersProvisioningInfo.GetType());

			string provisioningManagerPath = GetProvisioningManagerPath(system.CurrentUserProvisioningManager.GetType());
			string provisioningInfoPath = GetProvisioningInfoPath(system.AllUsersProvisioningInfo.GetType());
			
			Serialize(system.CurrentUserProvisioningManager.GetType(), system.CurrentUserProvisioningManager, provisioningManagerPath);
			Serialize(system.AllUsersProvisioningInfo.GetType(), system.AllUsersProvisioningInfo, provisioningInfoPath);

			// Grant access to the file to all users (not AllUsers because it refers to application - not user - access-rights),
			// otherwise a user that is not the currente one that running the installation, would have an exception when opening
			// the file
			SetFullControlForUsers(provisioningInfoPath);
		}

		private void Serialize(Type rootType, object root, string path)
		{
			// Deserialize must build the serializer with the same namespace, so a file written
			// under another product name cannot be read back.
			XmlSerializer serializer = new XmlSerializer(rootType, GetManagerNamespace(typeof(ProvisioningSystem), rootType));

			// FileMode.Create truncates an existing file, so each save fully replaces the previous
			// XML.
			using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
				serializer.Serialize(fileStream, root);
			}
		}

		/// <summary>
		/// Deleting only the info file is enough to make GetSystem rebuild both objects from
		/// scratch.
		/// </summary>
		public void DeleteProvisioningInfo(Type provisioningInfoType)
		{
			string provisioningInfoPath = GetProvisioningInfoPath(provisioningInfoType);
			if (File.Exists(provisioningInfoPath))
				File.Delete(provisioningInfoPath);
		}

		private object Deserialize(Type rootType, string path)
		{
			XmlSerializer serializer = new XmlSerializer(rootType, GetManagerNamespace(typeof(ProvisioningSystem), rootType));
			
			using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				return serializer.Deserialize(fileStream);
			}
		}

		private void SetFullControlForUsers(string path)
		{
			// Mono has no file ACLs on Unix: there the file keeps the rights the system gives it.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				return;
			// Grant access to the file
			FileSystemAccessRule rule = new FileSystemAccessRule(
				new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
				FileSystemRights.FullControl,
				AccessControlType.Allow);
			
			FileSecurity fileSecurity = File.GetAccessControl(path);
			// The Users rule is added to the file's existing rules, not put in their place.
			fileSecurity.AddAccessRule(rule);

			File.SetAccessControl(path, fileSecurity);
		}

		private string GetManagerNamespace(Type systemType, Type rootType)
		{
			// The namespace joins the type name ProvisioningSystem and the product name, e.g.
			// product Foo yields a path ending in ProvisioningSystem/Foo.
			return String.Format("http://www.provisioning.example/{0}/{1}", systemType.Name, GetProductFolderName(rootType));
		}

		private void CreateFolders(Type provisioningManagerType, Type provisioningInfoType)
		{
			string path = GetProvisioningManagerFolderPath(provisioningManagerType);
			// Directory.CreateDirectory also creates the missing company folder above the product
			// folder.
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);

			path = GetProvisioningInfoFolderPath(provisioningInfoType);
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
		}

		public string GetProvisioningManagerPath(Type managerType)
		{
			string path = GetProvisioningManagerFolderPath(managerType);
			path = Path.Combine(path, "ProvisioningManager");
			// ChangeExtension turns the name ProvisioningManager into ProvisioningManager.xml.
			path = Path.ChangeExtension(path, "xml");
			
			return path;
		}

		private string GetProvisioningManagerFolderPath(Type managerType)
		{
			// Result shape: local application data, then Company, then Product.
			string path = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				GetApplicationFolderName(managerType));

			path = Path.Combine(path, GetProductFolderName(managerType));
			return path;
		}

		public string GetProvisioningInfoPath(Type provisioningInfoType)
		{
			string path = GetProvisioningInfoFolderPath(provisioningInfoType);
			path = Path.Combine(path, "ProvisioningInfo");
			path = Path.ChangeExtension(path, "xml");
			
			return path;
		}

		private string GetProvisioningInfoFolderPath(Type provisioningInfoType)
		{
			// Uses the common application data folder, shared by all users of the machine, unlike
			// the manager's per-user folder.
			string path = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				GetApplicationFolderName(provisioningInfoType));
			
			path = Path.Combine(path, GetProductFolderName(provisioningInfoType));
			return path;
		}

		private string GetApplicationFolderName(Type currentType)
		{
			// The assembly must carry AssemblyCompanyAttribute; without it the cast yields null
			// and reading Company throws NullReferenceException.
			AssemblyCompanyAttribute companyAttribute = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(currentType.Assembly, typeof(AssemblyCompanyAttribute));
			return companyAttribute.Company;
		}

		private string GetProductFolderName(Type currentType)
		{
			AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(currentType.Assembly, typeof(AssemblyProductAttribute));
			// The same applies to AssemblyProductAttribute.
			return productAttribute.Product;
		}
	}
}
