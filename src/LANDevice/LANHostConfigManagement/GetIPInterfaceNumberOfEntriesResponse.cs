/*
 * Holds the number of LAN IP interfaces the router reports, as a single unsigned count.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    public sealed class GetIPInterfaceNumberOfEntriesResponse : System.IDisposable {
        
        private uint newIPInterfaceNumberOfEntriesField;
        
        public GetIPInterfaceNumberOfEntriesResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// The count starts at 0, so an unfilled response reads as no interfaces. It has the same
        /// name and type as the count in GetIPInterfaceGenericEntryResponse but is a separate
        /// value.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public uint NewIPInterfaceNumberOfEntries {
            get {
                return this.newIPInterfaceNumberOfEntriesField;
            }
            set {
                this.newIPInterfaceNumberOfEntriesField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal leaves the count readable.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
