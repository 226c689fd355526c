/*
 * Describes one port mapping on the PPP WAN connection: remote host, protocol, external and
 * internal ports, internal client, enabled flag, description and lease duration. The object only
 * carries data: the setters store what they receive, and no rule links the ports, protocol or
 * client to one another.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    public sealed class GetGenericPortMappingEntryResponse : System.IDisposable {
        
        /// <summary>
        /// String fields start null and unsigned fields start 0 until the entry is filled.
        /// </summary>
        private string newRemoteHostField;
        
        private string newProtocolField;
        
        private uint newExternalPortField;
        
        private uint newInternalPortField;
        
        private string newInternalClientField;
        
        private bool newEnabledField;
        
        private string newPortMappingDescriptionField;
        
        private uint newLeaseDurationField;
        
        public GetGenericPortMappingEntryResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// The first three properties use the WANPPPConnection category and the rest use
        /// NewPortMappingEntry, so a property grid splits one mapping under two headings.
        /// </summary>
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewRemoteHost {
            get {
                return this.newRemoteHostField;
            }
            set {
                this.newRemoteHostField = value;
            }
        }
        
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewProtocol {
            get {
                return this.newProtocolField;
            }
            set {
                this.newProtocolField = value;
            }
        }
        
        /// <summary>
        /// The port is stored as a uint with no range check, so a value above 65535, which no
        /// 16-bit port can carry, is kept unchanged.
        /// </summary>
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewExternalPort {
            get {
                return this.newExternalPortField;
            }
            set {
                this.newExternalPortField = value;
            }
        }
        
        /// <summary>
        /// Internal and external port are independent; equal values such as 8080 and 8080 are as
        /// valid here as different ones.
        /// </summary>
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewInternalPort {
            get {
                return this.newInternalPortField;
            }
            set {
                this.newInternalPortField = value;
            }
        }
        
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public string NewInternalClient {
            get {
                return this.newInternalClientField;
            }
            set {
                this.newInternalClientField = value;
            }
        }
        
        /// <summary>
        /// The flag starts false, so an unfilled mapping reads as disabled.
        /// </summary>
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public bool NewEnabled {
            get {
                return this.newEnabledField;
            }
            set {
                this.newEnabledField = value;
            }
        }
        
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public string NewPortMappingDescription {
            get {
                return this.newPortMappingDescriptionField;
            }
            set {
                this.newPortMappingDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Because the duration is a uint, it cannot be negative, and 0 is also the value before
        /// assignment.
        /// </summary>
        [System.ComponentModel.Category("NewPortMappingEntry")]
        [System.ComponentModel.DefaultValue("")]
        public uint NewLeaseDuration {
            get {
                return this.newLeaseDurationField;
            }
            set {
                this.newLeaseDurationField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal leaves the mapping readable; nothing is cleared.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
