/*
 * Holds three telephony answers: the telephone network mode as text, a usable outbound number, and
 * the used outbound numbers as one priority number plus two alternatives. The mode and the three
 * used numbers sit behind pass-through properties, while the usable number is a public field.
 * Every class disposes through Dispose(true) into an empty Cleanup, so the values stay readable
 * after disposal.
 */
#pragma warning disable 1591

namespace FENLENOR.InternetGatewayDevice.X_VoIP {
    using System;
    
    
    public sealed class GetTelephoneNetworkModeResponse : IDisposable {
        /// <summary>
        /// Null until set, and the mode is kept as text that is not checked against any set of
        /// allowed values.
        /// </summary>
        private string newTelephoneNetworkMode;
        
        public GetTelephoneNetworkModeResponse() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewTelephoneNetworkMode {
            get {
                return this.newTelephoneNetworkMode;
            }
            set {
                this.newTelephoneNetworkMode = value;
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
    
    public sealed class GetUsableOutboundResponse : IDisposable {
        /// <summary>
        /// A single number held as text, written and read directly with no accessor.
        /// </summary>
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewUsableNumber;
        
        public GetUsableOutboundResponse() {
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
    
    public sealed class GetUsedOutboundResponse : IDisposable {
        /// <summary>
        /// A priority number and two alternatives, each stored separately. Any of them may stay
        /// null, and nothing stops the same number from appearing in more than one slot.
        /// </summary>
        private string newPrioNumber;
        private string newAlternativeOneNumber;
        private string newAlternativeTwoNumber;
        
        public GetUsedOutboundResponse() {
        }
        
        private void Cleanup() {
        }
        
        /// <summary>
        /// The numbers are strings, so leading zeros and symbols survive unchanged.
        /// </summary>
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewPrioNumber {
            get {
                return this.newPrioNumber;
            }
            set {
                this.newPrioNumber = value;
            }
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewAlternativeOneNumber {
            get {
                return this.newAlternativeOneNumber;
            }
            set {
                this.newAlternativeOneNumber = value;
            }
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewAlternativeTwoNumber {
            get {
                return this.newAlternativeTwoNumber;
            }
            set {
                this.newAlternativeTwoNumber = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        /// <summary>
        /// Suppresses finalization after Dispose(true), and no state is cleared.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
