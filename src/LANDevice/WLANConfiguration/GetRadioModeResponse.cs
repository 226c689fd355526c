/*
 * Keeps the wireless radio on/off answer as one boolean in a disposable object whose Cleanup does
 * nothing.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class GetRadioModeResponse : IDisposable {
        /// <summary>
        /// Defaults to false, which cannot be told apart from a radio reported as disabled.
        /// </summary>
        private bool newRadioEnabled;
        
        public GetRadioModeResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("WLANConfiguration")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewRadioEnabled {
            get {
                return this.newRadioEnabled;
            }
            set {
                this.newRadioEnabled = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        /// <summary>
        /// Calls Dispose(true) and then GC.SuppressFinalize, and the value stays readable
        /// afterward.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
