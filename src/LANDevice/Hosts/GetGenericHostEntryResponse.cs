/*
 * Describes one host from the router's LAN host table: MAC and IP address, where the address came
 * from, remaining lease time, interface type, whether the host is active, and its host name. The
 * values are set as one group and returned unchanged, and the class enforces no link between them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.Hosts {
    public sealed class GetGenericHostEntryResponse : System.IDisposable {
        
        private string newMACAddressField;
        
        private string newIPAddressField;
        
        /// <summary>
        /// Address source is free text, and nothing here relates it to the lease time below, so a
        /// lease value can be set for any source.
        /// </summary>
        private string newAddressSourceField;
        
        /// <summary>
        /// This is a signed int with no conversion. A value of 0 cannot be told apart from an unset
        /// field, because the field also starts at 0.
        /// </summary>
        private int newLeaseTimeRemainingField;
        
        private string newInterfaceTypeField;
        
        private bool newActiveField;
        
        private string newHostNameField;
        
        public GetGenericHostEntryResponse() {
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewMACAddress {
            get {
                return this.newMACAddressField;
            }
            set {
                this.newMACAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewIPAddress {
            get {
                return this.newIPAddressField;
            }
            set {
                this.newIPAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewAddressSource {
            get {
                return this.newAddressSourceField;
            }
            set {
                this.newAddressSourceField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public int NewLeaseTimeRemaining {
            get {
                return this.newLeaseTimeRemainingField;
            }
            set {
                this.newLeaseTimeRemainingField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewInterfaceType {
            get {
                return this.newInterfaceTypeField;
            }
            set {
                this.newInterfaceTypeField = value;
            }
        }
        
        /// <summary>
        /// The flag starts false, so a host whose entry was never filled looks inactive.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public bool NewActive {
            get {
                return this.newActiveField;
            }
            set {
                this.newActiveField = value;
            }
        }
        
        /// <summary>
        /// The host name may be null until assigned, and an empty string is stored as is.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewHostName {
            get {
                return this.newHostNameField;
            }
            set {
                this.newHostNameField = value;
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
        /// Disposal keeps all seven values; nothing is released or reset.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
