/*
 * Holds the count of existing voice-over-IP numbers the router reports, as an unsigned value with
 * no further logic.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.X_VoIP {
    public sealed class GetExistingVoIPNumbersResponse : System.IDisposable {
        
        private uint newExistingVoIPNumbersField;
        
        public GetExistingVoIPNumbersResponse() {
        }
        
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// Because the count is a uint, it can never be negative and starts at 0; any value up to
        /// 4294967295 is stored unchanged.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("X_VoIP")]
        public uint NewExistingVoIPNumbers {
            get {
                return this.newExistingVoIPNumbersField;
            }
            set {
                this.newExistingVoIPNumbersField = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// SuppressFinalize tells the runtime to skip finalization for this instance; this class
        /// holds no unmanaged resources.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
