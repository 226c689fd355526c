/*
 * Holds the IP routers list reported by the LAN host configuration, as one string.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANHostConfigManagement {
    public sealed class GetIPRoutersListResponse : System.IDisposable {
        
        private string newIPRoutersField;
        
        public GetIPRoutersListResponse() {
        }
        
        /// <summary>
        /// The list is one string, not a collection, so splitting it into separate addresses, and
        /// handling null before assignment, is left to the caller.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("LANHostConfigManagement")]
        public string NewIPRouters {
            get {
                return this.newIPRoutersField;
            }
            set {
                this.newIPRoutersField = value;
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
        /// Disposal keeps the list readable.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
