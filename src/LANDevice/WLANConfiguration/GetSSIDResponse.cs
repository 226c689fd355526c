/*
 * Holds the wireless network name from one query in a public field that callers assign and read
 * directly, with no accessor logic.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class GetSSIDResponse : IDisposable {
        /// <summary>
        /// Null until assigned, because DefaultValue is descriptive metadata and does not set the
        /// field.
        /// </summary>
        [System.ComponentModel.Category("WLANConfiguration")]
        [System.ComponentModel.DefaultValue("")]
        public string NewSSID;
        
        public GetSSIDResponse() {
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
