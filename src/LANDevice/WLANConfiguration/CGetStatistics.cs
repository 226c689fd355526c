/*
 * Holds sent and received wireless packet totals as two unsigned counters with property accessors,
 * in the same disposable shape as the other response holders. Nothing links the two values or
 * checks them when they are set.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class CGetStatistics : IDisposable {
        /// <summary>
        /// Both start at 0 and cover 0 through 4294967295, and a caller that adds to them in
        /// unchecked code wraps around past the top without an exception.
        /// </summary>
        private uint newTotalPacketsSent;
        private uint newTotalPacketsReceived;
        
        public CGetStatistics() {
        }
        
        [System.ComponentModel.Category("NewStatistics")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketsSent {
            get {
                return this.newTotalPacketsSent;
            }
            set {
                this.newTotalPacketsSent = value;
            }
        }
        
        [System.ComponentModel.Category("NewStatistics")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketsReceived {
            get {
                return this.newTotalPacketsReceived;
            }
            set {
                this.newTotalPacketsReceived = value;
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
