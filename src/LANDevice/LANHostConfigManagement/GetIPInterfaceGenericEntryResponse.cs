/*
 * Describes one LAN IP interface as the router reports it: enabled flag, IP address, subnet mask,
 * addressing type, and also the total number of IP interfaces. Values are stored as given, and the
 * address and mask are not parsed or checked against each other.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    public sealed class GetIPInterfaceGenericEntryResponse : System.IDisposable {
        
        private bool newEnableField;
        
        private string newIPAddressField;
        
        private string newSubnetMaskField;
        
        private string newIPAddressingTypeField;
        
        /// <summary>
        /// Unlike the other fields, this is a table-wide count carried alongside the single entry.
        /// It is not derived from the entry and can disagree with the count held by
        /// GetIPInterfaceNumberOfEntriesResponse.
        /// </summary>
        private uint newIPInterfaceNumberOfEntriesField;
        
        public GetIPInterfaceGenericEntryResponse() {
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewIPInterface")]
        public bool NewEnable {
            get {
                return this.newEnableField;
            }
            set {
                this.newEnableField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewIPInterface")]
        public string NewIPAddress {
            get {
                return this.newIPAddressField;
            }
            set {
                this.newIPAddressField = value;
            }
        }
        
        /// <summary>
        /// Mask and address are separate strings, so deriving the network means parsing both and
        /// ANDing them; for example, a 24-bit mask leaves 256 addresses in the network.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewIPInterface")]
        public string NewSubnetMask {
            get {
                return this.newSubnetMaskField;
            }
            set {
                this.newSubnetMaskField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewIPInterface")]
        public string NewIPAddressingType {
            get {
                return this.newIPAddressingTypeField;
            }
            set {
                this.newIPAddressingTypeField = value;
            }
        }
        
        /// <summary>
        /// Its Category is Hosts, unlike the NewIPInterface heading of the other four properties,
        /// so a property grid shows it apart.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public uint NewIPInterfaceNumberOfEntries {
            get {
                return this.newIPInterfaceNumberOfEntriesField;
            }
            set {
                this.newIPInterfaceNumberOfEntriesField = value;
            }
        }
        
        private void InitializeComponent() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
