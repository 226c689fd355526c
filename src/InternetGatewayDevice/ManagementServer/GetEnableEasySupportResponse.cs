/*
 * Carries the router's easy-support on/off state in a single public field, with the same dispose
 * steps as the other response holders.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.ManagementServer {
    public sealed class GetEnableEasySupportResponse : System.IDisposable {
        
        /// <summary>
        /// This is a public field rather than a property, so property-grid tools that list only
        /// properties skip it; it starts false.
        /// </summary>
        [System.ComponentModel.Category("NewInfo")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public bool NewEasySupportState;
        
        public GetEnableEasySupportResponse() {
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
