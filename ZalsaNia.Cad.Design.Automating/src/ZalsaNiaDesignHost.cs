using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Entry point to the ZalsaNia.Cad.Design service hosts
	/// </summary>
	[AvailableSinceVersion(7, 6, 0)]
	public static class ZalsaNiaDesignHost
	{
		/// <summary>
		/// Stores the host instances.
		/// </summary>
        private static ZalsaNiaDesignHostInstance hostInstance;

		/// <summary>
		/// Static constructor
		/// </summary>
		static ZalsaNiaDesignHost()
		{
			// One shared instance for the process, tied to the kernel host instance when this
			// class is first touched; Connect still has to be called.
			hostInstance = new ZalsaNiaDesignHostInstance(ZalsaNiaHost.HostInstance);
		}

        /// <summary>
        /// Hostinstance of the ZalsaNia.Cad.Design API.
        /// </summary>
        public static ZalsaNiaDesignHostInstance HostInstance
        {
            // Gives the same object that the static members below forward to, so connecting
            // through either one affects both.
            get { return hostInstance; }
        }

		/// <summary>
		/// True if the host is connected
		/// </summary>
		public static bool IsConnected 
		{
			get
			{
				return hostInstance.IsConnected;
			}
		}

		/// <summary>
		/// Access to the interface IParts in the current process instance.
		/// </summary>
		public static IParts Parts
		{
			get
			{
				// Null until Connect is called and again after Disconnect, like every service
				// property here.
				return hostInstance.Parts;
			}
		}

		/// <summary>
		/// Access to the interface IAssemblies in the current process instance.
		/// </summary>
		public static IAssemblies Assemblies
		{
			get
			{
				return hostInstance.Assemblies;
			}
		}

		/// <summary>
		/// Access to the interface IRepresentations in the current process instance.
		/// </summary>
		public static IRepresentations Representations
		{
			get
			{
				return hostInstance.Representations;
			}
		}

		/// <summary>
		/// Access to the interface IMechanisms in the current process instance.
		/// </summary>
		public static IMechanisms Mechanisms
		{
			get
			{
				return hostInstance.Mechanisms;
			}
		}

		/// <summary>
		/// Access to the interface ISimulations in the current process instance.
		/// </summary>
		public static ISimulations Simulations
		{
			get
			{
				return hostInstance.Simulations;
			}
		}

		/// <summary>
		/// Access to the interface ITools in the current process instance.
		/// </summary>
		public static ITools Tools
		{
			get
			{
				return hostInstance.Tools;
			}
		}

		/// <summary>
		/// Access to the interface IUnfoldings in the current process instance.
		/// </summary>
		public static IUnfoldings Unfoldings
		{
			get
			{
				return hostInstance.Unfoldings;
			}
		}

		/// <summary>
		/// Access to the interface IBoms in the current process instance.
		/// </summary>
		public static IBoms Boms
		{
			get
			{
				return hostInstance.Boms;
			}
		}

		/// <summary>
		/// Access to the interface IFeatures in the current process instance.
		/// </summary>
		public static IFeatures Features
		{
			get
			{
				return hostInstance.Features;
			}
		}

		/// <summary>
		/// Access to the interface IMaterials in the current process instance.
		/// </summary>
		public static IMaterials Materials
		{
			get
			{
				return hostInstance.Materials;
			}
		}

		/// <summary>
		/// Access to the interface ICoatings in the current process instance.
		/// </summary>
		public static ICoatings Coatings
		{
			get
			{
				return hostInstance.Coatings;
			}
		}

		/// <summary>
		/// Connect all the channels of the host
		/// </summary>
		public static void Connect()
		{
			// Opens every channel at once; there is no way to connect only some services.
			hostInstance.Connect();
		}

		/// <summary>
		/// Disconnect all the channels of the host
		/// </summary>
		public static void Disconnect()
		{
			hostInstance.Disconnect();
		}
	}
}
