/*
 * Collects the wireless security material from one query: four indexed WEP key slots, a pre-shared
 * key and a key passphrase, each held as an independent string. The setters store values
 * unchanged, so nothing checks lengths or formats, and nothing checks that only one kind of key is
 * filled in. Disposal calls Cleanup, whose body is empty, so every value stays readable after
 * Dispose.
 */
#pragma warning disable 1591

namespace FENLENOR.LANDevice.WLANConfiguration {
    using System;
    
    
    public sealed class GetSecurityKeysResponse : IDisposable {
        /// <summary>
        /// Slots 0 through 3 map one-to-one to the four WEP key properties, and any slot stays null
        /// when the query leaves it unset.
        /// </summary>
        private string newWEPKey0;
        private string newWEPKey1;
        private string newWEPKey2;
        private string newWEPKey3;
        /// <summary>
        /// The pre-shared key and the passphrase are kept apart from each other and from the WEP
        /// slots.
        /// </summary>
        private string newPreSharedKey;
        private string newKeyPassphrase;
        
        public GetSecurityKeysResponse() {
        }
        
        private void Cleanup() {
        }
        
        /// <summary>
        /// The Category attribute groups all six key properties under one heading in a property
        /// grid.
        /// </summary>
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewWEPKey0 {
            get {
                return this.newWEPKey0;
            }
            set {
                this.newWEPKey0 = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewWEPKey1 {
            get {
                return this.newWEPKey1;
            }
            set {
                this.newWEPKey1 = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewWEPKey2 {
            get {
                return this.newWEPKey2;
            }
            set {
                this.newWEPKey2 = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewWEPKey3 {
            get {
                return this.newWEPKey3;
            }
            set {
                this.newWEPKey3 = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewPreSharedKey {
            get {
                return this.newPreSharedKey;
            }
            set {
                this.newPreSharedKey = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewKeyPassphrase {
            get {
                return this.newKeyPassphrase;
            }
            set {
                this.newKeyPassphrase = value;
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
