/*
 * Holds the DSL link type that the router reports for GetDSLLinkInfo.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig {
    public sealed class GetDSLLinkInfoResponse : IDisposable {

        public GetDSLLinkInfoResponse() {
        }

        /// <summary>
        /// NewDSLLinkType starts as null, not "", because the DefaultValue attribute sets no value;
        /// it only tells designers and serializers what counts as the default.
        /// </summary>
        [DefaultValue("")]
        [Category("WANDSLLinkConfig")]
        public string NewDSLLinkType { get; set; }

        private void InitializeComponent() {
        }

        /// <summary>
        /// Disposing only calls the empty InitializeComponent; nothing is released, and the link
        /// type keeps whatever value it was given.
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
