/*
 * Process-wide static entry point for automation: the static constructor creates the single host
 * instance, and every property and method forwards to it, so all callers share one connection
 * state. A client calls DefineConnection when needed, then one of the Connect overloads, then uses
 * service interfaces such as Documents or Geometries3D, and ends with Disconnect. ParseVersion
 * packs a four-part dotted version into one comparable int. A registry lookup finds the newest
 * installed host executable. When the host instance reports that its process exited, the static
 * Exited event is raised.
 */
using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using Microsoft.Win32;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Static front end that forwards every call to one shared ZalsaNiaHostInstance, created in the
	/// static constructor.
	/// </summary>
	[AvailableSinceVersion(7, 6, 0, 0)]
	public static class ZalsaNiaHost
	{
		static ZalsaNiaHost()
		{
			// The relay is attached once, before any caller can reach the instance; later
			// subscribers to Exited receive the event through process_Exited.
			ZalsaNiaHost.hostInstance = new ZalsaNiaHostInstance();
			ZalsaNiaHost.hostInstance.Exited += ZalsaNiaHost.process_Exited;
		}
		/// <summary>
		/// Raised with a null sender and null arguments, relayed from the host instance's own
		/// Exited event.
		/// </summary>
		public static event EventHandler Exited;
		public static ZalsaNiaHostInstance HostInstance
		{
			get
			{
				return ZalsaNiaHost.hostInstance;
			}
		}
		public static string Arguments
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Arguments;
			}
			set
			{
				ZalsaNiaHost.hostInstance.Arguments = value;
			}
		}
		public static string PipeName
		{
			get
			{
				return ZalsaNiaHost.hostInstance.PipeName;
			}
			set
			{
				ZalsaNiaHost.hostInstance.PipeName = value;
			}
		}
		public static string HostAddress
		{
			get
			{
				return ZalsaNiaHost.hostInstance.HostAddress;
			}
		}
		public static int HostPort
		{
			get
			{
				return ZalsaNiaHost.hostInstance.HostPort;
			}
		}
		public static string ClientAddress
		{
			get
			{
				return ZalsaNiaHost.hostInstance.ClientAddress;
			}
		}
		public static int ClientPort
		{
			get
			{
				return ZalsaNiaHost.hostInstance.ClientPort;
			}
		}
		public static string ClientName
		{
			get
			{
				return ZalsaNiaHost.hostInstance.ClientName;
			}
		}
		public static bool IsConnected
		{
			get
			{
				return ZalsaNiaHost.hostInstance.IsConnected;
			}
		}
		public static int ClientVersion
		{
			get
			{
				// Fixed in this library and parsed on every read; it uses the same packed format
				// as Version, which comes from the host instance, so the two can be compared as
				// ints.
				return ParseVersion("7.18.400.0");
			}
		}
		public static int Version
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Version;
			}
		}
		public static IApplication Application
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Application;
			}
		}
		public static IUser User
		{
			get
			{
				return ZalsaNiaHost.hostInstance.User;
			}
		}
		public static IPdm Pdm
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Pdm;
			}
		}
		public static IPdmAdmin PdmAdmin
		{
			get
			{
				return ZalsaNiaHost.hostInstance.PdmAdmin;
			}
		}
		public static IPdmWorkflow PdmWorkflow
		{
			get
			{
				return ZalsaNiaHost.hostInstance.PdmWorkflow;
			}
		}
		public static IPdmSecurity PdmSecurity
		{
			get
			{
				return ZalsaNiaHost.hostInstance.PdmSecurity;
			}
		}
		public static IDocuments Documents
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Documents;
			}
		}
		public static IOptions Options
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Options;
			}
		}
		public static IElements Elements
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Elements;
			}
		}
		public static IEntities Entities
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Entities;
			}
		}
		public static IParameters Parameters
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Parameters;
			}
		}
		public static IUnits Units
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Units;
			}
		}
		public static IGeometries2D Geometries2D
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Geometries2D;
			}
		}
		public static IGeometries3D Geometries3D
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Geometries3D;
			}
		}
		public static ISketches2D Sketches2D
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Sketches2D;
			}
		}
		public static ISketches3D Sketches3D
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Sketches3D;
			}
		}
		public static IShapes Shapes
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Shapes;
			}
		}
		public static IOperations Operations
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Operations;
			}
		}
		public static IVisualization3D Visualization3D
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Visualization3D;
			}
		}
		public static IFamilies Families
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Families;
			}
		}
		public static IClassifications Classifications
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Classifications;
			}
		}
		public static ITextures Textures
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Textures;
			}
		}
		public static ILicenses Licenses
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Licenses;
			}
		}
		public static IMaterials Materials
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Materials;
			}
		}
		public static ILayers Layers
		{
			get
			{
				return ZalsaNiaHost.hostInstance.Layers;
			}
		}
		public static ServiceHost DocumentsEventsHost
		{
			get
			{
				return ZalsaNiaHost.hostInstance.DocumentsEventsHost;
			}
		}
		public static int ParseVersion(string inVersion)
		{
			int aNumber;
			int aLastIndex = 0;
			// The first dot is searched for from index 1. A null string throws here, and a string
			// with no dot after its first character gives the first Substring a negative length,
			// which throws ArgumentOutOfRangeException.
			int anIndex = inVersion.IndexOf('.', aLastIndex + 1);
			int aResult = -1, someMinors = -1, aServicePack = -1, aMinorServicePack = -1;
			do
			{
				string aPart = inVersion.Substring(aLastIndex, anIndex - aLastIndex);
				// An empty part, as in "1..2.3", stops with this error before any parsing.
				if (aPart.Length == 0)
				{
					throw new System.Exception("Version string must contain 4 number values.");
				}
				// Parts are parsed with the invariant culture and NumberStyles.Integer, so
				// surrounding whitespace and a leading sign are accepted.
				if (!int.TryParse(aPart, NumberStyles.Integer, CultureInfo.InvariantCulture, out aNumber))
				{
					throw new System.Exception("Version string format is invalid.");
				}
				// The -1 sentinels record which of the four slots is filled next; parts fill them
				// in order.
				if (aResult == -1)
				{
					aResult = aNumber;
				}
				else if (someMinors == -1)
				{
					someMinors = aNumber;
				}
				else if (aServicePack == -1)
				{
					aServicePack = aNumber;
				}
				else if (aMinorServicePack == -1)
				{
					aMinorServicePack = aNumber;
					// Breaking after the fourth number means text after it, as in "1.2.3.4.5", is
					// never read.
					break;
				}
				else
				{
					throw new System.Exception("Version string format is invalid.");
				}
				aLastIndex = anIndex + 1;
				anIndex = inVersion.IndexOf('.', anIndex + 1);
				// When no further dot exists but characters remain, the last part runs to the end
				// of the string; a trailing dot leaves -1 and ends the loop.
				if ((anIndex == -1) && (aLastIndex < inVersion.Length))
				{
					anIndex = inVersion.Length;
				}
			}
			while (anIndex != -1);
			// This is reached when the loop ends before four parts; for "1.2.3." the trailing dot
			// ends the loop after three.
			if (aMinorServicePack == -1)
			{
				throw new System.Exception("Version string must contain 4 number values.");
			}
			return ((aResult * 100 + someMinors) * 1000 + aServicePack) * 1000 + aMinorServicePack;
		}
		public static void DefineConnection(string inHostAddress, int inHostPort, string inClientAddress, int inClientPort)
		{
			ZalsaNiaHost.hostInstance.DefineConnection(inHostAddress, inHostPort, inClientAddress, inClientPort);
		}
		public static bool Connect()
		{
			// This overload passes true for inStarts, 600 for inTimeOut and no client name.
			return ZalsaNiaHost.hostInstance.Connect(true, 600, null);
		}
		public static bool Connect(string inClientName)
		{
			return ZalsaNiaHost.hostInstance.Connect(true, 600, inClientName);
		}
		public static bool Connect(bool inStarts, int inTimeOut)
		{
			return ZalsaNiaHost.hostInstance.Connect(inStarts, inTimeOut, null);
		}
		public static bool Connect(bool inStarts, int inTimeOut, string inClientName)
		{
			return ZalsaNiaHost.hostInstance.Connect(inStarts, inTimeOut, inClientName);
		}
		public static void HandleDocumentsEvents(Type inClassType)
		{
			ZalsaNiaHost.hostInstance.HandleDocumentsEvents(inClassType);
		}
		public static void Disconnect()
		{
			ZalsaNiaHost.hostInstance.Disconnect();
		}
		internal static string RetrieveZalsaNiaExe()
		{
			// Pass 0 reads the 64-bit registry view and pass 1 the 32-bit view, so an entry found
			// in the 64-bit view wins when both exist.
			for (int i = 0; i <= 1; i++)
			{
				try
				{
					RegistryKey aRegistry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, i == 0 ? RegistryView.Registry64 : RegistryView.Registry32);
					RegistryKey aKey = aRegistry.OpenSubKey(@"SOFTWARE\ZALSANIA\ZalsaNia'Design");
					if (aKey == null)
					{
						aKey = aRegistry.OpenSubKey(@"SOFTWARE\ZALSANIA\ZalsaNia'Design");
					}
					if (aKey != null)
					{
						string[] aKeyNames = aKey.GetSubKeyNames();
						string aLatestKeyName = null;
						int aLatestVersion = -1;
						foreach (string aKeyName in aKeyNames)
						{
							int aVersion;
							// Only subkeys named "7." plus a plain integer qualify, and they are
							// compared numerically: "7.10" beats "7.9", while "7.10.1" fails
							// TryParse and is skipped.
							if (aKeyName.StartsWith("7.") && int.TryParse(aKeyName.Substring(2), out aVersion) && (aVersion > aLatestVersion))
							{
								aLatestVersion = aVersion;
								aLatestKeyName = aKeyName;
							}
						}
						if (aLatestKeyName != null)
						{
							// Only the newest qualifying subkey is tried; if its executable is
							// missing, the search moves to the next registry view, not to an older
							// subkey.
							RegistryKey aLatestKey = aKey.OpenSubKey(aLatestKeyName);
							if (aLatestKey != null)
							{
								string anInstallDir = aLatestKey.GetValue("INSTALLDIR") as string;
								if (!string.IsNullOrEmpty(anInstallDir))
								{
									anInstallDir += @"\bin\ZalsaNia.exe";
									if (File.Exists(anInstallDir))
									{
										return anInstallDir;
									}
								}
							}
						}
					}
				}
				catch
				{
				}
			}
			// Reached when neither view yields an existing executable; any exception inside a pass
			// is swallowed and the next pass runs.
			return null;
		}
		private static void process_Exited(object inSender, EventArgs inE)
		{
			// The null check skips raising when nobody has subscribed; handlers receive null for
			// both sender and arguments.
			if (ZalsaNiaHost.Exited != null)
			{
				ZalsaNiaHost.Exited(null, null);
			}
		}
		/// <summary>
		/// Tolerance shared with the geometry types; Point2D.CoincidesWith squares it before
		/// comparing distances.
		/// </summary>
		public const double LinearPrecision = 1e-8;
		public const double AngularPrecision = 1e-8;
		private static ZalsaNiaHostInstance hostInstance;
	}
}
