/*
 * Holds the destination address that the router reports for GetDestinationAddress.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig {
    public sealed class GetDestinationAddressResponse : IDisposable {

        public GetDestinationAddressResponse() {
        }

        /// <summary>
        /// NewDestinationAddress is null until it is assigned; the DefaultValue attribute leaves
        /// the property untouched and only marks "" as the default for designers and serializers.
        /// </summary>
        [DefaultValue("")]
        [Category("WANDSLLinkConfig")]
        public string NewDestinationAddress { get; set; }

        private void InitializeComponent() {
        }

        /// <summary>
        /// Only the empty InitializeComponent runs here, so a disposed response still holds and
        /// returns its destination address.
        /// </summary>
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
