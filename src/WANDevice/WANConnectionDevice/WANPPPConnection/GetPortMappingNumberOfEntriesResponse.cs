/*
 * Carries the number of port mapping entries as one unsigned value behind a pass-through property,
 * in a disposable holder whose Cleanup does nothing.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    using System;
    
    
    public sealed class GetPortMappingNumberOfEntriesResponse : IDisposable {
        /// <summary>
        /// Starts at 0, so an unset object looks the same as a report of no entries, and the range
        /// is 0 through 4294967295.
        /// </summary>
        private uint newPortMappingNumberOfEntries;
        
        public GetPortMappingNumberOfEntriesResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewPortMappingNumberOfEntries {
            get {
                return this.newPortMappingNumberOfEntries;
            }
            set {
                this.newPortMappingNumberOfEntries = value;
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
