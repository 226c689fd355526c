/*
 * Holds the external IP address the router reports for its PPP WAN connection, kept as text
 * exactly as received.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    public sealed class GetExternalIPAddressResponse : System.IDisposable {
        
        private string newExternalIPAddressField;
        
        public GetExternalIPAddressResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// No parsing happens here, so a dotted address string is stored verbatim; callers that
        /// need an IPAddress must parse it themselves and handle null before any assignment.
        /// </summary>
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewExternalIPAddress {
            get {
                return this.newExternalIPAddressField;
            }
            set {
                this.newExternalIPAddressField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
