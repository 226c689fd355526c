/*
 * Holds one WAN connection service entry from DSL connection management: the connection device,
 * the service reference and a display name. Each string is stored and returned without checks, and
 * the three are independent of each other.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANDSLConnectionManagement {
    public sealed class GetGenericConnectionServiceEntryResponse : System.IDisposable {
        
        /// <summary>
        /// All three string fields start null, and DefaultValue on the properties does not change
        /// that.
        /// </summary>
        private string newWANConnectionDeviceField;
        
        private string newWANConnectionServiceField;
        
        private string newNameField;
        
        public GetGenericConnectionServiceEntryResponse() {
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WANDSLConnectionManagement")]
        public string NewWANConnectionDevice {
            get {
                return this.newWANConnectionDeviceField;
            }
            set {
                this.newWANConnectionDeviceField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WANDSLConnectionManagement")]
        public string NewWANConnectionService {
            get {
                return this.newWANConnectionServiceField;
            }
            set {
                this.newWANConnectionServiceField = value;
            }
        }
        
        /// <summary>
        /// NewName is free text; nothing here keeps it unique across entries or in step with the
        /// two reference strings.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WANDSLConnectionManagement")]
        public string NewName {
            get {
                return this.newNameField;
            }
            set {
                this.newNameField = value;
            }
        }
        
        private void InitializeComponent() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Dispose(true) is followed by SuppressFinalize, and the stored strings are not cleared.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
