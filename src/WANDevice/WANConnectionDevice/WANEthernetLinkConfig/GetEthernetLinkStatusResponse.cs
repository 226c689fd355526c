/*
 * Stores the Ethernet link status text reported for the WAN connection as a plain string, with no
 * parsing or validation.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANEthernetLinkConfig {
    public sealed class GetEthernetLinkStatusResponse : IDisposable {
        
        private string newEthernetLinkStatusField;

        public GetEthernetLinkStatusResponse() {
        }

        private void InitializeComponent() {
        }

        /// <summary>
        /// The field starts null, not the empty string named in DefaultValue, until a caller
        /// assigns it.
        /// </summary>
        [DefaultValue("")]
        [Category("WANEthernetLinkConfig")]
        public string NewEthernetLinkStatus {
            get {
                return this.newEthernetLinkStatusField;
            }
            set {
                this.newEthernetLinkStatusField = value;
            }
        }

        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Dispose(true) runs the empty InitializeComponent, so stored values stay readable after
        /// disposal.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
