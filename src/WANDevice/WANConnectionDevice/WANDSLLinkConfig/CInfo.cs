/*
 * Holds the five values of one DSL link information reply: two booleans for the enable and
 * auto-configuration flags, and three strings for the link type, link status and destination
 * address. CWANDSLLinkConfig.GetInfo creates a fresh instance on each successful call and sets
 * every property from the reply. Each property only reads or writes its backing field, with no
 * validation or change notification. The Category attribute groups the properties under NewInfo in
 * designers such as a property grid.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig
{
	// Disposable structure CInfo
	// Description: This structure is used to get WANDSLLinkConfig Infomation.
	public sealed class CInfo : IDisposable
	{
		public CInfo()
		{
		}
		// Disposable Properties CInfo.NewEnable
		[DefaultValue(""),
		Category("NewInfo")]
		public bool NewEnable
		{
			get
			{
				bool storage;

				storage = __Enable;

				return storage;
			}
			set
			{
				__Enable = value;
			}
		}
		// Disposable Properties CInfo.NewLinkType
		[DefaultValue(""),
		Category("NewInfo")]
		public string NewLinkType
		{
			get
			{
				string storage;

				storage = __LinkType;

				return storage;
			}
			set
			{
				__LinkType = value;
			}
		}
		// Disposable Properties CInfo.NewLinkStatus
		[DefaultValue(""),
		Category("NewInfo")]
		public string NewLinkStatus
		{
			get
			{
				string storage;

				storage = __LinkStatus;

				return storage;
			}
			set
			{
				__LinkStatus = value;
			}
		}
		// Disposable Properties CInfo.NewAutoConfig
		[DefaultValue(""),
		Category("NewInfo")]
		public bool NewAutoConfig
		{
			get
			{
				bool storage;

				storage = __AutoConfig;

				return storage;
			}
			set
			{
				__AutoConfig = value;
			}
		}
		// Disposable Properties CInfo.NewDestinationAddress
		[DefaultValue(""),
		Category("NewInfo")]
		public string NewDestinationAddress
		{
			get
			{
				string storage;

				storage = __DestinationAddress;

				return storage;
			}
			set
			{
				__DestinationAddress = value;
			}
		}
        // cleanup any managed resources 
        private void dispose()
        {
        }

		/// <summary>
		/// Disposing only calls the empty private cleanup step and suppresses finalization, so a
		/// disposed instance keeps all its values and can still be read.
		/// </summary>
		protected void Dispose(bool bDisposing )
		{
			if (bDisposing)
			{
                dispose();
            }
        }
        /// <summary>
        /// Dispose cleans up managed resources (i.e. calls dipose on member variables that support IDisposable)
        /// </summary>
        public void Dispose() 
		{
           // call the dispose method that cleans up resources
            Dispose(true);
            // tell the GC that the Finalize process no longer needs to be run for this object.
            System.GC.SuppressFinalize(this);
		}
	    // ----------------------
        // member variable declarations
	    private bool __Enable;
	    /// <summary>
	    /// A new instance starts with null strings and false flags. The DefaultValue attribute of
	    /// an empty string does not set any field.
	    /// </summary>
	    private string __LinkType;
	    private string __LinkStatus;
	    private bool __AutoConfig;
	    private string __DestinationAddress;

	}
}
