/*
 * Holds four unsigned 32-bit counters from one DSL link statistics reply: ATM blocks transmitted
 * and received, AAL5 CRC errors and ATM CRC errors. CWANDSLLinkConfig.GetStatistics creates a new
 * instance after a successful call and sets each counter from the reply in that order. The
 * properties only read and write their backing fields. Dispose runs an empty cleanup step and
 * suppresses finalization, so an instance keeps its values after disposal.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig
{
	// Disposable structure CStatistics
	// Description: This structure is used to get WANDSLLinkConfig Statistics.
	public sealed class CStatistics : IDisposable
	{
		public CStatistics()
		{
		}
		// Disposable Properties CStatistics.NewATMTransmittedBlocks
		[DefaultValue(""),
		Category("NewStatistics")]
		public uint NewATMTransmittedBlocks
		{
			get
			{
				uint storage;

				storage = __ATMTransmittedBlocks;

				return storage;
			}
			set
			{
				__ATMTransmittedBlocks = value;
			}
		}
		// Disposable Properties CStatistics.NewATMReceivedBlocks
		[DefaultValue(""),
		Category("NewStatistics")]
		public uint NewATMReceivedBlocks
		{
			get
			{
				uint storage;

				storage = __ATMReceivedBlocks;

				return storage;
			}
			set
			{
				__ATMReceivedBlocks = value;
			}
		}
		// Disposable Properties CStatistics.NewAAL5CRCErrors
		[DefaultValue(""),
		Category("NewStatistics")]
		public uint NewAAL5CRCErrors
		{
			get
			{
				uint storage;

				storage = __AAL5CRCErrors;

				return storage;
			}
			set
			{
				__AAL5CRCErrors = value;
			}
		}
		// Disposable Properties CStatistics.NewATMCRCErrors
		[DefaultValue(""),
		Category("NewStatistics")]
		public uint NewATMCRCErrors
		{
			get
			{
				uint storage;

				storage = __ATMCRCErrors;

				return storage;
			}
			set
			{
				__ATMCRCErrors = value;
			}
		}
        // cleanup any managed resources 
        private void dispose()
        {
        }

        /// <summary>
        /// Called with true from the public Dispose, and in that case it only runs the empty
        /// cleanup step.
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
	    private uint __ATMTransmittedBlocks;
	    /// <summary>
	    /// A counter that was never set stays 0, which cannot be told apart from a reported zero.
	    /// </summary>
	    private uint __ATMReceivedBlocks;
	    private uint __AAL5CRCErrors;
	    private uint __ATMCRCErrors;
	}
}
