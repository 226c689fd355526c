/*
 * Groups five single-value telephony settings: NewVoIPAnbietername, an area code, a bandwidth
 * compression flag, a DTMF setting and a flag for enabling the area code. Each value lives in its
 * own class as one private field behind a pass-through property, and every class disposes through
 * Dispose(true) into an empty Cleanup. The area code string and its enable flag are separate
 * objects, so nothing ties a stored code to whether it is turned on.
 */
#pragma warning disable 1591

namespace FENLENOR.InternetGatewayDevice.X_VoIP {
    using System;
    
    
    public sealed class GetVoIPAnbieternameResponse : IDisposable {
        /// <summary>
        /// Null until set, and the text is stored exactly as given.
        /// </summary>
        private string newVoIPAnbietername;
        
        public GetVoIPAnbieternameResponse() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewVoIPAnbietername {
            get {
                return this.newVoIPAnbietername;
            }
            set {
                this.newVoIPAnbietername = value;
            }
        }
        
        private void Cleanup() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        /// <summary>
        /// Runs Dispose(true), which calls the empty Cleanup, then GC.SuppressFinalize, and the
        /// value remains readable.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public sealed class GetVoIPAreaCodeResponse : IDisposable {
        /// <summary>
        /// Kept as a string, so leading zeros in a code such as 030 are preserved where a number
        /// type would drop them.
        /// </summary>
        private string newVoIPAreaCode;
        
        /// <summary>
        /// The constructor sets nothing, so the field starts null.
        /// </summary>
        public GetVoIPAreaCodeResponse() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewVoIPAreaCode {
            get {
                return this.newVoIPAreaCode;
            }
            set {
                this.newVoIPAreaCode = value;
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
    
    public sealed class GetVoIPBandwOptiCompressResponse : IDisposable {
        /// <summary>
        /// False by default, so an unset object reads the same as compression reported off.
        /// </summary>
        private bool newVoIPBandwOptiCompress;
        
        public GetVoIPBandwOptiCompressResponse() {
        }
        
        /// <summary>
        /// The X_VoIP category groups these settings together in designer tools, and DefaultValue
        /// is metadata that does not assign the field.
        /// </summary>
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewVoIPBandwOptiCompress {
            get {
                return this.newVoIPBandwOptiCompress;
            }
            set {
                this.newVoIPBandwOptiCompress = value;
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
    
    public sealed class GetVoIPDTMFResponse : IDisposable {
        /// <summary>
        /// The DTMF setting is free text, and nothing restricts it to particular values.
        /// </summary>
        private string newVoIPDTMF;
        
        public GetVoIPDTMFResponse() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public string NewVoIPDTMF {
            get {
                return this.newVoIPDTMF;
            }
            set {
                this.newVoIPDTMF = value;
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
    
    public sealed class GetVoIPEnableAreaCodeResponse : IDisposable {
        /// <summary>
        /// False by default, and this flag is read independently of the area code string held by
        /// another class.
        /// </summary>
        private bool newVoIPEnableAreaCode;
        
        public GetVoIPEnableAreaCodeResponse() {
        }
        
        [System.ComponentModel.Category("X_VoIP")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewVoIPEnableAreaCode {
            get {
                return this.newVoIPEnableAreaCode;
            }
            set {
                this.newVoIPEnableAreaCode = value;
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
