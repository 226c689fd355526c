/*
 * Supplies four single-value holders for WAN interface traffic totals: bytes received, bytes sent,
 * packets received and packets sent. Each class exposes its counter as one public uint field that
 * callers assign and read directly, and each follows the same disposal path into an empty Cleanup.
 * The four are independent, so a full picture needs four separate objects.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANCommonInterfaceConfig {
    using System;
    
    
    public sealed class GetTotalBytesReceivedResponse : IDisposable {
        /// <summary>
        /// Counts start at 0 and top out at 4294967295, so a byte total beyond that cannot be
        /// represented by this field.
        /// </summary>
        [System.ComponentModel.Category("WANCommonInterfaceConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalBytesreceived;
        
        public GetTotalBytesReceivedResponse() {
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
    
    public sealed class GetTotalBytesSentResponse : IDisposable {
        /// <summary>
        /// Bytes sent has the same range of 0 to 4294967295 as bytes received.
        /// </summary>
        [System.ComponentModel.Category("WANCommonInterfaceConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalBytesSent;
        
        public GetTotalBytesSentResponse() {
        }
        
        private void Cleanup() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        /// <summary>
        /// Dispose calls Dispose(true) and then GC.SuppressFinalize, and the field remains readable
        /// afterward.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public sealed class GetTotalPacketsReceivedResponse : IDisposable {
        /// <summary>
        /// The packet counters are separate from the byte counters, and nothing relates a packet
        /// count to a byte count.
        /// </summary>
        [System.ComponentModel.Category("WANCommonInterfaceConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketsReceived;
        
        public GetTotalPacketsReceivedResponse() {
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
    
    public sealed class GetTotalPacketsSentResponse : IDisposable {
        [System.ComponentModel.Category("WANCommonInterfaceConfig")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewTotalPacketsSent;
        
        public GetTotalPacketsSentResponse() {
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
