/*
 * Holds the auto-configuration flag that the router reports for GetAutoConfig.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig {
    public sealed class GetAutoConfigResponse : IDisposable {

        public GetAutoConfigResponse() {
        }

        /// <summary>
        /// NewAutoConfig is false until a caller sets it; the DefaultValue attribute only informs
        /// designers and serializers and assigns no value.
        /// </summary>
        [DefaultValue("")]
        [Category("WANDSLLinkConfig")]
        public bool NewAutoConfig { get; set; }

        private void InitializeComponent() {
        }

        /// <summary>
        /// With disposing true this only runs the empty InitializeComponent, so disposal frees
        /// nothing and the property stays readable afterwards.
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
