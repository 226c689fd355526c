/*
 * Carries the reserved LAN addresses answer as a single string rather than a parsed list, inside a
 * disposable object with an empty Cleanup.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    using System;
    
    
    public sealed class GetReservedAddressesResponse : IDisposable {
        /// <summary>
        /// Stored exactly as set, with no parsing or splitting here, and null until assigned.
        /// </summary>
        private string newReservedAddresses;
        
        public GetReservedAddressesResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("LANHostConfigManagement")]
        [System.ComponentModel.DefaultValue("")]
        public string NewReservedAddresses {
            get {
                return this.newReservedAddresses;
            }
            set {
                this.newReservedAddresses = value;
            }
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
