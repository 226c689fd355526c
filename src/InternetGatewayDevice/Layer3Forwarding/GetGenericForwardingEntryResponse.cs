/*
 * Describes one layer-3 forwarding (routing) entry as the router reports it: destination and
 * source networks with their masks, gateway, outgoing interface, route type, metric, status and
 * enabled flag. Values are plain text or numbers stored as given. None is parsed, range-checked or
 * checked against another, so consistency between an address and its mask is up to the caller.
 * Dispose clears nothing, so an entry stays readable after disposal.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.Layer3Forwarding {
    public sealed class GetGenericForwardingEntryResponse : System.IDisposable {
        
        /// <summary>
        /// The four address and mask fields are kept as strings and start null until filled.
        /// </summary>
        private string newDestIPAddressField;
        
        private string newDestSubnetMaskField;
        
        private string newSourceIPAddressField;
        
        private string newSourceSubnetMaskField;
        
        private string newGatewayIPAddressField;
        
        private string newInterfaceField;
        
        /// <summary>
        /// NewType is free text, and no set of allowed type values is enforced.
        /// </summary>
        private string newTypeField;
        
        private int newForwardingMetricField;
        
        private string newStatusField;
        
        private bool newEnableField;
        
        public GetGenericForwardingEntryResponse() {
        }
        
        /// <summary>
        /// Destination and mask are separate strings, so matching a route means parsing both and
        /// ANDing them; a mask with 24 leading one bits keeps the first three octets and spans 256
        /// addresses.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewForwardingEntry")]
        public string NewDestIPAddress {
            get {
                return this.newDestIPAddressField;
            }
            set {
                this.newDestIPAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewForwardingEntry")]
        public string NewDestSubnetMask {
            get {
                return this.newDestSubnetMaskField;
            }
            set {
                this.newDestSubnetMaskField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewForwardingEntry")]
        public string NewSourceIPAddress {
            get {
                return this.newSourceIPAddressField;
            }
            set {
                this.newSourceIPAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("NewForwardingEntry")]
        public string NewSourceSubnetMask {
            get {
                return this.newSourceSubnetMaskField;
            }
            set {
                this.newSourceSubnetMaskField = value;
            }
        }
        
        /// <summary>
        /// From here on the properties use the Layer3Forwarding category, so a property grid shows
        /// this entry under two headings.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public string NewGatewayIPAddress {
            get {
                return this.newGatewayIPAddressField;
            }
            set {
                this.newGatewayIPAddressField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public string NewInterface {
            get {
                return this.newInterfaceField;
            }
            set {
                this.newInterfaceField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public string NewType {
            get {
                return this.newTypeField;
            }
            set {
                this.newTypeField = value;
            }
        }
        
        /// <summary>
        /// The metric is a signed int, so values from -2147483648 to 2147483647, negatives
        /// included, are stored unchanged; nothing here compares metrics between entries.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public int NewForwardingMetric {
            get {
                return this.newForwardingMetricField;
            }
            set {
                this.newForwardingMetricField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public string NewStatus {
            get {
                return this.newStatusField;
            }
            set {
                this.newStatusField = value;
            }
        }
        
        /// <summary>
        /// NewEnable and NewStatus are independent, so setting one does not update the other, and
        /// an entry can read enabled with any status text.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Layer3Forwarding")]
        public bool NewEnable {
            get {
                return this.newEnableField;
            }
            set {
                this.newEnableField = value;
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
        /// This only runs the empty InitializeComponent and suppresses finalization, so every field
        /// keeps its value.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
