/*
 * Holds the number of entries in the router's LAN host table as one unsigned count.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.Hosts {
    public sealed class GetHostNumberOfEntriesResponse : System.IDisposable {
        
        private uint newHostNumberOfEntriesField;
        
        public GetHostNumberOfEntriesResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// The uint starts at 0, so an unfilled response and an empty host table both read 0. The
        /// count is not linked to any host entry object.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public uint NewHostNumberOfEntries {
            get {
                return this.newHostNumberOfEntriesField;
            }
            set {
                this.newHostNumberOfEntriesField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// This leaves the count in place.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
