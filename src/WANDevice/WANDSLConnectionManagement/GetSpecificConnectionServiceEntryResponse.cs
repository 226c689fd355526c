/*
 * Returns the two values of one connection service entry, a connection device string and a name,
 * through plain properties. Callers get back exactly what was assigned, since nothing ties the
 * name to the device or checks either for null or empty text. Disposal calls Dispose(true), which
 * runs an empty Cleanup, and then suppresses finalization.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANDSLConnectionManagement {
    using System;
    
    
    public sealed class GetSpecificConnectionServiceEntryResponse : IDisposable {
        /// <summary>
        /// Both strings stay null until their setters run.
        /// </summary>
        private string newWANConnectionDevice;
        private string newName;
        
        public GetSpecificConnectionServiceEntryResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("WANDSLConnectionManagement")]
        [System.ComponentModel.DefaultValue("")]
        public string NewWANConnectionDevice {
            get {
                return this.newWANConnectionDevice;
            }
            set {
                this.newWANConnectionDevice = value;
            }
        }
        
        [System.ComponentModel.Category("WANDSLConnectionManagement")]
        [System.ComponentModel.DefaultValue("")]
        public string NewName {
            get {
                return this.newName;
            }
            set {
                this.newName = value;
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
