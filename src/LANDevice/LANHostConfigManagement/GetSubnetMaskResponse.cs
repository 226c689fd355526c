/*
 * Stores the LAN subnet mask answer as text in a public field, inside a disposable object whose
 * Cleanup is empty.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    using System;
    
    
    public sealed class GetSubnetMaskResponse : IDisposable {
        [System.ComponentModel.Category("LANHostConfigManagement")]
        [System.ComponentModel.DefaultValue("")]
        public string NewSubnetMask;
        
        public GetSubnetMaskResponse() {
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
