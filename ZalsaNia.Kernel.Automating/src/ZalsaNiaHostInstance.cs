using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using ZalsaNia.Kernel.Automating.Generic;



namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A connection to a ZalsaNia instance
	/// </summary>

	[AvailableSinceVersion(7, 10, 0, 0)]
	public class ZalsaNiaHostInstance
	{



		#region CONSTRUCTORS



		/// <summary>
		/// Default constructor
		/// </summary>

		public ZalsaNiaHostInstance()	{ }



		#endregion



		#region PRIVATE FIELDS



		// Named pipe where ZalsaNia is running,
		private string pipeName;

		// Address of the tcp server,
		private string hostAddress;

		// Port of the tcp server,
		private int hostPort;

		// Address of the tcp client,
		private string clientAddress;

		// Port of the tcp client,
		private int clientPort;

		// Client name,
		private string clientName;

		// Running process,
		private Process process;

		// Starting arguments,
		private string arguments;

		// ZalsaNia version,
		private int version;

		// Host channels,
		private HostChannel<IApplication> application;
		private HostChannel<IUser> user;
		private HostChannel<IPdm> pdm;
		private HostChannel<IPdmAdmin> pdmAdmin;
		private HostChannel<IPdmWorkflow> pdmWorkflow;
		private HostChannel<IPdmSecurity> pdmSecurity;
		private HostChannel<IDocuments> documents;
		private HostChannel<IOptions> options;
		private HostChannel<IElements> elements;
		private HostChannel<IEntities> entities;
		private HostChannel<IParameters> parameters;
		private HostChannel<IUnits> units;
		private HostChannel<IGeometries2D> geometries2D;
		private HostChannel<IGeometries3D> geometries3D;
		private HostChannel<ISketches2D> sketches2D;
		private HostChannel<ISketches3D> sketches3D;
		private HostChannel<IShapes> shapes;
		private HostChannel<IOperations> operations;
		private HostChannel<IVisualization3D> visualization3D;
		private HostChannel<IFamilies> families;
		private HostChannel<IClassifications> classifications;
		private HostChannel<ITextures> textures;
		private HostChannel<ILicenses> licenses;
		private HostChannel<IMaterials> materials;
		private HostChannel<ILayers> layers;
		private ServiceHost documentsEventsHost;



		#endregion



		#region PUBLIC EVENTS



		/// <summary>
		/// Raised from the process exit handler on a non-UI thread, with null sender and args. It
		/// is never raised in remote mode, since no process is tracked there.
		/// </summary>
		public event EventHandler Exited;



		#endregion



		#region PUBLIC PROPERTIES



		/// <summary>
		/// Get/set the pipe name on which ZalsaNia is running
		/// </summary>

		public string PipeName
		{
			// A null pipe name means the default pipe. It is only passed to a started ZalsaNia
			// when hostAddress is null.
			get { return pipeName; }
			set
			{
				// Connection settings are locked once connected because the open channels were
				// built with the previous values.
				if (IsConnected)
					throw new Exception("Already connected to ZalsaNia.");
				
				pipeName = value;
			}
		}

		/// <summary>
		/// TCP host address being used
		/// </summary>
		
		public string HostAddress => hostAddress;

		/// <summary>
		/// Port of the TCP host address being used
		/// </summary>
		
		public int HostPort => hostPort;

		/// <summary>
		/// TCP client address being used
		/// </summary>
		
		public string ClientAddress => clientAddress;

		/// <summary>
		/// Port of the TCP client address being used
		/// </summary>
		
		public int ClientPort => clientPort;

		/// <summary>
		/// TCP client name being used
		/// </summary>
		
		public string ClientName => clientName;

		/// <summary>
		/// TRUE if connected
		/// </summary>

		public bool IsConnected
		{
			get
			{
				// Local mode is hostAddress null or "localhost": connection means the tracked
				// process is alive, so a dead process reads as disconnected even while channels
				// are still set. In remote mode there is no process to watch, so a non-null
				// application channel is the only sign of a connection.
				if (hostAddress == null || hostAddress == "localhost")
					return process != null	&&
						   !process.HasExited;

				return application != null;
			}
		}
		
		/// <summary>
		/// Version of the connection(ZalsaNia version).
		/// </summary>

		public int Version => version;

		/// <summary>
		/// Application interface
		/// </summary>

		public IApplication Application => application == null ? null : application.Service;

		/// <summary>
		/// User interface
		/// </summary>

		public IUser User => user == null ? null : user.Service;

		/// <summary>
		/// PDM management interface
		/// </summary>

		public IPdm Pdm => pdm == null ? null : pdm.Service;

		/// <summary>
		/// PDM administration process
		/// </summary>

		public IPdmAdmin PdmAdmin => pdmAdmin == null ? null : pdmAdmin.Service;

		/// <summary>
		/// PDM administration workflow
		/// </summary>

		public IPdmWorkflow PdmWorkflow => pdmWorkflow == null ? null : pdmWorkflow.Service;

		/// <summary>
		/// PDM administration security
		/// </summary>

		public IPdmSecurity PdmSecurity => pdmSecurity == null ? null : pdmSecurity.Service;

		/// <summary>
		/// Documents management interface
		/// </summary>

		public IDocuments Documents => documents == null ? null : documents.Service;

		/// <summary>
		/// Options management interface
		/// </summary>

		public IOptions Options => options == null ? null : options.Service;

		/// <summary>
		/// Documents elements management interface
		/// </summary>

		public IElements Elements => elements == null ? null : elements.Service;

		/// <summary>
		/// Documents entities management interface
		/// </summary>

		public IEntities Entities => entities == null ? null : entities.Service;

		/// <summary>
		/// Documents parameters management interface
		/// </summary>

		public IParameters Parameters => parameters == null ? null : parameters.Service;

		/// <summary>
		/// Documents units management interface
		/// </summary>

		public IUnits Units => units == null ? null : units.Service;

		/// <summary>
		/// Documents topological 2d geometries management interface
		/// </summary>

		public IGeometries2D Geometries2D => geometries2D == null ? null : geometries2D.Service;

		/// <summary>
		/// Documents topological 3d geometries management interface
		/// </summary>

		public IGeometries3D Geometries3D => geometries3D == null ? null : geometries3D.Service;

		/// <summary>
		/// Documents positionned 2d geometries management interface
		/// </summary>

		public ISketches2D Sketches2D => sketches2D == null ? null : sketches2D.Service;

		/// <summary>
		/// Documents positionned 3d geometries management interface
		/// </summary>

		public ISketches3D Sketches3D => sketches3D == null ? null : sketches3D.Service;
				
		/// <summary>
		/// Documents shapes management interface
		/// </summary>

		public IShapes Shapes => shapes == null ? null : shapes.Service;

		/// <summary>
		/// Document operations management interface
		/// </summary>

		public IOperations Operations => operations == null ? null : operations.Service;

		/// <summary>
		/// Documents visualization elements management interface
		/// </summary>

		public IVisualization3D Visualization3D => visualization3D == null ? null : visualization3D.Service;

		/// <summary>
		/// Documents families management interface
		/// </summary>

		public IFamilies Families => families == null ? null : families.Service;

		/// <summary>
		/// Documents classifications management interface
		/// </summary>

		public IClassifications Classifications => classifications == null ? null : classifications.Service;

		/// <summary>
		/// Documents textures management interface
		/// </summary>

		public ITextures Textures => textures == null ? null : textures.Service;

		/// <summary>
		/// Licenses management interface
		/// </summary>

		public ILicenses Licenses => licenses == null ? null : licenses.Service;

		/// <summary>
		/// Materials database management interface
		/// </summary>

		public IMaterials Materials => materials == null ? null : materials.Service;

		/// <summary>
		/// Documents layers management interface
		/// </summary>

		public ILayers Layers => layers == null ? null : layers.Service;

		/// <summary>
		/// Documents events managament interface
		/// </summary>
		
		public ServiceHost DocumentsEventsHost => documentsEventsHost;

		/// <summary>
		/// Arguments to start ZalsaNia with
		/// </summary>

		public string Arguments
		{
			get { return arguments; }
			set { arguments = value; }
		}



		#endregion



		#region PUBLIC METHODS



		/// <summary>
		/// Define the connection parameters
		/// </summary>

		public void DefineConnection(string inHostAddress, int inHostPort, string inClientAddress, int inClientPort)
		{
			// Changing endpoints while connected would leave the open channels inconsistent with
			// these values.
			if (IsConnected)
				throw new Exception("Already connected to ZalsaNia.");

			// A null host address selects named pipes; any other value selects TCP for the
			// channels, with "localhost" still tracking the local process.
			hostAddress = inHostAddress;
			hostPort = inHostPort;
			clientAddress = inClientAddress;
			clientPort = inClientPort;
		}

		/// <summary>
		/// Connect to ZalsaNia for version evaluation
		/// </summary>

		public bool Connect()
		{
			// The default waits up to 600 attempts, each about one second apart, and starts
			// ZalsaNia if it is not already reachable.
			return Connect(true, 600, null);
		}

		/// <summary>
		/// Connect to ZalsaNia for version evaluation
		/// </summary>

		public bool Connect(string inClientName)
		{
			return Connect(true, 600, inClientName);
		}

		/// <summary>
		/// Connect to ZalsaNia
		/// </summary>

		public bool Connect(bool inStarts, int inTimeOut)
		{
			return Connect(inStarts, inTimeOut, null);
		}

		/// <summary>
		/// Connect to ZalsaNia
		/// </summary>

		public bool Connect(bool inStarts, int inTimeOut, string inClientName)
		{
			// If already connected, there is nothing todo!
			if (IsConnected)
				return false;

			// The client name is stored after the IsConnected check, so calling Connect while
			// already connected keeps the name used by MakeClientHost and the event subscription.
			clientName = inClientName;

			try
			{
				// Attempt to see if ZalsaNia is already running,
				application = new HostChannel<IApplication>(this);
				// This call is the real probe: building the channel alone does not prove ZalsaNia
				// answers. Any failure here or below falls into the catch, which clears process,
				// version and application so the start logic further down sees "not connected".
				version = application.Service.Version;

				// If the host is set to local,
				if (hostAddress == null || hostAddress == "localhost")
					if (version >= 710000000)
					{
						// From version 7.10 (encoded as 710000000) the application reports its own
						// process id, so the exact process is known. Older versions fall back to a
						// search by process name, which only works when exactly one candidate is
						// running.
						process = Process.GetProcessById(application.Service.ProcessId);
					}
					else
					{
						// Then, did it start the process?
						// First seek ZalsaNia,
						Process[] zalsaNiaProcesses = Process.GetProcessesByName("ZalsaNia");

						// If two found,
						if (zalsaNiaProcesses.Length >= 2)
							// That's a problem, because we can't know which one is running,
							throw new Exception("Unable to connect because several ZalsaNia processes are running.");

						// Otherwise, if one found,
						if (zalsaNiaProcesses.Length == 1)
						{
							// We assume it can only be the one we requested before,
							process = zalsaNiaProcesses[0];
						}
						else
						{
							// Otherwise, look for ZalsaNia.vshost
							Process[] zalsaNiaVsHostProcesses = Process.GetProcessesByName("ZalsaNia.vshost");

							// If two found,
							if (zalsaNiaVsHostProcesses.Length >= 2)
								// That's a problem, because we can't know which one is running,
								throw new Exception("Unable to connect because several ZalsaNia.vshost processes are running.");

							// Otherwise, if not found,
							if (zalsaNiaVsHostProcesses.Length == 0)
								// That's a problem, because we can't find any ZalsaNia,
								throw new Exception("Unable to find ZalsaNia.");

							// We assume it can only be the one we requested before,
							process = zalsaNiaVsHostProcesses[0];
						}
					}
				else
				{
					// We reset process,
					process = null;
				}
			}
			catch
			{
				// Not found, we reset everything
				process = null;
				// Version 0 is the "not connected" marker used by the start loop below; any other
				// value means the probe answered.
				version = 0;
				application = null;
			}

			// Should we start ZalsaNia?
			bool zalsaNiaStarted = false;

			// If we want to start the process, and the connection didn't succeed,
			if (inStarts	&&
				application == null)
			{
				// If the host is set to local,
				if (hostAddress == null
				 || hostAddress == "localhost")
				{
					// Try to find ZalsaNia exe,
					string lExe = ZalsaNiaHost.RetrieveZalsaNiaExe();

					// If not found,
					if (lExe == null)
						// That's a problem
						throw new Exception("Unable to find ZalsaNia.");

					// We start ZalsaNia,
					process = Process.Start(lExe, (hostAddress == null && pipeName != null ? "-pipeName " + pipeName : "") + " " + arguments);

					// If the process is null,
					if (process == null)
						// That's a problem!
						throw new Exception("Unable to start ZalsaNia.");

					// Now we wait for the connection,
					for(int i = inTimeOut; i > 0; i--)
					{
						// We try to connect,
						application = new HostChannel<IApplication>(this);

						// We try to request the application version,
						try
						{
							// A new channel is built on every attempt because a channel whose call
							// failed is discarded. The loop runs inTimeOut times with a one second
							// sleep, so inTimeOut is roughly seconds; zero or a negative value
							// means no attempt at all, and the start then fails with "Unable to
							// connect".
							version = application.Service.Version;
						}
						catch
						{
							// Reset both so the check after the loop sees a failed attempt; a
							// version of 0 is what keeps the loop going.
							application = null;
							version = 0;
						}

						// If connection succeeded,
						if (version != 0)
							// We end the loop,
							break;

						// We wait 1 second between each attempt,
						Thread.Sleep(1000);
					}

					// If the connection failed,
					if (version == 0)
					{
						// We reset the process,
						process = null;

						// That's a problem!
						throw new Exception("Unable to connect to ZalsaNia.");
					}

					// Mark ZalsaNia as started.
					zalsaNiaStarted = true;
				}
			}

			// If the process is defined,
			if (process != null)
			{
				// We trap its exit event,
				process.Exited += process_Exited;
				// Exited is only raised once EnableRaisingEvents is true; the handler is attached
				// first so an exit right after enabling is not missed.
				process.EnableRaisingEvents = true;
			}

			// Connect to user,
			user = new HostChannel<IUser>(this);

			// Connect to pdm,
			pdm = new HostChannel<IPdm>(this);

			// Connect to pdmAdmin,
			pdmAdmin = new HostChannel<IPdmAdmin>(this);

			// Connect to pdmWorkflow,
			pdmWorkflow = new HostChannel<IPdmWorkflow>(this);

			// Connect to pdmSecurity,
			pdmSecurity = new HostChannel<IPdmSecurity>(this);

			// Connect to options,
			options = new HostChannel<IOptions>(this);

			// Connect to documents,
			documents = new HostChannel<IDocuments>(this);

			// Connect to elements,
			elements = new HostChannel<IElements>(this);

			// Connect to entities,
			entities = new HostChannel<IEntities>(this);

			// Connect to parameters,
			parameters = new HostChannel<IParameters>(this);

			// Connect to units,
			units = new HostChannel<IUnits>(this);

			// Connect to geometries2D,
			geometries2D = new HostChannel<IGeometries2D>(this);

			// Connect to geometries3D,
			geometries3D = new HostChannel<IGeometries3D>(this);

			// Connect to sketches2D,
			sketches2D = new HostChannel<ISketches2D>(this);

			// Connect to sketches3D,
			sketches3D = new HostChannel<ISketches3D>(this);

			// Connect to shapes,
			shapes = new HostChannel<IShapes>(this);

			// Connect to operations,
			operations = new HostChannel<IOperations>(this);

			// Connect to visualization3D,
			visualization3D = new HostChannel<IVisualization3D>(this);

			// Connect to families,
			families = new HostChannel<IFamilies>(this);

			// Connect to classifications,
			classifications = new HostChannel<IClassifications>(this);

			// Connect to textures,
			textures = new HostChannel<ITextures>(this);

			// Connect to licenses,
			licenses = new HostChannel<ILicenses>(this);

			// Connect to materials,
			materials = new HostChannel<IMaterials>(this);

			// Connect to layers,
			layers = new HostChannel<ILayers>(this);

			// True only when this call launched ZalsaNia; false means an existing instance was
			// reused or nothing was started.
			return zalsaNiaStarted;
		}

		/// <summary>
		/// Create a client
		/// </summary>

		public ServiceHost MakeClientHost(Type inClassType, Type inInterfaceType)
		{
			if (!IsConnected)
				throw new Exception("Not connected.");

			// Check if client name specified
			if (clientName == null)
				throw new Exception("No client name.");

			// Only a null hostAddress selects named pipes here, whereas IsConnected also treats
			// "localhost" as local. With "localhost" the callback host is therefore built on TCP
			// using clientPort.
			if (hostAddress == null)
			{
				// Create an uri,
				Uri lEndpointUri = new Uri("net.pipe://localhost/" + clientName + (pipeName == null ? "" : "/" + pipeName));

				// Create a service host,
				ServiceHost lHosting = new ServiceHost(inClassType, lEndpointUri);

				// Configure the binding,
				NetNamedPipeBinding binding = new NetNamedPipeBinding();
				// Both limits allow messages and strings of up to 10 MiB (10 * 1024 * 1024 =
				// 10,485,760 bytes), above the WCF defaults, so large event payloads are accepted.
				binding.ReaderQuotas.MaxStringContentLength = 10 * 1024 * 1024;
				binding.MaxReceivedMessageSize = 10 * 1024 * 1024;
				// The receive timeout is five days, so an idle callback session is not dropped
				// between rare events.
				binding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);

				// Add an end point to the service
				lHosting.AddServiceEndpoint(inInterfaceType, binding, "Pipe." + inInterfaceType.ToString());

				// Run the service,
				lHosting.Open();

				// The caller owns the returned host and must close it; only the documents events
				// host is closed by Disconnect.
				return lHosting;
			}
			else
			{
				// Create an uri,
				Uri lEndpointUri = new Uri("net.tcp://localhost:" + clientPort.ToString() + "/" + clientName);

				// Create a service host,
				ServiceHost lHosting = new ServiceHost(inClassType, lEndpointUri);

				// Configure the binding,
				NetTcpBinding binding = new NetTcpBinding();
				binding.ReaderQuotas.MaxStringContentLength = 10 * 1024 * 1024;
				binding.MaxReceivedMessageSize = 10 * 1024 * 1024;
				binding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);

				// Add an end point to the service
				lHosting.AddServiceEndpoint(inInterfaceType, binding, "Tcp." + inInterfaceType.ToString());

				// Run the service,
				lHosting.Open();

				return lHosting;
			}
		}

		/// <summary>
		/// Prepare to handle documents events
		/// </summary>
		
		public void HandleDocumentsEvents(Type inClassType)
		{
			// Make the documents events host,
			if (documentsEventsHost == null)
				documentsEventsHost = MakeClientHost(inClassType, typeof(IDocumentsEvents));

			// Parametrize the zalsania host,
			if (hostAddress == null)
				documents.Service.SubscribeToEvents(ZalsaNiaHost.ClientVersion, clientName);
			else
				documents.Service.SubscribeToEventsTcp(ZalsaNiaHost.ClientVersion, clientName, clientAddress, clientPort);
		}

		/// <summary>
		/// Close connection to ZalsaNia
		/// </summary>

		public void Disconnect()
		{
			// When the local process has already exited, IsConnected is false and this returns
			// without disposing the channels; they stay set until the next Connect replaces them.
			if (!IsConnected)
				return;

			// If the process is running,
			if (process != null)
			{
				// We stop listening to the exit event,
				process.Exited -= process_Exited;
				// The handler is detached before the reference is dropped, so a later exit of
				// ZalsaNia does not raise Exited on this instance.
				process = null;
			}

			// If the documents events host is defined,
			if (documentsEventsHost != null)
			{
				// We unregister ourselves,
				if (hostAddress == null)
					documents.Service.UnsubscribeFromEvents(clientName);
				else
					documents.Service.UnsubscribeFromEventsTcp(clientName, clientAddress, clientPort);

				// We close the events host,
				documentsEventsHost.Close();
				documentsEventsHost = null;
			}

			// Disconnect from application,
			application.Dispose();
			application = null;

			// Disconnect from user,
			user.Dispose();
			user = null;

			// Disconnect from pdm,
			pdm.Dispose();
			pdm = null;

			// Disconnect from pdmAdmin,
			pdmAdmin.Dispose();
			pdmAdmin = null;

			// Disconnect from pdmWorkflow,
			pdmWorkflow.Dispose();
			pdmWorkflow = null;

			// Disconnect from pdmSecurity,
			pdmSecurity.Dispose();
			pdmSecurity = null;

			// Disconnect from documents,
			documents.Dispose();
			documents = null;

			// Disconnect from options,
			options.Dispose();
			options = null;

			// Disconnect from elements,
			elements.Dispose();
			elements = null;

			// Disconnect from entities,
			entities.Dispose();
			entities = null;

			// Disconnect from parameters,
			parameters.Dispose();
			parameters = null;

			// Disconnect from units,
			units.Dispose();
			units = null;

			// Disconnect from geometries2D,
			geometries2D.Dispose();
			geometries2D = null;

			// Disconnect from geometries3D,
			geometries3D.Dispose();
			geometries3D = null;

			// Disconnect from sketches2D,
			sketches2D.Dispose();
			sketches2D = null;

			// Disconnect from sketches3D,
			sketches3D.Dispose();
			sketches3D = null;

			// Disconnect from shapes,
			shapes.Dispose();
			shapes = null;

			// Disconnect from operations,
			operations.Dispose();
			operations = null;

			// Disconnect from visualization3D,
			visualization3D.Dispose();
			visualization3D = null;

			// Disconnect from families,
			families.Dispose();
			families = null;

			// Disconnect from classifications,
			classifications.Dispose();
			classifications = null;

			// Disconnect from textures,
			textures.Dispose();
			textures = null;

			// Disconnect from licenses,
			licenses.Dispose();
			licenses = null;

			// Disconnect from materials,
			if (materials != null)
			{
				// Materials is the only channel that is checked for null before it is disposed.
				materials.Dispose();
				materials = null;
			}

			// Disconnect from layers,
			layers.Dispose();
			layers = null;
		}



		#endregion



		#region PRIVATE EVENTS



		/// <summary>
		/// Called when the process exited
		/// </summary>

		private void process_Exited(object inSender, EventArgs inE)
		{
			// Reset the process,
			process = null;

			// We fire the disconnected event,
			if (Exited != null)
				Exited(null, null);
		}



		#endregion
	}
}
