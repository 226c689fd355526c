/*
 * Carries the maximum VoIP number count from a telephony query as a single unsigned value in a
 * disposable wrapper, and disposal calls an empty Cleanup that changes nothing.
 */
#pragma warning disable 1591

namespace FENLENOR.InternetGatewayDevice.X_VoIP {
    using System;
    
    
    public sealed class GetMaxVoIPNumbersResponse : IDisposable {
        /// <summary>
        /// Starts at 0 and ranges up to 4294967295, since a uint can never go negative.
        /// </summary>
        private uint newMaxVoIPNumbers;
        
        public GetMaxVoIPNumbersResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewMaxVoIPNumbers {
            get {
                return this.newMaxVoIPNumbers;
            }
            set {
                this.newMaxVoIPNumbers = value;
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
