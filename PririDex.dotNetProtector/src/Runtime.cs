/*
 * Initializes a native module for a managed assembly, optionally passing a license key, and
 * reports to the native library when the application domain unloads. When the flag bit is set,
 * ModuleInit loads a sibling assembly named after the caller's assembly plus ".license" and reads
 * that assembly's same-named XML resource to get the LicenseKey attribute. Every lookup step
 * returns null on failure, so InitModule receives a null key rather than an exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PririDex.dotNetProtector
{
	public class Runtime
	{
		/*******************************************************************************/

		[DllImport("dotNetProtectorEESQL", CharSet = CharSet.Ansi)]
		extern private static int InitModule( IntPtr module, IntPtr reserved, string licenseKey, int id );

		[DllImport("dotNetProtectorEESQL", CharSet = CharSet.Ansi)]
		extern private static int UnloadDomain( int AppDomainID );

		/*******************************************************************************/

		static Runtime()
		{
			// The static constructor runs before ModuleInit's first call, so each domain that
			// initializes the native module also reports its own unload.
			AppDomain.CurrentDomain.DomainUnload += new EventHandler(DomainUnload);
		}

		/*******************************************************************************/

		static private void DomainUnload(Object sender, EventArgs e)
		{
			UnloadDomain( AppDomain.CurrentDomain.Id );
		}

		/*******************************************************************************/

		static private string ParseConfigurationFile(XmlDocument xml)
		{
			string licenseKey = null;

			try
			{
				// Read the LicenseKey attribute of the License element in the configuration file
				// located in the "<module name>.license" embedded resource of the
				// "<module name>.license" assembly.

				// *** For example
				//	<DotNetProtector>
				//		<License LicenseKey="xxx-xxx-xxx-xxx" />
				//	</DotNetProtector>

				XmlNode root = xml.DocumentElement;
				// The indexer returns the first child element named License, or null if there is
				// none, which yields a null key.
				XmlElement license = root["License"];

				if ( license != null )
				{
					licenseKey = license.GetAttribute("LicenseKey");
				}
			}
			catch ( Exception )
			{
			}

			return licenseKey;
		}

		/*******************************************************************************/

		static private string ReadConfigurationFile(Stream stm)
		{
			XmlDocument xml = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while loading.
			xml.XmlResolver = null;

			try
			{
				xml.Load(stm);
				return ParseConfigurationFile(xml);
			}
			catch ( Exception )
			{
				return null;
			}
		}

		/*******************************************************************************/

		static private string GetConfigurationResource(string resourceName, Assembly assembly)
		{
			Stream configuration = assembly.GetManifestResourceStream(resourceName);
			if ( configuration == null ) return null;
			return ReadConfigurationFile(configuration);
		}

		/*******************************************************************************/

		internal static string ReadEmbeddedLicenseFile(Assembly module)
		{
			AssemblyName assemblyName = module.GetName();
			string resourceName       = assemblyName.Name + ".license";
			Version version           = assemblyName.Version;

			Assembly licenseAssembly  = null;

			try
			{
				licenseAssembly = Assembly.Load( resourceName + ", Version=0.0.0.0, Culture=neutral, PublicKeyToken=null" );
			}
			catch ( Exception )
			{
			}

			if ( licenseAssembly == null ) return null;

			return GetConfigurationResource( resourceName, licenseAssembly );
		}

		/*******************************************************************************/

		public static void ModuleInit(Type Reserved1, int Reserved2)
		{
			string licenseKey = null;

			// The int is widened to long to match the uint constant, so this test is true exactly
			// when Reserved2 is negative.
			if ( (Reserved2 & 0x80000000) != 0 )
			{
				Assembly module = Reserved1.Assembly;
				if ( module == null ) module = Assembly.GetCallingAssembly();
				licenseKey = ReadEmbeddedLicenseFile(module);
			}

			// This runs even with a null key, and it passes the same domain id that DomainUnload
			// reports later.
			InitModule(Marshal.GetHINSTANCE(Reserved1.Assembly.ManifestModule), Reserved1.TypeHandle.Value, licenseKey, AppDomain.CurrentDomain.Id);
		}
	}
}
