/*
 * Describes one forwarding table entry from a specific lookup: gateway address, interface, type,
 * metric, status text and an enable flag. Each value lives in its own private field behind a
 * pass-through property, so callers must fill every member they need, because nothing derives one
 * value from another. Cleanup is empty, so disposal leaves all six values readable.
 */
#pragma warning disable 1591

namespace FENLENOR.InternetGatewayDevice.Layer3Forwarding {
    using System;
    
    
    public sealed class GetSpecificForwardingEntryResponse : IDisposable {
        /// <summary>
        /// The gateway, interface, type and status are kept as raw strings and start null.
        /// </summary>
        private string newGatewayIPAddress;
        private string newInterface;
        private string newType;
        /// <summary>
        /// The metric is a signed int, so unlike the unsigned counters it can hold negative values,
        /// from -2147483648 up to 2147483647, and it starts at 0.
        /// </summary>
        private int newForwardMetric;
        private string newStatus;
        /// <summary>
        /// False until set, so an unset entry reads as disabled.
        /// </summary>
        private bool newEnable;
        
        public GetSpecificForwardingEntryResponse() {
        }
        
        /// <summary>
        /// All the properties share the Layer3Forwarding category, which groups them in designer
        /// tools.
        /// </summary>
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public string NewGatewayIPAddress {
            get {
                return this.newGatewayIPAddress;
            }
            set {
                this.newGatewayIPAddress = value;
            }
        }
        
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public string NewInterface {
            get {
                return this.newInterface;
            }
            set {
                this.newInterface = value;
            }
        }
        
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public string NewType {
            get {
                return this.newType;
            }
            set {
                this.newType = value;
            }
        }
        
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public int NewForwardMetric {
            get {
                return this.newForwardMetric;
            }
            set {
                this.newForwardMetric = value;
            }
        }
        
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public string NewStatus {
            get {
                return this.newStatus;
            }
            set {
                this.newStatus = value;
            }
        }
        
        [System.ComponentModel.Category("Layer3Forwarding")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewEnable {
            get {
                return this.newEnable;
            }
            set {
                this.newEnable = value;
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
