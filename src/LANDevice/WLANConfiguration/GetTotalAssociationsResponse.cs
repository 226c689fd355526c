/*
 * Reports the count of wireless associations as one public unsigned field in a disposable holder.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class GetTotalAssociationsResponse : IDisposable {
        /// <summary>
        /// Starts at 0 and cannot be negative, and callers write it directly because there is no
        /// property wrapper.
        /// </summary>
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalAssociations;
        
        public GetTotalAssociationsResponse() {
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
