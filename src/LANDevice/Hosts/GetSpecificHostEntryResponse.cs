/*
 * Describes one known LAN host as returned by a lookup for a specific entry: its address, how the
 * address was obtained, the lease time left, the interface kind, an activity flag and a host name.
 * All six values are plain independent fields filled through setters, with no validation and no
 * cross-checks between them. Dispose routes through Dispose(true) into an empty Cleanup, so the
 * values survive disposal.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.Hosts {
    using System;
    
    
    public sealed class GetSpecificHostEntryResponse : IDisposable {
        /// <summary>
        /// The address and its source are text exactly as received, and nothing here parses or
        /// checks them.
        /// </summary>
        private string newIPAddress;
        private string newAddressSource;
        /// <summary>
        /// The lease time is unsigned, so it starts at 0 and can never be negative, and 0 is also
        /// what an unset object reports.
        /// </summary>
        private uint newLeaseTimeRemaining;
        private string newInterfaceType;
        /// <summary>
        /// False by default, so an entry whose flag was never set reads as inactive.
        /// </summary>
        private bool newActive;
        private string newHostName;
        
        public GetSpecificHostEntryResponse() {
        }
        
        /// <summary>
        /// The Category attribute groups every host property under one heading for designer tools.
        /// </summary>
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public string NewIPAddress {
            get {
                return this.newIPAddress;
            }
            set {
                this.newIPAddress = value;
            }
        }
        
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public string NewAddressSource {
            get {
                return this.newAddressSource;
            }
            set {
                this.newAddressSource = value;
            }
        }
        
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewLeaseTimeRemaining {
            get {
                return this.newLeaseTimeRemaining;
            }
            set {
                this.newLeaseTimeRemaining = value;
            }
        }
        
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public string NewInterfaceType {
            get {
                return this.newInterfaceType;
            }
            set {
                this.newInterfaceType = value;
            }
        }
        
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewActive {
            get {
                return this.newActive;
            }
            set {
                this.newActive = value;
            }
        }
        
        [System.ComponentModel.Category("Hosts")]
        [System.ComponentModel.DefaultValue("")]
        public string NewHostName {
            get {
                return this.newHostName;
            }
            set {
                this.newHostName = value;
            }
        }
        
        private void Cleanup() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
