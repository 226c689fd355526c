/*
 * Reports two flags from a connection status query, RSIP availability and NAT enablement, as
 * independent booleans in one disposable object. Neither setter checks the other, so any
 * combination of true and false is stored as given, and disposal runs an empty Cleanup.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    using System;
    
    
    public sealed class GetNATRSIPStatusResponse : IDisposable {
        /// <summary>
        /// Both flags start false until set, and the DefaultValue attributes are metadata only.
        /// </summary>
        private bool newRSIPAvailavle;
        private bool newNATEnabled;
        
        public GetNATRSIPStatusResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("WANDSLLinkConfig")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewRSIPAvailavle {
            get {
                return this.newRSIPAvailavle;
            }
            set {
                this.newRSIPAvailavle = value;
            }
        }
        
        [System.ComponentModel.Category("WANDSLLinkConfig")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewNATEnabled {
            get {
                return this.newNATEnabled;
            }
            set {
                this.newNATEnabled = value;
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
