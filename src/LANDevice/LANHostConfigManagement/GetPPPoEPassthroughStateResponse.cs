/*
 * Wraps the PPPoE passthrough on/off state from a LAN host configuration query in a single
 * boolean, and the disposable pattern around it calls an empty Cleanup.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    using System;
    
    
    public sealed class GetPPPoEPassthroughStateResponse : IDisposable {
        /// <summary>
        /// False until assigned, so an unset object reads the same as a reported off state.
        /// </summary>
        private bool newPPPoEPassthroughState;
        
        public GetPPPoEPassthroughStateResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("LANHostConfigManagement")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewPPPoEPassthroughState {
            get {
                return this.newPPPoEPassthroughState;
            }
            set {
                this.newPPPoEPassthroughState = value;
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
