/*
 * Describes one wireless client associated with the access point: its MAC address, its IP address
 * and whether it has authenticated. Whoever fills the object sets all three values, and they are
 * returned unchanged; nothing checks that they belong together or are well formed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.WLANConfiguration {
    public sealed class GetGenericAssociatedDeviceInfoResponse : System.IDisposable {
        
        /// <summary>
        /// Both address fields stay null until assigned, and an empty string is also accepted.
        /// </summary>
        private string newAssociatedDeviceMACAddressField;
        
        private string newAssociatedDeviceIPAddressField;
        
        private bool newAssociatedDeviceAuthStateField;
        
        public GetGenericAssociatedDeviceInfoResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewAssociatedDeviceMACAddress {
            get {
                return this.newAssociatedDeviceMACAddressField;
            }
            set {
                this.newAssociatedDeviceMACAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewAssociatedDeviceIPAddress {
            get {
                return this.newAssociatedDeviceIPAddressField;
            }
            set {
                this.newAssociatedDeviceIPAddressField = value;
            }
        }
        
        /// <summary>
        /// The flag starts false, so an object whose fields were never filled reads as an
        /// unauthenticated client.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public bool NewAssociatedDeviceAuthState {
            get {
                return this.newAssociatedDeviceAuthStateField;
            }
            set {
                this.newAssociatedDeviceAuthStateField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposing leaves all three values in place, so the object can still be read afterwards.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
