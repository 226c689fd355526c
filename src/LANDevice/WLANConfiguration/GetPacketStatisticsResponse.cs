/*
 * Holds a pair of wireless packet counters, sent and received, returned by one statistics query.
 * The two uint values are stored independently, with no check that they relate to each other, and
 * Dispose only routes through an empty Cleanup before suppressing finalization.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class GetPacketStatisticsResponse : IDisposable {
        /// <summary>
        /// Each counter starts at 0 and is limited to 0 through 4294967295, so a larger reported
        /// count cannot be stored here.
        /// </summary>
        private uint newTotalPacketSent;
        private uint newTotalPacketReceived;
        
        public GetPacketStatisticsResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("WLANConfiguration")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketSent {
            get {
                return this.newTotalPacketSent;
            }
            set {
                this.newTotalPacketSent = value;
            }
        }
        
        [System.ComponentModel.Category("WLANConfiguration")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketReceived {
            get {
                return this.newTotalPacketReceived;
            }
            set {
                this.newTotalPacketReceived = value;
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
