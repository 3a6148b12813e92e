using ZalsaNia.Kernel.Automating;
using ZalsaNia.Kernel.Automating.Generic;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Communication channel to the Design host.
	/// </summary>
	[AvailableSinceVersion(7, 10, 0)]
	public class ZalsaNiaDesignHostInstance
	{
		/// <summary>
		/// HostChannel for IParts interface
		/// </summary>
		private HostChannel<IParts> parts = null;
		/// <summary>
		/// HostChannel for IAssemblies interface
		/// </summary>
		private HostChannel<IAssemblies> assemblies = null;
		/// <summary>
		/// HostChannel for IRepresentations interface
		/// </summary>
		private HostChannel<IRepresentations> representations = null;
		/// <summary>
		/// HostChannel for IMechanisms interface
		/// </summary>
		private HostChannel<IMechanisms> mechanisms = null;
		/// <summary>
		/// HostChannel for ISimulations interface
		/// </summary>
		private HostChannel<ISimulations> simulations = null;
		/// <summary>
		/// HostChannel for ITools interface
		/// </summary>
		private HostChannel<ITools> tools = null;
		/// <summary>
		/// HostChannel for IUnfoldings interface
		/// </summary>
		private HostChannel<IUnfoldings> unfoldings = null;
		/// <summary>
		/// HostChannel for IBoms interface
		/// </summary>
		private HostChannel<IBoms> boms = null;
		/// <summary>
		/// HostChannel for IFeatures interface
		/// </summary>
		private HostChannel<IFeatures> features = null;
		/// <summary>
		/// HostChannel for IMaterials interface
		/// </summary>
		private HostChannel<IMaterials> materials = null;
		/// <summary>
		/// HostChannel for ICoatings interface
		/// </summary>
		private HostChannel<ICoatings> coatings = null;

		/// <summary>
		/// Parent ZalsaNiaHostInstance used for the communication.
		/// </summary>
		private ZalsaNiaHostInstance zalsaNiaHostInstance;

		/// <summary>
		/// Constructor is done in the static constructor of ZalsaNiaDesignHost
		/// </summary>
		/// <param name="inZalsaNiaHostInstance">Zalsania host channel</param>
		public ZalsaNiaDesignHostInstance(ZalsaNiaHostInstance inZalsaNiaHostInstance)
		{
			// Channels are not opened here; Connect must be called before any service property
			// returns a value other than null.
			zalsaNiaHostInstance = inZalsaNiaHostInstance;
		}
		
		/// <summary>
		/// Connect all the channels of the host
		/// </summary>
		public void Connect()
		{
			// IsConnected tests only parts, so parts must stay assigned here and cleared in
			// Disconnect to keep that test right. The channels of an earlier Connect are disposed
			// first.
			Disconnect();
			parts = new HostChannel<IParts>(zalsaNiaHostInstance);
			assemblies = new HostChannel<IAssemblies>(zalsaNiaHostInstance);
			representations = new HostChannel<IRepresentations>(zalsaNiaHostInstance);
			mechanisms = new HostChannel<IMechanisms>(zalsaNiaHostInstance);
			simulations = new HostChannel<ISimulations>(zalsaNiaHostInstance);
			tools = new HostChannel<ITools>(zalsaNiaHostInstance);
			unfoldings = new HostChannel<IUnfoldings>(zalsaNiaHostInstance);
			boms = new HostChannel<IBoms>(zalsaNiaHostInstance);
			features = new HostChannel<IFeatures>(zalsaNiaHostInstance);
			materials = new HostChannel<IMaterials>(zalsaNiaHostInstance);
			coatings = new HostChannel<ICoatings>(zalsaNiaHostInstance);
		}

		/// <summary>
		/// Disconnect all the channels of the host
		/// </summary>
		public void Disconnect()
		{
			// Guarded by parts alone, so a second Disconnect returns early instead of disposing
			// null channels.
			if (!IsConnected)
				return;

			// Each channel is disposed and then cleared, which makes the service getters return
			// null afterwards. A channel that a failed Connect left null is skipped.
			parts.Dispose();
			parts = null;
			assemblies?.Dispose();
			assemblies = null;
			representations?.Dispose();
			representations = null;
			mechanisms?.Dispose();
			mechanisms = null;
			simulations?.Dispose();
			simulations = null;
			tools?.Dispose();
			tools = null;
			unfoldings?.Dispose();
			unfoldings = null;
			boms?.Dispose();
			boms = null;
			features?.Dispose();
			features = null;
			materials?.Dispose();
			materials = null;
			coatings?.Dispose();
			coatings = null;
		}

		///<summary>
		/// True if the host is connected
		/// </summary>
		public bool IsConnected
		{
			get
			{
				// Connected means the parts channel exists; the other channels are assumed to
				// follow it.
				return parts != null;
			}
		}

		/// <summary>
		/// IParts interface for the corresponding host
		/// </summary>
		public IParts Parts
		{
			get
			{
				// The null-conditional returns null instead of throwing while disconnected; the
				// same holds for every getter below.
				return parts?.Service;
			}
		}
		/// <summary>
		/// IAssemblies interface for the corresponding host
		/// </summary>
		public IAssemblies Assemblies
		{
			get
			{
				return assemblies?.Service;
			}
		}
		/// <summary>
		/// IRepresentations interface for the corresponding host
		/// </summary>
		public IRepresentations Representations
		{
			get
			{
				return representations?.Service;
			}
		}
		/// <summary>
		/// IMechanisms interface for the corresponding host
		/// </summary>
		public IMechanisms Mechanisms
		{
			get
			{
				return mechanisms?.Service;
			}
		}
		/// <summary>
		/// ISimulations interface for the corresponding host
		/// </summary>
		public ISimulations Simulations
		{
			get
			{
				return simulations?.Service;
			}
		}
		/// <summary>
		/// ITools interface for the corresponding host
		/// </summary>
		public ITools Tools
		{
			get
			{
				return tools?.Service;
			}
		}
		/// <summary>
		/// IUnfoldings interface for the corresponding host
		/// </summary>
		public IUnfoldings Unfoldings
		{
			get
			{
				return unfoldings?.Service;
			}
		}
		/// <summary>
		/// IBoms interface for the corresponding host
		/// </summary>
		public IBoms Boms
		{
			get
			{
				return boms?.Service;
			}
		}
		/// <summary>
		/// IFeatures interface for the corresponding host
		/// </summary>
		public IFeatures Features
		{
			get
			{
				return features?.Service;
			}
		}
		/// <summary>
		/// IMaterials interface for the corresponding host
		/// </summary>
		public IMaterials Materials
		{
			get
			{
				return materials?.Service;
			}
		}
		/// <summary>
		/// ICoatings interface for the corresponding host
		/// </summary>
		public ICoatings Coatings
		{
			get
			{
				return coatings?.Service;
			}
		}
	}
}
