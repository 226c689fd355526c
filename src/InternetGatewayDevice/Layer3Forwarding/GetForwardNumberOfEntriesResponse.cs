/*
 * Holds how many layer-3 forwarding entries the router reports, as one unsigned count with the
 * shared dispose steps.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.Layer3Forwarding {
    public sealed class GetForwardNumberOfEntriesResponse : System.IDisposable {
        
        private uint newForwardNumberOfEntriesField;
        
        public GetForwardNumberOfEntriesResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// Category only picks the heading a property grid shows and does not tie this count to the
        /// host classes. The uint starts at 0, so an unfilled object and an empty table read the
        /// same.
        /// </summary>
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewForwardNumberOfEntries {
            get {
                return this.newForwardNumberOfEntriesField;
            }
            set {
                this.newForwardNumberOfEntriesField = value;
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
