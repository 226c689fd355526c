/*
 * Holds the hide-number flag the VoIP service reports, as one boolean with the shared dispose
 * steps.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.X_VoIP {
    public sealed class GetHideNumberResponse : System.IDisposable {
        
        private bool newHideNumberField;
        
        public GetHideNumberResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// The flag starts false before assignment, so an unfilled response reads as number not
        /// hidden; DefaultValue does not change that.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("X_VoIP")]
        public bool NewHideNumber {
            get {
                return this.newHideNumberField;
            }
            set {
                this.newHideNumberField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal keeps the flag readable.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
