/*
 * Holds the upstream and downstream maximum bit rates reported for the link layer, as two unsigned
 * numbers with no logic between them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    public sealed class GetLinkLayerMaxBitRatesResponse : System.IDisposable {
        
        /// <summary>
        /// Both fields start at 0, so an unfilled response reads as zero rate in each direction.
        /// </summary>
        private uint newUpstreamMaxBitRateField;
        
        private uint newDownstreamMaxBitRateField;
        
        public GetLinkLayerMaxBitRatesResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// A uint tops out at 4294967295, so larger rates cannot be held; nothing here converts the
        /// value, so its unit is whatever the router reports.
        /// </summary>
        [System.ComponentModel.Category("WANDSLLinkConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewUpstreamMaxBitRate {
            get {
                return this.newUpstreamMaxBitRateField;
            }
            set {
                this.newUpstreamMaxBitRateField = value;
            }
        }
        
        [System.ComponentModel.Category("WANDSLLinkConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewDownstreamMaxBitRate {
            get {
                return this.newDownstreamMaxBitRateField;
            }
            set {
                this.newDownstreamMaxBitRateField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal leaves both rates readable.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
