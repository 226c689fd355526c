/*
 * Holds the addressing type and enabled flag reported for one specific LAN IP interface; unlike
 * the generic entry, it carries no address, mask or count.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    public sealed class GetIPInterfaceSpecificEntryResponse : System.IDisposable {
        
        /// <summary>
        /// Addressing type is free text; it starts null, and no allowed set is enforced.
        /// </summary>
        private string newIPAddressingTypeField;
        
        private bool newEnableField;
        
        public GetIPInterfaceSpecificEntryResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// Both properties sit under the Hosts heading in a property grid.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public string NewIPAddressingType {
            get {
                return this.newIPAddressingTypeField;
            }
            set {
                this.newIPAddressingTypeField = value;
            }
        }
        
        /// <summary>
        /// The flag starts false, so an unfilled response reads as disabled.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Hosts")]
        public bool NewEnable {
            get {
                return this.newEnableField;
            }
            set {
                this.newEnableField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal keeps both values readable.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
